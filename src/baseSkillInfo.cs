/// <summary>A skill at a level: what an upgrade request and the detail popup name.</summary>
public class baseSkillInfo
{
    public uint skid;
    public uint sklvl;
}
