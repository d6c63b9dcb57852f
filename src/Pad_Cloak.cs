/// <summary>The cloak panel, which the skill panel's cloak tab opens.</summary>
public class Pad_Cloak : PadBase
{
}
