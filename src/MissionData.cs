using System.Collections.Generic;
using Cross;
using NetSocket.Request;

/// <summary>
/// The player's missions (GameDataManager.missionData): those accepted with their progress, as the
/// accept reply tells them, and those handed in. A mission can be handed in once each monster of
/// its goal "kilmon" is killed and each thing of "colitm" is in the bag, cnt times.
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

    public bool is_mis_has_complete(uint misid)
    {
        return completed.Contains(misid);
    }

    public bool is_mis_complete(int misid)
    {
        return is_mis_has_complete((uint)misid);
    }

    public bool is_accepted_mis(uint misid)
    {
        return accepted.ContainsKey(misid);
    }

    /// <summary>Whether mission misid can be taken: neither taken nor handed in, and the character's camp has it.</summary>
    public bool is_accept_able_mis_by_id(uint misid)
    {
        return !is_accepted_mis(misid) && !is_mis_has_complete(misid)
            && LoadConfigManager.svrMissionConfig.get_mission_conf(misid, PlayerManager.characterInfo.camp) != null;
    }

    /// <summary>Whether accepted mission misid has met its goals and can be handed in.</summary>
    public bool is_attchk_commit_mis(uint misid)
    {
        misacept mis;
        if (!accepted.TryGetValue(misid, out mis)) return false;
        Variant goal = get_mission_goal(LoadConfigManager.svrMissionConfig.get_mission_conf(misid, PlayerManager.characterInfo.camp), 0);
        if (goal.ContainsKey("kilmon"))
            foreach (Variant need in goal["kilmon"]._arr)
                if (mis.km == null || !mis.km.Exists(k => k.monid == need["monid"]._uint && k.cnt >= need["cnt"]._uint)) return false;
        if (goal.ContainsKey("colitm"))
            foreach (Variant need in goal["colitm"]._arr)
                if (PlayerManager.bagPacks.GetItemCount(need["tpid"]._int) < need["cnt"]._int) return false;
        return true;
    }

    /// <summary>Hands mission misid in (c2s_comit_mis); the reply moves it to the done ones.</summary>
    public void comit_mis(uint misid)
    {
        NetworkManager.ClientHandle.Send(new c2s_comit_mis { misid = misid });
    }

    /// <summary>An accepted mission's progress ({"data": {kp, km: [{monid, cnt}], fintm}}), or null.</summary>
    public Variant get_accept_mis_info(uint misid)
    {
        misacept mis;
        if (!accepted.TryGetValue(misid, out mis)) return null;
        Variant km = new Variant();
        if (mis.km != null)
            foreach (km k in mis.km) km.pushBack(APP.createGroup("monid", k.monid, "cnt", k.cnt));
        return APP.createGroup("data", APP.createGroup("kp", mis.kp, "km", km, "fintm", mis.fintm));
    }

    /// <summary>A mission's goals (conf: its config; idx 0, its own goal set); none when it has none.</summary>
    public Variant get_mission_goal(Variant conf, int idx)
    {
        return conf == null || conf["goal"] == null ? new Variant() : conf["goal"];
    }
}
