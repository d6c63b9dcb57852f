/// <summary>The panel at the end of a level (GUIManager.CopyEndPanel).</summary>
public class CopyEndPanel : PadBase
{
    public void OnClickExit()
    {
        ShowPad(false);
    }
}
