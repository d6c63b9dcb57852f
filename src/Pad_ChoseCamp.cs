using NetSocket.Request;

/// <summary>The camp choice (GUIManager.ChoseCampPanel): a camp's button (btn_camp&lt;N&gt;) or btn_random.</summary>
public class Pad_ChoseCamp : PadBase
{
    /// <summary>Asks the server for the camp of the button clicked (UIButton.current), or to pick one.</summary>
    public void OnClickChoseCamp()
    {
        c2s_camp_msg msg = new c2s_camp_msg();
        msg.tp = 2;
        if (UIButton.current.name == "btn_random") msg.is_rand = 1;
        else msg.camp = UIButton.current.name.Replace("btn_camp", string.Empty).ToUint();
        NetworkManager.ClientHandle.Send(msg);
    }
}
