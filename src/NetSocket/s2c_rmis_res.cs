/*
 * Decodes the many task messages that share one code, switched on a 4-bit tp read first. Each
 * branch reads its own subset of fields in a fixed order, and fields from other branches keep
 * their defaults. The three int fields keep -9999999 unless tp 13 or tp 14 sets them. Lists are
 * created only in the branches that read them, so any list may be null, and a tp outside 1 to 14
 * reads nothing more. writebyte adds no fields.
 */
using System.Collections.Generic;
using Cross;

namespace NetSocket
{
    namespace Request
    {
        /**返回任务信息*/
        [MessagePortal(50108)]
        public class s2c_rmis_res : Protocol_base
        {
            public const ushort t_msg_type = 50108;

            /**tp 1.	后台推送奖章数据。2.	接受完成所有任务数据 3.	技能公告cd时间 4.	接受公告数据 5.	请求npc寻路 6.	返回可接任务 7.	花钱接任务cd后返回可接任务 8.	返回剧情结尾接任务 9.	返回请求下次下次刷新需要的货币10.	返回是否请求下次免费刷新《新》11.	返回请求奖章刷新列表《新》12.	请求公告列表刷新《新》 13.	请求单条公告刷新《新》14.	请求公共任务结果*/
            public uint tp;
            /**id*/
            public uint id;
            /**次数*/
            public uint cnt;
            /**完成次数*/
            public uint fincnt;
            /**领取每日奖励*/
            public bool dalyawd;
            /**任务品质*/
            public List<rqual> rqual;
            /**任务品质,下发发布日常任务使用*/
            public rqual rqual_obj;
            /**任务id*/
            public List<uint> misids;
            /**返回技能cd时间*/
            public uint cd;
            /**npc id*/
            public uint cid;
            /**npcname*/
            public string name;
            /**npc定位线*/
            public uint line;
            /**地图id*/
            public uint mpid;
            /**npc x坐标*/
            public uint x;
            /**npc y坐标*/
            public uint y;
            /**任务id*/
            public uint misid;
            /**是否有投保任务的权限 0没有投保权限. 1 有投保权限。2，另外一种投保东西*/
            public uint free_misinsure;
            /**投保任务列表*/
            public List<uint> insure_misids;
            /**技能cd时间*/
            public List<misskil_cds> misskil_cds;
            /**任务追加*/
            public List<mis_append> mis_append;
            /**返回共享任务信息*/
            public List<rmis_share> rmis_share;
            /**任务追加*/
            public uint rmisarryid;
            /**下次刷新的时间*/
            public uint next_reflush_tm;
            /**奖章数组*/
            public List<msg_rmisarry> rmisarry;
            /**接受成功的id*/
            public uint rmis_id;
            /**-9999999无效数据    已接任务ids*/
            public int acpmis = -9999999;
            /**-9999999无效数据     已完成任务ids*/
            public int finmis = -9999999;
            /**-9999999无效数据    结果 】】*/
            public int res = -9999999;

