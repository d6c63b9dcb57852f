/// <summary>The game's static data that the launcher sets: the update server's address.</summary>
public class GameData
{
    public static string AssetIp;
}
