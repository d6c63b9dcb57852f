using System.Collections.Generic;

namespace NetSocket.Request
{
    [MessagePortal(50045)]
    public class s2c_get_ract_res : Protocol_base
    {
        public const ushort t_msg_type = 50045;
        public uint ractid;
        /// <summary>
        /// firstracttm and combracttm start at -9999999 and are overwritten only together, when
        /// their shared presence bit is set.
        /// </summary>
        public int firstracttm = -9999999;
        public int combracttm = -9999999;
        public uint tcyb_lott_sttm;
        public uint tcyb_lott_edtm;
        public uint tcyb_cost_lott_sttm;
        public uint tcyb_cost_lott_edtm;
        public int res;
        public uint tp;
        public uint rnkv;
        public uint recrnkv;
        public uint expire_tm;
        public uint total_cnt;
        public uint rnkvdist;
        public uint self_idx;
        public bool act_over;
        public List<top> top;
        public uint dget;
        public uint begin_idx;
        public List<pls> pls;
        public List<pls> rnk_pls;
        public List<awdacts> awdacts;
        public List<awdacts> target_acts;
        public uint tid;
        public uint leftcnt;
        public bool selfgot;
        public List<clanracts> clanracts;
        public List<uint> gotawd;
        public ybract ybract;
        public bool gotawd_bool;
        public festact festact;
        public csract csract;
        public List<shoppingact> shoppingact;
        public List<maxply> maxply;
        public uint charge_yb;
        public List<first_mode> finAwdState;
        public List<first_mode> encAwdState;
        /// <summary>
        /// fget stays -9999999 unless tp is 5, or tp is 2 with fget's presence bit set; when read,
        /// it holds 0 or 1.
        /// </summary>
        public int fget = -9999999;
        public string type = string.Empty;
        public s2c_get_ract_res()
        {
            msg_type_ = 50045;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            // These counters are shared by every loop below. Each loop resets i or i2 to 0 before
            // use, so nothing left by an earlier loop carries over.
            uint cnt2;
            uint i;
            uint cnt3;
            uint i2;
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                ractid = buff.read_uint(16);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // Casting a 32-bit read to int turns values above 2147483647 negative in the
                // default unchecked context; for example, 4294967295 becomes -1.
                firstracttm = (int)buff.read_uint(32);
                combracttm = (int)buff.read_uint(32);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                tcyb_lott_sttm = buff.read_uint(32);
                tcyb_lott_edtm = buff.read_uint(32);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                tcyb_cost_lott_sttm = buff.read_uint(32);
                tcyb_cost_lott_edtm = buff.read_uint(32);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // res is the only field here read with read_int rather than read_uint, using 16
                // bits.
                res = buff.read_int(16);
            }

