using System.Collections.Generic;
using NetSocket.Request;

/// <summary>
/// The player's levels (dungeons) (GameDataManager.levelData): whether the player is in one and
/// which, the instances open to enter, the entries left for each level, the city wars on, and the
/// level-mission chapter as the server last told it.
/// </summary>
public class LevelData
{
    public bool in_level;
    public int current_lvl;
    /// <summary>Whether the level the player is in waits for its start (no moves are sent).</summary>
    public bool waitingStart;
    public readonly List<msg_lvls> lvls = new List<msg_lvls>();
    public readonly Dictionary<uint, int> residueCnts = new Dictionary<uint, int>();
    /// <summary>The city wars on: war id to the level it is fought in.</summary>
    public readonly Dictionary<uint, uint> cityWars = new Dictionary<uint, uint>();

    public bool IsWaitingStart()
    {
        return waitingStart;
    }

    /// <summary>An open instance of level ltpid, or null.</summary>
    public msg_lvls get_lvl_llid(uint ltpid)
    {
        return lvls.Find(l => l.ltpid == ltpid);
    }

    /// <summary>The entries left today for level ltpid; -1 when the level has no count.</summary>
    public int get_lvl_residue_cnt(uint ltpid)
    {
        int cnt;
        return residueCnts.TryGetValue(ltpid, out cnt) ? cnt : -1;
    }

    public bool is_city_war(uint cltwarid, uint ltpid)
    {
        uint lvl;
        return cityWars.TryGetValue(cltwarid, out lvl) && lvl == ltpid;
    }

    s2c_get_lvlmis_res lvlmis = new s2c_get_lvlmis_res();

    public void on_get_lvlmis_res(s2c_get_lvlmis_res msg)
    {
        lvlmis = msg;
    }

    public s2c_get_lvlmis_res get_lvlmis_data()
    {
        return lvlmis;
    }
}
