/// <summary>The player's reward cards: whether the first-charge reward has been taken, as the server tells it.</summary>
public class CardData
{
    public bool firstChargeGet;

    public bool IsFirstChargeGet()
    {
        return firstChargeGet;
    }
}
