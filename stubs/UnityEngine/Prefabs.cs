// Stand-in for the Unity engine: Instantiate's copy of an object tree, and views (prefabs) read
// from data files in Resources.
//
// A view file "<path>.prefab" is JSON for one object:
//   { "name": "Pad", "active": true, "pos": [x, y, z], "scale": [x, y, z],
//     "components": [ { "type": "UILabel", "text": "..." }, { "type": "Pad_QA", "close": "@Btn:UIButton" } ],
//     "children": [ { ...the same... } ] }
// A component entry names its type and sets its fields (or properties) by name (".type" sets a
// field called "type"). Values: numbers, strings, booleans, enum names, [x, y, z(, w)] for vectors
// and colours, arrays for arrays and lists, objects for plain serializable classes, and "@a/b" for
// the object at that path below the view's root ("@" is the root); "@a/b:Type" takes that object's
// component, as does a field whose type is a component. "res:path" is another view loaded from
// Resources.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    internal static class Prefabs
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        // ---- Instantiate ----

        internal static Object Clone(Object original, Transform parent)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            // An Object that is neither a GameObject nor a Component (a Material, say) is returned
            // itself and not copied, while Unity's Instantiate makes a new copy of it.
            if (source == null) return original;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(source, map);
            foreach (var kv in map)
                if (kv.Key is Component c && !(c is Transform)) CopyFields(c, (Component)kv.Value, map);
            if (parent != null) copy.transform.SetParent(parent, false);
            Activate(copy, parent == null);
            return map[original];
        }

        static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            // The copy keeps the source's name, while Unity renames an instantiated root to
            // "Name(Clone)" and leaves the children's names unchanged.
            var go = new GameObject(source.name, true) { tag = source.tag, layer = source.layer };
            go.activeSelfValue = source.activeSelfValue;
            Transform st = source.transform, t = go.transform;
            t.localPosition = st.localPosition; t.localRotation = st.localRotation; t.localScale = st.localScale;
            map[source] = go;
            map[st] = t;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                var nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.gameObject = go;
                if (c is Behaviour b) ((Behaviour)nc).enabledValue = b.enabled;
                go.components.Add(nc);
                map[c] = nc;
            }
            foreach (Transform child in st.children)
            {
                GameObject cc = CopyTree(child.gameObject, map);
                cc.transform.SetParent(t, false);
            }
            return go;
        }

        /// <summary>The tree joins the scene: the root becomes a scene root, then behaviours wake.</summary>
        static void Activate(GameObject root, bool isRoot)
        {
            var all = root.SelfAndDescendants(true).ToList();
            foreach (GameObject g in all) g.isAsset = false;
            if (isRoot) EngineLoop.AddRoot(root);
            foreach (GameObject g in all)
                foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().ToList())
                    if (!g.destroyed) EngineLoop.Register(mb);
        }

        static bool Serialized(FieldInfo f)
        {
            return !f.IsStatic && !f.IsInitOnly && f.GetCustomAttribute<NonSerializedAttribute>() == null && !typeof(Delegate).IsAssignableFrom(f.FieldType)
                && (f.IsPublic || f.GetCustomAttribute<SerializeField>() != null);
        }

        /// <summary>Copies the serialized fields of a script, and every field of an engine component (a collider, a renderer).</summary>
        static void CopyFields(object from, object to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Flags))
                    if (t.Assembly == typeof(Component).Assembly ? !f.IsStatic && !f.IsInitOnly : Serialized(f)) f.SetValue(to, Remap(f.GetValue(from), map));
        }

        internal static void ApplySettings(Component c, Dictionary<string, string> settings)
        {
            foreach (var kv in settings)
            {
                int dot = kv.Key.LastIndexOf('.');
                if (kv.Key.Substring(0, dot) != c.GetType().Name) continue;
                FieldInfo f = c.GetType().GetField(kv.Key.Substring(dot + 1), (Flags & ~BindingFlags.DeclaredOnly) | BindingFlags.Static)
                    ?? throw new InvalidOperationException("No field for the setting " + kv.Key);
                JsonElement value;
                try { value = JsonDocument.Parse(kv.Value).RootElement.Clone(); }
                catch (JsonException) { value = JsonSerializer.SerializeToElement(kv.Value); }
                f.SetValue(c, Convert(value, f.FieldType, c.gameObject));
            }
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map.TryGetValue(o, out Object n) ? n : value;
            // A byte array is shared with the copy here, while Unity's serializer gives the copy
            // its own array.
            if (value is Array a && !(value is byte[]))
            {
                var copy = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) copy.SetValue(Remap(a.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                var copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object x in list) copy.Add(Remap(x, map));
                return copy;
            }
            Type type = value?.GetType();
            if (type != null && type.IsClass && type.IsSerializable && !(value is Delegate) && !type.FullName.StartsWith("System."))
            {
                // A serializable class (an EventDelegate) is copied, its object references remapped, as the engine does.
                object copy = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                    ? Activator.CreateInstance(type, true) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
                CopyFields(value, copy, map);
                return copy;
            }
            return value;
        }

        // ---- views from Resources ----

        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        internal static Type FindType(string name)
        {
            if (types.TryGetValue(name, out Type found)) return found;
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] all;
                try { all = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { all = e.Types.Where(x => x != null).ToArray(); }
                found = all.FirstOrDefault(x => x.FullName == name) ?? all.FirstOrDefault(x => x.Name == name && !x.IsNested);
                if (found != null) break;
            }
            if (found == null) throw new InvalidOperationException("No type " + name + " for a view");
            return types[name] = found;
        }

        internal static GameObject Load(string file)
        {
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file), new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true }))
            {
                var pending = new List<Action>();
                GameObject root = Build(doc.RootElement.Clone(), null, pending, null);
                foreach (Action a in pending) a();
                return root;
            }
        }

        static GameObject Build(JsonElement e, GameObject root, List<Action> pending, Transform parent)
        {
            var go = new GameObject(e.TryGetProperty("name", out JsonElement n) ? n.GetString() : "GameObject", true);
            if (root == null) root = go;
            if (parent != null) go.transform.SetParent(parent, false);
            if (e.TryGetProperty("active", out JsonElement a)) go.activeSelfValue = a.GetBoolean();
            if (e.TryGetProperty("pos", out JsonElement p)) go.transform.localPosition = (Vector3)Convert(p, typeof(Vector3), root);
            if (e.TryGetProperty("scale", out JsonElement s)) go.transform.localScale = (Vector3)Convert(s, typeof(Vector3), root);
            if (e.TryGetProperty("components", out JsonElement comps))
                foreach (JsonElement c in comps.EnumerateArray())
                {
                    Component comp = go.AddComponent(FindType(c.GetProperty("type").GetString()));
                    GameObject r = root;
                    pending.Add(() => SetMembers(comp, c, r));
                }
            if (e.TryGetProperty("children", out JsonElement kids))
                foreach (JsonElement k in kids.EnumerateArray()) Build(k, root, pending, go.transform);
            return go;
        }

        static void SetMembers(object target, JsonElement e, GameObject root)
        {
            foreach (JsonProperty p in e.EnumerateObject())
            {
                if (p.Name == "type") continue;
                string name = p.Name.TrimStart('.');
                MemberInfo m = null;
                for (Type t = target.GetType(); t != null && m == null; t = t.BaseType)
                    m = (MemberInfo)t.GetField(name, Flags) ?? t.GetProperty(name, Flags);
                if (m is FieldInfo f) f.SetValue(target, Convert(p.Value, f.FieldType, root));
                else if (m is PropertyInfo pi) pi.SetValue(target, Convert(p.Value, pi.PropertyType, root));
                else throw new InvalidOperationException(target.GetType().Name + " has no member " + name);
            }
        }

        static object Convert(JsonElement e, Type type, GameObject root)
        {
            if (e.ValueKind == JsonValueKind.Null) return null;
            if (e.ValueKind == JsonValueKind.String)
            {
                string s = e.GetString();
                if (s.StartsWith("@") && typeof(Object).IsAssignableFrom(type)) return Resolve(root, s.Substring(1), type);
                if (s.StartsWith("res:") && typeof(Object).IsAssignableFrom(type)) return Resolve(Resources.Load<GameObject>(s.Substring(4)), "", type);
                if (type.IsEnum) return Enum.Parse(type, s);
                if (type == typeof(string) || type == typeof(object)) return s;
            }
            if (type == typeof(Vector3) || type == typeof(Vector2) || type == typeof(Color) || type == typeof(Quaternion))
            {
                float[] v = e.EnumerateArray().Select(x => x.GetSingle()).ToArray();
                float Get(int i, float d) => i < v.Length ? v[i] : d;
                if (type == typeof(Vector3)) return new Vector3(Get(0, 0), Get(1, 0), Get(2, 0));
                if (type == typeof(Vector2)) return new Vector2(Get(0, 0), Get(1, 0));
                if (type == typeof(Color)) return new Color(Get(0, 0), Get(1, 0), Get(2, 0), Get(3, 1));
                return Quaternion.Euler(Get(0, 0), Get(1, 0), Get(2, 0));
            }
            if (e.ValueKind == JsonValueKind.Array)
            {
                Type el = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                var items = e.EnumerateArray().Select(x => Convert(x, el, root)).ToList();
                if (type.IsArray)
                {
                    Array arr = Array.CreateInstance(el, items.Count);
                    for (int i = 0; i < items.Count; i++) arr.SetValue(items[i], i);
                    return arr;
                }
                var list = (IList)Activator.CreateInstance(type);
                foreach (object x in items) list.Add(x);
                return list;
            }
            if (e.ValueKind == JsonValueKind.Object)
            {
                object o = Activator.CreateInstance(type, true);
                SetMembers(o, e, root);
                return o;
            }
            if (e.ValueKind == JsonValueKind.True || e.ValueKind == JsonValueKind.False) return e.GetBoolean();
            if (type.IsEnum) return Enum.ToObject(type, e.GetInt64());
            return System.Convert.ChangeType(e.GetDouble(), type, CultureInfo.InvariantCulture);
        }

        static Object Resolve(GameObject root, string path, Type type)
        {
            string typeName = null;
            int colon = path.IndexOf(':');
            if (colon >= 0) { typeName = path.Substring(colon + 1); path = path.Substring(0, colon); }
            Transform t = path.Length == 0 ? root.transform : root.transform.Find(path);
            if (t == null) throw new InvalidOperationException("A view has no object at " + path);
            if (typeName != null) return t.gameObject.GetComponent(FindType(typeName));
            if (type == typeof(GameObject) || type == typeof(Object)) return t.gameObject;
            if (type == typeof(Transform)) return t;
            return t.gameObject.GetComponent(type);
        }
    }
}
