/*
 * Decodes a message that carries a sparse record of many numeric values. After the base header,
 * readbyte walks a fixed list of fields, and for each one a presence bit says whether its value
 * follows. A fresh pinfoC is built on every read, so a field the message does not carry keeps
 * pinfoC's initial value and never holds a value from an earlier message. The wire layout is set
 * by the order of the reads below, not by the order in which pinfoC declares its fields. writebyte
 * writes none of these fields.
 */
using System;

namespace NetSocket.Request
{
    /// <summary>
    /// The attribute, t_msg_type and the msg_type_ set in the constructor all carry the same
    /// number, 50040.
    /// </summary>
    [MessagePortalAttribute((ushort)50040)]
    public class s2c_detail_info_change : Protocol_base
    {
        public const ushort t_msg_type = 50040;
        
        /// <summary>
        /// Null until readbyte runs; each call then replaces it with a new pinfoC.
        /// </summary>
        public pinfoC pinfo;
        
        public s2c_detail_info_change()
        {
            msg_type_ = 50040;
        }

        public override byte[] writebyte()
        {
            // Only the base write runs, so no pinfo value is serialized here.
            base.writebyte();
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            // Because a new instance is made for each read, a field absent from this message shows
            // -9999999 (or 0 for the four shield fields) and never a value left over from a
            // previous decode.
            this.pinfo = new pinfoC();
            
            // Every field below follows this pattern. When more than one bit remains and the next
            // bit is 1, the value follows at the width given. When the bit is 0, only that bit is
            // used up. When one bit or none remains, && stops before read_bool, so no flag is read
            // and every later field keeps its default. Example: first bits 0, 0, 1 and then a
            // 16-bit value of 5 skip strpt and conpt, set intept to 5, and the next bit then
            // decides agipt. Inserting or removing a read shifts every later field, so the
            // sender's bit order must match this sequence exactly.
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // This value and the fourteen after it, up to wisa, are 16 bits each, so each lies
                // between 0 and 65535. A present one costs 17 bits and an absent one costs 1 bit.
                this.pinfo.strpt = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.conpt = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.intept = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.agipt = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.wispt = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // Example: a flag of 1 followed by 16 bits holding 25 sets str to 25. The int cast
                // cannot change a value that is only 16 bits wide.
                this.pinfo.str = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.con = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.inte = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.agi = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.wis = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.stra = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.cona = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.intea = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.agia = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.wisa = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // The six values from atk_min to atk are read with read_int(24) instead of
                // read_uint, and they are assigned without a cast.
                this.pinfo.atk_min = buff.read_int(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.atk_max = buff.read_int(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.matk_min = buff.read_int(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.matk_max = buff.read_int(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.def = buff.read_int(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.atk = buff.read_int(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // 11 bits, so criatk ranges from 0 to 2047.
                this.pinfo.criatk = (int)buff.read_uint(11);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // 24 bits, so cridmg ranges from 0 to 16777215. Most of the later fields use this
                // same width.
                this.pinfo.cridmg = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // exatk has criatk's 11-bit width, 0 to 2047, while exdmg after it goes back to 24
                // bits.
                this.pinfo.exatk = (int)buff.read_uint(11);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.exdmg = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // 12 bits, so exper_add ranges from 0 to 4095.
                this.pinfo.exper_add = (int)buff.read_uint(12);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // dobrate is also 11 bits, 0 to 2047.
                this.pinfo.dobrate = (int)buff.read_uint(11);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // The six rate values from atk_rate to pkmisrate are 24 bits each.
                this.pinfo.atk_rate = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.miss_rate = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.matk_rate = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.mmiss_rate = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.pkatkrate = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.pkmisrate = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // att_pt goes back to 16 bits, 0 to 65535.
                this.pinfo.att_pt = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // A single value bit, so freelot is 0 or 1 when it is sent and -9999999 when it is
                // not. Sending 1 costs two bits: the flag and the value.
                this.pinfo.freelot = (int)buff.read_uint(1);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // combpt is 24 bits and sits between the 1-bit freelot and the 21-bit values that
                // follow.
                this.pinfo.combpt = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // wingbpt, mntbpt, meribpt and petbpt are 21 bits each, so each ranges from 0 to
                // 2097151.
                this.pinfo.wingbpt = (int)buff.read_uint(21);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.mntbpt = (int)buff.read_uint(21);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.meribpt = (int)buff.read_uint(21);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.petbpt = (int)buff.read_uint(21);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.atkcdtm = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // 28 bits, 0 to 268435455, which still fits in an int without any sign change.
                this.pinfo.qexp = (int)buff.read_uint(28);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // A full 32-bit unsigned value is cast to int. In an unchecked context the cast
                // keeps the bit pattern, so a sent value of 4294967295 reads as -1, and any value
                // from 2147483648 up becomes negative.
                this.pinfo.tfexp = (int)buff.read_uint(32);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // From eqp_cloak_bpt on, most values are 24 bits. The exceptions are the 16-bit
                // mul and add values and the two 32-bit extra_add_all_atk and extra_sub_all_atk
                // near the end.
                this.pinfo.eqp_cloak_bpt = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.extra_add_all_atk_val = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.extra_sub_all_atk_val = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.direct_sub_def = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.direct_add_all_atk = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.mexatk = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.mexper_add = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.direct_sub_all_atk_bak = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.direct_sub_atker_atk = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // matk and mdef are read with read_uint and an int cast, unlike atk and def, which
                // come from read_int.
                this.pinfo.matk = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.mdef = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.add_atker_atk = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.add_def = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.sub_mdef = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // hp_mul is 24 bits, while the mul and add values after it, up to miss_rate_add,
                // are 16 bits each, 0 to 65535.
                this.pinfo.hp_mul = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.atk_mul = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.matk_mul = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.def_mul = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.mdef_mul = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.atk_add = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.def_add = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.hp_add = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.matk_add = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.mdef_add = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // Each mul or add value in this run costs 17 bits when present (one flag plus 16
                // value bits) and 1 bit when absent.
                this.pinfo.atk_min_mul = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.atk_min_add = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.atk_max_mul = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.atk_max_add = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.matk_rate_mul = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.mmiss_rate_mul = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.matk_rate_add = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.mmiss_rate_add = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.atk_rate_mul = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.miss_rate_mul = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.atk_rate_add = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.miss_rate_add = (int)buff.read_uint(16);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // The eqp total values, including eqp_aw_total_lvl_id and eqp_fpe_total_lvl_id,
                // are 24 bits each, 0 to 16777215.
                this.pinfo.eqp_flvl_total_lvl = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.eqp_stone_total_lvl = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.eqp_talent_total_lvl = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.eqp_fh_total_lvl = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.eqp_grdlvl_total_lvl = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.eqp_suit_total_lvl = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.eqp_aw_total_lvl_id = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.eqp_fpe_total_lvl_id = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // The four shield values are stored as UInt32 with no cast and start at 0, not at
                // the -9999999 used elsewhere. A shield value that is absent therefore cannot be
                // told apart from a sent 0.
                this.pinfo.shield_subdmg = buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.shield_recovery_add = buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.shield_in_add = buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.shield = buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // 24 bits cast to int. No value can exceed 16777215, so none of the 24-bit values
                // from here to def_atk_times_add_atk turns negative.
                this.pinfo.real_mexatk_add_dmg_permill = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.def_die_rate = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.def_die_recover_hp = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // Example: if only low_hp_per_extra_add_all_atk_rate is sent from this group, its
                // neighbours each cost one 0 flag bit and keep -9999999.
                this.pinfo.low_hp_per_extra_add_all_atk_val = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.low_hp_per_extra_add_all_atk_rate = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.low_hp_per_extra_add_all_atk = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.low_hp_per_mp2def_val = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.low_hp_per_cost_mp_val = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.low_hp_per_mp2def_rate = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.low_hp_per_mp2def = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.tar_low_hp_per_mexper_add_val = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.tar_low_hp_per_mexper_add = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.def_exper_add = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.def_atk_times_add_atk = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // extra_add_all_atk and extra_sub_all_atk take 32 bits and the int cast, so, as
                // with tfexp, values from 2147483648 up come out negative.
                this.pinfo.extra_add_all_atk = (int)buff.read_uint(32);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.extra_sub_all_atk = (int)buff.read_uint(32);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // The last five values, through skexp, go back to 24 bits.
                this.pinfo.low_hp_per_extra_sub_all_atk_val = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.low_hp_per_extra_sub_all_atk = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.next_add_hp_tm = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.pinfo.passive_add_hp_per = (int)buff.read_uint(24);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // skexp is the last field read, although pinfoC declares it among the eqp totals.
                // Its place in the payload comes from this read order.
                this.pinfo.skexp = (int)buff.read_uint(24);
            }
            
            // Returns this same instance, which now holds the decoded pinfo.
            return this;
        }
        
        /// <summary>
        /// Holds the decoded values. Every int field starts at -9999999, and readbyte leaves that
        /// value in place for any field the message did not carry, so a caller can compare against
        /// it to see whether a field arrived.
        /// </summary>
        public class pinfoC
        {
            /// <summary>
            /// strpt through wisa hold the 16-bit values that are read first.
            /// </summary>
            public int strpt = -9999999;
            public int conpt = -9999999;
            public int intept = -9999999;
            public int agipt = -9999999;
            public int wispt = -9999999;
            public int str = -9999999;
            public int con = -9999999;
            public int inte = -9999999;
            public int agi = -9999999;
            public int wis = -9999999;
            public int stra = -9999999;
            public int cona = -9999999;
            public int intea = -9999999;
            public int agia = -9999999;
            public int wisa = -9999999;
            /// <summary>
            /// atk_min through atk are the six values filled by read_int(24).
            /// </summary>
            public int atk_min = -9999999;
            public int atk_max = -9999999;
            public int matk_min = -9999999;
            public int matk_max = -9999999;
            public int def = -9999999;
            public int atk = -9999999;
            public int criatk = -9999999;
            public int cridmg = -9999999;
            public int exatk = -9999999;
            public int exdmg = -9999999;
            public int exper_add = -9999999;
            public int dobrate = -9999999;
            public int atk_rate = -9999999;
            public int miss_rate = -9999999;
            public int matk_rate = -9999999;
            public int mmiss_rate = -9999999;
            public int pkatkrate = -9999999;
            public int pkmisrate = -9999999;
            public int att_pt = -9999999;
            public int freelot = -9999999;
            public int combpt = -9999999;
            public int wingbpt = -9999999;
            public int mntbpt = -9999999;
            public int meribpt = -9999999;
            public int petbpt = -9999999;
            public int atkcdtm = -9999999;
            /// <summary>
            /// In the read order, qexp is followed by tfexp, which is declared further down.
            /// </summary>
            public int qexp = -9999999;
            public int eqp_cloak_bpt = -9999999;
            public int extra_add_all_atk_val = -9999999;
            public int extra_sub_all_atk_val = -9999999;
            public int direct_sub_def = -9999999;
            public int direct_add_all_atk = -9999999;
            public int mexatk = -9999999;
            public int mexper_add = -9999999;
            public int direct_sub_all_atk_bak = -9999999;
            public int direct_sub_atker_atk = -9999999;
            public int matk = -9999999;
            public int mdef = -9999999;
            public int add_atker_atk = -9999999;
            public int add_def = -9999999;
            public int sub_mdef = -9999999;
            public int hp_mul = -9999999;
            public int atk_mul = -9999999;
            public int matk_mul = -9999999;
            public int def_mul = -9999999;
            public int mdef_mul = -9999999;
            public int atk_add = -9999999;
            public int def_add = -9999999;
            public int hp_add = -9999999;
            public int matk_add = -9999999;
            public int mdef_add = -9999999;
            public int atk_min_mul = -9999999;
            public int atk_min_add = -9999999;
            public int atk_max_mul = -9999999;
            public int atk_max_add = -9999999;
            public int matk_rate_mul = -9999999;
            public int mmiss_rate_mul = -9999999;
            public int matk_rate_add = -9999999;
            public int mmiss_rate_add = -9999999;
            public int atk_rate_mul = -9999999;
            public int miss_rate_mul = -9999999;
            public int atk_rate_add = -9999999;
            public int miss_rate_add = -9999999;
            public int eqp_flvl_total_lvl = -9999999;
            public int eqp_stone_total_lvl = -9999999;
            public int eqp_talent_total_lvl = -9999999;
            public int eqp_fh_total_lvl = -9999999;
            /// <summary>
            /// Declared here, but read last, after passive_add_hp_per.
            /// </summary>
            public int skexp = -9999999;
            public int eqp_grdlvl_total_lvl = -9999999;
            public int eqp_suit_total_lvl = -9999999;
            public int eqp_aw_total_lvl_id = -9999999;
            public int eqp_fpe_total_lvl_id = -9999999;
            public UInt32 shield_subdmg;
            public UInt32 shield_recovery_add;
            public UInt32 shield_in_add;
            public UInt32 shield;
            /// <summary>
            /// Declared here, but read on the wire right after qexp.
            /// </summary>
            public int tfexp = -9999999;
            public int real_mexatk_add_dmg_permill = -9999999;
            public int def_die_rate = -9999999;
            public int def_die_recover_hp = -9999999;
            public int low_hp_per_extra_add_all_atk_val = -9999999;
            public int low_hp_per_extra_add_all_atk_rate = -9999999;
            public int low_hp_per_extra_add_all_atk = -9999999;
            public int low_hp_per_mp2def_val = -9999999;
            public int low_hp_per_cost_mp_val = -9999999;
            public int low_hp_per_mp2def_rate = -9999999;
            public int low_hp_per_mp2def = -9999999;
            public int tar_low_hp_per_mexper_add_val = -9999999;
            public int tar_low_hp_per_mexper_add = -9999999;
            public int def_exper_add = -9999999;
            public int def_atk_times_add_atk = -9999999;
            public int extra_add_all_atk = -9999999;
            public int extra_sub_all_atk = -9999999;
            public int low_hp_per_extra_sub_all_atk_val = -9999999;
            public int low_hp_per_extra_sub_all_atk = -9999999;
            public int next_add_hp_tm = -9999999;
            public int passive_add_hp_per = -9999999;
        }
    }
}
