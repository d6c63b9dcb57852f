/// <summary>The player's game data, one holder a subsystem (trade, mail, skills, ...).</summary>
public class GameDataManager
{
    public static MissionData missionData = new MissionData();
    public static RmissionData rmissionData = new RmissionData();
    public static LevelData levelData = new LevelData();
    public static VipInfoData vipInfoData = new VipInfoData();
    public static ItemData itemData = new ItemData();
    public static SystemData systemData = new SystemData();
    public static TeamData teamData = new TeamData();
    public static PlayerEnterData playerEnterData = new PlayerEnterData();
}
