/*
 * Decodes item- and equipment-related server replies from a bit-packed BitsArray into plain fields
 * and nested lists. Each class pairs a MessagePortal id with the same number in t_msg_type and in
 * msg_type_, which its constructor sets. Each writebyte only calls base.writebyte and returns
 * ms.OutByte(), adding no fields of its own. Each readbyte calls base.readbyte first, then reads
 * fixed-width fields in one exact order, so every read depends on all earlier reads consuming the
 * right number of bits. Optional parts are gated by checks on the remaining bit count and by
 * presence flags.
 */
using System.Collections.Generic;
using UnityEngine;
using Cross;

namespace NetSocket.Request
{
    /// <summary>
    /// Reply listing items. The 2-bit sold value picks one of two layouts for info, either three
    /// separate lists (ci, nci, eqp) or one combined itm list.
    /// </summary>
    [MessagePortal(50065)]
    public class s2c_get_items_res : Protocol_base
    {
        /// <summary>
        /// Equals the MessagePortal id and the value the constructor stores in msg_type_.
        /// </summary>
        public const ushort t_msg_type = 50065;
        public bool prepo;
        public uint sold;
        public itemInfo info;
        public s2c_get_items_res()
        {
            msg_type_ = 50065;
        }
        /// <summary>
        /// Adds nothing beyond what base.writebyte leaves in ms, so the payload read in readbyte is
        /// never written back out here.
        /// </summary>
        public override byte[] writebyte()
        {
            base.writebyte();
                
            return ms.OutByte();
        }

