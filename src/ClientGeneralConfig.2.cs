using System.Collections.Generic;
using Cross;

/// <summary>
/// The client's general settings (Resources/Config/client_general.json): "common" values by name,
/// the mission the player does by himself (automis), the NPCs' level entries (npclentry: entergrp)
/// and functions (npcfun: fun [{tp, par}]), level groups (lvlgrp: lvls "1,2"), the levels with
/// several difficulties (multilvl: diff [{npcid}], or camp [{id, diff}]), the award items the
/// mission panel hides (mispanel_hide) and the crossing points kept for missions (crossmis: id to
/// the missions that may use it).
/// </summary>
public partial class ClientGeneralConfig : DataConfigBase
{
    Variant conf;

    Variant Conf
    {
        get { return conf ?? (conf = LoadConfig("client_general")); }
    }

    public Variant GetCommonConf(string name)
    {
        return Conf["common"][name];
    }

    public Variant GetAutoMis()
    {
        return Conf["automis"];
    }

    public Variant get_npcLentry(int npcid)
    {
        return Conf["npclentry"][npcid.ToString()];
    }

    public Variant GetLvlGrp(int id)
    {
        return Conf["lvlgrp"][id.ToString()];
    }

    public Variant GetNpcFunData(uint npcid)
    {
        return Conf["npcfun"][npcid.ToString()];
    }

    public Variant GetMultiLvlConf(int ltpid, int camp)
    {
        return Conf["multilvl"][ltpid.ToString()];
    }

    public bool isShowInMisPanel(uint tpid)
    {
        return !Conf["mispanel_hide"]._arr.Exists(t => t._uint == tpid);
    }

    /// <summary>Whether crossing point id is kept for some missions.</summary>
    public bool IsMisUseCross(int id)
    {
        return Conf["crossmis"].ContainsKey(id.ToString());
    }

    public bool CanUseCross(uint misid, int id)
    {
        return Conf["crossmis"][id.ToString()]._arr.Exists(m => m._uint == misid);
    }
}
