// Stand-in for the movie-texture plug-in: MediaPlayerCtrl, the player of a CG on screen. Nothing is
// drawn, so it only keeps whether the CG's picture is shown.
using UnityEngine;

public class MediaPlayerCtrl : MonoBehaviour
{
    public bool cgShow;

    public void SetCgShow(bool show)
    {
        cgShow = show;
    }
}
