/// <summary>A player's VIP level and when it ends (seconds).</summary>
public class vip_info
{
    public uint level;
    public uint expire;
}
