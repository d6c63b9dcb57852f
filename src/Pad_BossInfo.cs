/// <summary>The boss information panel (GUIManager.Bossinfo).</summary>
public class Pad_BossInfo : PadBase
{
}
