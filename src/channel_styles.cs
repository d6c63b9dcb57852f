/// <summary>
/// Holds a channel name, a colour string and a uint tp as public fields.
/// </summary>
public class channel_styles
{
    public string name;
    public string color;
    public uint tp;
}
