using System;

/// <summary>
/// Loads the objects the game keeps ready before the login. This part of the client lists none,
/// so the launcher goes on at once.
/// </summary>
public class PreloadObjectManager : Singleton<PreloadObjectManager>
{
    public void StartPreloadObject(Action done)
    {
        done();
    }
}
