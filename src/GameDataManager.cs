/// <summary>The player's game data, one holder a subsystem (trade, mail, skills, ...).</summary>
public class GameDataManager
{
    /// <summary>
    /// Each holder is created when the class is first used and shared through these static fields
    /// for the whole run; assigning a new object replaces it for every reader.
    /// </summary>
    public static SheildData sheildData = new SheildData();
    public static EducationData educationData = new EducationData();
    public static MarryData marryData = new MarryData();
    public static MissionData missionData = new MissionData();
    public static RmissionData rmissionData = new RmissionData();
    public static LevelData levelData = new LevelData();
    public static ItemData itemData = new ItemData();
    public static PlayerFunData playerFunData = new PlayerFunData();
    public static TradeData tradeData = new TradeData();
    public static MailData mailData = new MailData();
    public static BuddyData buddyData = new BuddyData();
    public static NewActivityData newActivityData = new NewActivityData();
    public static LguiNewKfActivityData lguiNewKfActivityData = new LguiNewKfActivityData();
    public static ActivityData activityData = new ActivityData();
    public static SystemData systemData = new SystemData();
    public static TeamData teamData = new TeamData();
    public static PlayerEnterData playerEnterData = new PlayerEnterData();
    public static VipInfoData vipInfoData = new VipInfoData();
    public static SkillsData skillData = new SkillsData();
    public static CardData cardData = new CardData();
    /// <summary>
    /// The shop's data is a pad_shop object, unlike the other holders' data types.
    /// </summary>
    public static pad_shop shopData = new pad_shop();
}
