// Stand-in for the Unity engine: ParticleSystem (no particles are simulated).
namespace UnityEngine
{
    public class ParticleSystem : Component { }
}
