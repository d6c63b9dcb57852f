/// <summary>The gift bag panel (GUIManager.PadGiftBad).</summary>
public class Pad_GiftBag : PadBase
{
    public void Closed()
    {
        ShowPad(false);
    }
}
