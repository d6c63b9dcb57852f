/*
 * Decodes the level-task state for one chapter as a fixed sequence, with no optional fields and no
 * remaining-bit checks. Six scalar fields come first, then a counted list of queue entries and a
 * counted list of prize flags. Both lists are always created and are empty when their count is 0,
 * so unlike most replies here neither is left null. mislineC and prizesC each hold one entry.
 */
using System.Collections.Generic;
using Cross;

namespace NetSocket
{
    namespace Request
    {
        /**获取关卡任务*/
        [MessagePortal(50117)]
        public class s2c_get_lvlmis_res : Protocol_base
        {
            public const ushort t_msg_type = 50117;

            /**关数*/
            public uint chapter;
            /**关数内任务下标 idx这么多任务完成了*/
            public uint idx;
            /**有没有进入过这关任务 false 没进过 true 进入过*/
            public bool is_enter;
            /**关卡重置次数*/
            public uint reset_cnt;
            /**可购买的重置次数*/
            public uint can_buy_reset_cnt;
            /**最大完成到了那个任务*/
            public uint maxidx;
            /**任务队列*/
            public List<mislineC> misline;
            /**关数内任务领奖情况*/
            public List<prizesC> prizes;

            public s2c_get_lvlmis_res()
            {
                msg_type_ = 50117;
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
                // chapter, idx, reset_cnt, can_buy_reset_cnt and maxidx are each 6 bits, so each
                // ranges from 0 to 63. is_enter is a single bit between them.
                chapter = buff.read_uint(6);
                idx = buff.read_uint(6);
                is_enter = buff.read_bool();
                reset_cnt = buff.read_uint(6);
                can_buy_reset_cnt = buff.read_uint(6);
                maxidx = buff.read_uint(6);
                misline = new List<mislineC>();
                // An 8-bit count allows up to 255 queue entries of 20 bits each: an 8-bit lineid
                // and a 12-bit lmisid.
                length = buff.read_uint(8);
                for(i = 0; i < length; ++i)
                {
                    mislineC _vmisline;
                    _vmisline = new mislineC();
                    _vmisline.lineid = buff.read_uint(8);
                    _vmisline.lmisid = buff.read_uint(12);
                    misline.Add(_vmisline);
                }
                prizes = new List<prizesC>();
                // Each prize entry is 13 bits. For example, a count of 4 consumes 8 + 52 bits.
                length = buff.read_uint(8);
                for(i = 0; i < length; ++i)
                {
                    prizesC _vprizes;
                    _vprizes = new prizesC();
                    _vprizes.lmisid = buff.read_uint(12);
                    // prize is one bit, so it can only be 0 or 1.
                    _vprizes.prize = buff.read_uint(1);
                    prizes.Add(_vprizes);
                }
                return this;
            }
            public class mislineC
            {
                /**任务队列编号*/
                public uint lineid;
                /**关卡任务id*/
                public uint lmisid;

                public mislineC()
                {
                }
            }
            public class prizesC
            {
                /**关卡任务id*/
                public uint lmisid;
                /**是否领取奖励 0 未领取 1 领取*/
                public uint prize;

                public prizesC()
                {
                }
            }
        }

    }
}
