// Stand-in for the Unity engine: Matrix4x4, a 4x4 transform matrix.
namespace UnityEngine
{
    public struct Matrix4x4 { }
}
