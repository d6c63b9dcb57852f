using System.Collections.Generic;

namespace NetSocket.Request
{
    [MessagePortal(50048)]
    public class s2c_wh : Protocol_base
    {
        public const ushort t_msg_type = 50048;
        public uint free_cnt;
        public uint gld_cnt;
        public uint yb_cnt;
        public uint yb_act_cnt;
        public lvlactC lvlact;
        public uint main_wh;
        public uint tp;
        public whC wh;
        public uint tpid;
        public new_whC new_wh;
        public uint id;
        public uint cost_id;
        public wh_att_changeC wh_att_change;
        public uint pkgspc;
        public List<uint> cost_tpids;
        /// <summary>
        /// lvlactC groups a 3-bit huntlvl with two flags, all read together under one presence bit.
        /// </summary>
        public class lvlactC
        {
            public uint huntlvl;
            public bool yb;
            public bool act;
            public lvlactC()
            {
            }

        }

        /// <summary>
        /// whC holds the full state sent with tp 1: three item lists, then two level lists, then
        /// six counters.
        /// </summary>
        public class whC
        {
            public List<wareC> ware;
            public List<pkgC> pkg;
            public List<tempC> temp;
            public List<uint> actlvl;
            public List<uint> actlvl_yb;
            public uint pkgspc;
            public uint free_cnt;
            public uint gld_cnt;
            public uint yb_cnt;
            public uint yb_act_cnt;
            public uint main_wh;
            public whC()
            {
            }

        }

        /// <summary>
        /// wareC and pkgC share one layout: a 16-bit id, a 16-bit tpid, a 5-bit lvl (0..31) and a
        /// 24-bit exp (0..16777215). new_whC, filled by tp 4, uses the same widths.
        /// </summary>
        public class wareC
        {
            public uint id;
            public uint tpid;
            public uint lvl;
            public uint exp;
            public wareC()
            {
            }

        }

        public class pkgC
        {
            public uint id;
            public uint tpid;
            public uint lvl;
            public uint exp;
            public pkgC()
            {
            }

        }

        public class tempC
        {
            public uint tpid;
            public tempC()
            {
            }

        }

        public class new_whC
        {
            public uint id;
            public uint tpid;
            public uint lvl;
            public uint exp;
            public new_whC()
            {
            }

        }

        /// <summary>
        /// lvl is optional on the wire and stays 0 when its presence bit is clear.
        /// </summary>
        public class wh_att_changeC
        {
            public uint id;
            public uint exp;
            public uint lvl;
            public wh_att_changeC()
            {
            }

        }

