using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loading for the game's Lua screens: textures and atlases by name, kept until unloaded. An atlas
/// is a view holding a UIAtlas (Resources/Atlas); one this client does not ship is a blank of that name.
/// </summary>
public static class LuaHelper
{
    static readonly Dictionary<string, Texture2D> textures = new Dictionary<string, Texture2D>();
    static readonly Dictionary<string, UIAtlas> atlases = new Dictionary<string, UIAtlas>();

    /// <summary>Hands the texture (from Resources; null where there is none) to done.</summary>
    public static void LoadTexture(string name, Action<Texture2D> done)
    {
        Texture2D tex;
        if (!textures.TryGetValue(name, out tex))
        {
            tex = Resources.Load(name, typeof(Texture2D)) as Texture2D;
            if (tex != null) textures[name] = tex;
        }
        done(tex);
    }

    public static void LoadUIAtlas(string name, Action<UIAtlas> done)
    {
        UIAtlas atlas;
        if (!atlases.TryGetValue(name, out atlas) || atlas == null)
        {
            GameObject view = Resources.Load<GameObject>("Atlas/" + name);
            GameObject go = view != null ? UnityEngine.Object.Instantiate(view) : new GameObject(name, typeof(UIAtlas));
            go.name = name;
            go.SetActive(false);
            atlases[name] = atlas = go.GetComponent<UIAtlas>();
        }
        done(atlas);
    }

    public static void UnloadObject(string name, bool all = false)
    {
        textures.Remove(name);
        UIAtlas atlas;
        if (atlases.TryGetValue(name, out atlas) && atlas != null) UnityEngine.Object.Destroy(atlas.gameObject);
        atlases.Remove(name);
    }
}
