/*
 * Map, moves and fights: what the server tells of the sprites around the player (moves, stops,
 * skills cast, attacks, states), and the map's items, lines and camps. A reply to a request has the
 * request's id less 10000; the others take free codes.
 * Fields are those the game's code reads; a reply it only listens for carries none here.
 */
using System.Collections.Generic;

namespace NetSocket.Request
{
    [MessagePortal(50006)]
    public class s2c_line_change : Protocol_base
    {
        public const ushort t_msg_type = 50006;
        public s2c_line_change() { msg_type_ = t_msg_type; }
    }

    /// <summary>
    /// A sprite starts moving: its 12-bit iid, the 32-bit start time on the server's millisecond
    /// clock, and the 15-bit from and to coordinates (hundredths of a map unit), as the moving part
    /// of s2c_player_enter_zone.
    /// </summary>
    [MessagePortal(50008)]
    public class s2c_move : Protocol_base
    {
        public const ushort t_msg_type = 50008;
        public uint iid;
        public uint start_tm;
        public uint frm_x;
        public uint frm_y;
        public uint to_x;
        public uint to_y;
        public s2c_move() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            iid = buff.read_uint(12);
            start_tm = buff.read_uint(32);
            frm_x = buff.read_uint(15);
            frm_y = buff.read_uint(15);
            to_x = buff.read_uint(15);
            to_y = buff.read_uint(15);
            return this;
        }
    }

    [MessagePortal(50009)]
    public class s2c_stop : Protocol_base
    {
        public const ushort t_msg_type = 50009;
        public s2c_stop() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50010)]
    public class s2c_pos_correct : Protocol_base
    {
        public const ushort t_msg_type = 50010;
        public s2c_pos_correct() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50015)]
    public class s2c_add_npcs : Protocol_base
    {
        public const ushort t_msg_type = 50015;
        public s2c_add_npcs() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50016)]
    public class s2c_monster_spawn : Protocol_base
    {
        public const ushort t_msg_type = 50016;
        public s2c_monster_spawn() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50017)]
    public class s2c_pk_state_change : Protocol_base
    {
        public const ushort t_msg_type = 50017;
        public s2c_pk_state_change() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50018)]
    public class s2c_bstate_change : Protocol_base
    {
        public const ushort t_msg_type = 50018;
        public s2c_bstate_change() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50021)]
    public class s2c_player_respawn : Protocol_base
    {
        public const ushort t_msg_type = 50021;
        public s2c_player_respawn() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50022)]
    public class s2c_item_card_res : Protocol_base
    {
        public const ushort t_msg_type = 50022;
        public s2c_item_card_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50025)]
    public class s2c_attack : Protocol_base
    {
        public const ushort t_msg_type = 50025;
        public s2c_attack() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50026)]
    public class s2c_attchange : Protocol_base
    {
        public const ushort t_msg_type = 50026;
        public s2c_attchange() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50027)]
    public class s2c_self_attchange : Protocol_base
    {
        public const ushort t_msg_type = 50027;
        public s2c_self_attchange() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50028)]
    public class s2c_single_skill_res : Protocol_base
    {
        public const ushort t_msg_type = 50028;
        public s2c_single_skill_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50029)]
    public class s2c_cast_target_skill : Protocol_base
    {
        public const ushort t_msg_type = 50029;
        public s2c_cast_target_skill() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50030)]
    public class s2c_sprite_invisible : Protocol_base
    {
        public const ushort t_msg_type = 50030;
        public s2c_sprite_invisible() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50031)]
    public class s2c_cast_self_skill : Protocol_base
    {
        public const ushort t_msg_type = 50031;
        public s2c_cast_self_skill() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50032)]
    public class s2c_cast_ground_skill : Protocol_base
    {
        public const ushort t_msg_type = 50032;
        public s2c_cast_ground_skill() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50033)]
    public class s2c_trans_repo_itm_res : Protocol_base
    {
        public const ushort t_msg_type = 50033;
        public s2c_trans_repo_itm_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50047)]
    public class s2c_cast_skill_res : Protocol_base
    {
        public const ushort t_msg_type = 50047;
        public s2c_cast_skill_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50077)]
    public class s2c_pick_dpitem_res : Protocol_base
    {
        public const ushort t_msg_type = 50077;
        public s2c_pick_dpitem_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50078)]
    public class s2c_add_state : Protocol_base
    {
        public const ushort t_msg_type = 50078;
        public s2c_add_state() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50080)]
    public class s2c_rmv_state : Protocol_base
    {
        public const ushort t_msg_type = 50080;
        public s2c_rmv_state() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50081)]
    public class s2c_gain_achive : Protocol_base
    {
        public const ushort t_msg_type = 50081;
        public s2c_gain_achive() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50086)]
    public class s2c_item_droped : Protocol_base
    {
        public const ushort t_msg_type = 50086;
        public s2c_item_droped() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50096)]
    public class s2c_camp_msg : Protocol_base
    {
        public const ushort t_msg_type = 50096;
        public s2c_camp_msg() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50227)]
    public class s2c_bsserver_msg_res : Protocol_base
    {
        public const ushort t_msg_type = 50227;
        public s2c_bsserver_msg_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50228)]
    public class s2c_bs_battlelvl_res : Protocol_base
    {
        public const ushort t_msg_type = 50228;
        public s2c_bs_battlelvl_res() { msg_type_ = t_msg_type; }
    }

    /// <summary>
    /// The answer to c2s_ply_msg: an 8-bit tp, then its body. tp 89, the daily recharge rebate: a
    /// 4-bit subtp; 1 the tiers, 3 the player's claim records and then the continuity claim
    /// records, 2 and 4 a tier's claim (12-bit id, 2-bit flag, begin, end), 5 a continuity claim
    /// (id, flag). Lists have an 8-bit count. tp 10 (nobility rank up): noblv in 8 bits and nobpt
    /// in 32, as in s2c_join_world_res. tp 12 (class advancement): carrlvl in 5 bits. tp 26 (a
    /// shield): the kind as a 12-bit id, then line, line_lvl and pt as msg_pro_shield (7, 7, 32). tp 57, the quiz: a 3-bit subtp (the request's), then
    /// for rounds 1 and 2 a 5-bit count of answers (1-bit flag: right, 32-bit exp), the 32-bit end
    /// of round 2 (end_tm, server seconds; 0 before it starts) and the 1-bit award_flag.
    /// </summary>
    [MessagePortal(50255)]
    public class s2c_ply_msg : Protocol_base
    {
        public const ushort t_msg_type = 50255;
        public uint tp;
        public uint subtp;
        public uint id;
        public uint flag;
        public uint begin;
        public uint end;
        public List<msg_recharge_info> recharge_info;
        public List<msg_recharge_continuity> recharge_continuity;
        public uint noblv;
        public uint nobpt;
        public uint carrlvl;
        public uint line;
        public uint line_lvl;
        public uint pt;
        public List<msg_answer_list> answer1;
        public List<msg_answer_list> answer2;
        public uint end_tm;
        public uint award_flag;
        public s2c_ply_msg() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            tp = buff.read_uint(8);
            switch (tp)
            {
                case 10:
                    noblv = buff.read_uint(8);
                    nobpt = buff.read_uint(32);
                    return this;
                case 12:
                    carrlvl = buff.read_uint(5);
                    return this;
                case 57:
                    subtp = buff.read_uint(3);
                    answer1 = ReadAnswers(buff);
                    answer2 = ReadAnswers(buff);
                    end_tm = buff.read_uint(32);
                    award_flag = buff.read_uint(1);
                    return this;
                case 26:
                    id = buff.read_uint(12);
                    line = buff.read_uint(7);
                    line_lvl = buff.read_uint(7);
                    pt = buff.read_uint(32);
                    return this;
            }
            if (tp != 89)
                return this;
            subtp = buff.read_uint(4);
            if (subtp == 1 || subtp == 3)
            {
                recharge_info = new List<msg_recharge_info>();
                for (uint n = buff.read_uint(8); n > 0; n--)
                    recharge_info.Add(subtp == 1 ? ReadTier(buff) : ReadRecord(buff));
            }
            if (subtp == 3)
            {
                recharge_continuity = new List<msg_recharge_continuity>();
                for (uint n = buff.read_uint(8); n > 0; n--)
                    recharge_continuity.Add(new msg_recharge_continuity { id = buff.read_uint(12), flag = buff.read_uint(2) });
            }
            if (subtp == 2 || subtp == 4 || subtp == 5)
            {
                id = buff.read_uint(12);
                flag = buff.read_uint(2);
            }
            if (subtp == 2 || subtp == 4)
            {
                begin = buff.read_uint(32);
                end = buff.read_uint(32);
            }
            return this;
        }

        /// <summary>
        /// id, 2-bit type, begin, end, tpval, 1-bit agam, the award (gold, bndyb, a 4-bit count of
        /// items: tpid, 8-bit flvl, 16-bit cnt; a 4-bit count of equipment tpids), and a flagged
        /// extra condition (3-bit type, min, max).
        /// </summary>
        static msg_recharge_info ReadTier(BitsArray buff)
        {
            msg_recharge_info t = new msg_recharge_info { id = buff.read_uint(12), type = buff.read_uint(2), begin = buff.read_uint(32), end = buff.read_uint(32), tpval = buff.read_uint(32), agam = buff.read_uint(1) };
            t.awd = new msg_recharge_info_awd { gold = buff.read_uint(32), bndyb = buff.read_uint(32), item = new List<ItemInfo>(), eqp = new List<EquipInfo>() };
            for (uint n = buff.read_uint(4); n > 0; n--)
                t.awd.item.Add(new ItemInfo { tpid = buff.read_uint(32), flvl = buff.read_uint(8), cnt = buff.read_uint(16) });
            for (uint n = buff.read_uint(4); n > 0; n--)
                t.awd.eqp.Add(new EquipInfo { tpid = buff.read_uint(32) });
            if (buff.read_bool())
                t.attchk = new msg_recharge_info_attack { type = buff.read_uint(3), min = buff.read_uint(32), max = buff.read_uint(32) };
            return t;
        }

        static List<msg_answer_list> ReadAnswers(BitsArray buff)
        {
            List<msg_answer_list> answers = new List<msg_answer_list>();
            for (uint n = buff.read_uint(5); n > 0; n--)
                answers.Add(new msg_answer_list { flag = buff.read_uint(1), exp = buff.read_uint(32) });
            return answers;
        }

        /// <summary>A claim record: id (0 for a top-up not yet claimed), begin, end, flag, yb.</summary>
        static msg_recharge_info ReadRecord(BitsArray buff)
        {
            return new msg_recharge_info { id = buff.read_uint(12), begin = buff.read_uint(32), end = buff.read_uint(32), flag = buff.read_uint(2), yb = buff.read_uint(32) };
        }
    }
}
