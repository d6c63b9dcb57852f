/// <summary>The bag panel (GUIManager.BagPanel); the message hub opens it on a page.</summary>
public class BagPad : PadBase
{
}