        /// <summary>
        /// Fills the fields in wire order and returns this. Fields whose bits are never reached
        /// keep their defaults, so info stays null when fewer than 2 bits remain after prepo.
        /// </summary>
        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);

            
            // a and i are the outer list count and index, and b and j the inner ones. The inner
            // pair is reused for stones and both Btatt lists.
            uint a = 0;
            uint i = 0;
            uint b = 0;
            uint j = 0;
            // prepo is read without a bit-count check, unlike everything after it.
            prepo = buff.read_bool();
            if (buff.read_bits_available() >= 2)
            {
                // Two bits give 0 to 3. A value of 0 selects the ci/nci/eqp layout, and 1, 2 or 3
                // select the itm layout in the else branch.
                sold = buff.read_uint(2);
                if (sold == 0)
                {
                    info = new itemInfo();
                    // Optional fields use one pattern throughout. A presence bit is read only when
                    // more than one bit remains, and the field's bits follow only if that bit is
                    // set. Because && short-circuits, with one bit or none left, no flag bit is
                    // consumed and the field keeps its default.
                    if (buff.read_bits_available() > 1 && buff.read_bool()) { info.maxi = buff.read_uint(10); }
                    // Each list count is 10 bits, at most 1023 entries. If fewer than 10 bits
                    // remain, the list stays null, whereas a count of 0 gives an empty list.
                    if (buff.read_bits_available() >= 10)
                    {
                        a = buff.read_uint(10);
                        info.ci = new List<BaseItemInfo>();
                        // Each ci entry takes 32+16+10+1 = 59 bits, plus one presence bit when
                        // more than one bit remains, plus 32 more if expire is present. For
                        // example, 3 entries without expire take 3 × 60 = 180 bits.
                        for (i = 0; i < a; i = i + 1)
                        {
                            BaseItemInfo ci = new BaseItemInfo();
                            ci.id = buff.read_uint(32);
                            ci.tpid = buff.read_uint(16);
                            ci.cnt = buff.read_uint(10);
                            ci.bnd = buff.read_bool();
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { ci.expire = buff.read_uint(32); }
                            info.ci.Add(ci);
                        }
                    }
                    if (buff.read_bits_available() >= 10)
                    {
                        a = buff.read_uint(10);
                        // nci entries have the same layout as ci but carry no 10-bit cnt, so each
                        // is 32+16+1 bits before the expire flag.
                        info.nci = new List<BaseItemInfo>();
                        for (i = 0; i < a; i = i + 1)
                        {
                            BaseItemInfo nci = new BaseItemInfo();
                            nci.id = buff.read_uint(32);
                            nci.tpid = buff.read_uint(16);
                            nci.bnd = buff.read_bool();
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { nci.expire = buff.read_uint(32); }
                            info.nci.Add(nci);
                        }
                    }
                    if (buff.read_bits_available() >= 10)
                    {
                        a = buff.read_uint(10);
                        info.eqp = new List<EquipInfo>();
                        for (i = 0; i < a; i = i + 1)
                        {
                            // Fixed part of each equipment entry, in order: id 32, tpid 16, flvl
                            // 5, two optional 32-bit experience values, fpt 30, fp 22, exatt 22,
                            // flag 24, then bnd 1 bit.
                            EquipInfo eqp = new EquipInfo();
                            eqp.id = buff.read_uint(32);
                            eqp.tpid = buff.read_uint(16);
                            eqp.flvl = buff.read_uint(5);
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.flvl_exp = (int)buff.read_uint(32); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.fpe_exp = (int)buff.read_uint(32); }
                            eqp.fpt = buff.read_uint(30);
                            eqp.fp = buff.read_uint(22);
                            eqp.exatt = (int)buff.read_uint(22); 
                            eqp.flag = buff.read_uint(24);
                            eqp.bnd = buff.read_bool();
                            // A 3-bit stone count allows up to 7 stones. Each stone takes
                            // 32+16+1+3+1 = 53 bits, so 2 stones consume 3 + 106 = 109 bits.
                            if (buff.read_bits_available() >= 3)
                            {
                                b = buff.read_uint(3);
                                eqp.stn = new List<StoneInfo>();
                                for (j = 0; j < b; j = j + 1)
                                {
                                    StoneInfo stn = new StoneInfo();

                                    stn.id = buff.read_uint(32);
                                    stn.tpid = buff.read_uint(16);
                                    stn.bnd = buff.read_bool();
                                    stn.idx = buff.read_uint(3);
                                    stn.is_active = buff.read_bool();
                                    eqp.stn.Add(stn);
                                }
                            }
                            // In this eqp layout dura and expire come right after the stones. The
                            // itm layout below reads them near the end, so the two loops cannot
                            // share one field order.
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.dura = buff.read_uint(16); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.expire = buff.read_uint(32); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.veriex_cnt = buff.read_uint(3); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.wh = new Wh(); eqp.wh.bcnt = buff.read_uint(24); eqp.wh.kcnt = buff.read_uint(24); eqp.wh.brk = buff.read_bool(); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.addition_att = new AdditionAttInfo(); eqp.addition_att.att_id = buff.read_uint(32); eqp.addition_att.att_lvl = buff.read_uint(32); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.fh = buff.read_uint(5); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.aw = (int)buff.read_uint(10); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.aw_sk = (int)buff.read_uint(12); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.aw_sk_lvl = (int)buff.read_uint(10); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.grdlvl = (int)buff.read_uint(5); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.fpe_lvl = (int)buff.read_uint(5); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.suit_lvl = (int)buff.read_uint(5); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.gs_lvl = (int)buff.read_uint(16); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.gs_exp = (int)buff.read_uint(32); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.gs_achive = (int)buff.read_uint(5); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.gs_lock = (int)buff.read_uint(5); }
                            // Here the 3-bit count sits inside the flagged block, after the
                            // presence bit, and id and lvl are read with read_int instead of
                            // read_uint.
                            if (buff.read_bits_available() > 1 && buff.read_bool())
                            {
                                eqp.btatt = new List<Btatt>();
                                b = buff.read_uint(3);
                                for (j = 0; j < b; j = j + 1)
                                {
                                    Btatt tmp = new Btatt();
                                    tmp.id = buff.read_int(7);
                                    tmp.lvl = buff.read_int(10);
                                    eqp.btatt.Add(tmp);
                                }
                            }
                            // Same as btatt, except each entry has a 3-bit idx before id and lvl.
                            if (buff.read_bits_available() > 1 && buff.read_bool())
                            {
                                eqp.tmpbtatt = new List<Btatt>();
                                b = buff.read_uint(3);
                                for (j = 0; j < b; j = j + 1)
                                {
                                    Btatt tmp = new Btatt();
                                    tmp.idx = buff.read_int(3);
                                    tmp.id = buff.read_int(7);
                                    tmp.lvl = buff.read_int(10);
                                    eqp.tmpbtatt.Add(tmp);
                                }
                            }
                            if (buff.read_bits_available() > 1 && buff.read_bool())
                            {
                                eqp.t_lvl = buff.read_uint(5);
                            }
                            // One presence bit covers both 32-bit values, so avatar_id and
                            // avatar_expire are either both read or both left at defaults.
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { eqp.avatar_id = buff.read_uint(32);eqp.avatar_expire = buff.read_uint(32); }
                            info.eqp.Add(eqp);
                        }
                    }
                }
                else
                {
                    // Layout for nonzero sold. It uses a single itm list whose entries hold the
                    // equipment fields only when their inner flag is set.
                    info = new itemInfo();
                    // In this branch maxi is read unconditionally as 10 bits, while in the sold ==
                    // 0 branch it is optional.
                    info.maxi = buff.read_uint(10);
                    // total_cnt and begin_idx share one presence bit and are always read together,
                    // 10 bits each.
                    if (buff.read_bits_available() > 1 && buff.read_bool()) 
                    {
                        info.total_cnt = buff.read_uint(10);
                        info.begin_idx = buff.read_uint(10);
                    }
                    if (buff.read_bits_available() >= 10)
                    {
                        info.itm = new List<ItemInfo>();
                        a = buff.read_uint(10);
                        for (i = 0; i < a; i = i + 1)
                        {
                            ItemInfo itm = new ItemInfo();
                            itm.id = buff.read_uint(32);
                            itm.tpid = buff.read_uint(16);
                            itm.bnd = buff.read_bool();
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.cnt = buff.read_uint(10); }
                            // Equipment-only block. flvl, the fixed fpt/fp/exatt/flag values, the
                            // stones and veriex_cnt are read only when this bit is set. When it is
                            // clear, a plain item skips straight to addition_att.
                            if (buff.read_bits_available() > 1 && buff.read_bool()) 
                            {
                                itm.flvl = buff.read_uint(5);
                                if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.flvl_exp = (int)buff.read_uint(32); }
                                if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.fpe_exp = (int)buff.read_uint(32); }
                                itm.fpt = buff.read_uint(30);
                                itm.fp = buff.read_uint(22);
                                itm.exatt = (int)buff.read_uint(22);
                                itm.flag = buff.read_uint(24);
                                // Nested inside the equipment block, so the stone list stays null
                                // for plain items as well as when fewer than 3 bits remain.
                                if (buff.read_bits_available() >= 3)
                                {
                                    itm.stn = new List<StoneInfo>();
                                    b = buff.read_uint(3);
                                    for (j = 0; j < b; j = j + 1)
                                    {
                                        StoneInfo stn = new StoneInfo();
                                        stn.id = buff.read_uint(32);
                                        stn.tpid = buff.read_uint(16);
                                        stn.bnd = buff.read_bool();
                                        stn.idx = buff.read_uint(3);
                                        stn.is_active = buff.read_bool();
                                        itm.stn.Add(stn);
                                    }
                                }
                                if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.veriex_cnt = buff.read_uint(3); }
                            }
                            // From here on each remaining itm field has its own presence bit, read
                            // in the same order as the eqp fields except that dura, expire and wh
                            // come last.
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.addition_att = new AdditionAttInfo(); itm.addition_att.att_id = buff.read_uint(32); itm.addition_att.att_lvl = buff.read_uint(32); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.fh = buff.read_uint(5); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.aw = (int)buff.read_uint(10); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.aw_sk = (int)buff.read_uint(12); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.aw_sk_lvl = (int)buff.read_uint(10); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.grdlvl = (int)buff.read_uint(5); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.fpe_lvl = (int)buff.read_uint(5); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.suit_lvl = (int)buff.read_uint(5); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.gs_lvl = (int)buff.read_uint(16); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.gs_exp = (int)buff.read_uint(32); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.gs_achive = (int)buff.read_uint(5); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.gs_lock = (int)buff.read_uint(5); }
                            if (buff.read_bits_available() > 1 && buff.read_bool())
                            {
                                itm.btatt = new List<Btatt>();
                                b = buff.read_uint(3);
                                for (j = 0; j < b; j = j + 1)
                                {
                                    Btatt tmp = new Btatt();
                                    tmp.id = buff.read_int(7);
                                    tmp.lvl = buff.read_int(10);
                                    itm.btatt.Add(tmp);
                                }
                            }
                            if (buff.read_bits_available() > 1 && buff.read_bool())
                            {
                                itm.tmpbtatt = new List<Btatt>();
                                b = buff.read_uint(3);
                                for (j = 0; j < b; j = j + 1)
                                {
                                    Btatt tmp = new Btatt();
                                    tmp.idx = buff.read_int(3);
                                    tmp.id = buff.read_int(7);
                                    tmp.lvl = buff.read_int(10);
                                    itm.tmpbtatt.Add(tmp);
                                }
                            }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.dura = buff.read_uint(16); }
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.expire = buff.read_uint(32); }
                            // One presence bit covers all three Wh values: two 24-bit counters and
                            // a bool, 49 bits in total.
                            if (buff.read_bits_available() > 1 && buff.read_bool()) { itm.wh = new Wh(); itm.wh.bcnt = buff.read_uint(24); itm.wh.kcnt = buff.read_uint(24);itm.wh.brk = buff.read_bool(); }
                            info.itm.Add(itm);
                        }
                    }
                }
            }
            // Returning the instance lets the caller treat the decoded message as an
            // Iclient_requst.
            return this;
        }


    }

    /// <summary>
    /// Reply to a split. On res 1 it reports the source and destination stacks, each as a 32-bit id
    /// and a 10-bit count.
    /// </summary>
    [MessagePortal(50066)]
    public class s2c_split_item_res : Protocol_base
    {
        public const ushort t_msg_type = 50066;
        public int res;
        public frmC frm;
        public toC to;
        public s2c_split_item_res()
        {
            msg_type_ = 50066;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
                
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            // res is 16 bits read with read_int. If fewer than 16 bits remain, res stays 0 and frm
            // and to stay null.
            if (buff.read_bits_available() >= 16)
            {
                res = buff.read_int(16);
                // Only a res of exactly 1 carries the stack details. Any other value leaves frm
                // and to null.
                if (res == 1)
                {
                    frm = new frmC();
                    frm.id = buff.read_uint(32);
                    frm.cnt = buff.read_uint(10);
                    to = new toC();
                    to.id = buff.read_uint(32);
                    to.cnt = buff.read_uint(10);
                }
            }
            return this;
        }

        /// <summary>
        /// Nested holders for the two stacks, each with an id and its count.
        /// </summary>
        public class frmC
        {
            public uint id;
            public uint cnt;
        }

        public class toC
        {
            public uint id;
            public uint cnt;
        }
    }

    /// <summary>
    /// Reply to a combine. It reads the destination before the source, the reverse of
    /// s2c_split_item_res.
    /// </summary>
    [MessagePortal(50067)]
    public class s2c_combine_item_res : Protocol_base
    {
        public const ushort t_msg_type = 50067;
        public int res;
        public toC to;
        public frmC frm;
        public s2c_combine_item_res()
        {
            msg_type_ = 50067;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
                
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            if (buff.read_bits_available() >= 16)
            {
                res = buff.read_int(16);
                if (res == 1)
                {
                    // The order is fixed: to.id 32, to.cnt 10, frm.id 32, frm.left 32, so 106 bits
                    // after res.
                    to = new toC();
                    to.id = buff.read_uint(32);
                    to.cnt = buff.read_uint(10);
                    frm = new frmC();
                    frm.id = buff.read_uint(32);
                    // frm.left is read as 32 bits, unlike the 10-bit to.cnt.
                    frm.left = buff.read_uint(32);
                }
            }
            return this;
        }

        public class toC
        {
            public uint id;
            public uint cnt;
        }

        /// <summary>
        /// Unlike the split reply's frmC, this holder has left instead of cnt.
        /// </summary>
        public class frmC
        {
            public uint id;
            public uint left;
        }
    }

    /// <summary>
    /// Reply to using an item. On res 1 it gives the item id, its count, cdtm and an optional list
    /// of named values.
    /// </summary>
    [MessagePortal(50068)]
    public class s2c_use_uitem_res : Protocol_base
    {
        public const ushort t_msg_type = 50068;
        public int res;
        public uint id;
        public uint cnt;
        public uint cdtm;
        public List<pkgsC> pkgs;
        public s2c_use_uitem_res()
        {
            msg_type_ = 50068;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
                
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
            {
                base.readbyte(buff);
                // a holds the 3-bit package count and i indexes it.
                uint a = 0;
                uint i = 0;
                if (buff.read_bits_available() >= 16)
                {
                    res = buff.read_int(16);
                    if (res == 1)
                    {
                        id = buff.read_uint(32);
                        cnt = buff.read_uint(10);
                        // cdtm is 24 bits, so its range is 0 to 16777215.
                        cdtm = buff.read_uint(24);
                        // The list needs three things: more than one bit for the flag, a set flag,
                        // and then at least 3 bits for the count. If any check fails, pkgs stays
                        // null.
                        if (buff.read_bits_available() > 1 && buff.read_bool() && buff.read_bits_available() >= 3)
                        {
                            // A 3-bit count allows up to 7 packages.
                            a = buff.read_uint(3);
                            pkgs = new List<pkgsC>();
                            for (i = 0; i < a; i = i + 1)
                            {
                                pkgsC pkg = new pkgsC();
                                pkg.val = buff.read_uint(32);
                                // Each package is a 32-bit val followed by a string from read_str,
                                // so each entry's size depends on how read_str measures the
                                // string.
                                pkg.name = buff.read_str();
                                pkgs.Add(pkg);
                            }
                        }
                    }
                }
                return this;
            }

        /// <summary>
        /// Entry holder for pkgs: a numeric value and a name.
        /// </summary>
        public class pkgsC
        {
            public uint val;
            public string name;
        }
    }

    /// <summary>
    /// Reply to an equipment change. On res 1 it may carry one added id and up to three removed
    /// ids.
    /// </summary>
    [MessagePortal(50069)]
    public class s2c_change_eqp_res : Protocol_base
    {
        public const ushort t_msg_type = 50069;
        public int res;
        public addC add;
        public List<rmvC> rmv;
        public s2c_change_eqp_res()
        {
            msg_type_ = 50069;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
                
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            uint a = 0;
            uint i = 0;
            if (buff.read_bits_available() >= 16)
            {
                res = buff.read_int(16);
                if (res == 1)
                {
                    // add is created only when its presence bit is set, so a null add means no
                    // added entry was sent.
                    if (buff.read_bits_available() > 1 && buff.read_bool()) { add = new addC(); add.id = buff.read_uint(32); }
                    if (buff.read_bits_available() > 1 && buff.read_bool() && buff.read_bits_available() >= 2)
                    {
                        // A 2-bit count allows 0 to 3 removals, each a 32-bit id. For example, a
                        // count of 2 consumes 2 + 64 bits.
                        a = buff.read_uint(2);
                        rmv = new List<rmvC>();
                        for (i = 0; i < a; i = i + 1)
                        {
                            rmvC _rmv = new rmvC();
                            _rmv.id = buff.read_uint(32);
                            rmv.Add(_rmv);
                        }
                    }
                }
            }
            return this;
        }

        /// <summary>
        /// Holder for the single added entry's id.
        /// </summary>
        public class addC
        {
            public uint id;
        }

        /// <summary>
        /// Entry holder for the rmv list's ids.
        /// </summary>
        public class rmvC
        {
            public uint id;
        }
    }

    /// <summary>
    /// Equipment change seen on another entity identified by iid. It carries an optional added
    /// EquipInfo and up to three removed ones, each with only display-level fields.
    /// </summary>
    [MessagePortal(50070)]
    public class s2c_other_eqp_change : Protocol_base
    {
        public const ushort t_msg_type = 50070;
        public uint iid;
        public EquipInfo add;
        public List<EquipInfo> rmv;
        public s2c_other_eqp_change()
        {
            msg_type_ = 50070;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
                
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            
            uint a = 0;
            uint i = 0;
            // iid is 12 bits, 0 to 4095, and is read with no bit-count check, unlike res in the
            // other replies.
            iid = buff.read_uint(12);
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // Only tpid, flvl, the optional flvl_exp, exatt_show and the optional avatar pair
                // are filled, so the other EquipInfo fields keep their defaults.
                add = new EquipInfo();
                add.tpid = buff.read_uint(16);
                add.flvl = buff.read_uint(5);
                if (buff.read_bits_available() > 1 && buff.read_bool()) { add.flvl_exp = (int)buff.read_uint(32); }
                add.exatt_show = buff.read_bool();
                if (buff.read_bits_available() > 1 && buff.read_bool()) { add.avatar_id = buff.read_uint(32); add.avatar_expire = buff.read_uint(32); }
            }
            // Same flag-plus-2-bit-count pattern as s2c_change_eqp_res, but each entry repeats the
            // display fields of add rather than a bare id.
            if (buff.read_bits_available() > 1 && buff.read_bool() && buff.read_bits_available() >= 2)
            {
                a = buff.read_uint(2);
                rmv = new List<EquipInfo>();
                for (i = 0; i < a; i = i + 1)
                {
                    EquipInfo _rmv = new EquipInfo();
                    _rmv.tpid = buff.read_uint(16);
                    _rmv.flvl = buff.read_uint(5);
                    if (buff.read_bits_available() > 1 && buff.read_bool()) { _rmv.flvl_exp = (int)buff.read_uint(32); }
                    _rmv.exatt_show = buff.read_bool(); 
                    if (buff.read_bits_available() > 1 && buff.read_bool()) { _rmv.avatar_id = buff.read_uint(32); _rmv.avatar_expire = buff.read_uint(32); }
                    rmv.Add(_rmv);
                }
            }
            return this;
        }
    }

    /// <summary>
    /// Reply to deleting an item. It carries a 32-bit id only when res is 1.
    /// </summary>
    [MessagePortal(50071)]
    public class s2c_delete_item_res : Protocol_base
    {
        public const ushort t_msg_type = 50071;
        public int res;
        public uint id;
        public s2c_delete_item_res()
        {
            msg_type_ = 50071;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
                
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            // If fewer than 16 bits remain, res and id both stay 0.
            if (buff.read_bits_available() >= 16)
            {
                res = buff.read_int(16);
                // Any res other than 1 leaves id at its default of 0.
                if (res == 1)
                {
                    id = buff.read_uint(32);
                }
            }
            return this;
        }
    }
}
