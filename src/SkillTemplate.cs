/// <summary>A skill's camera effects: up to three camera shakes (0 is none) and a camera move.</summary>
public class SkillTemplate
{
    public int ShakeType;
    public int ShakeType1;
    public int ShakeType2;
    public int CameraMoveType;
}
