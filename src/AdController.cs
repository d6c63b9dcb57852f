/*
 * Toggles an ad panel. A second call hides it; otherwise the panel is shown with the icon and two
 * texts copied from source widgets.
 */
using UnityEngine;

public class AdController : MonoBehaviour
{
    public GameObject AdContent;
    public UISprite Icon;
    public UILabel Content1;
    public UILabel Content2;
    public UISprite IconSprite;
    public UILabel txt1;
    public UILabel txt2;
    public void ShowAdContent()
    {
        // If the panel is already visible, this call acts as a close toggle.
        if(AdContent.activeSelf)
        {
            CloseAdContent();
            return;
        }
        AdContent.SetActive(true);
        Icon.spriteName = IconSprite.spriteName;
        Icon.MakePixelPerfect();
        // Turns literal backslash-n pairs into real line breaks.
        Content1.text = txt1.text.Replace("\\n", "\n");
        Content2.text = txt2.text.Replace("\\n", "\n");
    }
    public void CloseAdContent()
    {
        AdContent.SetActive(false);
    }
}
