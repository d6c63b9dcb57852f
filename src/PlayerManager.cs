/// <summary>The player: the character's values (characterInfo) and bags (bagPacks).</summary>
public class PlayerManager
{
    public static PlayerManager Instance = new PlayerManager();
    public static RoleInfo characterInfo = new RoleInfo();
    public static BagPacks bagPacks = new BagPacks();
    public Mission mission = new Mission();
}
