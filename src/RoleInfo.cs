using System.Collections.Generic;

/// <summary>The player's character as the server tells it.</summary>
public class RoleInfo
{
    public uint cid;
    public string name;
    public uint level;
    public int carr;
    public uint sex;
    public uint camp;
    /// <summary>The class stage (advancement).</summary>
    public int carrlvl;
    /// <summary>The combat power.</summary>
    public int combpt;
    /// <summary>The nobility rank and its points.</summary>
    public uint noblv;
    public uint nobpt;
    /// <summary>The two shields (line, level in the line, points).</summary>
    public msg_pro_shield pro_shield = new msg_pro_shield();
    public msg_pro_shield iron_shield = new msg_pro_shield();
    public uint pet_breeder_lvl;
    public uint eqp_talent_total_lvl;
    public uint eqp_fh_total_lvl;
    public int eqp_grdlvl_total_lvl;
    public int eqp_suit_total_lvl;
    public uint autofinlvl;
    /// <summary>The equipment worn, as the bag keeps it (UpdateEqp refreshes it).</summary>
    List<EquipInfo> equips = new List<EquipInfo>();

    public List<EquipInfo> GetEquipArr()
    {
        return equips;
    }

    /// <summary>Takes the worn equipment again from the bag's equipment pack.</summary>
    public void UpdateEqp()
    {
        equips = new List<EquipInfo>();
        foreach (EquipmentItem item in PlayerManager.bagPacks.EquipmentPackIndexs.Values)
            equips.Add((EquipInfo)item.info);
    }
    /// <summary>The main-line mission the character is on (0: none).</summary>
    public uint cur_mission_id;
    /// <summary>The character's pet (0: none).</summary>
    public int BaoBao_id;
    public uint yb;
    public uint bndyb;
    public uint vip;
    public uint resetlvl;
    /// <summary>The server-wide mails whose attachment the character has taken.</summary>
    public List<uint> glbmaillist = new List<uint>();
    public int qexp;
    public int tfexp;
    public uint skexp;
    public uint gold;
    public string user_name;
}
