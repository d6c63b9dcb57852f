// Stand-in for the Unity engine: RectTransform, the transform of a UI rectangle.
namespace UnityEngine
{
    public class RectTransform : Transform { }
}
