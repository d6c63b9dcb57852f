// Stand-in for the Unity engine: Mesh, a model's geometry (nothing is drawn).
namespace UnityEngine
{
    public class Mesh : Object { }
}
