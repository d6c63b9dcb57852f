// Stand-in for Cinema Director (a Unity cutscene plug-in, not to be had here): what a shot's begin and end events carry.
using System;

namespace CinemaDirector
{
    public class ShotEventArgs : EventArgs
    {
    }
}
