/*
 * Decodes two lists. The first holds entries of a 15-bit task id plus an optional cntleft; the
 * second holds bare 12-bit ids. Each list is read only when more than 8 bits remain, so either may
 * stay null. misfinedC holds one entry of the first list, and writebyte adds no fields.
 */
using System.Collections.Generic;
using Cross;

namespace NetSocket
{
    namespace Request
    {
        /**返回已接任务的投保状态*/
        [MessagePortal(50112)]
        public class s2c_get_fined_mis_state_res : Protocol_base
        {
            public const ushort t_msg_type = 50112;

            /**已投保的任务*/
            public List<misfinedC> misfined;
            /**未投保的任务*/
            public List<uint> unfined;

            public s2c_get_fined_mis_state_res()
            {
                msg_type_ = 50112;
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
                // Strictly more than 8 bits are required, so when exactly 8 bits remain they are
                // left unread.
                if (buff.read_bits_available() > 8) {
                    length = buff.read_uint(8);
                    misfined = new List<misfinedC>();
                    for(i = 0; i < length; ++i)
                    {
                        misfinedC _vmisfined;
                        _vmisfined = new misfinedC();
                        _vmisfined.misid = buff.read_uint(15);
                        // cntleft stays 0 when its presence bit is clear or no more than one bit
                        // remains.
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            _vmisfined.cntleft = buff.read_uint(7);
                        }
                        misfined.Add(_vmisfined);
                    }
                }
                if (buff.read_bits_available() > 8) {
                    length = buff.read_uint(8);
                    unfined = new List<uint>();
                    for(i = 0; i < length; ++i)
                    {
                        // These ids are 12 bits, narrower than the 15-bit ids in misfined, so they
                        // range from 0 to 4095.
                        unfined.Add(buff.read_uint(12));
                    }
                }
                return this;
            }
            public class misfinedC
            {
                /**任务id*/
                public uint misid;
                /**投保次数*/
                public uint cntleft;

                public misfinedC()
                {
                }
            }
        }

    }
}
