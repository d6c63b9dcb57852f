using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads the screens' art by name for C# and Lua: textures (Resources/Texture) and atlases
/// (Resources/Atlas, views holding a UIAtlas). Art this part of the client does not ship loads as a
/// blank of that name, kept until unloaded.
/// </summary>
public static class LuaHelper
{
    static readonly Dictionary<string, UnityEngine.Object> loaded = new Dictionary<string, UnityEngine.Object>();

    public static void LoadTexture(string name, Action<Texture2D> callback)
    {
        UnityEngine.Object tex;
        if (!loaded.TryGetValue(name, out tex) || tex == null)
            loaded[name] = tex = Resources.Load<Texture2D>("Texture/" + name) ?? new Texture2D(1, 1) { name = name };
        callback((Texture2D)tex);
    }

    public static void LoadUIAtlas(string name, Action<UIAtlas> callback)
    {
        UnityEngine.Object atlas;
        if (!loaded.TryGetValue(name, out atlas) || atlas == null)
        {
            GameObject view = Resources.Load<GameObject>("Atlas/" + name);
            GameObject go = view != null ? UnityEngine.Object.Instantiate(view) : new GameObject(name, typeof(UIAtlas));
            go.name = name;
            go.SetActive(false);
            loaded[name] = atlas = go.GetComponent<UIAtlas>();
        }
        callback((UIAtlas)atlas);
    }

    /// <summary>Lets go of what was loaded by that name.</summary>
    public static void UnloadObject(string name, bool all)
    {
        UnityEngine.Object obj;
        if (!loaded.TryGetValue(name, out obj)) return;
        loaded.Remove(name);
        if (obj is Component) UnityEngine.Object.Destroy(((Component)obj).gameObject);
    }
}
