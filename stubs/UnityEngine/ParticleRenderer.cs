// Stand-in for the Unity engine: ParticleRenderer, the renderer that draws legacy particles (nothing is drawn).
namespace UnityEngine
{
    public class ParticleRenderer : Renderer { }
}
