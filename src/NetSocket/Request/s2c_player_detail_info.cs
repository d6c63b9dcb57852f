using System.Collections.Generic;
using System;

namespace NetSocket.Request
{
    /// <summary>
    /// Decodes one player's full info. A 12-bit result comes first. A result of 1 selects the pinfo
    /// block plus warehouse and shield data; any other value carries only a 24-bit cid.
    /// </summary>
    [MessagePortal((ushort)ProtMessageDefine.s2c_player_detail_info)]
    public class s2c_player_detail_info : Protocol_base 
    {
        /// <summary>
        /// Optional members absent from the message keep 0 or null, so a zero that was sent and a
        /// value that was never sent look the same.
        /// </summary>
        public class pinfoC
        {
        	public uint strpt;
			public uint conpt;
			public uint intept;
			public uint agipt;
			public uint wispt;
			public uint iid;
			public uint cid;
			public uint uid;
			public string name;
			public List<uint> achs;
			public uint level;
			public uint exp;
			public uint hexp;
			public uint hexpt;
			public uint skexp;
			public uint qexp;
			public uint tfexp;
			public uint hp;
			public uint mp;
			public uint max_hp;
			public uint max_mp;
			public uint dp;
			public uint max_dp;
			public uint km;
			public uint kp;
			public uint cur_hexp;
			public uint cur_kp;
			public uint str;
			public uint con;
			public uint inte;
			public uint agi;
			public uint wis;
			public uint stra;
			public uint cona;
			public uint intea;
			public uint agia;
			public uint wisa;
			public uint act_v;
			public uint atktp;
			public Int32 atk_min;
			public Int32 atk_max;
			public Int32 matk_min;
			public Int32 matk_max;
			public Int32 def;
			public Int32 atk;
			public uint criatk;
			public uint cridmg;
			public uint exatk;
			public uint exdmg;
			public uint exper_add;
			public uint dobrate;
			public uint atk_rate;
			public uint miss_rate;
			public uint matk_rate;
			public uint mmiss_rate;
			public Int32 pkatkrate;
			public uint pkmisrate;
			public uint add_atker_atk;
			public uint add_def;
			public uint sub_mdef;
			public uint hp_mul;
			public uint atk_mul;
			public uint matk_mul;
			public uint def_mul;
			public uint mdef_mul;
			public uint atk_add;
			public uint def_add;
			public uint hp_add;
			public uint matk_add;
			public uint mdef_add;
			public uint atk_min_mul;
			public uint atk_min_add;
			public uint atk_max_mul;
			public uint atk_max_add;
			public uint matk_rate_mul;
			public uint mmiss_rate_mul;
			public uint matk_rate_add;
			public uint mmiss_rate_add;
			public uint atk_rate_mul;
			public uint miss_rate_mul;
			public uint atk_rate_add;
			public uint miss_rate_add;
			public uint atkcdtm;
			public uint att_pt;
			public List<roll_ptC> roll_pt;
			public uint carr;
			public uint carrlvl;
			public uint resetlvl;
			public uint sex;
			public uint pk_v;
			public uint rev;
			public uint combpt;
			public uint wingbpt;
			public uint mntbpt;
			public uint meribpt;
			public uint petbpt;
			public uint eqp_cloak_bpt;
			public uint tol_tm;
			public uint clanid;
			public mountC mount;
			public List<EquipInfo> equip;
			public uint mexatk;
        }

        /// <summary>
        /// Each value is 4 bits, so both resetlvl and pt range from 0 to 15.
        /// </summary>
        public class roll_ptC
        {
        	public uint resetlvl;
			public uint pt;
        }

        public class mountC
        {
        	public uint lvl;
			public uint qual;
			public uint exp;
			public bool ride;
        }

        /// <summary>
        /// Entry of the warehouse list: 16-bit tpid and 5-bit lvl (0 to 31).
        /// </summary>
        public class warewhC
        {
        	public uint tpid;
			public uint lvl;
        }

        

    	public const  ushort t_msg_type =  (ushort)ProtMessageDefine.s2c_player_detail_info;
    	public int res;
		public pinfoC pinfo;
		public List<warewhC> warewh;
		/// <summary>
		/// -9999999 marks a shield value the message did not carry. Each is overwritten only when
		/// its presence bit is set. pro_shield and iron_shield stay null in the same case.
		/// </summary>
		public int shield = -9999999;
		public int max_shield = -9999999;
		public int shield_recovery_add = -9999999;
		public int shield_in_add = -9999999;
		public int shield_subdmg = -9999999;
		public msg_pro_shield pro_shield;
		public msg_pro_shield iron_shield;
		/// <summary>
		/// Set only when res is not 1. On the full path the id is in pinfo.cid instead.
		/// </summary>
		public uint cid;

