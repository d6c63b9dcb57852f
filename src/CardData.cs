using NetSocket.Request;

/// <summary>
/// The award cards (GameDataManager.cardData). A card's award shows in the mailbox as a mail whose
/// id is the card's id plus ADD_MAIL_CARDS_NUMBER, above any mail id the server gives.
/// </summary>
public class CardData
{
    public uint ADD_MAIL_CARDS_NUMBER = 1000000000;

    /// <summary>Claims the card (c2s_ply_msg tp 67, the card's id).</summary>
    public void php_get_card_id(uint id)
    {
        c2s_ply_msg msg = new c2s_ply_msg();
        msg.tp = 67;
        msg.cardid = id.ToString();
        NetworkManager.ClientHandle.Send(msg);
    }
}
