// Stand-in for the Unity engine: Material, a shader with its property values and render queue (nothing is drawn).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly Dictionary<string, float> values = new Dictionary<string, float>();
        public Shader shader { get; set; }
        public int renderQueue { get; set; } = 2000;

        Material() { }
        public Material(Shader shader) { this.shader = shader; }
        /// <summary>A copy of source (a blank material when source is null).</summary>
        public Material(Material source)
        {
            if (source == null) return;
            name = source.name;
            shader = source.shader;
            renderQueue = source.renderQueue;
            foreach (var kv in source.values) values[kv.Key] = kv.Value;
        }

        public void SetFloat(string name, float value) { values[name] = value; }
        public float GetFloat(string name) { values.TryGetValue(name, out float v); return v; }
        public void SetInt(string name, int value) { values[name] = value; }
    }
}
