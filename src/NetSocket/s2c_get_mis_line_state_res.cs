/*
 * Decodes a counted list of pairs, each a lineid and a curmis. The list stays null unless more
 * than 8 bits remain. writebyte adds no fields.
 */
using System.Collections.Generic;
using Cross;

namespace NetSocket
{
    namespace Request
    {
        /**返回线路上的任务状态（线路上的npc有任务，就有状态）*/
        [MessagePortal(50114)]
        public class s2c_get_mis_line_state_res : Protocol_base
        {
            public const ushort t_msg_type = 50114;

            /// <summary>
            /// Null when the count was not read; otherwise it holds up to 255 entries.
            /// </summary>
            public List<misline> misline;

            public s2c_get_mis_line_state_res()
            {
                msg_type_ = 50114;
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
                if (buff.read_bits_available() > 8) {
                    length = buff.read_uint(8);
                    misline = new List<misline>();
                    for(i = 0; i < length; ++i)
                    {
                        misline _vmisline;
                        _vmisline = new misline();
                        _vmisline.lineid = buff.read_uint(8);
                        // curmis is 15 bits, so 0 to 32767, and each entry takes 8 + 15 = 23 bits.
                        _vmisline.curmis = buff.read_uint(15);
                        misline.Add(_vmisline);
                    }
                }
                return this;
            }
        }

    }
}
