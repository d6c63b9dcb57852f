/// <summary>
/// The part of the shop (GUIManager.PadShop) that the SDK bridge calls: closing the spinner shown
/// while a payment waits. There is no shop view yet, so PadShop is null and this is never called;
/// src/RechargePanel.cs (issue 11) replaces this file when it joins the build.
/// </summary>
public class RechargePanel : PadBase
{
    public void CloseJuhua()
    {
    }
}
