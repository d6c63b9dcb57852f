// Stand-in for the Unity engine: Texture, an image of a size (its pixels are never drawn).
namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }
}
