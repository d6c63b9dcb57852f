// Stand-in for the Unity engine: Resources, read from the Resources folder next to the built game
// (views are "<path>.prefab" files, see Prefabs.cs; any other file is a TextAsset).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] data;
        public TextAsset(byte[] data) { this.data = data; }
        public string text { get { return System.Text.Encoding.UTF8.GetString(data); } }
        public byte[] bytes { get { return data; } }
        public override string ToString() { return text; }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        static string Root { get { return Path.Combine(Application.dataPath, "Resources"); } }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type type)
        {
            string key = type.Name + ":" + path;
            if (loaded.TryGetValue(key, out Object found)) return found;
            string full = Path.Combine(Root, path);
            string dir = Path.GetDirectoryName(full), stem = Path.GetFileName(full);
            if (!Directory.Exists(dir)) return null;
            string[] files = Directory.GetFiles(dir, stem + ".*").Where(f => Path.GetFileNameWithoutExtension(f) == stem).ToArray();
            string view = files.FirstOrDefault(f => f.EndsWith(".prefab"));
            string other = files.FirstOrDefault(f => !f.EndsWith(".prefab"));
            Object o = null;
            // Any file that is not a prefab loads as a TextAsset here, whatever its type; Unity
            // does so only for text-type imports.
            if (view != null && type.IsAssignableFrom(typeof(GameObject))) o = Prefabs.Load(view);
            else if (view != null && typeof(Component).IsAssignableFrom(type)) o = Prefabs.Load(view).GetComponent(type);
            else if (other != null && type.IsAssignableFrom(typeof(TextAsset))) o = new TextAsset(File.ReadAllBytes(other)) { name = stem };
            if (o != null) loaded[key] = o;
            return o;
        }

        /// <summary>
        /// Completes at once and unloads nothing, and the cache keeps every loaded object; Unity
        /// frees unreferenced assets.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true }; }
    }
}
