/*
 * Decodes a level-task change as three fixed fields: a 12-bit lmisid, a one-bit prize and a 3-bit
 * tp. That is 16 bits in all, read with no checks on remaining bits. writebyte adds no fields.
 */
using Cross;

namespace NetSocket
{
    namespace Request
    {
        /**关卡变化*/
        [MessagePortal(50116)]
        public class s2c_lvlmis_changed : Protocol_base
        {
            public const ushort t_msg_type = 50116;

            /**关卡任务id*/
            public uint lmisid;
            /**是否领取奖励 0 未领取 1 领取*/
            public uint prize;
            /**0 未完成 1完成 2当前应接任务 3 过期 4 锁定 5跳过*/
            public uint tp;

            public s2c_lvlmis_changed()
            {
                msg_type_ = 50116;
            }
            public override byte[] writebyte()
            {
                base.writebyte();
                return ms.OutByte();
            }
            public override Iclient_requst readbyte(Cross.BitsArray buff)
            {
                base.readbyte(buff);
                lmisid = buff.read_uint(12);
                prize = buff.read_uint(1);
                // A 3-bit tp holds values from 0 to 7.
                tp = buff.read_uint(3);
                return this;
            }
        }

    }
}
