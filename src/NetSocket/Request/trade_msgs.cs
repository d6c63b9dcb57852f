/*
 * Trade: a request from another player (50141, beside c2s_trade_req's 50140), the answer to it
 * that starts the trade, a cancel, and the items and locks of each side (the requests' ids less
 * 10000); the items and locks name the player (cid) whose side they are.
 * Fields are those the game's code reads; a reply it only listens for carries none here.
 */
using System.Collections.Generic;

namespace NetSocket.Request
{
    /// <summary>Another player asks to trade: the 24-bit cid (as c2s_trade_req) and the name.</summary>
    [MessagePortal(50141)]
    public class s2c_trade_req : Protocol_base
    {
        public const ushort t_msg_type = 50141;
        public uint cid;
        public string name;
        public s2c_trade_req() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            cid = buff.read_uint(24);
            name = buff.read_str();
            return this;
        }
    }

    /// <summary>
    /// Gold and items put in the trade by the player cid (24 bits), then c2s_trade_add_itm's layout:
    /// optional 32-bit gold, then an optional 7-bit count of items, each as a bag entry of
    /// s2c_get_items_res (32-bit id, 16-bit tpid, 10-bit cnt, bnd, optional 32-bit expire).
    /// </summary>
    [MessagePortal(50144)]
    public class s2c_trade_add_itm : Protocol_base
    {
        public const ushort t_msg_type = 50144;
        public uint cid;
        public int gold = -9999999;
        public List<BaseItemInfo> add = new List<BaseItemInfo>();
        public s2c_trade_add_itm() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            cid = buff.read_uint(24);
            if (buff.read_bits_available() > 1 && buff.read_bool())
                gold = (int)buff.read_uint(32);
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                for (uint n = buff.read_uint(7); n > 0; n--)
                {
                    BaseItemInfo itm = new BaseItemInfo();
                    itm.id = buff.read_uint(32);
                    itm.tpid = buff.read_uint(16);
                    itm.cnt = buff.read_uint(10);
                    itm.bnd = buff.read_bool();
                    if (buff.read_bits_available() > 1 && buff.read_bool())
                        itm.expire = buff.read_uint(32);
                    add.Add(itm);
                }
            }
            return this;
        }
    }

    /// <summary>
    /// Items the player cid (24 bits) took out of the trade, then c2s_trade_rmv_itm's layout: an
    /// optional 7-bit count of 32-bit ids.
    /// </summary>
    [MessagePortal(50148)]
    public class s2c_trade_rmv_itm : Protocol_base
    {
        public const ushort t_msg_type = 50148;
        public uint cid;
        public List<BaseItemInfo> rmv = new List<BaseItemInfo>();
        public s2c_trade_rmv_itm() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            cid = buff.read_uint(24);
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                for (uint n = buff.read_uint(7); n > 0; n--)
                {
                    BaseItemInfo itm = new BaseItemInfo();
                    itm.id = buff.read_uint(32);
                    rmv.Add(itm);
                }
            }
            return this;
        }
    }

    /// <summary>
    /// The answer to a trade request, as c2s_trade_req_confirm: the other player's 24-bit cid,
    /// his name, and whether the trade starts.
    /// </summary>
    [MessagePortal(50142)]
    public class s2c_trade_req_confirm_res : Protocol_base
    {
        public const ushort t_msg_type = 50142;
        public uint cid;
        public string name;
        public bool confirm;
        public s2c_trade_req_confirm_res() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            cid = buff.read_uint(24);
            name = buff.read_str();
            confirm = buff.read_bool();
            return this;
        }
    }

    /// <summary>The trade is cancelled (by either side).</summary>
    [MessagePortal(50143)]
    public class s2c_cancel_trade_res : Protocol_base
    {
        public const ushort t_msg_type = 50143;
        public s2c_cancel_trade_res() { msg_type_ = t_msg_type; }
    }

    /// <summary>A side of the trade is locked or unlocked: the player's 24-bit cid, then the lock.</summary>
    [MessagePortal(50145)]
    public class s2c_trade_lock_state : Protocol_base
    {
        public const ushort t_msg_type = 50145;
        public uint cid;
        public bool islock;
        public s2c_trade_lock_state() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            cid = buff.read_uint(24);
            islock = buff.read_bool();
            return this;
        }
    }
}
