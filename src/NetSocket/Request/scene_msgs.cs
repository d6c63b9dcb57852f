/*
 * Map, moves and fights: what the server tells of the sprites around the player (moves, stops,
 * skills cast, attacks, states), and the map's items, lines and camps. A reply to a request has the
 * request's id less 10000; the others take free codes.
 * Fields are those the game's code reads; a reply it only listens for carries none here.
 */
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
    /// The answer to c2s_ply_msg: the 8-bit tp of the action, then its fields. tp 10 (nobility
    /// rank up): noblv in 8 bits and nobpt in 32, as in s2c_join_world_res. tp 12 (class
    /// advancement): carrlvl in 5 bits. tp 26 (a shield): the kind as id in 12 bits, then line,
    /// line_lvl and pt as msg_pro_shield (7, 7 and 32 bits).
    /// </summary>
    [MessagePortal(50255)]
    public class s2c_ply_msg : Protocol_base
    {
        public const ushort t_msg_type = 50255;
        public uint tp;
        public uint noblv;
        public uint nobpt;
        public uint carrlvl;
        public uint id;
        public uint line;
        public uint line_lvl;
        public uint pt;
        public s2c_ply_msg() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            tp = buff.read_uint(8);
            switch (tp)
            {
                case 10:
                    noblv = buff.read_uint(8);
                    nobpt = buff.read_uint(32);
                    break;
                case 12:
                    carrlvl = buff.read_uint(5);
                    break;
                case 26:
                    id = buff.read_uint(12);
                    line = buff.read_uint(7);
                    line_lvl = buff.read_uint(7);
                    pt = buff.read_uint(32);
                    break;
            }
            return this;
        }
    }
}
