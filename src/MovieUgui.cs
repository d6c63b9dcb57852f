using System;
using UnityEngine;

/// <summary>
/// The full-screen movie (CG) screen. cgEnd holds while no movie plays. Nothing is drawn here, so a
/// movie ends as it starts.
/// </summary>
public class MovieUgui : MonoBehaviour
{
    public bool cgEnd = true;
    public MediaPlayerCtrl scrMedia;

    void Awake()
    {
        scrMedia = gameObject.AddComponent<MediaPlayerCtrl>();
    }

    public void PlayFullMovie(string path, Action onEnd, Action onStart)
    {
        if (onStart != null) onStart();
        cgEnd = true;
        if (onEnd != null) onEnd();
    }
}
