// Stand-in for the Unity engine: SkinnedMeshRenderer, the renderer that draws a skinned model (nothing is drawn).
namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer { }
}
