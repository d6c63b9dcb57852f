/// <summary>The game's constants: the skill types of the skill config ("skill_type"), one a tab of the skill panel.</summary>
public class Const
{
    public const uint SKILL_TYPE_BREATH = 1;
    public const uint SKILL_TYPE_CHEATS = 2;
    public const uint SKILL_TYPE_CHEATS_OTHER = 3;
    public const uint SKILL_TYPE_CLOAK = 4;
    public const uint SKILL_TYPE_IMMORTAL = 5;
}