        public s2c_player_detail_info()
        {
            msg_type_ = (uint)ProtMessageDefine.s2c_player_detail_info;
		}

		/// <summary>
		/// Only the base header is written. None of this message's own fields are encoded.
		/// </summary>
		public override byte[] writebyte()
		{
			base.writebyte();

			
        	return ms.OutByte();
		}
      	/// <summary>
      	/// Returns this. Fields skipped for lack of bits keep their defaults.
      	/// </summary>
      	public override Iclient_requst readbyte(BitsArray  buff) 
		{
			
			base.readbyte(buff);
			uint length;
			uint length2;
			uint i;
			uint j;
            // Needs more than 12 bits. With 12 or fewer, res stays 0 and nothing else is read.
            if (buff.read_bits_available() > 12) {
				this.res = buff.read_int(12);
				if (this.res == 1) {
					this.pinfo = new pinfoC();
					this.pinfo.strpt = buff.read_uint(16);
					this.pinfo.conpt = buff.read_uint(16);
					this.pinfo.intept = buff.read_uint(16);
					this.pinfo.agipt = buff.read_uint(16);
					this.pinfo.wispt = buff.read_uint(16);
					this.pinfo.iid = buff.read_uint(12);
					this.pinfo.cid = buff.read_uint(24);
					this.pinfo.uid = buff.read_uint(32);
					this.pinfo.name = buff.read_str();
					// Uses >= where the other counted lists use >, so exactly 8 remaining bits
					// still read the count.
					if (buff.read_bits_available() >= 8)
					{
						length = buff.read_uint(8);
						this.pinfo.achs = new List<uint>();
						for (i = 0; i < length; ++i) {
							this.pinfo.achs.Add(buff.read_uint(10));
						}
					}
					this.pinfo.level = buff.read_uint(10);
					this.pinfo.exp = buff.read_uint(32);
					this.pinfo.hexp = buff.read_uint(24);
					this.pinfo.hexpt = buff.read_uint(24);
					this.pinfo.skexp = buff.read_uint(28);
					this.pinfo.qexp = buff.read_uint(28);
					// Optional field: a presence bit, then the value only when it is set. Nothing
					// is read with one bit or none left.
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.tfexp = buff.read_uint(32);
					}
					this.pinfo.hp = buff.read_uint(32);
					this.pinfo.mp = buff.read_uint(24);
					this.pinfo.max_hp = buff.read_uint(32);
					this.pinfo.max_mp = buff.read_uint(24);
					this.pinfo.dp = buff.read_uint(32);
					this.pinfo.max_dp = buff.read_uint(32);
					this.pinfo.km = buff.read_uint(24);
					this.pinfo.kp = buff.read_uint(24);
					this.pinfo.cur_hexp = buff.read_uint(16);
					this.pinfo.cur_kp = buff.read_uint(16);
					this.pinfo.str = buff.read_uint(16);
					this.pinfo.con = buff.read_uint(16);
					this.pinfo.inte = buff.read_uint(16);
					this.pinfo.agi = buff.read_uint(16);
					this.pinfo.wis = buff.read_uint(16);
					this.pinfo.stra = buff.read_uint(16);
					this.pinfo.cona = buff.read_uint(16);
					this.pinfo.intea = buff.read_uint(16);
					this.pinfo.agia = buff.read_uint(16);
					this.pinfo.wisa = buff.read_uint(16);
					this.pinfo.act_v = buff.read_uint(5);
					this.pinfo.atktp = buff.read_uint(2);
					// These six are read with read_int into Int32 fields, while the stats around
					// them use read_uint.
					this.pinfo.atk_min = buff.read_int(24);
					this.pinfo.atk_max = buff.read_int(24);
					this.pinfo.matk_min = buff.read_int(24);
					this.pinfo.matk_max = buff.read_int(24);
					this.pinfo.def = buff.read_int(24);
					this.pinfo.atk = buff.read_int(24);
					this.pinfo.criatk = buff.read_uint(10);
					this.pinfo.cridmg = buff.read_uint(24);
					this.pinfo.exatk = buff.read_uint(11);
					this.pinfo.exdmg = buff.read_uint(24);
					this.pinfo.exper_add = buff.read_uint(12);
					this.pinfo.dobrate = buff.read_uint(11);
					this.pinfo.atk_rate = buff.read_uint(24);
					this.pinfo.miss_rate = buff.read_uint(24);
					this.pinfo.matk_rate = buff.read_uint(24);
					this.pinfo.mmiss_rate = buff.read_uint(24);
					this.pinfo.pkatkrate = buff.read_int(24);
					this.pinfo.pkmisrate = buff.read_uint(24);
					// Each modifier below has its own presence bit directly before its value. The
					// order must match the sender exactly, or every later bit is misread.
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.add_atker_atk = buff.read_uint(24);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.add_def = buff.read_uint(24);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.sub_mdef = buff.read_uint(24);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.hp_mul = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.atk_mul = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.matk_mul = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.def_mul = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.mdef_mul = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.atk_add = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.def_add = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.hp_add = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.matk_add = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.mdef_add = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.atk_min_mul = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.atk_min_add = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.atk_max_mul = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.atk_max_add = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.matk_rate_mul = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.mmiss_rate_mul = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.matk_rate_add = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.mmiss_rate_add = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.atk_rate_mul = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.miss_rate_mul = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.atk_rate_add = buff.read_uint(16);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.miss_rate_add = buff.read_uint(16);
					}
					this.pinfo.atkcdtm = buff.read_uint(12);
					this.pinfo.att_pt = buff.read_uint(16);
					// The 4-bit count allows up to 15 entries. With 4 or fewer bits left, roll_pt
					// stays null but the fixed fields after it are still read.
					if (buff.read_bits_available() > 4) {
						length = buff.read_uint(4);
						this.pinfo.roll_pt = new List<roll_ptC>();
						for (i = 0; i < length; ++i) {
							roll_ptC roll_ptval = new roll_ptC();
							roll_ptval.resetlvl = buff.read_uint(4);
							roll_ptval.pt = buff.read_uint(4);
							this.pinfo.roll_pt.Add(roll_ptval);
						}
					}
					this.pinfo.carr = buff.read_uint(4);
					this.pinfo.carrlvl = buff.read_uint(5);
					this.pinfo.resetlvl = buff.read_uint(4);
					this.pinfo.sex = buff.read_uint(1);
					this.pinfo.pk_v = buff.read_uint(10);
					this.pinfo.rev = buff.read_uint(6);
					this.pinfo.combpt = buff.read_uint(24);
					this.pinfo.wingbpt = buff.read_uint(21);
					this.pinfo.mntbpt = buff.read_uint(21);
					this.pinfo.meribpt = buff.read_uint(21);
					this.pinfo.petbpt = buff.read_uint(21);
					this.pinfo.eqp_cloak_bpt = buff.read_uint(24);
					this.pinfo.tol_tm = buff.read_uint(32);
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.clanid = buff.read_uint(20);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.mount = new mountC();
						this.pinfo.mount.lvl = buff.read_uint(12);
						this.pinfo.mount.qual = buff.read_uint(4);
						this.pinfo.mount.exp = buff.read_uint(32);
						this.pinfo.mount.ride = buff.read_bool();
					}
					// Equipment list has a 5-bit count, up to 31 items. Each entry starts with a
					// 32-bit id that show-info entries lack.
					if (buff.read_bits_available() > 5) {
						length = buff.read_uint(5);
						this.pinfo.equip = new List<EquipInfo>();
						for (i = 0; i < length; ++i) {
							EquipInfo equipval = new EquipInfo();
							equipval.id = buff.read_uint(32);
							equipval.tpid = buff.read_uint(16);
							equipval.flvl = buff.read_uint(5);
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.flvl_exp = (Int32)buff.read_uint(32);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.fpe_exp = (Int32)buff.read_uint(32);
							}
							equipval.fpt = buff.read_uint(30);
							equipval.fp = buff.read_uint(22);
							// A 22-bit value cast to Int32 is never negative; its maximum is
							// 4194303.
							equipval.exatt = (Int32)buff.read_uint(22);
							equipval.flag = buff.read_uint(24);
							equipval.bnd = buff.read_bool();
							// The 3-bit count allows up to 7 stones. Each stone is 32+16+1+3+1 =
							// 53 bits.
							if (buff.read_bits_available() > 3) {
								length2 = buff.read_uint(3);
								equipval.stn = new List<StoneInfo>();
								for (j = 0; j < length2; ++j) {
									StoneInfo stnval = new StoneInfo();
									stnval.id = buff.read_uint(32);
									stnval.tpid = buff.read_uint(16);
									stnval.bnd = buff.read_bool();
									stnval.idx = buff.read_uint(3);
									stnval.is_active = (Cross.Variant) buff.read_bool();
									equipval.stn.Add(stnval);
								}
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.dura = buff.read_uint(16);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.expire = buff.read_uint(32);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.veriex_cnt = buff.read_uint(3);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.wh = new Wh();
								equipval.wh.bcnt = buff.read_uint(24);
								equipval.wh.kcnt = buff.read_uint(24);
								equipval.wh.brk = buff.read_bool();
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.addition_att = new AdditionAttInfo();
								equipval.addition_att.att_id = buff.read_uint(32);
								equipval.addition_att.att_lvl = buff.read_uint(32);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.fh = buff.read_uint(5);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.aw = (Int32)buff.read_uint(10);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.aw_sk = (Int32)buff.read_uint(12);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.aw_sk_lvl = (Int32)buff.read_uint(10);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.grdlvl = (Int32)buff.read_uint(5);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.fpe_lvl = (Int32)buff.read_uint(5);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.suit_lvl = (Int32)buff.read_uint(5);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.gs_lvl = (Int32)buff.read_uint(16);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.gs_exp = (Int32)buff.read_uint(32);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.gs_achive = (Int32)buff.read_uint(5);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.gs_lock = (Int32)buff.read_uint(5);
							}
							// Presence bit first, then a 3-bit count (up to 7). Each entry is a
							// 7-bit id and a 10-bit lvl, 17 bits in all.
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.btatt = new List<Btatt>();
								length2 = buff.read_uint(3);
								for (j = 0; j < length2; ++j) {
									Btatt btattval = new Btatt();
									btattval.id = buff.read_int(7);
									btattval.lvl = buff.read_int(10);
									equipval.btatt.Add(btattval);
								}
							}
							// Each entry has an extra 3-bit idx before id and lvl, making 20 bits,
							// so it cannot share the btatt loop.
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.tmpbtatt = new List<Btatt>();
								length2 = buff.read_uint(3);
								for (j = 0; j < length2; ++j) {
									Btatt tmpbttval = new Btatt();
									tmpbttval.idx = buff.read_int(3);
									tmpbttval.id = buff.read_int(7);
									tmpbttval.lvl = buff.read_int(10);
									equipval.tmpbtatt.Add(tmpbttval);
								}
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.t_lvl = buff.read_uint(5);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								equipval.avatar_id = buff.read_uint(32);
								equipval.avatar_expire = buff.read_uint(32);
							}
							this.pinfo.equip.Add(equipval);
						}
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pinfo.mexatk = buff.read_uint(24);
					}
					// The presence bit is consumed before the count check. A set bit with 4 or
					// fewer bits left leaves warewh null.
					if (buff.read_bits_available() > 1 && buff.read_bool() && buff.read_bits_available() > 4) {
						length = buff.read_uint(4);
						this.warewh = new List<warewhC>();
						for (i = 0; i < length; ++i) {
							warewhC warewhval = new warewhC();
							warewhval.tpid = buff.read_uint(16);
							warewhval.lvl = buff.read_uint(5);
							this.warewh.Add(warewhval);
						}
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						// shield and max_shield arrive as unsigned 32 bits cast to Int32, so
						// values from 2^31 up read as negative in an unchecked context. The next
						// three use read_int.
						this.shield = (Int32)buff.read_uint(32);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.max_shield = (Int32)buff.read_uint(32);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.shield_recovery_add = buff.read_int(32);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.shield_in_add = buff.read_int(32);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.shield_subdmg = buff.read_int(32);
					}
					// pro_shield and iron_shield share one layout: 7-bit line, 7-bit line_lvl and
					// 32-bit pt, 46 bits in all.
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.pro_shield = new msg_pro_shield();
						this.pro_shield.line = buff.read_uint(7);
						this.pro_shield.line_lvl = buff.read_uint(7);
						this.pro_shield.pt = buff.read_uint(32);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						this.iron_shield = new msg_pro_shield();
						this.iron_shield.line = buff.read_uint(7);
						this.iron_shield.line_lvl = buff.read_uint(7);
						this.iron_shield.pt = buff.read_uint(32);
					}
				} else {
					this.cid = buff.read_uint(24);
				}
			}

            return this;
		}

    }

}
