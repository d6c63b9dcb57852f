using Cross;
using NetSocket.Request;

/// <summary>
/// The player's side functions (the dice game, ...): the requests they send; the nobility break
/// level; and the class advancement, asked for (c2s_ply_msg tp 12) only when every mission of the
/// next stage is handed in.
/// </summary>
public class PlayerFunData
{
    public uint Nobility_break_lvl;

    /// <summary>The dice game's request (tp 43); subtype 2 buys cnt throws, with bound yb when isbnd.</summary>
    public void getRichman(int subtp, uint cnt, bool isbnd)
    {
        c2s_ply_msg msg = new c2s_ply_msg();
        msg.tp = 43;
        msg.subtp = (uint)subtp;
        msg.cnt = cnt;
        msg.isbnd = isbnd;
        NetworkManager.ClientHandle.Send(msg);
    }

    public void transfer()
    {
        if (!IsTransferDone())
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("transfer", "notfinish"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
            return;
        }
        NetworkManager.ClientHandle.Send(new c2s_ply_msg { tp = 12 });
    }

    /// <summary>
    /// Whether the next stage (carrlvl + 1, stepping over the "Reincarnation" stages but the last
    /// listed, as the advancement panel does) exists and each mission of its steps is handed in.
    /// </summary>
    bool IsTransferDone()
    {
        RoleInfo self = PlayerManager.characterInfo;
        string[] skips = LoadConfigManager.clientGeneralConfig.GetCommonConf("Reincarnation")._str.Split(',');
        int carrlvl = self.carrlvl + 1;
        for (int i = 0; i < skips.Length - 1; i++)
            if (carrlvl == int.Parse(skips[i])) carrlvl++;
        Variant stage = LoadConfigManager.clientGeneralConfig.GetTransferItem((uint)self.carr, self.camp)["item"][carrlvl];
        if (stage == null) return false;
        if (stage["mis"] != null)
            foreach (Variant step in stage["mis"]._arr)
                foreach (string misid in step["misid"]._str.Split(','))
                    if (misid != string.Empty && !GameDataManager.missionData.is_mis_has_complete(uint.Parse(misid))) return false;
        return true;
    }
}
