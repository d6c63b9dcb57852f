/// <summary>The forge panel (GUIManager.ForgePanel); the tutorial opens it.</summary>
public class ForgePanel : PadBase
{
}
