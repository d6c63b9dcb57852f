using UnityEngine;

/// <summary>The screen effects (GUIManager.effectManager). The effects' art is not shipped: it keeps the effect last shown.</summary>
public class EffectManager : MonoBehaviour
{
    public string shown;

    /// <summary>Shows the named effect (a text effect such as "进阶成功").</summary>
    public void ShowEffect(string name, bool isText, bool loop)
    {
        shown = name;
    }

    /// <summary>The effect of a shield level gained.</summary>
    public void ShowShieldEff()
    {
        shown = "shield";
    }
}
