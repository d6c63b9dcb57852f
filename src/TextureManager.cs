using UnityEngine;

/// <summary>A texture widget that shows a texture by name.</summary>
public class TextureManager : MonoBehaviour
{
    public void LoadTextureNow(string name)
    {
        LuaHelper.LoadTexture(name, tex => GetComponent<UITexture>().mainTexture = tex);
    }
}
