/*
 * Skills and items: forging and stones, skill learning and levels, the market's goods and item
 * changes. A reply to a request has the request's id less 10000; the others take free codes.
 * Fields are those the game's code reads; a reply it only listens for carries none here.
 */
using System.Collections.Generic;

namespace NetSocket.Request
{
    [MessagePortal(50072)]
    public class s2c_eqp_forge_res : Protocol_base
    {
        public const ushort t_msg_type = 50072;
        public s2c_eqp_forge_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50073)]
    public class s2c_embed_stone_res : Protocol_base
    {
        public const ushort t_msg_type = 50073;
        public s2c_embed_stone_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50074)]
    public class s2c_remove_stone_res : Protocol_base
    {
        public const ushort t_msg_type = 50074;
        public s2c_remove_stone_res() { msg_type_ = t_msg_type; }
    }

    /// <summary>
    /// The answer to c2s_get_skill_info: the player's skills (an 8-bit count, each as
    /// s2c_skill_learn) and books (an 8-bit count, each as s2c_skillup_res).
    /// </summary>
    [MessagePortal(50085)]
    public class s2c_get_skill_info_res : Protocol_base
    {
        public const ushort t_msg_type = 50085;
        public List<s2c_skill_learn> skills = new List<s2c_skill_learn>();
        public List<s2c_skillup_res> books = new List<s2c_skillup_res>();
        public s2c_get_skill_info_res() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            for (uint n = buff.read_uint(8); n > 0; n--)
                skills.Add((s2c_skill_learn)new s2c_skill_learn().readbyte(buff));
            for (uint n = buff.read_uint(8); n > 0; n--)
                books.Add((s2c_skillup_res)new s2c_skillup_res().readbyte(buff));
            return this;
        }
    }

    /// <summary>A skill book went up: its 12-bit bkid (as c2s_skexp_up) and 16-bit level.</summary>
    [MessagePortal(50087)]
    public class s2c_skillup_res : Protocol_base
    {
        public const ushort t_msg_type = 50087;
        public uint bkid;
        public uint bk_lvl;
        public s2c_skillup_res() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            bkid = buff.read_uint(12);
            bk_lvl = buff.read_uint(16);
            return this;
        }
    }

    /// <summary>
    /// A skill learned: its book as s2c_skillup_res, then the 16-bit skid and sklvl (as the skill
    /// lists of s2c_query_ply_info_res), 16-bit spt and the 12-bit edu_id.
    /// </summary>
    [MessagePortal(50088)]
    public class s2c_skill_learn : Protocol_base
    {
        public const ushort t_msg_type = 50088;
        public uint bkid;
        public uint bk_lvl;
        public uint skid;
        public uint sklvl;
        public uint spt;
        public uint edu_id;
        public s2c_skill_learn() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            bkid = buff.read_uint(12);
            bk_lvl = buff.read_uint(16);
            skid = buff.read_uint(16);
            sklvl = buff.read_uint(16);
            spt = buff.read_uint(16);
            edu_id = buff.read_uint(12);
            return this;
        }
    }

    [MessagePortal(50090)]
    public class s2c_skexp_up_res : Protocol_base
    {
        public const ushort t_msg_type = 50090;
        public s2c_skexp_up_res() { msg_type_ = t_msg_type; }
    }

    /// <summary>
    /// The market's goods (c2s_get_dbmkt_itm): an 8-bit count of items (tpid, item_id, yb, sale
    /// start sl_stm and length sl_estm in seconds, each 32 bits), then a flagged ybmkt (16-bit
    /// discnt).
    /// </summary>
    [MessagePortal(50094)]
    public class s2c_get_dbmkt_itm_res : Protocol_base
    {
        public const ushort t_msg_type = 50094;
        public List<ShopItmsInfo> itms;
        public ybmktC ybmkt;
        public s2c_get_dbmkt_itm_res() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            itms = new List<ShopItmsInfo>();
            for (uint n = buff.read_uint(8); n > 0; n--)
                itms.Add(new ShopItmsInfo { tpid = buff.read_uint(32), item_id = buff.read_uint(32), yb = buff.read_uint(32), sl_stm = buff.read_uint(32), sl_estm = buff.read_uint(32) });
            if (buff.read_bits_available() > 1 && buff.read_bool())
                ybmkt = new ybmktC { discnt = buff.read_uint(16) };
            return this;
        }
    }

    [MessagePortal(50097)]
    public class s2c_item_change : Protocol_base
    {
        public const ushort t_msg_type = 50097;
        public s2c_item_change() { msg_type_ = t_msg_type; }
    }
}
