using System.Collections.Generic;
using Cross;
using NetSocket.Request;

/// <summary>
/// The player's missions (GameDataManager.missionData): those accepted, as the accept reply and
/// the changes after it tell them, and those handed in. A mission is done (state 2) once its
/// goals are met: each monster of the config's goal "km" killed, and each thing of "colm"
/// collected, cnt times; a mission with no goals is done once accepted.
/// </summary>
public class MissionData
{
    readonly Dictionary<uint, misacept> accepted = new Dictionary<uint, misacept>();
    readonly List<uint> completed = new List<uint>();

    /// <summary>The accept reply (s2c_accept_mis_res): a mission taken.</summary>
    public void on_accept_mis(s2c_accept_mis_res msg)
    {
        if (msg.res == 1) accepted[msg.mis.misid] = msg.mis;
    }

    /// <summary>The hand-in reply (s2c_comit_mis_res): a mission done with.</summary>
    public void on_comit_mis(s2c_comit_mis_res msg)
    {
        if (msg.res != 1) return;
        accepted.Remove(msg.misid);
        if (!completed.Contains(msg.misid)) completed.Add(msg.misid);
    }

    /// <summary>The change of an accepted mission's count (s2c_mis_data_modify).</summary>
    public void on_mis_data_modify(s2c_mis_data_modify msg)
    {
        misacept mis;
        if (!accepted.TryGetValue(msg.data.misid, out mis)) return;
        if (msg.data.monid > 0) Count(mis.km ?? (mis.km = new List<km>()), msg.data.monid, msg.data.cnt);
        if (msg.data.colmid > 0) Count(mis.colm ?? (mis.colm = new List<colm>()), msg.data.colmid, msg.data.cnt);
    }

    static void Count(List<km> counts, uint id, uint cnt)
    {
        counts.RemoveAll(c => c.monid == id);
        counts.Add(new km { monid = id, cnt = cnt });
    }

    static void Count(List<colm> counts, uint id, uint cnt)
    {
        counts.RemoveAll(c => c.monid == id);
        counts.Add(new colm { monid = id, cnt = cnt });
    }

    /// <summary>
    /// An accepted mission (misid, and its counts km and colm: [{id, cnt}]; and as the reply told it,
    /// "data": {kp, km: [{monid, cnt}], fintm}), or null.
    /// </summary>
    public Variant get_accept_mis_info(uint misid)
    {
        misacept mis;
        if (!accepted.TryGetValue(misid, out mis)) return null;
        Variant info = APP.createGroup("misid", mis.misid, "km", new Variant(), "colm", new Variant());
        info["data"] = APP.createGroup("kp", mis.kp, "km", new Variant(), "fintm", mis.fintm);
        if (mis.km != null) foreach (km k in mis.km) info["data"]["km"].pushBack(APP.createGroup("monid", k.monid, "cnt", k.cnt));
        if (mis.km != null) foreach (km k in mis.km) info["km"].pushBack(APP.createGroup("id", k.monid, "cnt", k.cnt));
        if (mis.colm != null) foreach (colm c in mis.colm) info["colm"].pushBack(APP.createGroup("id", c.monid, "cnt", c.cnt));
        return info;
    }

    public bool is_mis_has_complete(uint misid)
    {
        return completed.Contains(misid);
    }

    /// <summary>0: not accepted, 1: accepted, 2: its goals met, ready to hand in.</summary>
    public int get_mis_state(uint misid)
    {
        Variant info = get_accept_mis_info(misid);
        if (info == null) return 0;
        Variant conf = LoadConfigManager.svrMissionConfig.get_mission_conf(misid, PlayerManager.characterInfo.camp);
        Variant goal = conf == null ? null : conf["goal"];
        if (goal != null)
            foreach (string kind in new[] { "km", "colm" })
                if (goal.ContainsKey(kind))
                    foreach (Variant need in goal[kind]._arr)
                        if (info[kind]._arr == null || !info[kind]._arr.Exists(have => have["id"]._uint == need["id"]._uint && have["cnt"]._uint >= need["cnt"]._uint))
                            return 1;
        return 2;
    }

    /// <summary>Whether mission misid can be handed in: its goals are met.</summary>
    public bool is_attchk_commit_mis(uint misid)
    {
        return get_mis_state(misid) == 2;
    }

    /// <summary>The awards of mission misid (conf: its config, looked up when null); the index is not used here.</summary>
    public Variant get_mis_award(uint misid, int index, Variant conf)
    {
        if (conf == null) conf = LoadConfigManager.svrMissionConfig.get_mission_conf(misid, PlayerManager.characterInfo.camp);
        return conf == null ? null : conf["awards"]["award"];
    }

    /// <summary>
    /// The missions NPC npcid has for the player, as an array of ids: those it takes back that
    /// are done, then those it gives that are neither accepted nor handed in, whose premis is
    /// handed in and whose lvl the player has.
    /// </summary>
    public Variant get_first_mis_npc(int npcid)
    {
        Variant ids = new Variant();
        foreach (Variant conf in LoadConfigManager.svrMissionConfig.get_missions())
        {
            uint id = conf["id"]._uint;
            if (conf.ContainsKey("comnpc") && conf["comnpc"]._int == npcid && get_mis_state(id) == 2) ids.pushBack(id);
        }
        foreach (Variant conf in LoadConfigManager.svrMissionConfig.get_missions())
        {
            uint id = conf["id"]._uint;
            if (conf.ContainsKey("npc") && conf["npc"]._int == npcid && is_accept_able_mis_by_id(id))
                ids.pushBack(id);
        }
        return ids;
    }

    /// <summary>Whether mission id can be taken: neither taken nor handed in, its premis handed in, its lvl reached and in the character's camp.</summary>
    public bool is_accept_able_mis_by_id(uint id)
    {
        Variant conf = LoadConfigManager.svrMissionConfig.get_mission_conf(id, PlayerManager.characterInfo.camp);
        return conf != null && !accepted.ContainsKey(id) && !is_mis_has_complete(id)
            && (!conf.ContainsKey("premis") || is_mis_has_complete(conf["premis"]._uint))
            && (!conf.ContainsKey("lvl") || PlayerManager.characterInfo.level >= conf["lvl"]._uint);
    }

    public bool is_mis_complete(int misid)
    {
        return is_mis_has_complete((uint)misid);
    }

    public bool is_accepted_mis(uint misid)
    {
        return accepted.ContainsKey(misid);
    }

    /// <summary>Hands mission misid in (c2s_comit_mis); the reply moves it to the done ones.</summary>
    public void comit_mis(uint misid)
    {
        NetworkManager.ClientHandle.Send(new c2s_comit_mis { misid = misid });
    }

    /// <summary>A mission's goals (conf: its config; idx 0, its own goal set); none when it has none.</summary>
    public Variant get_mission_goal(Variant conf, int idx)
    {
        return conf == null || conf["goal"] == null ? new Variant() : conf["goal"];
    }
}
