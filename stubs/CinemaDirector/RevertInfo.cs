// Stand-in for Cinema Director (a Unity cutscene plug-in, not to be had here): one piece of state
// cached to be put back when a cutscene reverts (IRevertable.CacheState).
namespace CinemaDirector
{
    public class RevertInfo
    {
    }
}
