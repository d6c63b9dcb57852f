using Cross;

/// <summary>The rare (repeatable) missions (GameDataManager.rmissionData): their kinds and award bonus.</summary>
public class RmissionData
{
    /// <summary>The kind of rare mission rmis (3: the one the mission panel shows in its own form).</summary>
    public int GetRmisType(int rmis)
    {
        Variant conf = LoadConfigManager.svrMissionConfig.get_rmis_conf(rmis);
        return conf == null ? 0 : conf["type"]._int;
    }

    /// <summary>The percent added to the awards of mission misid of rare mission rmis.</summary>
    public int GetRmisAppwdExp(int rmis, uint misid)
    {
        Variant conf = LoadConfigManager.svrMissionConfig.get_rmis_conf(rmis);
        return conf == null || !conf.ContainsKey("appawd") ? 0 : conf["appawd"]._int;
    }
}
