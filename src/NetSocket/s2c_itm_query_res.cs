/*
 * Decodes an item query reply into an ItemInfo. A signed 16-bit status comes first: 1 is followed
 * by the full item, and any other value by only the 32-bit id stored in id. The item body starts
 * with a fixed head of id, tpid and bnd. A chain of optional fields follows in a fixed order, each
 * behind a presence bit. One group carries a stone list and several extra values, and later fields
 * add a Btatt list and a Wh record. writebyte adds no fields.
 */
using System.Collections.Generic;
using Cross;

namespace NetSocket
{
    namespace Request
    {
        /**道具信息*/
        [MessagePortal(50104)]
        public class s2c_itm_query_res : Protocol_base
        {
            public const ushort t_msg_type = 50104;

            /**状态 0: 失败; 1: 成功*/
            public int res;
            /**道具信息*/
            public ItemInfo itm;
            /**道具id*/
            public uint id;

            public s2c_itm_query_res()
            {
                msg_type_ = 50104;
            }
            public override byte[] writebyte()
            {
                base.writebyte();
                return ms.OutByte();
            }
            public override Iclient_requst readbyte(Cross.BitsArray buff)
            {
                base.readbyte(buff);
                uint length;
                uint i;
                // With fewer than 16 bits left, res stays 0, itm stays null and id stays 0.
                if (buff.read_bits_available() >= 16) {
                    res = buff.read_int(16);
                    if (res == 1)
                    {
                        itm = new ItemInfo();
                        // The item's own id is 32 bits, the same width as the id read on failure.
                        itm.id = buff.read_uint(32);
                        itm.tpid = buff.read_uint(16);
                        itm.bnd = buff.read_bool();
                        // Every optional field reads its presence bit only when more than one bit
                        // remains. An absent field keeps its default, so an ItemInfo can be only
                        // partly filled.
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            itm.cnt = buff.read_uint(10);
                        }
                        // This flag opens a group. After flvl and the optional flvl_exp, the
                        // fields fpt, fp, exatt and flag are read with no checks, so a set flag
                        // commits the reader to 30 + 22 + 22 + 24 = 98 more bits.
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            itm.flvl = buff.read_uint(5);
                            if((buff.read_bits_available() > 1) && buff.read_bool())
                            {
                                itm.flvl_exp = (int)buff.read_uint(32);
                            }
                            itm.fpt = buff.read_uint(30);
                            itm.fp = buff.read_uint(22);
                            // exatt is cast to int from a 22-bit unsigned value, so it is never
                            // negative.
                            itm.exatt = (int)buff.read_uint(22);
                            itm.flag = buff.read_uint(24);
                            // The stone list has no presence bit, only a 3-bit count read when at
                            // least 3 bits remain. That allows at most 7 stones, and without those
                            // bits stn stays null.
                            if(buff.read_bits_available() >= 3)
                            {
                                itm.stn = new List<StoneInfo>();
                                length = buff.read_uint(3);
                                for(i = 0; i < length; ++i)
                                {
                                    StoneInfo stn;
                                    stn = new StoneInfo();
                                    // Each stone takes 32 + 16 + 1 + 3 + 1 = 53 bits.
                                    stn.id = buff.read_uint(32);
                                    stn.tpid = buff.read_uint(16);
                                    stn.bnd = buff.read_bool();
                                    stn.idx = buff.read_uint(3);
                                    stn.is_active = buff.read_bool();
                                    itm.stn.Add(stn);
                                }
                            }
                            if((buff.read_bits_available() > 1) && buff.read_bool())
                            {
                                itm.veriex_cnt = buff.read_uint(3);
                            }
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            // addition_att is created only when its flag is set; otherwise it
                            // stays null.
                            itm.addition_att = new AdditionAttInfo();
                            itm.addition_att.att_id = buff.read_uint(32);
                            itm.addition_att.att_lvl = buff.read_uint(32);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            itm.fh = buff.read_uint(5);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            itm.aw = (int)buff.read_uint(10);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            itm.aw_sk = (int)buff.read_uint(12);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            itm.aw_sk_lvl = (int)buff.read_uint(10);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            itm.grdlvl = (int)buff.read_uint(5);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            itm.fpe_lvl = (int)buff.read_uint(5);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            itm.suit_lvl = (int)buff.read_uint(5);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            itm.gs_lvl = (int)buff.read_uint(16);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            itm.gs_exp = (int)buff.read_uint(32);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            itm.gs_achive = (int)buff.read_uint(5);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            itm.gs_lock = (int)buff.read_uint(5);
                        }
                        // btatt has a presence bit but no remaining-bit check before its 3-bit
                        // count, so up to 7 entries are read once the flag is set.
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            itm.btatt = new List<Btatt>();
                            length = buff.read_uint(3);
                            for(i = 0; i < length; ++i)
                            {
                                Btatt btatt;
                                btatt = new Btatt();
                                // id and lvl are read as signed values of 7 and 10 bits, unlike
                                // the unsigned fields around them.
                                btatt.id = buff.read_int(7);
                                btatt.lvl = buff.read_int(10);
                                itm.btatt.Add(btatt);
                            }
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            itm.dura = buff.read_uint(16);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            itm.expire = buff.read_uint(32);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            // wh is built only when flagged. bcnt and kcnt are 24 bits each, so 0
                            // to 16777215.
                            itm.wh = new Wh();
                            itm.wh.bcnt = buff.read_uint(24);
                            itm.wh.kcnt = buff.read_uint(24);
                            itm.wh.brk = buff.read_bool();
                        }
                    }
                    else {
                        // A reply without success carries just the queried id, and itm stays null.
                        id = buff.read_uint(32);
                    }
                }
                return this;
            }
        }

    }
}
