// Stand-in for the Unity engine: Collider, the shape that takes touches and hits (no physics runs).
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }
}