            public s2c_rmis_res()
            {
                msg_type_ = 50108;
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
                // With fewer than 4 bits left, tp stays 0, which no branch handles, so every field
                // keeps its default.
                if (buff.read_bits_available() >= 4) {
                    tp = buff.read_uint(4);
                    if(tp == 1)
                    {
                        // tp 1 reads a 16-bit id, an optional group of cnt, fincnt and dalyawd, a
                        // quality list, then the task ids.
                        id = buff.read_uint(16);
                        // The group is all-or-nothing: one presence bit guards all three fields,
                        // which take 6 + 6 + 1 bits.
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            cnt = buff.read_uint(6);
                            fincnt = buff.read_uint(6);
                            dalyawd = buff.read_bool();
                        }
                        if(buff.read_bits_available() >= 2)
                        {
                            // A 2-bit count allows at most 3 quality entries, each 2 + 4 + 10 + 3
                            // = 19 bits.
                            length = buff.read_uint(2);
                            rqual = new List<rqual>();
                            for(i = 0; i < length; ++i)
                            {
                                rqual _vrqual;
                                _vrqual = new rqual();
                                _vrqual.id = buff.read_uint(2);
                                _vrqual.qual = buff.read_uint(4);
                                _vrqual.failcnt = buff.read_uint(10);
                                _vrqual.freecnt = buff.read_uint(3);
                                rqual.Add(_vrqual);
                            }
                        }
                        // This count is read with no remaining-bit check. Its 4 bits allow up to
                        // 15 task ids of 15 bits each.
                        length = buff.read_uint(4);
                        misids = new List<uint>();
                        for(i = 0; i < length; ++i)
                        {
                            misids.Add(buff.read_uint(15));
                        }
                    }
                    else if(tp == 2)
                    {
                        // tp 2 fills rqual_obj, a single quality record, instead of the rqual
                        // list, and its cnt is 4 bits rather than 6.
                        id = buff.read_uint(16);
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            cnt = buff.read_uint(4);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            rqual_obj = new rqual();
                            rqual_obj.id = buff.read_uint(2);
                            // qual is 3 bits here, one bit narrower than in the tp 1 list, so its
                            // values stop at 7.
                            rqual_obj.qual = buff.read_uint(3);
                            rqual_obj.failcnt = buff.read_uint(10);
                            rqual_obj.freecnt = buff.read_uint(3);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            // Unlike in tp 1, this task-id list sits behind a presence bit and
                            // stays null when the bit is clear.
                            length = buff.read_uint(4);
                            misids = new List<uint>();
                            for(i = 0; i < length; ++i)
                            {
                                misids.Add(buff.read_uint(15));
                            }
                        }
                    }
                    else if(tp == 3)
                    {
                        // tp 3 and tp 7 share the same layout: an 8-bit id and a 32-bit cd.
                        id = buff.read_uint(8);
                        cd = buff.read_uint(32);
                    }
                    else if(tp == 4)
                    {
                        // tp 4 reads a 24-bit cid, a string name, an 8-bit line, a 16-bit mpid,
                        // and 15-bit x and y values, each 0 to 32767.
                        cid = buff.read_uint(24);
                        name = buff.read_str();
                        line = buff.read_uint(8);
                        mpid = buff.read_uint(16);
                        x = buff.read_uint(15);
                        y = buff.read_uint(15);
                    }
                    else if(tp == 5)
                    {
                        // misid here is 16 bits. free_misinsure is optional and 2 bits wide, so 0
                        // to 3.
                        misid = buff.read_uint(16);
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            free_misinsure = buff.read_uint(2);
                        }
                    }
                    else if(tp == 6)
                    {
                        // tp 6 reads a mandatory list of up to 15 insured task ids, then an
                        // optional list of cooldowns, then the same optional free_misinsure as tp
                        // 5.
                        length = buff.read_uint(4);
                        insure_misids = new List<uint>();
                        for(i = 0; i < length; ++i)
                        {
                            insure_misids.Add(buff.read_uint(15));
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            if(buff.read_bits_available() >= 3)
                            {
                                // Cooldown entries take 8 + 32 = 40 bits, and the 3-bit count
                                // allows 7. If the flag is set but fewer than 3 bits remain, the
                                // list stays null.
                                length = buff.read_uint(3);
                                misskil_cds = new List<misskil_cds>();
                                for(i = 0; i < length; ++i)
                                {
                                    misskil_cds _vmisskil_cds;
                                    _vmisskil_cds = new misskil_cds();
                                    _vmisskil_cds.id = buff.read_uint(8);
                                    _vmisskil_cds.cd = buff.read_uint(32);
                                    misskil_cds.Add(_vmisskil_cds);
                                }
                            }
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            free_misinsure = buff.read_uint(2);
                        }
                    }
                    else if(tp == 7)
                    {
                        id = buff.read_uint(8);
                        cd = buff.read_uint(32);
                    }
                    else if(tp == 8)
                    {
                        if(buff.read_bits_available() >= 4)
                        {
                            // Each appended entry always gets non-null awd and goal objects. Their
                            // id and qual are filled only when the matching presence bit is set,
                            // and stay 0 otherwise.
                            length = buff.read_uint(4);
                            mis_append = new List<mis_append>();
                            for(i = 0; i < length; ++i)
                            {
                                mis_append _vmis_append;
                                _vmis_append = new mis_append();
                                _vmis_append.misid = buff.read_uint(16);
                                _vmis_append.awd = new awd();
                                if((buff.read_bits_available() > 1) && buff.read_bool())
                                {
                                    _vmis_append.awd.id = buff.read_uint(2);
                                    _vmis_append.awd.qual = buff.read_uint(4);
                                }
                                _vmis_append.goal = new goal();
                                if((buff.read_bits_available() > 1) && buff.read_bool())
                                {
                                    _vmis_append.goal.id = buff.read_uint(2);
                                    // goal.qual is 3 bits, while awd.qual is 4.
                                    _vmis_append.goal.qual = buff.read_uint(3);
                                }
                                mis_append.Add(_vmis_append);
                            }
                        }
                    }
                    else if(tp == 9)
                    {
                        // tp 9 reuses id, cnt and fincnt, but without the presence bit or the
                        // dalyawd that tp 1 has.
                        id = buff.read_uint(16);
                        cnt = buff.read_uint(6);
                        fincnt = buff.read_uint(6);
                    }
                    else if(tp == 10)
                    {
                        // tp 10 pairs id with the one-bit dalyawd.
                        id = buff.read_uint(16);
                        dalyawd = buff.read_bool();
                    }
                    else if(tp == 11)
                    {
                        // tp 11 reads an optional id, then a list of up to 7 share records, each
                        // 16 + 6 + 6 + 1 = 29 bits. The list stays null without 3 bits for its
                        // count.
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            id = buff.read_uint(16);
                        }
                        if(buff.read_bits_available() >= 3)
                        {
                            length = buff.read_uint(3);
                            rmis_share = new List<rmis_share>();
                            for(i = 0; i < length; ++i)
                            {
                                rmis_share _vrmis_share;
                                _vrmis_share = new rmis_share();
                                _vrmis_share.id = buff.read_uint(16);
                                _vrmis_share.cnt = buff.read_uint(6);
                                _vrmis_share.fincnt = buff.read_uint(6);
                                _vrmis_share.dalyawd = buff.read_bool();
                                rmis_share.Add(_vrmis_share);
                            }
                        }
                    }
                    else if(tp == 12)
                    {
                        // tp 12 always reads rmisarryid and next_reflush_tm. The list of array
                        // entries follows only behind a presence bit.
                        rmisarryid = buff.read_uint(16);
                        next_reflush_tm = buff.read_uint(32);
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            rmisarry = new List<msg_rmisarry>();
                            // The 8-bit count is read without a remaining-bit check and allows 255
                            // entries of three 16-bit values, 48 bits each.
                            length = buff.read_uint(8);
                            for(i = 0; i < length; ++i)
                            {
                                msg_rmisarry _vmsg_rmisarry;
                                _vmsg_rmisarry = new msg_rmisarry();
                                _vmsg_rmisarry.rmis_id = buff.read_uint(16);
                                // Here acpmis and finmis go into each list entry. The top-level
                                // int fields of the same names are set only by tp 13.
                                _vmsg_rmisarry.acpmis = buff.read_uint(16);
                                _vmsg_rmisarry.finmis = buff.read_uint(16);
                                rmisarry.Add(_vmsg_rmisarry);
                            }
                        }
                    }
                    else if(tp == 13)
                    {
                        // tp 13 always reads rmisarryid and rmis_id. acpmis and finmis each stay
                        // -9999999 when their presence bit is absent.
                        rmisarryid = buff.read_uint(16);
                        rmis_id = buff.read_uint(16);
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            // The 16-bit value fits in an int, so a present value lies in 0 to
                            // 65535 and cannot collide with -9999999.
                            acpmis = (int)buff.read_uint(16);
                        }
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            finmis = (int)buff.read_uint(16);
                        }
                    }
                    else if(tp == 14)
                    {
                        // tp 14 reads all three fields with no checks. res is the only signed read
                        // in this decoder, so it can be negative.
                        rmisarryid = buff.read_uint(16);
                        res = buff.read_int(16);
                        next_reflush_tm = buff.read_uint(32);
                    }
                }
                return this;
            }
        }

    }
}
