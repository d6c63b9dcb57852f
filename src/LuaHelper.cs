using System;
using UnityEngine;

/// <summary>Loads and unloads the game's art by name. The art is not shipped here, so a texture loads as a blank placeholder.</summary>
public static class LuaHelper
{
    public static void LoadTexture(string name, Action<Texture2D> onLoaded)
    {
        onLoaded(new Texture2D(1, 1) { name = name });
    }

    public static void UnloadObject(string name)
    {
    }
}