            // The type code needs its presence bit and then more than 5 remaining bits. If either
            // check fails, tp keeps its prior value and no branch below runs. A code outside 1..16
            // matches no branch, so nothing further is read.
            if (buff.read_bits_available() > 1 && buff.read_bool() && buff.read_bits_available() > 5)
            {
                tp = buff.read_uint(5);
                // tp 1 carries only rnkv, while tp 2 carries the fuller ranking state with an
                // optional top list and two optional one-bit flags.
                if (tp == 1)
                {
                    rnkv = buff.read_uint(32);
                }
                else if (tp == 2)
                {
                    rnkv = buff.read_uint(32);
                    recrnkv = buff.read_uint(32);
                    expire_tm = buff.read_uint(32);
                    // total_cnt and self_idx are 8-bit values (0..255), while rnkv, recrnkv,
                    // expire_tm and rnkvdist use 32 bits each.
                    total_cnt = buff.read_uint(8);
                    rnkvdist = buff.read_uint(32);
                    self_idx = buff.read_uint(8);
                    act_over = buff.read_bool();
                    // The top list needs both a presence bit and a 4-bit count, giving at most 15
                    // entries. Each entry is a 24-bit cid, a 32-bit rnkv and a string name.
                    if (buff.read_bits_available() > 1 && buff.read_bool())
                    {
                        if (buff.read_bits_available() >= 4)
                        {
                            cnt2 = buff.read_uint(4);
                            this.top = new List<top>();
                            i = 0;
                            for (; i < cnt2; i++)
                            {
                                top t_top3;
                                t_top3 = default(top);
                                t_top3.cid = buff.read_uint(24);
                                t_top3.rnkv = buff.read_uint(32);
                                t_top3.name = buff.read_str();
                                this.top.Add(t_top3);
                            }

                        }

                    }

                    if (buff.read_bits_available() > 1 && buff.read_bool())
                    {
                        // dget and fget are single bits, so they decode to 0 or 1.
                        dget = buff.read_uint(1);
                    }

                    if (buff.read_bits_available() > 1 && buff.read_bool())
                    {
                        fget = (int)buff.read_uint(1);
                    }

                }
                else if (tp == 3)
                {
                    // Unlike tp 2, tp 3 reads its two player lists without presence bits; only the
                    // bits left for each count are checked.
                    expire_tm = buff.read_uint(32);
                    total_cnt = buff.read_uint(8);
                    begin_idx = buff.read_uint(8);
                    act_over = buff.read_bool();
                    // pls has a 4-bit count (up to 15) and rnk_pls a 5-bit count (up to 31), and
                    // both use the same cid/rnkv/name entry layout.
                    if (buff.read_bits_available() >= 4)
                    {
                        cnt2 = buff.read_uint(4);
                        this.pls = new List<pls>();
                        i = 0;
                        for (; i < cnt2; i++)
                        {
                            pls t_pls2;
                            t_pls2 = default(pls);
                            t_pls2.cid = buff.read_uint(24);
                            t_pls2.rnkv = buff.read_uint(32);
                            t_pls2.name = buff.read_str();
                            this.pls.Add(t_pls2);
                        }

                    }

                    if (buff.read_bits_available() >= 5)
                    {
                        cnt2 = buff.read_uint(5);
                        this.rnk_pls = new List<pls>();
                        i = 0;
                        for (; i < cnt2; i++)
                        {
                            pls t_pls3;
                            t_pls3 = default(pls);
                            t_pls3.cid = buff.read_uint(24);
                            t_pls3.rnkv = buff.read_uint(32);
                            t_pls3.name = buff.read_str();
                            this.rnk_pls.Add(t_pls3);
                        }

                    }

                }
                else if (tp == 4)
                {
                    // tp 4 and tp 5 each carry a single bit, written into dget and fget
                    // respectively.
                    dget = buff.read_uint(1);
                }
                else if (tp == 5)
                {
                    fget = (int)buff.read_uint(1);
                }
                else if (tp == 6)
                {
                    // A 10-bit count allows up to 1023 awdacts entries, each with a 10-bit id and
                    // a nested tar list of up to 15. Each tar holds a 4-bit tid, a 15-bit leftcnt
                    // (0..32767) and the selfgot flag. An entry whose nested count cannot be read
                    // keeps tar unset.
                    if (buff.read_bits_available() >= 10)
                    {
                        cnt2 = buff.read_uint(10);
                        this.awdacts = new List<awdacts>();
                        i = 0;
                        for (; i < cnt2; i++)
                        {
                            awdacts t_awdacts2 = new awdacts();
                            t_awdacts2.id = buff.read_uint(10);
                            if (buff.read_bits_available() >= 4)
                            {
                                cnt3 = buff.read_uint(4);
                                t_awdacts2.tar = new List<tar>();
                                i2 = 0;
                                for (; i2 < cnt3; i2++)
                                {
                                    tar t_tar2 = new tar();
                                    t_tar2.tid = buff.read_uint(4);
                                    t_tar2.leftcnt = buff.read_uint(15);
                                    t_tar2.selfgot = buff.read_bool();
                                    t_awdacts2.tar.Add(t_tar2);
                                }

                            }

                            this.awdacts.Add(t_awdacts2);
                        }

                    }

                    // target_acts reuses the awdacts and tar types, but each tar here has three
                    // optional members under their own presence bits: a 16-bit monid, a 10-bit cnt
                    // and can_get_awd. Absent members keep the values a new tar starts with.
                    if (buff.read_bits_available() > 1 && buff.read_bool())
                    {
                        if (buff.read_bits_available() >= 10)
                        {
                            cnt2 = buff.read_uint(10);
                            this.target_acts = new List<awdacts>();
                            i = 0;
                            for (; i < cnt2; i++)
                            {
                                awdacts t_awdacts3 = new awdacts();
                                t_awdacts3.id = buff.read_uint(10);
                                if (buff.read_bits_available() >= 4)
                                {
                                    cnt3 = buff.read_uint(4);
                                    t_awdacts3.tar = new List<tar>();
                                    i2 = 0;
                                    for (; i2 < cnt3; i2++)
                                    {
                                        tar t_tar3 = new tar();
                                        t_tar3.tid = buff.read_uint(4);
                                        if (buff.read_bits_available() > 1 && buff.read_bool())
                                        {
                                            t_tar3.monid = buff.read_uint(16);
                                        }

                                        if (buff.read_bits_available() > 1 && buff.read_bool())
                                        {
                                            t_tar3.cnt = buff.read_uint(10);
                                        }

                                        if (buff.read_bits_available() > 1 && buff.read_bool())
                                        {
                                            t_tar3.can_get_awd = buff.read_bool();
                                        }

                                        t_awdacts3.tar.Add(t_tar3);
                                    }

                                }

                                this.target_acts.Add(t_awdacts3);
                            }

                        }

                    }

                }
                else if (tp == 7)
                {
                    // tp 7 fills the three values of a tar entry directly into top-level fields;
                    // tp 13 sets only tid.
                    tid = buff.read_uint(4);
                    leftcnt = buff.read_uint(15);
                    selfgot = buff.read_bool();
                }
                else if (tp == 8)
                {
                    if (buff.read_bits_available() >= 10)
                    {
                        cnt2 = buff.read_uint(10);
                        // Up to 1023 clan entries follow, each with a 10-bit id, an over flag and
                        // up to 7 ranks (3-bit count). Each rank is a 20-bit clid and a name, and
                        // an optional gotawd list of up to 15 four-bit values comes last.
                        this.clanracts = new List<clanracts>();
                        i = 0;
                        for (; i < cnt2; i++)
                        {
                            clanracts t_clanracts2;
                            t_clanracts2 = default(clanracts);
                            t_clanracts2.id = buff.read_uint(10);
                            t_clanracts2.over = buff.read_bool();
                            if (buff.read_bits_available() >= 3)
                            {
                                cnt3 = buff.read_uint(3);
                                t_clanracts2.ranks = new List<ranks>();
                                i2 = 0;
                                for (; i2 < cnt3; i2++)
                                {
                                    ranks t_ranks2;
                                    t_ranks2 = default(ranks);
                                    t_ranks2.clid = buff.read_uint(20);
                                    t_ranks2.clname = buff.read_str();
                                    t_clanracts2.ranks.Add(t_ranks2);
                                }

                            }

                            if (buff.read_bits_available() > 1 && buff.read_bool())
                            {
                                if (buff.read_bits_available() >= 4)
                                {
                                    cnt3 = buff.read_uint(4);
                                    t_clanracts2.gotawd = new List<uint>();
                                    i2 = 0;
                                    for (; i2 < cnt3; i2++)
                                    {
                                        t_clanracts2.gotawd.Add(buff.read_uint(4));
                                    }

                                }

                            }

                            this.clanracts.Add(t_clanracts2);
                        }

                    }

                }
                else if (tp == 9)
                {
                    // tp 9 fills the top-level gotawd list, which is separate from the per-clan
                    // gotawd lists of tp 8.
                    if (buff.read_bits_available() >= 4)
                    {
                        cnt2 = buff.read_uint(4);
                        gotawd = new List<uint>();
                        i = 0;
                        for (; i < cnt2; i++)
                        {
                            gotawd.Add(buff.read_uint(4));
                        }

                    }

                }
                else if (tp == 10)
                {
                    // tp 10 and tp 14 share a shape: a 32-bit expire_tm, two flags, a ranking
                    // array with a 6-bit count (up to 63), then an optional self index and score.
                    // In tp 10, self_idx is 24 bits and self_ybs is cast to int. In tp 14, each
                    // entry also carries a 4-bit carr, self_idx is 6 bits and self_ybs stays
                    // unsigned.
                    this.ybract = new ybract();
                    this.ybract.expire_tm = buff.read_uint(32);
                    this.ybract.act_over = buff.read_bool();
                    this.ybract.gotawd = buff.read_bool();
                    if (buff.read_bits_available() >= 6)
                    {
                        cnt2 = buff.read_uint(6);
                        this.ybract._rnkary = new List<rnkary>();
                        i = 0;
                        for (; i < cnt2; i++)
                        {
                            rnkary t_rnkary2;
                            t_rnkary2 = default(rnkary);
                            t_rnkary2.ybs = buff.read_uint(32);
                            t_rnkary2.name = buff.read_str();
                            t_rnkary2.cid = buff.read_uint(24);
                            this.ybract._rnkary.Add(t_rnkary2);
                        }

                    }

                    if (buff.read_bits_available() > 1 && buff.read_bool())
                    {
                        this.ybract.self_idx = buff.read_uint(24);
                    }

                    if (buff.read_bits_available() > 1 && buff.read_bool())
                    {
                        this.ybract.self_ybs = (int)buff.read_uint(32);
                    }

                }
                else if (tp == 11)
                {
                    gotawd_bool = buff.read_bool();
                }
                else if (tp == 12)
                {
                    // festact is reset to its default each time tp 12 is read. The map is keyed by
                    // tid, so a repeated tid replaces the earlier entry. A 4-bit count allows at
                    // most 15 entries.
                    this.festact = default(festact);
                    if (buff.read_bits_available() >= 4)
                    {
                        cnt2 = buff.read_uint(4);
                        this.festact.tar = new Dictionary<uint, tar>();
                        i = 0;
                        for (; i < cnt2; i++)
                        {
                            tar t_tar4;
                            t_tar4 = new tar();
                            t_tar4.tid = buff.read_uint(4);
                            t_tar4.cnt = buff.read_uint(4);
                            // For example, entries (tid 3, cnt 1) then (tid 3, cnt 5) leave one
                            // key 3 whose cnt is 5.
                            this.festact.tar[t_tar4.tid] = t_tar4;
                        }

                    }

                }
                else if (tp == 13)
                {
                    tid = buff.read_uint(4);
                }
                else if (tp == 14)
                {
                    this.csract = new csract();
                    this.csract.expire_tm = buff.read_uint(32);
                    this.csract.act_over = buff.read_bool();
                    this.csract.gotawd = buff.read_bool();
                    if (buff.read_bits_available() >= 6)
                    {
                        cnt2 = buff.read_uint(6);
                        this.csract.rnkary = new List<rnkary>();
                        i = 0;
                        for (; i < cnt2; i++)
                        {
                            rnkary t_rnkary3;
                            t_rnkary3 = default(rnkary);
                            t_rnkary3.ybs = buff.read_uint(32);
                            t_rnkary3.name = buff.read_str();
                            t_rnkary3.cid = buff.read_uint(24);
                            t_rnkary3.carr = buff.read_uint(4);
                            this.csract.rnkary.Add(t_rnkary3);
                        }

                    }

                    if (buff.read_bits_available() > 1 && buff.read_bool())
                    {
                        this.csract.self_idx = buff.read_uint(6);
                    }

                    if (buff.read_bits_available() > 1 && buff.read_bool())
                    {
                        this.csract.self_ybs = buff.read_uint(32);
                    }

                }
                else if (tp == 15)
                {
                    gotawd_bool = buff.read_bool();
                }
                else if (tp == 16)
                {
                    // tp 16 carries two independent optional lists, shoppingact and maxply. Each
                    // has its own presence bit and an 8-bit count (up to 255), and every entry is
                    // a 16-bit tpid and a 16-bit buycnt.
                    if (buff.read_bits_available() > 1 && buff.read_bool())
                    {
                        if (buff.read_bits_available() >= 8)
                        {
                            cnt2 = buff.read_uint(8);
                            this.shoppingact = new List<shoppingact>();
                            i = 0;
                            for (; i < cnt2; i++)
                            {
                                shoppingact t_shoppingact2;
                                t_shoppingact2 = new shoppingact();
                                t_shoppingact2.tpid = buff.read_uint(16);
                                t_shoppingact2.buycnt = buff.read_uint(16);
                                this.shoppingact.Add(t_shoppingact2);
                            }

                        }

                    }

                    if (buff.read_bits_available() > 1 && buff.read_bool())
                    {
                        if (buff.read_bits_available() >= 8)
                        {
                            cnt2 = buff.read_uint(8);
                            this.maxply = new List<maxply>();
                            i = 0;
                            for (; i < cnt2; i++)
                            {
                                maxply t_maxply2;
                                t_maxply2 = new maxply();
                                t_maxply2.tpid = buff.read_uint(16);
                                t_maxply2.buycnt = buff.read_uint(16);
                                this.maxply.Add(t_maxply2);
                            }

                        }

                    }

                }

            }

            // The same instance is returned, now filled, as the Iclient_requst result.
            return this;
        }
    }

}
