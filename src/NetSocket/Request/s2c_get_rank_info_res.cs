using System;
using System.Collections.Generic;
using NetSocket;

namespace NetSocket.Request
{
[MessagePortalAttribute(50254)]
public class s2c_get_rank_info_res : Protocol_base
{
    public const UInt16 t_msg_type = 50254;

    public UInt32 rnk_tp;    // 查询类型
    /// <summary>
    /// begin_idx is 8 bits wide, so 0–255.
    /// </summary>
    public UInt32 begin_idx;    // 开始index[从1 开始]
    public UInt32 expire_tm;    // 有效时间
    public List<msg_rank_info> infos; // 排行榜数据
    // 以下为可选参数
    public Int32 sub_tp = -9999999;
    public Int32 max_cnt = -9999999;
    public Int32 self_idx = -9999999;    // 自己的rnkv相对前1000的len，用于对比服务器计算
    public Int32 arenaid = -9999999;
    public s2c_get_rank_info_res()
    {
        msg_type_ = 50254;
    }
    
    public override byte[] writebyte()
    {
        base.writebyte();
        return ms.OutByte();
    }

    public override Iclient_requst readbyte(BitsArray buff)
    {
        // rnk_tp (8 bits), begin_idx (8 bits) and expire_tm (32 bits) are always read. The rest
        // are optional or length-prefixed and must follow in this order.
        base.readbyte(buff);
        UInt32 __StructCount__ = 0;
        UInt32 __LenDef__infos = 0;
        rnk_tp = buff.read_uint(8);
        begin_idx = buff.read_uint(8);
        expire_tm = buff.read_uint(32);
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            sub_tp = (Int32)buff.read_uint(12);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            max_cnt = (Int32)buff.read_uint(10);
        }
        // The entry count has no presence bit. It is read whenever at least 10 bits remain,
        // allowing up to 1023 entries, and infos stays null otherwise. A count of 0 yields an
        // empty list rather than null.
        if (buff.read_bits_available() >= 10)
        {
            __LenDef__infos = buff.read_uint(10);
            infos = new List<msg_rank_info>();
            for (__StructCount__ = 0; __StructCount__ < __LenDef__infos; __StructCount__++)
            {
                msg_rank_info __Single__ = new msg_rank_info();
                __Single__.rnkv = buff.read_uint(32);
                // Each entry begins with a mandatory 32-bit rnkv. Every other group is optional
                // and keeps its default when its bit is clear.
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.svrid = (Int32)buff.read_uint(16);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.svrnm = buff.read_str();
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.cid = (Int32)buff.read_uint(24);
                    __Single__.carr = (Int32)buff.read_uint(4);
                    __Single__.carrlvl = (Int32)buff.read_uint(5);
                    __Single__.name = buff.read_str();
                    __Single__.sex = (Int32)buff.read_uint(1);
                    __Single__.vip = (Int32)buff.read_uint(4);
                    __Single__.camp = (Int32)buff.read_uint(2);
                }
                // This couple block holds both partners' id, level and career fields, followed by
                // both names as strings. mcarrlvl and wcarrlvl are 3 bits (0–7), unlike the 5-bit
                // carrlvl above.
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.man = (Int32)buff.read_uint(24);
                    __Single__.mlvl = (Int32)buff.read_uint(10);
                    __Single__.mcarr = (Int32)buff.read_uint(4);
                    __Single__.mcarrlvl = (Int32)buff.read_uint(3);
                    __Single__.woman = (Int32)buff.read_uint(24);
                    __Single__.wlvl = (Int32)buff.read_uint(10);
                    __Single__.wcarr = (Int32)buff.read_uint(4);
                    __Single__.wcarrlvl = (Int32)buff.read_uint(3);
                    __Single__.mnm = buff.read_str();
                    __Single__.wnm = buff.read_str();
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.lvl = (Int32)buff.read_uint(10);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.resetlvl = (Int32)buff.read_uint(4);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.ltpid = (Int32)buff.read_uint(12);
                    __Single__.besttm = (Int32)buff.read_uint(20);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.tm = (Int32)buff.read_uint(20);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.clanid = (Int32)buff.read_uint(20);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.whid = (Int32)buff.read_uint(16);
                    __Single__.whtp = (Int32)buff.read_uint(16);
                    __Single__.whlv = (Int32)buff.read_uint(4);
                    __Single__.wexp = (Int32)buff.read_uint(24);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.pid = (Int32)buff.read_uint(16);
                    __Single__.plvl = (Int32)buff.read_uint(10);
                    __Single__.qual = (Int32)buff.read_uint(4);
                    __Single__.rari = (Int32)buff.read_uint(4);
                    __Single__.attper = (Int32)buff.read_uint(7);
                    __Single__.pname = buff.read_str();
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.tpid = (Int32)buff.read_uint(16);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    // 32-bit values cast to Int32 come out negative at 2147483648 and above.
                    __Single__.itmid = (Int32)buff.read_uint(32);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.par = buff.read_str();
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.ipar = (Int32)buff.read_uint(32);
                }
                infos.Add(__Single__);
            }
        }
        // These trailing optionals follow the entry list, so they read correctly only after every
        // entry has been consumed.
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            self_idx = (Int32)buff.read_uint(8);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            arenaid = (Int32)buff.read_uint(12);
        }
        return  this;
    }
}
}
