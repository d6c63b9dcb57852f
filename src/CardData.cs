using NetSocket.Request;

/// <summary>
/// The player's reward cards: whether the first-charge reward has been taken, as the server tells
/// it. A card's award shows in the mailbox as a mail whose id is the card's id plus
/// ADD_MAIL_CARDS_NUMBER, above any mail id the server gives.
/// </summary>
public class CardData
{
    public bool firstChargeGet;
    public uint ADD_MAIL_CARDS_NUMBER = 1000000000;

    public bool IsFirstChargeGet()
    {
        return firstChargeGet;
    }

    /// <summary>Claims the card (c2s_ply_msg tp 67, the card's id).</summary>
    public void php_get_card_id(uint id)
    {
        c2s_ply_msg msg = new c2s_ply_msg();
        msg.tp = 67;
        msg.cardid = id.ToString();
        NetworkManager.ClientHandle.Send(msg);
    }
}
