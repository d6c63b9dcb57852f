/*
 * Clans: the answers to the clan requests (Protocol, less 10000) and what the server tells the
 * members (a player joined, a request to join for the leader); those take free codes.
 * Fields are those the game's code reads; a reply it only listens for carries none here.
 */
namespace NetSocket.Request
{
    /// <summary>
    /// 50206 and 50209 pair with no request, as Protocol skips 60206 and 60209, so they arrive
    /// unasked.
    /// </summary>
    [MessagePortal(50206)]
    public class s2c_pl_join_clan : Protocol_base
    {
        /// <summary>
        /// t_msg_type must equal the MessagePortal value: Create picks the class by the attribute,
        /// and the constructor stamps msg_type_ from this constant, so a mismatch gives a message
        /// reporting an id it was not found by.
        /// </summary>
        public const ushort t_msg_type = 50206;
        /// <summary>
        /// The constructor is needed because Protocol_base's leaves msg_type_ at 0, and
        /// Activator.CreateInstance in Create calls this public parameterless one.
        /// </summary>
        public s2c_pl_join_clan() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50209)]
    public class s2c_join_clan_req : Protocol_base
    {
        public const ushort t_msg_type = 50209;
        public s2c_join_clan_req() { msg_type_ = t_msg_type; }
    }

    /// <summary>
    /// None of these classes overrides readbyte, so decoding reads no bits and returns the instance
    /// with only msg_type_ set; a field that has to be read needs its own readbyte override.
    /// </summary>
    [MessagePortal(50210)]
    public class s2c_create_clan_res : Protocol_base
    {
        public const ushort t_msg_type = 50210;
        public s2c_create_clan_res() { msg_type_ = t_msg_type; }
    }

    /// <summary>
    /// 50211 answers C2S_JOIN_CLAN_REQ (60211), while s2c_join_clan_req, without _res, is the 50209
    /// notice.
    /// </summary>
    [MessagePortal(50211)]
    public class s2c_join_clan_req_res : Protocol_base
    {
        public const ushort t_msg_type = 50211;
        public s2c_join_clan_req_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50212)]
    public class s2c_join_clan : Protocol_base
    {
        public const ushort t_msg_type = 50212;
        public s2c_join_clan() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50213)]
    public class s2c_pl_leave_clan : Protocol_base
    {
        public const ushort t_msg_type = 50213;
        public s2c_pl_leave_clan() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50214)]
    public class s2c_clan_donate_res : Protocol_base
    {
        public const ushort t_msg_type = 50214;
        public s2c_clan_donate_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50216)]
    public class s2c_change_ply_clanc : Protocol_base
    {
        public const ushort t_msg_type = 50216;
        public s2c_change_ply_clanc() { msg_type_ = t_msg_type; }
    }

    /// <summary>
    /// Ids must stay unique across the assembly: Create's table stores the last class it meets for
    /// an id, so a second class with 50219 would replace one of them without warning.
    /// </summary>
    [MessagePortal(50219)]
    public class s2c_clan_info_change : Protocol_base
    {
        public const ushort t_msg_type = 50219;
        public s2c_clan_info_change() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50220)]
    public class s2c_clan_dismiss : Protocol_base
    {
        public const ushort t_msg_type = 50220;
        public s2c_clan_dismiss() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50221)]
    public class s2c_get_clan_info_res : Protocol_base
    {
        public const ushort t_msg_type = 50221;
        public s2c_get_clan_info_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50222)]
    public class s2c_get_clans_list_res : Protocol_base
    {
        public const ushort t_msg_type = 50222;
        public s2c_get_clans_list_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50223)]
    public class s2c_query_clan_id_res : Protocol_base
    {
        public const ushort t_msg_type = 50223;
        public s2c_query_clan_id_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50224)]
    public class s2c_get_clan_selfinfo_res : Protocol_base
    {
        public const ushort t_msg_type = 50224;
        public s2c_get_clan_selfinfo_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50225)]
    public class s2c_get_clanpls_res : Protocol_base
    {
        public const ushort t_msg_type = 50225;
        public s2c_get_clanpls_res() { msg_type_ = t_msg_type; }
    }

    /// <summary>
    /// 50226 answers C2S_QUERY_CLINFO; its t_msg_type of 50226 fits the ushort, as do all ids here.
    /// </summary>
    [MessagePortal(50226)]
    public class s2c_query_clinfo_res : Protocol_base
    {
        public const ushort t_msg_type = 50226;
        public s2c_query_clinfo_res() { msg_type_ = t_msg_type; }
    }
}