        public s2c_wh()
        {
            msg_type_ = 50048;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            uint cnt;
            uint i;
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                free_cnt = buff.read_uint(2);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                gld_cnt = buff.read_uint(6);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                yb_cnt = buff.read_uint(16);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                yb_act_cnt = buff.read_uint(6);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                lvlact = new lvlactC();
                lvlact.huntlvl = buff.read_uint(3);
                lvlact.yb = buff.read_bool();
                lvlact.act = buff.read_bool();
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                main_wh = buff.read_uint(16);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // tp is read only if at least 4 bits remain; otherwise it keeps its prior value
                // and no branch runs. Values 0 and 10..15 match no branch, so nothing more is
                // read.
                if (buff.read_bits_available() >= 4)
                {
                    tp = buff.read_uint(4);
                    if (tp == 1)
                    {
                        wh = new whC();
                        if (buff.read_bits_available() >= 4)
                        {
                            // The list counts differ in width: ware 4 bits (up to 15), pkg 7 (up
                            // to 127), temp 6 (up to 63), and actlvl and actlvl_yb 3 bits (up to
                            // 7) with 3-bit entries.
                            cnt = buff.read_uint(4);
                            wh.ware = new List<wareC>();
                            i = 0;
                            for (; i < cnt; i++)
                            {
                                wareC t_wareC2 = new wareC();
                                t_wareC2.id = buff.read_uint(16);
                                t_wareC2.tpid = buff.read_uint(16);
                                t_wareC2.lvl = buff.read_uint(5);
                                t_wareC2.exp = buff.read_uint(24);
                                wh.ware.Add(t_wareC2);
                            }

                        }

                        if (buff.read_bits_available() >= 7)
                        {
                            cnt = buff.read_uint(7);
                            wh.pkg = new List<pkgC>();
                            i = 0;
                            for (; i < cnt; i++)
                            {
                                pkgC t_pkgC2 = new pkgC();
                                t_pkgC2.id = buff.read_uint(16);
                                t_pkgC2.tpid = buff.read_uint(16);
                                t_pkgC2.lvl = buff.read_uint(5);
                                t_pkgC2.exp = buff.read_uint(24);
                                wh.pkg.Add(t_pkgC2);
                            }

                        }

                        if (buff.read_bits_available() >= 6)
                        {
                            cnt = buff.read_uint(6);
                            wh.temp = new List<tempC>();
                            i = 0;
                            for (; i < cnt; i++)
                            {
                                tempC t_tempC2 = new tempC();
                                t_tempC2.tpid = buff.read_uint(16);
                                wh.temp.Add(t_tempC2);
                            }

                        }

                        if (buff.read_bits_available() >= 3)
                        {
                            cnt = buff.read_uint(3);
                            wh.actlvl = new List<uint>();
                            i = 0;
                            for (; i < cnt; i++)
                            {
                                wh.actlvl.Add(buff.read_uint(3));
                            }

                        }

                        if (buff.read_bits_available() >= 3)
                        {
                            cnt = buff.read_uint(3);
                            wh.actlvl_yb = new List<uint>();
                            i = 0;
                            for (; i < cnt; i++)
                            {
                                wh.actlvl_yb.Add(buff.read_uint(3));
                            }

                        }

                        // The six trailing counters are read without checks after the lists. They
                        // match the widths of the top-level counters except main_wh, which is 6
                        // bits here and 16 bits at top level.
                        wh.pkgspc = buff.read_uint(6);
                        wh.free_cnt = buff.read_uint(2);
                        wh.gld_cnt = buff.read_uint(6);
                        wh.yb_cnt = buff.read_uint(16);
                        wh.yb_act_cnt = buff.read_uint(6);
                        wh.main_wh = buff.read_uint(6);
                    }
                    else if (tp == 2)
                    {
                        // tp 2 and tp 3 both write only tpid, and tp 5 and tp 6 both write only
                        // id, so a caller tells them apart by tp.
                        tpid = buff.read_uint(16);
                    }
                    else if (tp == 3)
                    {
                        tpid = buff.read_uint(16);
                    }
                    else if (tp == 4)
                    {
                        new_wh = new new_whC();
                        new_wh.id = buff.read_uint(16);
                        new_wh.tpid = buff.read_uint(16);
                        new_wh.lvl = buff.read_uint(5);
                        new_wh.exp = buff.read_uint(24);
                    }
                    else if (tp == 5)
                    {
                        id = buff.read_uint(16);
                    }
                    else if (tp == 6)
                    {
                        id = buff.read_uint(16);
                    }
                    else if (tp == 7)
                    {
                        // tp 7 reads a 16-bit cost_id before wh_att_change. tp 9 instead sends a
                        // list of up to 63 sixteen-bit cost_tpids, followed by the same
                        // wh_att_change layout.
                        cost_id = buff.read_uint(16);
                        wh_att_change = new wh_att_changeC();
                        wh_att_change.id = buff.read_uint(16);
                        wh_att_change.exp = buff.read_uint(24);
                        if (buff.read_bits_available() > 1 && buff.read_bool())
                        {
                            wh_att_change.lvl = buff.read_uint(5);
                        }

                    }
                    else if (tp == 8)
                    {
                        // tp 8 fills the top-level pkgspc, not the wh.pkgspc that tp 1 fills.
                        pkgspc = buff.read_uint(6);
                    }
                    else if (tp == 9)
                    {
                        if (buff.read_bits_available() >= 6)
                        {
                            cnt = buff.read_uint(6);
                            cost_tpids = new List<uint>();
                            i = 0;
                            for (; i < cnt; i++)
                            {
                                cost_tpids.Add(buff.read_uint(16));
                            }

                        }

                        wh_att_change = new wh_att_changeC();
                        wh_att_change.id = buff.read_uint(16);
                        wh_att_change.exp = buff.read_uint(24);
                        if (buff.read_bits_available() > 1 && buff.read_bool())
                        {
                            wh_att_change.lvl = buff.read_uint(5);
                        }

                    }

                }

            }

            // The filled instance is returned as the Iclient_requst result.
            return this;
        }
    }

}
