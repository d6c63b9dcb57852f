/// <summary>The main screen. Here: its skill bar (playerskilluse).</summary>
public class Pad_MainGUI : PadBase
{
    public PlayerSkillUse playerskilluse;
}
