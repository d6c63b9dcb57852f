/*
 * Decodes the reply to accepting a task into a misacept record. A signed result comes first, and
 * only a result of 1 is followed by task details. Those details are read in a fixed order: a
 * 15-bit id, then a run of optional fields, each behind its own presence bit. Two of those fields
 * are counted lists, km and colm. writebyte adds nothing after the base call.
 */
using System.Collections.Generic;
using Cross;

namespace NetSocket
{
    namespace Request
    {
        /**接任务返回*/
        [MessagePortal(50110)]
        public class s2c_accept_mis_res : Protocol_base
        {
            public const ushort t_msg_type = 50110;

            /**接任务信息 */
            public misacept mis;
            /**-9999999无效数据     结果】】*/
            public int res = -9999999;

            public s2c_accept_mis_res()
            {
                // Same code as the MessagePortal attribute and t_msg_type.
                msg_type_ = 50110;
            }
            /// <summary>
            /// Adds no fields of its own, so the bytes are whatever base.writebyte produced.
            /// </summary>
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
                // With fewer than 16 bits left nothing is read, so res stays -9999999 and mis
                // stays null.
                if (buff.read_bits_available() >= 16) {
                    res = buff.read_int(16);
                    // Any result other than 1 ends decoding and leaves mis null.
                    if (res == 1)
                    {
                        mis = new misacept();
                        mis.misid = buff.read_uint(15);
                        // Every optional field is guarded the same way. Its presence bit is
                        // consumed only if more than one bit remains, and an absent field keeps
                        // its default of zero or null.
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            mis.cntleft = buff.read_uint(7);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            if(buff.read_bits_available() >= 4)
                            {
                                // A 4-bit count caps the list at 15 entries, each a 16-bit id and
                                // a 9-bit count, so 25 bits per entry. For example, a count of 2
                                // consumes 4 + 50 bits.
                                length = buff.read_uint(4);
                                mis.km = new List<km>();
                                for(i = 0; i < length; ++i)
                                {
                                    km _vkm;
                                    _vkm = default(km);
                                    _vkm.monid = buff.read_uint(16);
                                    _vkm.cnt = buff.read_uint(9);
                                    mis.km.Add(_vkm);
                                }
                            }
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            // If the flag is set but fewer than 4 bits remain, the flag is still
                            // spent and colm stays null.
                            if(buff.read_bits_available() >= 4)
                            {
                                length = buff.read_uint(4);
                                mis.colm = new List<colm>();
                                for(i = 0; i < length; ++i)
                                {
                                    colm _vcolm;
                                    _vcolm = default(colm);
                                    _vcolm.monid = buff.read_uint(16);
                                    _vcolm.cnt = buff.read_uint(9);
                                    mis.colm.Add(_vcolm);
                                }
                            }
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            mis.kp = buff.read_uint(7);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            mis.pzkp = buff.read_uint(7);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            mis.pzckp = buff.read_uint(1);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            mis.fintm = buff.read_uint(32);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            mis.mis_skil = buff.read_uint(8);
                        }
                    }
                }
                return this;
            }
        }

    }
}
