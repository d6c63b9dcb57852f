using UnityEngine;

/// <summary>The experience offer (GUIManager.ExperiencePanel): its tiger buy page and its panda page.</summary>
public class UIExperienceTip : PadBase
{
    public GameObject BuyTigerPage;
    public GameObject ExperiencePandaPage;

    /// <summary>Takes the tiger page's offer, which closes the panel.</summary>
    public void OnClickGet()
    {
        ShowPad(false);
    }

    /// <summary>Confirms the panda page, which closes the panel.</summary>
    public void OnClickSure()
    {
        ShowPad(false);
    }
}
