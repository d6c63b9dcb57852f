using UnityEngine;

/// <summary>
/// Shows a texture by name on this object's UITexture. This part of the client ships no art, so
/// each texture is a blank image named after the one asked for.
/// </summary>
public class TextureManager : MonoBehaviour
{
    public void LoadTextureNow(string textureName)
    {
        GetComponent<UITexture>().mainTexture = new Texture2D(1, 1) { name = textureName };
    }
}
