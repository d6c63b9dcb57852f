/*
 * Internal bake and revert contracts; CacheState returns a RevertInfo array.
 */
namespace CinemaDirector.Helpers
{
    interface IBakeable
    {
        void Bake();
    }

    interface IRevertable
    {
        RevertMode EditorRevertMode { get; set; }

        RevertMode RuntimeRevertMode { get; set; }

        RevertInfo[] CacheState();
    }
}
