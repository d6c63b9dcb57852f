using UnityEngine;

/// <summary>
/// Shows a texture by name on this object's UITexture. This part of the client ships no art, so
/// each texture is a blank image named after the one asked for.
/// </summary>
public class TextureManager : MonoBehaviour
{
    public string TextureName;

    public void LoadTextureNow(string name)
    {
        TextureName = name;
        GetComponent<UITexture>().mainTexture = new Texture2D(1, 1) { name = name };
    }
}
