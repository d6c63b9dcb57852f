/*
 * Decodes the reply to submitting a task. A signed 16-bit result comes first; when it is 1, the
 * task id follows, plus an optional counted list of 10-bit achievement ids. Any other result, or
 * fewer than 16 bits left, leaves misid at 0 and achives null. writebyte adds no fields.
 */
using System.Collections.Generic;
using Cross;

namespace NetSocket
{
    namespace Request
    {
        /**提交任务返回*/
        [MessagePortal(50111)]
        public class s2c_comit_mis_res : Protocol_base
        {
            public const ushort t_msg_type = 50111;

            /**任务id*/
            public uint misid;
            /**任务完成会补成就进度最后填写到32的列表*/
            public List<uint> achives;
            /**-9999999无效数据     任务提交成功】】*/
            public int res = -9999999;

            public s2c_comit_mis_res()
            {
                msg_type_ = 50111;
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
                if (buff.read_bits_available() >= 16) {
                    res = buff.read_int(16);
                    if (res == 1)
                    {
                        misid = buff.read_uint(15);
                        // achives is read only if its presence bit is set and at least 8 bits then
                        // remain.
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            if(buff.read_bits_available() >= 8)
                            {
                                // An 8-bit count allows up to 255 ids. For example, a count of 3
                                // consumes 8 + 30 bits.
                                length = buff.read_uint(8);
                                achives = new List<uint>();
                                for(i = 0; i < length; ++i)
                                {
                                    achives.Add(buff.read_uint(10));
                                }
                            }
                        }
                    }
                }
                return this;
            }
        }

    }
}
