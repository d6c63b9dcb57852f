using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>Loading for the game's Lua screens: textures by name, kept until unloaded.</summary>
public static class LuaHelper
{
    static readonly Dictionary<string, Texture2D> textures = new Dictionary<string, Texture2D>();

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

    public static void UnloadObject(string name)
    {
        textures.Remove(name);
    }
}
