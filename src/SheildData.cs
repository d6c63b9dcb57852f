using System.Collections.Generic;
using Cross;
using NetSocket.Request;

/// <summary>
/// The player's two shields (GameDataManager.sheildData), kind 1 "pro_shield" and kind 2
/// "iron_shield". A shield has lines (grades) of ten levels; using a cost item of the next level
/// adds points, and need_pt points raise the level; a full line (level 10) rises to the next line.
/// Levels are in the general table (SvrGeneralConfig.get_pro_shield_line_lvl): need_pt, attchk
/// (the character's level or class stage it needs), att ([{name, value}]), itm (the two cost
/// items) and, for kind 1, shield (the shield's own value, shown first without a rise).
/// The requests are c2s_ply_msg tp 26 with the kind as id: subtp 11 uses items (auto 1 once,
/// 2 automatically), subtp 2 raises a full line; the reply (s2c_ply_msg tp 26) brings the shield.
/// </summary>
public class SheildData
{
    /// <summary>The item the next points come from (the first cost item of the next level).</summary>
    public uint NeedCostTpid;

    static Variant Level(int line, int lvl, string kind)
    {
        return LoadConfigManager.svrGeneralConfig.get_pro_shield_line_lvl(line, lvl, kind);
    }

    /// <summary>The level the shield rises to next: the next level of its line, else level 1 of the next line.</summary>
    static Variant NextLevel(msg_pro_shield shield, string kind)
    {
        return Level((int)shield.line, (int)shield.line_lvl + 1, kind) ?? Level((int)shield.line + 1, 1, kind);
    }

    /// <summary>Shows the shield panel's kind: its rank, points, buttons, attributes and the next level's cost.</summary>
    public void OnShieldRes()
    {
        Pad_Sheild pad = GUIManager.SheildPanel;
        string kind = pad.GetMyShieldStrID();
        msg_pro_shield shield = pad.GetMyShieldInfo();
        Variant cur = Level((int)shield.line, (int)shield.line_lvl, kind);
        Variant next = NextLevel(shield, kind);
        bool full = shield.line_lvl >= 10;

        pad.SetShieldInfo(APP.createGroup("line", shield.line, "line_lvl", shield.line_lvl));
        pad.setPtBartext(APP.createGroup("line", shield.line, "line_lvl", shield.line_lvl, "pt", shield.pt,
            "need_pt", next == null ? 0 : next["need_pt"]._int));
        pad.SetShieldBtnState(!full ? "normal" : shield.line < LoadConfigManager.svrGeneralConfig.get_shield_Max(kind) ? "upgrade" : "max");

        var names = new List<string>();
        var values = new List<Variant>();
        var rises = new List<Variant>();
        if (cur != null && cur.ContainsKey("shield"))
        {
            names.Add(SystemManager.database.GetLanguagePark("sheildpanel", "shieldval"));
            values.Add(APP.createGroup("desc", cur["shield"]._str));
        }
        if (cur != null)
            foreach (Variant att in cur["att"]._arr)
            {
                names.Add(SystemManager.database.GetLanguagePark("att_mod_name", att["name"]._str));
                values.Add(APP.createGroup("desc", att["value"]._str));
                Variant up = next == null ? null : next["att"]._arr.Find(a => a["name"]._str == att["name"]._str);
                if (up != null && up["value"]._int > att["value"]._int)
                    rises.Add(APP.createGroup("desc", (up["value"]._int - att["value"]._int).ToString()));
            }
        // The current rows clear all three columns first.
        pad.setcurNowlvlPropertyInfo(values);
        pad.SetCurAttDesc(names);
        pad.setNextlvlPropertyInfo(rises);

        if (next != null)
        {
            NeedCostTpid = next["itm"][0]._uint;
            pad.lvlUpCostItem(new List<int> { next["itm"][0]._int, next["itm"][1]._int });
            pad.setNeedItm(SystemManager.database.GetLanguagePark("sheildpanel", "need_" + next["attchk"][0]["name"]._str));
        }
        pad.SetSheildInfo();
    }

    /// <summary>Whether the bag holds a cost item of the shield panel's kind's next level.</summary>
    public bool ItemIsEnough()
    {
        Pad_Sheild pad = GUIManager.SheildPanel;
        Variant next = NextLevel(pad.GetMyShieldInfo(), pad.GetMyShieldStrID());
        if (next == null) return false;
        NeedCostTpid = next["itm"][0]._uint;
        return PlayerManager.bagPacks.GetItemCount(next["itm"][0]._int) + PlayerManager.bagPacks.GetItemCount(next["itm"][1]._int) > 0;
    }

    /// <summary>Uses cost items on shield kind (mode 1 once, 2 automatically); with none in the bag nothing is asked.</summary>
    public void use_item_get_pro_shield_pt(int mode, uint kind)
    {
        if (!ItemIsEnough())
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("sheildpanel", "noitem"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
            return;
        }
        NetworkManager.ClientHandle.Send(new c2s_ply_msg { tp = 26, subtp = 11, id = kind, auto = (uint)mode });
    }

    /// <summary>Raises the full line of shield kind to the next line.</summary>
    public void upgrade_pro_shield_line(uint kind)
    {
        msg_pro_shield shield = kind == 1 ? PlayerManager.characterInfo.pro_shield : PlayerManager.characterInfo.iron_shield;
        NetworkManager.ClientHandle.Send(new c2s_ply_msg { tp = 26, subtp = 2, id = kind, line = shield.line + 1, line_lvl = 0 });
    }

    /// <summary>The shield reply (s2c_ply_msg tp 26): the kind's new line, level and points; an open panel shows them.</summary>
    public void on_shield_change(s2c_ply_msg msg)
    {
        msg_pro_shield shield = msg.id == 1 ? PlayerManager.characterInfo.pro_shield : PlayerManager.characterInfo.iron_shield;
        shield.line = msg.line;
        shield.line_lvl = msg.line_lvl;
        shield.pt = msg.pt;
        if (GUIManager.SheildPanel.IsShow()) OnShieldRes();
    }
}
