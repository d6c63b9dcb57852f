// Stand-in for the Unity engine: GUILayoutOption, a size given to a GUILayout control.
namespace UnityEngine
{
    public sealed class GUILayoutOption { }
}
