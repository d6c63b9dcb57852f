// Stand-in for the Unity engine: Shader, known by its name (nothing is drawn).
namespace UnityEngine
{
    public class Shader : Object { }
}
