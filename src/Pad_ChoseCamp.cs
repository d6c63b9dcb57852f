/// <summary>The camp choice (GUIManager.ChoseCampPanel); the tutorial opens it.</summary>
public class Pad_ChoseCamp : PadBase
{
}
