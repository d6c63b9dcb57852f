/// <summary>The player's game data, one holder a subsystem (trade, mail, skills, ...).</summary>
public class GameDataManager
{
    public static SheildData sheildData = new SheildData();
    public static MissionData missionData = new MissionData();
    public static PlayerFunData playerFunData = new PlayerFunData();
    public static EducationData educationData = new EducationData();
    public static MarryData marryData = new MarryData();
    public static LevelData levelData = new LevelData();
    public static SkillData skillData = new SkillData();
}
