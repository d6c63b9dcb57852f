/// <summary>The config tables, one holder a table (svr*Config, clientGeneralConfig).</summary>
public class LoadConfigManager
{
    /// <summary>
    /// Each table's holder is created once, when the class is first used, and every caller shares
    /// that same object.
    /// </summary>
    public static ClientGeneralConfig clientGeneralConfig = new ClientGeneralConfig();
    /// <summary>
    /// MissionData looks up mission configs here by id and the character's camp; an accepted
    /// mission with no config counts as having its goals met.
    /// </summary>
    public static SvrMissionConfig svrMissionConfig = new SvrMissionConfig();
    public static SvrMonsterConfig svrMonsterConfig = new SvrMonsterConfig();
    public static SvrNpcConfig svrNpcConfig = new SvrNpcConfig();
    /// <summary>
    /// MapManager.EnterMap builds the current map from this holder's get_map_data.
    /// </summary>
    public static SvrMapConfig svrMapConfig = new SvrMapConfig();
    public static SvrItemConfig svrItemConfig = new SvrItemConfig();
    public static SvrMarketConfig svrMarketConfig = new SvrMarketConfig();
    public static SvrSkillConfig svrSkillConfig = new SvrSkillConfig();
    public static SvrLevelConfig svrLevelConfig = new SvrLevelConfig();
    public static SvrGeneralConfig svrGeneralConfig = new SvrGeneralConfig();
}
