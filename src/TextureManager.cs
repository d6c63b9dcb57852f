using UnityEngine;

/// <summary>
/// Loads a texture by name into the UITexture beside it (Resources/Texture/&lt;name&gt;; art this part
/// of the client does not ship reads as none, a blank).
/// </summary>
public class TextureManager : MonoBehaviour
{
    public string TextureName;

    public void LoadTextureNow(string name)
    {
        TextureName = name;
        GetComponent<UITexture>().mainTexture = Resources.Load<Texture>("Texture/" + name);
    }
}
