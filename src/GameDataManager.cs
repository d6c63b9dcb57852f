/// <summary>The player's game data, one holder a subsystem (trade, mail, skills, ...).</summary>
public class GameDataManager
{
    public static PlayerFunData playerFunData = new PlayerFunData();
    public static TradeData tradeData = new TradeData();
    public static MailData mailData = new MailData();
    public static CardData cardData = new CardData();
    public static BuddyData buddyData = new BuddyData();
    public static ItemData itemData = new ItemData();
    public static NewActivityData newActivityData = new NewActivityData();
    public static LguiNewKfActivityData lguiNewKfActivityData = new LguiNewKfActivityData();
    public static ActivityData activityData = new ActivityData();
    public static SystemData systemData = new SystemData();
    public static TeamData teamData = new TeamData();
    public static PlayerEnterData playerEnterData = new PlayerEnterData();
    public static VipInfoData vipInfoData = new VipInfoData();
}
