// Stand-in for Cinema Director (a Unity cutscene plug-in, not to be had here): what a cutscene event carries.
using System;

namespace CinemaDirector
{
    public class CutsceneEventArgs : EventArgs
    {
    }
}
