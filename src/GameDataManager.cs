/// <summary>The player's game data, one holder a subsystem (trade, mail, skills, ...).</summary>
public class GameDataManager
{
    public static PlayerFunData playerFunData = new PlayerFunData();
    public static NewActivityData newActivityData = new NewActivityData();
    public static LguiNewKfActivityData lguiNewKfActivityData = new LguiNewKfActivityData();
    public static ActivityData activityData = new ActivityData();
}
