/// <summary>The bag panel (GUIManager.BagPanel): here, its class stage line (transLabel).</summary>
public class BagPad : PadBase
{
    public UILabel transLabel;

    /// <summary>Shows the character's class stage.</summary>
    public void SetTransShow()
    {
        transLabel.text = SystemManager.database.GetLanguagePark("transfer", "transfar_" + PlayerManager.characterInfo.carrlvl);
    }
}
