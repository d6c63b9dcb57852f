/// <summary>The treasure (reward) panel, where skill items are won.</summary>
public class Pad_GetTreasure : PadBase
{
}
