/// <summary>A player's VIP state: when it ends (seconds).</summary>
public class vip_info
{
    public uint expire;
}
