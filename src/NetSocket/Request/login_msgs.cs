/*
 * Login and world entry: the account login, the server version (the time sync) and world count
 * asked after it, and entering the world with a character (answered by s2c_join_world_res,
 * 50050). Codes 1 to 6 are this family's; a reply is its request's id less 10000.
 */
using System.Collections.Generic;

namespace NetSocket.Request
{
    /// <summary>Logs the account in; answered by s2c_ret_login.</summary>
    [MessagePortal(60001)]
    public class c2s_login : Protocol_base
    {
        public const ushort t_msg_type = 60001;
        public string account;
        public string password;
        public c2s_login() { msg_type_ = t_msg_type; }

        public override byte[] writebyte()
        {
            BitsArray bits = new BitsArray();
            bits.write_str(account);
            bits.write_str(password);
            return make_pkg(msg_type_, bits);
        }
    }

    /// <summary>Asks the server's version and clocks; answered by s2c_ret_ver.</summary>
    [MessagePortal(60003)]
    public class c2s_get_ver : Protocol_base
    {
        public const ushort t_msg_type = 60003;
        public c2s_get_ver() { msg_type_ = t_msg_type; }
        public override byte[] writebyte() { return make_pkg(msg_type_, new BitsArray()); }
    }

    /// <summary>Asks the world count; answered by s2c_ret_world_count.</summary>
    [MessagePortal(60004)]
    public class c2s_get_world_count : Protocol_base
    {
        public const ushort t_msg_type = 60004;
        public c2s_get_world_count() { msg_type_ = t_msg_type; }
        public override byte[] writebyte() { return make_pkg(msg_type_, new BitsArray()); }
    }

    /// <summary>Enters the world with the character cid; answered by s2c_join_world_res (50050).</summary>
    [MessagePortal(60050)]
    public class c2s_join_world : Protocol_base
    {
        public const ushort t_msg_type = 60050;
        public uint cid;
        public c2s_join_world() { msg_type_ = t_msg_type; }

        public override byte[] writebyte()
        {
            BitsArray bits = new BitsArray();
            bits.write_uint(cid, 24);
            return make_pkg(msg_type_, bits);
        }
    }

    /// <summary>The account's characters: a presence bit, a 4-bit count, each a 24-bit cid and 32-bit last.</summary>
    [MessagePortal(50001)]
    public class s2c_ret_login : Protocol_base
    {
        public const ushort t_msg_type = 50001;
        /// <summary>Null when the login failed.</summary>
        public List<CharInfo> chas;
        public s2c_ret_login() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                chas = new List<CharInfo>();
                for (uint n = buff.read_uint(4); n > 0; n--)
                {
                    CharInfo c = new CharInfo();
                    c.cid = buff.read_uint(24);
                    c.last = buff.read_uint(32);
                    chas.Add(c);
                }
            }
            return this;
        }
    }

    [MessagePortal(50002)]
    public class s2c_ret_create_cha_res : Protocol_base
    {
        public const ushort t_msg_type = 50002;
        public s2c_ret_create_cha_res() { msg_type_ = t_msg_type; }
    }

    /// <summary>
    /// The time sync: the server's time in seconds since 1970 (32 bits) and its millisecond clock
    /// (32 bits). Decoding it sets NetSocket.Connection's clocks.
    /// </summary>
    [MessagePortal(50003)]
    public class s2c_ret_ver : Protocol_base
    {
        public const ushort t_msg_type = 50003;
        public uint tm;
        public uint ms_tm;
        public s2c_ret_ver() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            tm = buff.read_uint(32);
            ms_tm = buff.read_uint(32);
            Connection.SetServerTime(tm, ms_tm);
            return this;
        }
    }

    [MessagePortal(50004)]
    public class s2c_ret_world_count : Protocol_base
    {
        public const ushort t_msg_type = 50004;
        public s2c_ret_world_count() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50005)]
    public class s2c_fcm_notify : Protocol_base
    {
        public const ushort t_msg_type = 50005;
        public s2c_fcm_notify() { msg_type_ = t_msg_type; }
    }
}

/// <summary>A character of the account (s2c_ret_login): its id and when it last played.</summary>
public class CharInfo
{
    public uint cid;
    public uint last;
}
