// Stand-in for the Unity engine: Renderer, a component that would draw its object with its materials.
using System.Linq;

namespace UnityEngine
{
    public class Renderer : Component
    {
        Material[] shared = new Material[0];
        bool instanced;

        public bool enabled { get; set; } = true;
        public Material[] sharedMaterials { get { return shared; } set { shared = value ?? new Material[0]; instanced = false; } }

        /// <summary>
        /// The renderer's own copies of its materials, made on first use (a blank one when it has
        /// none); from then on they are its shared materials too.
        /// </summary>
        public Material[] materials
        {
            get
            {
                if (!instanced)
                {
                    shared = shared.Length == 0 ? new[] { new Material((Material)null) } : shared.Select(m => new Material(m)).ToArray();
                    instanced = true;
                }
                return shared;
            }
        }
        public Material material { get { return materials[0]; } }
    }
}
