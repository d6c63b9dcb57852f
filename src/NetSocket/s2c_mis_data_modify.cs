/*
 * Decodes a pushed change to one task into a fresh misacept. A 15-bit misid comes first, followed
 * by five optional fields, each behind a presence bit. writebyte adds no fields.
 */
using Cross;

namespace NetSocket
{
    namespace Request
    {
        /**任务数据发生变化的时候推送下发*/
        [MessagePortal(50113)]
        public class s2c_mis_data_modify : Protocol_base
        {
            public const ushort t_msg_type = 50113;

            /**任务信息*/
            public misacept data;

            public s2c_mis_data_modify()
            {
                msg_type_ = 50113;
            }
            public override byte[] writebyte()
            {
                base.writebyte();
                return ms.OutByte();
            }
            public override Iclient_requst readbyte(Cross.BitsArray buff)
            {
                base.readbyte(buff);
                // A new record is built on every read, so fields absent from this message stay at
                // their defaults rather than keeping earlier values.
                data = new misacept();
                data.misid = buff.read_uint(15);
                // The monid block and the colmid block both write data.cnt. When both are present,
                // the colmid block's count replaces the monid block's count.
                if((buff.read_bits_available() > 1) && buff.read_bool())
                {
                    data.monid = buff.read_uint(16);
                    data.cnt = buff.read_uint(9);
                }
                if((buff.read_bits_available() > 1) && buff.read_bool())
                {
                    data.colmid = buff.read_uint(16);
                    data.cnt = buff.read_uint(9);
                }
                if((buff.read_bits_available() > 1) && buff.read_bool())
                {
                    data.kp = buff.read_uint(7);
                }
                if((buff.read_bits_available() > 1) && buff.read_bool())
                {
                    data.pzkp = buff.read_uint(7);
                }
                if((buff.read_bits_available() > 1) && buff.read_bool())
                {
                    data.pzckp = buff.read_uint(1);
                }
                return this;
            }
        }

    }
}
