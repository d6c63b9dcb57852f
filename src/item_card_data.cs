using System.Collections.Generic;

/// <summary>
/// Both lists stay null until assigned; nothing here creates them.
/// </summary>
public class item_card_data
{
    public List<msg_cards> cards;
    public List<msg_fetched_cards> fetched_cards;
}
