// Stand-in for the Unity engine: Renderer, a component that would draw its object.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
    }
}
