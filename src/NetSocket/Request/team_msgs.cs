/*
 * Teams and rooms: the answers to the team requests (ProtocolRpcCode, less 10000) and what the
 * server tells the team's members (joins, changes, drops); those take free codes.
 * Fields are those the game's code reads; a reply it only listens for carries none here.
 */
namespace NetSocket.Request
{
    /// <summary>
    /// The code in MessagePortal and t_msg_type is the same number in every class of this file, and
    /// each constructor copies t_msg_type into msg_type_, so a code must be changed in both places
    /// at once.
    /// </summary>
    [MessagePortal(50118)]
    public class s2c_join_team_req : Protocol_base
    {
        public const ushort t_msg_type = 50118;
        public s2c_join_team_req() { msg_type_ = t_msg_type; }
    }

    /// <summary>
    /// Like the class above, this one overrides no readbyte, so it declares and reads no fields of
    /// its own.
    /// </summary>
    [MessagePortal(50119)]
    public class s2c_team_setting : Protocol_base
    {
        public const ushort t_msg_type = 50119;
        public s2c_team_setting() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50120)]
    public class s2c_create_team_res : Protocol_base
    {
        public const ushort t_msg_type = 50120;
        public s2c_create_team_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50121)]
    public class s2c_join_team_res : Protocol_base
    {
        public const ushort t_msg_type = 50121;
        public s2c_join_team_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50122)]
    public class s2c_cancel_join_team_req : Protocol_base
    {
        public const ushort t_msg_type = 50122;
        public s2c_cancel_join_team_req() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50123)]
    public class s2c_refuse_join_team_req : Protocol_base
    {
        public const ushort t_msg_type = 50123;
        public s2c_refuse_join_team_req() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50124)]
    public class s2c_leave_team : Protocol_base
    {
        public const ushort t_msg_type = 50124;
        public s2c_leave_team() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50125)]
    public class s2c_invite_join_team : Protocol_base
    {
        public const ushort t_msg_type = 50125;
        public s2c_invite_join_team() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50126)]
    public class s2c_cancel_invite_join_team : Protocol_base
    {
        public const ushort t_msg_type = 50126;
        public s2c_cancel_invite_join_team() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50127)]
    public class s2c_refuse_invite_join_team : Protocol_base
    {
        public const ushort t_msg_type = 50127;
        public s2c_refuse_invite_join_team() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50128)]
    public class s2c_publish_team_res : Protocol_base
    {
        public const ushort t_msg_type = 50128;
        public s2c_publish_team_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50130)]
    public class s2c_change_team_leader : Protocol_base
    {
        public const ushort t_msg_type = 50130;
        public s2c_change_team_leader() { msg_type_ = t_msg_type; }
    }

    /// <summary>
    /// The published teams: an 8-bit count, then each team's 12-bit tid and ltpid, 8-bit ldiff, the
    /// leader's 4-bit carr, 2-bit sex and camp and 10-bit level, the 3-bit member count and the
    /// leader's name.
    /// </summary>
    [MessagePortal(50131)]
    public class s2c_get_pubed_team_res : Protocol_base
    {
        public const ushort t_msg_type = 50131;
        /// <summary>
        /// The list is created with the instance and readbyte only appends to it, so a message
        /// whose count is 0 leaves it empty rather than null.
        /// </summary>
        public System.Collections.Generic.List<team_info> teams = new System.Collections.Generic.List<team_info>();
        public s2c_get_pubed_team_res() { msg_type_ = t_msg_type; }

        /// <summary>
        /// Fills this instance's fields from buff and returns the instance itself, so a caller can
        /// read the message and use it in one expression.
        /// </summary>
        public override Iclient_requst readbyte(BitsArray buff)
        {
            // An 8-bit count caps the list at 255 teams; a count of 0 skips the loop and reads
            // nothing more.
            uint count = buff.read_uint(8);
            for (uint i = 0; i < count; i++)
            {
                var team = new team_info();
                // The reads must keep this order, since each field starts where the last one
                // ended: 12+12+8+4+2+2+10+3 = 53 fixed bits per team before the name.
                team.tid = buff.read_uint(12);
                team.ltpid = buff.read_uint(12);
                team.ldiff = buff.read_uint(8);
                team.lcarr = buff.read_uint(4);
                team.lsex = buff.read_uint(2);
                team.camp = buff.read_uint(2);
                // Ten bits hold levels 0 to 1023.
                team.llevel = buff.read_uint(10);
                // Three bits hold member counts 0 to 7.
                team.curcnt = buff.read_uint(3);
                // The name comes last in each entry, so the next team's tid starts right after its
                // string.
                team.lname = buff.read_str();
                teams.Add(team);
            }
            return this;
        }
    }

    [MessagePortal(50133)]
    public class s2c_team_roll_dpitm : Protocol_base
    {
        public const ushort t_msg_type = 50133;
        public s2c_team_roll_dpitm() { msg_type_ = t_msg_type; }
    }

    /// <summary>A teammate's 24-bit cid, 32-bit hp and maxhp and 10-bit level, as the sprites' own.</summary>
    [MessagePortal(50134)]
    public class s2c_member_att_change : Protocol_base
    {
        public const ushort t_msg_type = 50134;
        public uint cid;
        public uint hp;
        public uint maxhp;
        public uint level;
        public s2c_member_att_change() { msg_type_ = t_msg_type; }

        /// <summary>
        /// Four fixed-width reads, 24+32+32+10 = 98 bits in all; the 24-bit cid runs up to
        /// 16,777,215 and the 10-bit level up to 1023.
        /// </summary>
        public override Iclient_requst readbyte(BitsArray buff)
        {
            cid = buff.read_uint(24);
            // hp comes before maxhp on the wire; since both are 32 bits, swapping these two reads
            // would swap the values without any error.
            hp = buff.read_uint(32);
            maxhp = buff.read_uint(32);
            level = buff.read_uint(10);
            return this;
        }
    }

    /// <summary>
    /// This class and the ones after it, to the end of the file, also declare no fields; only their
    /// type code tells them apart.
    /// </summary>
    [MessagePortal(50135)]
    public class s2c_room_operate_res : Protocol_base
    {
        public const ushort t_msg_type = 50135;
        public s2c_room_operate_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50136)]
    public class s2c_player_join_team : Protocol_base
    {
        public const ushort t_msg_type = 50136;
        public s2c_player_join_team() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50137)]
    public class s2c_team_change : Protocol_base
    {
        public const ushort t_msg_type = 50137;
        public s2c_team_change() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50138)]
    public class s2c_member_online_change : Protocol_base
    {
        public const ushort t_msg_type = 50138;
        public s2c_member_online_change() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50139)]
    public class s2c_drop_team_dpitm : Protocol_base
    {
        public const ushort t_msg_type = 50139;
        public s2c_drop_team_dpitm() { msg_type_ = t_msg_type; }
    }

    /// <summary>
    /// Its code, 50168, lies outside the 50118 to 50139 run of the other classes here, yet it is
    /// declared the same way.
    /// </summary>
    [MessagePortal(50168)]
    public class s2c_team_pick_dpitm : Protocol_base
    {
        public const ushort t_msg_type = 50168;
        public s2c_team_pick_dpitm() { msg_type_ = t_msg_type; }
    }
}
