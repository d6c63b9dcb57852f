using Cross;

/// <summary>The player's dungeon entries: how many free entries a dungeon's difficulty has left.</summary>
public class PlayerEnterData
{
    /// <summary>{"free_cnt": n}: the entries a day of the difficulty lv of the dungeon ltpid.</summary>
    public Variant GetLevelCntInfo(uint ltpid, int lv)
    {
        var info = new Variant();
        info["free_cnt"] = 0;
        Variant level = LoadConfigManager.svrLevelConfig.get_level_data(ltpid);
        if (level != null)
            foreach (Variant diff in level["diff_lvl"]._arr)
                if (diff["lv"]._int == lv)
                    info["free_cnt"] = diff["cnt"]._int;
        return info;
    }
}
