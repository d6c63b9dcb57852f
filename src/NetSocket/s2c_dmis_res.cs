/*
 * Decodes task-progress messages switched on a 4-bit tp. tp 1 and tp 2 report one task's id with
 * pt, and tp 1 also adds cnt. tp 3 is a full snapshot of five id lists, followed by lvl and pt. tp
 * 4 returns awdid and tp 5 an id. Each list stays null when its count cannot be read, so users of
 * these fields must allow for null lists.
 */
using System.Collections.Generic;
using Cross;

namespace NetSocket
{
    namespace Request
    {
        /**返回剧情任务信息结果*/
        [MessagePortal(50109)]
        public class s2c_dmis_res : Protocol_base
        {
            public const ushort t_msg_type = 50109;

            /**返回数据类型: 1、单个剧情任务信息 2、单个剧情任务信息返回 3、全部剧情任务信息返回 4、领取奖励返回5、获取npc下一个任务返回*/
            public uint tp;
            /**激情任务id*/
            public uint id;
            /**任务数量*/
            public uint cnt;
            /**任务数量*/
            public uint pt;
            /**完成的任务列表*/
            public List<uint> fin_ids;
            /**任务进度表*/
            public List<prog> prog;
            /**接受了找npc交谈的任务*/
            public List<uint> acp_ids;
            /**交谈完毕可以领取奖励的任务*/
            public List<uint> awd_ids;
            /**已经领取过的任务*/
            public List<uint> gotawd;
            /**当前完成主线，暂时不包含副本*/
            public uint lvl;
            /**领取奖励的任务id*/
            public uint awdid;

            public s2c_dmis_res()
            {
                msg_type_ = 50109;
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
                // With fewer than 4 bits left, nothing is decoded and tp stays 0, which matches no
                // branch.
                if (buff.read_bits_available() >= 4) {
                    tp = buff.read_uint(4);
                    if(tp == 1)
                    {
                        id = buff.read_uint(8);
                        cnt = buff.read_uint(16);
                        pt = buff.read_uint(16);
                    }
                    else if(tp == 2)
                    {
                        id = buff.read_uint(8);
                        pt = buff.read_uint(16);
                    }
                    else if(tp == 3)
                    {
                        // Every tp 3 list uses a 6-bit count, so at most 63 entries. Each list is
                        // read only if at least 6 bits remain; otherwise it stays null and reading
                        // moves on to the next list.
                        if(buff.read_bits_available() >= 6)
                        {
                            length = buff.read_uint(6);
                            fin_ids = new List<uint>();
                            for(i = 0; i < length; ++i)
                            {
                                fin_ids.Add(buff.read_uint(8));
                            }
                        }
                        if(buff.read_bits_available() >= 6)
                        {
                            length = buff.read_uint(6);
                            // Each prog entry is an 8-bit id and a 16-bit cnt, so 24 bits per
                            // entry.
                            prog = new List<prog>();
                            for(i = 0; i < length; ++i)
                            {
                                prog _vprog;
                                _vprog = new prog();
                                _vprog.id = buff.read_uint(8);
                                _vprog.cnt = buff.read_uint(16);
                                prog.Add(_vprog);
                            }
                        }
                        if(buff.read_bits_available() >= 6)
                        {
                            length = buff.read_uint(6);
                            acp_ids = new List<uint>();
                            for(i = 0; i < length; ++i)
                            {
                                acp_ids.Add(buff.read_uint(8));
                            }
                        }
                        // awd_ids alone has a presence bit in front of its count; the other lists
                        // are read whenever 6 bits are available.
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            if(buff.read_bits_available() >= 6)
                            {
                                length = buff.read_uint(6);
                                awd_ids = new List<uint>();
                                for(i = 0; i < length; ++i)
                                {
                                    awd_ids.Add(buff.read_uint(8));
                                }
                            }
                        }
                        if(buff.read_bits_available() >= 6)
                        {
                            length = buff.read_uint(6);
                            gotawd = new List<uint>();
                            for(i = 0; i < length; ++i)
                            {
                                // gotawd entries are 4 bits wide, so each lies in 0 to 15, unlike
                                // the 8-bit ids of the other lists.
                                gotawd.Add(buff.read_uint(4));
                            }
                        }
                        // lvl and pt are read after all the lists without a bit check. Their
                        // position therefore depends on every list above having been read in
                        // order.
                        lvl = buff.read_uint(10);
                        pt = buff.read_uint(16);
                    }
                    else if(tp == 4)
                    {
                        // awdid is also 4 bits, the same width as the gotawd entries.
                        awdid = buff.read_uint(4);
                    }
                    else if(tp == 5)
                    {
                        id = buff.read_uint(8);
                    }
                }
                return this;
            }
        }

    }
}
