// Stand-in for the Unity engine: Collision, what OnCollisionEnter receives (no physics runs, so none comes).
namespace UnityEngine
{
    public class Collision { }
}
