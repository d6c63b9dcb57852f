// Stand-in for the Unity engine: Camera (nothing is drawn).
namespace UnityEngine
{
    public class Camera : Behaviour { }
}
