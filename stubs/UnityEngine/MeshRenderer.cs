// Stand-in for the Unity engine: MeshRenderer, the renderer that draws a mesh (nothing is drawn).
namespace UnityEngine
{
    public class MeshRenderer : Renderer { }
}
