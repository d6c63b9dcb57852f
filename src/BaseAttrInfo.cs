/// <summary>An entity's base attributes: walking speed (map units a second) and its bonus, and levels.</summary>
public class BaseAttrInfo
{
    public float speed;
    public float add_speed;
    public uint level;
    public uint resetlvl;
    public uint carrlvl;
}
