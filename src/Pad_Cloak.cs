/// <summary>The cloak panel (GUIManager.PadCloak), which the skill panel's cloak tab opens.</summary>
public class Pad_Cloak : PadBase
{
    public void ClosePad()
    {
        ShowPad(false);
    }
}
