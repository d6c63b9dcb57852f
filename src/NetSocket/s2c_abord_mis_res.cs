/*
 * Decodes the server's reply to abandoning a task. readbyte pulls a task id from a bit stream,
 * then up to two optional values, each preceded by a presence bit. writebyte sends nothing beyond
 * what the base writes.
 */
using Cross;

namespace NetSocket
{
    namespace Request
    {
        /**返回放弃任务*/
        [MessagePortal(50115)]
        public class s2c_abord_mis_res : Protocol_base
        {
            public const ushort t_msg_type = 50115;

            /**id*/
            public uint misid;
            /**-9999999无效数据     任务类型    1 委托任务  2日常任务  3 悬赏任务*/
            public int tp = -9999999;
            /**悬赏任务id*/
            public int rmis_id;

            public s2c_abord_mis_res()
            {
                msg_type_ = 50115;
            }
            public override byte[] writebyte()
            {
                base.writebyte();
                return ms.OutByte();
            }
            public override Iclient_requst readbyte(Cross.BitsArray buff)
            {
                base.readbyte(buff);
                misid = buff.read_uint(16);
                // The presence bit is read only when more than one bit remains. Otherwise tp keeps
                // -9999999, which marks it absent, and rmis_id keeps 0.
                if((buff.read_bits_available() > 1) && buff.read_bool())
                {
                    tp = (int)buff.read_uint(4);
                }
                if((buff.read_bits_available() > 1) && buff.read_bool())
                {
                    rmis_id = (int)buff.read_uint(16);
                }
                return this;
            }
        }

    }
}
