/// <summary>
/// The terrain streamer: it streams a scene's terrain in pieces around the player. This part of
/// the client streams none, so GameManager makes no streamer and there is nothing to unload.
/// </summary>
public class TerrainWorldManager
{
    public void UnloadScene(string sceneName)
    {
    }
}
