// Stand-in for the Unity engine: AnimatorStateInfo, the state of an animator layer.
namespace UnityEngine
{
    public struct AnimatorStateInfo { }
}
