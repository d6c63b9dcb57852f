/*
 * Friends and marriage: the answers to the buddy and marriage requests (less 10000) and the notice
 * that someone made the player a friend (a free code between them).
 * Fields are those the game's code reads; a reply it only listens for carries none here.
 */
namespace NetSocket.Request
{
    /// <summary>The ring level, 16 bits as db_marry_lv of s2c_join_world_res.</summary>
    [MessagePortal(50167)]
    public class s2c_marry_res : Protocol_base
    {
        public const ushort t_msg_type = 50167;
        public int lvl;
        public s2c_marry_res() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            lvl = (int)buff.read_uint(16);
            return this;
        }
    }

    [MessagePortal(50170)]
    public class s2c_add_buddy_res : Protocol_base
    {
        public const ushort t_msg_type = 50170;
        public s2c_add_buddy_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50171)]
    public class s2c_rmv_buddy_res : Protocol_base
    {
        public const ushort t_msg_type = 50171;
        public s2c_rmv_buddy_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50172)]
    public class s2c_get_buddy_res : Protocol_base
    {
        public const ushort t_msg_type = 50172;
        public s2c_get_buddy_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50173)]
    public class s2c_become_buddy : Protocol_base
    {
        public const ushort t_msg_type = 50173;
        public s2c_become_buddy() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50174)]
    public class s2c_get_buddy_ol_res : Protocol_base
    {
        public const ushort t_msg_type = 50174;
        public s2c_get_buddy_ol_res() { msg_type_ = t_msg_type; }
    }
}
