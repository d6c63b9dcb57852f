/*
 * Data that only the world-entry reply (s2c_join_world_res) carries.
 */

namespace NetSocket.Data
{
    public class msg_pet_breeder_awd
    {
        public uint level;
        public uint awd;
    }

    public class msg_clanstat
    {
        public uint id;
        public uint lvl;
        public uint end_tm;
    }

    public class msg_clanskill
    {
        public uint skid;
        public uint sklvl;
    }

    public class msg_olawd
    {
        public uint aid;
        public uint gid;
        public uint tmleft;
    }

    /// <summary>
    /// msg_dmktitm_buy_lottery, msg_dmktitm_buy and msg_dmktitm_buy_hexp have identical fields, cnt
    /// and item_id. They are still distinct types, so one cannot be assigned to another; shared
    /// handling needs a conversion or a separate overload for each.
    /// </summary>
    public class msg_dmktitm_buy_lottery
    {
        public uint cnt;
        public uint item_id;
    }

    public class msg_dmktitm_buy
    {
        public uint cnt;
        public uint item_id;
    }

    public class msg_dmktitm_buy_hexp
    {
        public uint cnt;
        public uint item_id;
    }

    /// <summary>
    /// msg_skcds and msg_itmcds have the same three fields, cdtp, cdtm and id, and are likewise
    /// distinct types.
    /// </summary>
    public class msg_skcds
    {
        public uint cdtp;
        public uint cdtm;
        public uint id;
    }

    public class msg_itmcds
    {
        public uint cdtp;
        public uint cdtm;
        public uint id;
    }

    public class msg_lvlprize
    {
        public uint ltpid;
        public uint diff_lvl;
    }

    public class msg_mount_quals
    {
        public uint lvl;
        public uint qual;
    }

    public class rmis_fin
    {
        public uint rid;
        public uint fcnt;
    }

    /// <summary>
    /// All six fields are uint. A difference such as cnt_tar minus cnt wraps around to a large
    /// value if cnt is larger.
    /// </summary>
    public class msg_rmis_tar
    {
        public uint mistarid;
        public uint cnt_type;
        public uint cnt;
        public uint cnt_tar;
        public uint acpmis;
        public uint type;
    }
}
