/// <summary>The cloak panel (GUIManager.PadCloak).</summary>
public class Pad_Cloak : PadBase
{
    public void ClosePad()
    {
        ShowPad(false);
    }
}
