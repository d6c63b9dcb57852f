/*
 * Decodes a group of server-to-client messages. Each class carries a MessagePortal attribute with
 * the same number as its t_msg_type constant, and its constructor copies that number into the
 * inherited msg_type_. Each readbyte lets Protocol_base.readbyte consume first, then pulls
 * fixed-width fields from the BitsArray in a strict bit order, so every width and read must match
 * the sender or all later fields shift. Optional parts sit behind a one-bit presence flag, and
 * repeated parts are a short count followed by that many records. Each readbyte returns the same
 * instance it filled.
 */
using UnityEngine;

namespace NetSocket.Request
{
    /// <summary>
    /// 进入查看范围场景精灵信息
    /// </summary>
    [MessagePortal(50054)]
    public class s2c_player_enter_zone : Protocol_base
    {
        /// <summary>
        /// Must equal the MessagePortal number above; the constructor stores it in the inherited
        /// msg_type_.
        /// </summary>
        public const ushort t_msg_type = 50054;        //协议ID
		/// <summary>
		/// Players in wire order; stays null when seven or fewer bits remain after the base read.
		/// </summary>
		public System.Collections.Generic.List<RemotePlayerEnter> pary;
        public s2c_player_enter_zone()
        {
            msg_type_ = t_msg_type;
        }
        /// <summary>
        /// Adds no fields of its own: the returned bytes are whatever base.writebyte has placed in
        /// ms.
        /// </summary>
        public override byte[] writebyte()
        {
            base.writebyte();

            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            // The base class reads first, so every bit position below starts after whatever it
            // consumes.
            base.readbyte(buff);
            // len is the player count and len_sta the state count of the current player; l and
            // idx_sta are their loop indexes, and len_sta and idx_sta are reused for every player.
            uint len = 0;
            uint l=0;
            uint len_sta=0;
            uint idx_sta=0;

			// At least eight bits must remain before the 7-bit count is read; otherwise pary stays
			// null and the method returns at once.
			if (buff.read_bits_available( ) > 7)
			{
				// A 7-bit count allows 0 to 127 players; zero yields an empty but non-null list.
				len = buff.read_uint (7);	// 2<<6
				pary = new System.Collections.Generic.List<RemotePlayerEnter> ();
				for (l = 0; l < len; l++) {
					RemotePlayerEnter tmp = new RemotePlayerEnter ();
					// The fixed part of each player is 12+24+1+15+15+10+3+3+2+4+1+1+6 = 97 bits,
					// then four 32-bit values and the 16-bit mlmisid, 241 bits in all, read back
					// to back.
					tmp.iid = buff.read_uint (12);	// 4096
					tmp.cid = buff.read_uint (24);	// 16777216
					tmp.isdie = buff.read_bool ();	// true/false
					tmp.x = buff.read_uint (15);	// 2<<14
					tmp.y = buff.read_uint (15);	// 2<<14
					tmp.speed = buff.read_uint (10);	// 1024
					tmp.face = buff.read_uint (3);	// 8
					tmp.rednm = buff.read_uint (3);		// 8
					tmp.invisible = buff.read_uint (2);	// 4
					tmp.lvlsideid = buff.read_uint (4);	// 16
					tmp.in_pczone = buff.read_bool ();	// true/false
					tmp.ghost = buff.read_bool ();	// true/false
					tmp.rev = buff.read_uint (6);	// 64
					tmp.hp = buff.read_uint (32);	// 2<<31
					tmp.max_hp = buff.read_uint (32);	// 2<<31
					tmp.dp = buff.read_uint (32);	//2<<31
					tmp.max_dp = buff.read_uint (32);	// 2<<31
					tmp.mlmisid = buff.read_uint (16);	//2<<15
					// Optional-field pattern: the presence bit is read only while more than one
					// bit remains, and && skips read_bool otherwise, so with exactly one bit left
					// the flag is not consumed and the field keeps its default. When the flag is
					// true the payload follows at once.
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						tmp.teamid = buff.read_uint (12);	//2<<11
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						tmp.follow = buff.read_uint (16);	//2<<15
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						// moving, atking, states and the shield objects are created only when
						// their flag is set, so absent parts stay null.
						tmp.moving = new msg_moving ();
						tmp.moving.start_tm = buff.read_uint (32);	//2<<31
						tmp.moving.to_x = buff.read_uint (15);	// 2<<14
						tmp.moving.to_y = buff.read_uint (15);	// 2<<14
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						tmp.atking = new msg_atking ();
						tmp.atking.tar_iid = buff.read_uint (12);	// 4096
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						tmp.states = new msg_states ();
						tmp.states.state_par = new System.Collections.Generic.List<msg_state_par> ();
						// The state count is 7 bits (0..127) and each state record is 9+16+32+32 =
						// 89 bits, so three states take 7 + 267 = 274 bits.
						len_sta = buff.read_uint (7);	// 2<<6
						for (idx_sta = 0; idx_sta < len_sta; idx_sta++) {
							msg_state_par np = new msg_state_par ();
							np.id = buff.read_uint (9);	// 512
							// par is read as 16 unsigned bits and always fits in the int field.
							np.par = (int)buff.read_uint (16);	// 2<<15
							np.start_tm = (int)buff.read_uint (32);	// 2<<31
							np.end_tm = (int)buff.read_uint (32);	// 2<<31
							tmp.states.state_par.Add (np);
						}
					}
					// The five shield values follow in fixed order: max_shield, shield,
					// shield_recovery_add, shield_in_add, shield_subdmg. Each sits behind its own
					// flag, and a cleared flag costs one bit.
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						tmp.max_shield = buff.read_uint (32);	//2<<31
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						tmp.shield = buff.read_uint (32);	//2<<31
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						tmp.shield_recovery_add = buff.read_uint (32);	//2<<31
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						tmp.shield_in_add = buff.read_uint (32);	//2<<31
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						tmp.shield_subdmg = buff.read_uint (32);	//2<<31
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						// pro_shield and iron_shield share the msg_pro_shield layout: 7-bit line,
						// 7-bit line_lvl and 32-bit pt, 46 bits after the flag.
						tmp.pro_shield = new msg_pro_shield ();
						tmp.pro_shield.line = buff.read_uint (7);	//2<<6
						tmp.pro_shield.line_lvl = buff.read_uint (7);	//2<<6
						tmp.pro_shield.pt = buff.read_uint (32);	//2<<31
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						tmp.iron_shield = new msg_pro_shield ();
						tmp.iron_shield.line = buff.read_uint (7);	// 2<<6
						tmp.iron_shield.line_lvl = buff.read_uint (7);	//2<<6
						tmp.iron_shield.pt = buff.read_uint (32);	//2<<31
					}
					// Each player is appended only after all its optional parts are read, so list
					// order matches wire order.
					pary.Add (tmp);
				}
			}
			
			return this;        
        }
    }
    /// <summary>
    /// 进入查看范围怪物信息
    /// </summary>
    [MessagePortal(50055)]
    public class s2c_monster_enter_zone : Protocol_base
    {
        public const ushort t_msg_type = 50055;        //协议ID
		/// <summary>
		/// Decoded monsters; null when seven or fewer bits remain after the base read.
		/// </summary>
		public System.Collections.Generic.List<MonsterInfo> monsters;
		
		public s2c_monster_enter_zone()
        {
            msg_type_ = t_msg_type;
        }
        public override byte[] writebyte()
        {
            base.writebyte();

            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            uint len = 0;
            uint l=0;
            uint len_sta=0;
            uint idx_sta=0;

			if (buff.read_bits_available( ) > 7)
			{
				// Same 7-bit count as the player message, so at most 127 monsters per message.
				len = buff.read_uint(7);	// 2<<6
				monsters = new System.Collections.Generic.List<MonsterInfo>();
				for(l=0;l<len;l++)
				{
					MonsterInfo tmp=new MonsterInfo();
					// The fixed part per monster is 16+10+12+15+15+10+3+2+4+1+32+32 = 152 bits.
					// Unlike the player layout, isdie comes after lvlsideid here.
					tmp.mid=buff.read_uint(16);	//2<<15
					tmp.level=buff.read_uint(10);	//1024
					tmp.iid=buff.read_uint(12);	// 4096
					tmp.x=buff.read_uint(15);	// 2<<14
					tmp.y=buff.read_uint(15);	// 2<<14
					// Speed arrives as a 10-bit integer (0..1023) and is stored as a float.
					tmp._speed=(float)buff.read_uint(10);	//1024
					tmp.face=buff.read_uint(3);	// 8
					tmp.invisible = buff.read_uint(2);	// 4
					tmp.lvlsideid=buff.read_uint(4);	// 16
					tmp.isdie=buff.read_bool();		// true/false
					// hp and max_hp are read as unsigned 32-bit values and cast into int fields.
					tmp.hp=(int)buff.read_uint(32);	// 2<<31
					tmp.max_hp=(int)buff.read_uint(32);	// 2<<31
					// owner_cid uses 24 bits, the same width as cid in the player message.
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						tmp.owner_cid = buff.read_uint (24);	// 2<<23
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						tmp.moving = new msg_moving ();
						tmp.moving.start_tm = buff.read_uint (32);	// 2<<31
						tmp.moving.to_x = buff.read_uint (15);	// 2<<14
						tmp.moving.to_y = buff.read_uint (15);	// 2<<14
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						tmp.atking = new msg_atking ();
						tmp.atking.tar_iid = buff.read_uint (12);	// 4096
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						tmp.states = new msg_states ();
						tmp.states.state_par = new System.Collections.Generic.List<msg_state_par>();
						len_sta=buff.read_uint(7);	// 2<<6
						for(idx_sta=0;idx_sta<len_sta;idx_sta++){
							msg_state_par np=new msg_state_par ();
							np.id=buff.read_uint(9);	// 512
							np.par=(int)buff.read_uint(16);	//2<<15
							np.start_tm=(int)buff.read_uint(32);	// 2<<31
							np.end_tm=(int)buff.read_uint(32);	// 2<<31
							tmp.states.state_par.Add(np);
						}
					}
					// The display block starts with cid, level, carr, sex, camp and carrlvl,
					// 24+8+4+1+4+5 = 46 bits. An equipment list, a name and three optional edu
					// parts follow.
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						tmp.showinfo = new msg_showinfo ();
						tmp.showinfo.cid = buff.read_uint (24);	// 2<<23
						tmp.showinfo.level = buff.read_uint (8);	// 2<<7
						tmp.showinfo.carr = buff.read_uint (4);	// 16
						// A single bit, so only 0 or 1.
						tmp.showinfo.sex = buff.read_uint (1);		// 2
						tmp.showinfo.camp = buff.read_uint (4);	// 16
						tmp.showinfo.carrlvl = buff.read_uint (5);	// 32
						// The equipment list is read only when at least five bits remain;
						// otherwise eqp stays null and decoding moves straight on to the name.
						if (buff.read_bits_available () >= 5) {
							tmp.showinfo.eqp = new System.Collections.Generic.List<uint> ();
							// len_sta and idx_sta are reused for the equipment count, since the
							// states loop has already finished with them. The 5-bit count allows
							// up to 31 ids of 16 bits each.
							len_sta = buff.read_uint (5);	// 32
							for (idx_sta = 0; idx_sta < len_sta; idx_sta++) {
								tmp.showinfo.eqp.Add (buff.read_uint (16));	// 2<<15
							}
						}
						// Whenever showinfo is present, the name is read with no flag, right after
						// the equipment list.
						tmp.showinfo.name = buff.read_str ();
						if (buff.read_bits_available () > 1 && buff.read_bool ()) {
							// edu_equip, edu_weapon and edu_wing share one layout: 12-bit id,
							// 12-bit line, 12-bit line_lvl and an is_active bit, 37 bits after the
							// presence flag.
							tmp.showinfo.edu_equip = new msg_edu_equip ();
							tmp.showinfo.edu_equip.id = buff.read_uint (12);	// 2<<11
							tmp.showinfo.edu_equip.line = buff.read_uint (12);
							tmp.showinfo.edu_equip.line_lvl = buff.read_uint (12);
							tmp.showinfo.edu_equip.is_active = buff.read_bool ();	//true/false
						}
						if (buff.read_bits_available () > 1 && buff.read_bool ()) {
							tmp.showinfo.edu_weapon = new msg_edu_weapon ();
							tmp.showinfo.edu_weapon.id = buff.read_uint (12);
							tmp.showinfo.edu_weapon.line = buff.read_uint (12);
							tmp.showinfo.edu_weapon.line_lvl = buff.read_uint (12);
							tmp.showinfo.edu_weapon.is_active = buff.read_bool ();
						}
						if (buff.read_bits_available () > 1 && buff.read_bool ()) {
							tmp.showinfo.edu_wing = new msg_edu_wing ();
							tmp.showinfo.edu_wing.id = buff.read_uint (12);
							tmp.showinfo.edu_wing.line = buff.read_uint (12);
							tmp.showinfo.edu_wing.line_lvl = buff.read_uint (12);
							tmp.showinfo.edu_wing.is_active = buff.read_bool ();
						}
					}
					monsters.Add(tmp);
				}
			}

			return this;        
        }
    }
    /// <summary>
    /// 隔开查看范围精灵
    /// </summary>
    [MessagePortal(50056)]
    public class s2c_sprite_leave_zone : Protocol_base
    {
        public const ushort t_msg_type = 50056;        //协议ID
		/// <summary>
		/// Instance ids of sprites leaving view, 12 bits each.
		/// </summary>
		public System.Collections.Generic.List<uint> iidary;
		
		public s2c_sprite_leave_zone()
        {
            msg_type_ = t_msg_type;
        }
        public override byte[] writebyte()
        {
            base.writebyte();

            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            uint len = 0;
            uint l=0;

			// Here exactly seven remaining bits are enough, so a zero count still yields an empty
			// list; with fewer bits iidary stays null.
			if (buff.read_bits_available( ) >= 7)
			{
				len = buff.read_uint(7);	// 2<<6
				iidary = new System.Collections.Generic.List<uint>();
				for(l=0;l<len;l++)
				{
					// Same 12-bit width as iid in the enter messages; a count of 3 takes 7 + 36 =
					// 43 bits.
					iidary.Add(buff.read_uint(12));	// 4096
				}
			}
			
			return this;        
        }
    }
    /// <summary>
    /// 请求换场景响应
    /// </summary>
    [MessagePortal(50057)]
    public class s2c_begin_change_map_res : Protocol_base
    {
        public const ushort t_msg_type = 50057;        //协议ID
		/// <summary>
		/// Holds -9999999 until readbyte runs, which overwrites it with a signed 16-bit value.
		/// </summary>
		public int res=-9999999;	// 2<<15
		
		public s2c_begin_change_map_res()
        {
            msg_type_ = t_msg_type;
        }
        public override byte[] writebyte()
        {
            base.writebyte();

            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);

			// Read with no remaining-bit test, as a signed value in -32768..32767.
			res=buff.read_int( 16);	// 2<<15
			
			return this;
		}
    }
    /// <summary>
    /// 换场景结果
    /// </summary>
    [MessagePortal(50058)]
    public class s2c_ret_map_change : Protocol_base
    {
        public const ushort t_msg_type = 50058;        //协议ID
		public uint mapid;		// 4096
		public uint iid;		// 4096
		public uint gpid;		// 16
		public uint x;		// 2<<14
		public uint y;		// 2<<14
		public uint speed;		// 1024
		public uint maxHp;		// 2<<31
		public uint maxMp;		// 2<<23
		public bool in_pczone;		// ture/false
		public System.Collections.Generic.List<dropItem> dpitms;
		public uint is_first;		// 16
		
		public s2c_ret_map_change()
        {
            msg_type_ = t_msg_type;
        }
        public override byte[] writebyte()
        {
            base.writebyte();

            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
			// The mandatory head is 12+12+4+15+15+10+32+24+1 = 125 bits, read in this order
			// whatever the declaration order of the fields.
			mapid=buff.read_uint(12);
			iid=buff.read_uint(12);
			gpid=buff.read_uint(4);
			x=buff.read_uint(15);
			y=buff.read_uint(15);
			speed=buff.read_uint(10);
			maxHp=buff.read_uint(32);
			maxMp=buff.read_uint(24);
			in_pczone=buff.read_bool();
			// is_first comes before the drop list on the wire, even though the field is declared
			// after dpitms; it stays 0 when its flag is absent.
			if (buff.read_bits_available () > 1 && buff.read_bool ()) {
				is_first = buff.read_uint (4);	// 16
			}
			if (buff.read_bits_available () > 1 && buff.read_bool ()) {
				// The 10-bit drop count (0..1023) is read only when more than ten bits remain;
				// otherwise dpitms stays null even though its flag was set.
				if (buff.read_bits_available () > 10) {
					uint len=buff.read_uint(10);
					dpitms=new System.Collections.Generic.List<dropItem>();
					for(int i=0;i<len;i++)
					{
						dropItem newitem=new dropItem();
						// Each fixed field of a drop uses a strict greater-than test, so a field
						// whose width equals the remaining bits is skipped and keeps its default.
						if (buff.read_bits_available () > 10) {
							newitem.dpid = buff.read_uint (10);	// 1024
						}
						if (buff.read_bits_available () > 7) {
							newitem.left_tm = buff.read_uint (7);	// 2<<6
						}
						if (buff.read_bits_available () > 8) {
							newitem.x = buff.read_uint (8);	// 2<<7
						}
						if (buff.read_bits_available () > 8) {
							newitem.y = buff.read_uint (8);	// 2<<7
						}
						// The equipment, item and gold parts each have their own flag and are all
						// checked in turn, so one drop may fill more than one of them.
						if (buff.read_bits_available () > 1 && buff.read_bool ()) {
							newitem.eqp = new EquipInfo ();
							newitem.eqp.id = buff.read_uint (16);	//2<<15
							// Within eqp only id is mandatory; flvl, flvl_exp, fpe_exp, flag and
							// exatt_show each have their own presence bit.
							if (buff.read_bits_available () > 1 && buff.read_bool ()) {
								newitem.eqp.flvl = buff.read_uint (5);	//32
							}
							if (buff.read_bits_available () > 1 && buff.read_bool ()) {
								newitem.eqp.flvl_exp = (int)buff.read_uint (32);	// 2<<31
							}
							if (buff.read_bits_available () > 1 && buff.read_bool ()) {
								newitem.eqp.fpe_exp = (int)buff.read_uint (32);	// 2<<31
							}
							if (buff.read_bits_available () > 1 && buff.read_bool ()) {
								newitem.eqp.flag = buff.read_uint (24);	// 2<<23
							}
							if (buff.read_bits_available () > 1 && buff.read_bool ()) {
								newitem.eqp.exatt_show = buff.read_bool ();	// true/false
							}
						}
						if (buff.read_bits_available () > 1 && buff.read_bool ()) {
							newitem.itm = new ItemInfo ();
							if (buff.read_bits_available () > 16) {
								newitem.itm.id = buff.read_uint (16);	// 2<<15
							}
							if (buff.read_bits_available () > 1 && buff.read_bool ()) {
								// cnt needs both its flag and more than four remaining bits; 4
								// bits limit it to 0..15.
								if (buff.read_bits_available () > 4) {
									newitem.itm.cnt = buff.read_uint (4);	// 16
								}
							}
						}
						if (buff.read_bits_available () > 1 && buff.read_bool ()) {
							newitem.gold = new gld ();
							if (buff.read_bits_available () > 16) {
								// 16 bits, 0..65535, read only when more than sixteen bits remain.
								newitem.gold.gold = buff.read_uint (16);	// 2<<15
							}
						}
						dpitms.Add(newitem);
					}
				}
			}    
        
			return this;
		}
    }
    /// <summary>
    /// 装备碎片转换 res=1 成功 res=-4 及3-5背包格子不足 -5 道具不足 -6页数不足 -7金币不足 -9参数错误
    /// </summary>
    [MessagePortal(50059)]
    public class s2c_eqp_frg_trans_res : Protocol_base
    {
        public const ushort t_msg_type = 50059;        //协议ID
		public int res;		// 2<<15
		public uint gld_cost;		// 2<<23
		public uint frmid;		// 2<<31
		public uint toid;		// 2<<31
		public uint flvl;		// 2^5
		public uint fpt;		// 2<<29
		public uint fp;		// 2<<21
		public uint exatt;		// 2<<21
		public uint flag;		// 2<<23
		public bool bnd;		// true/false
		/// <summary>
		/// Stays -9999999 unless the success payload sets its flag, so an absent value reads as
		/// -9999999 rather than 0.
		/// </summary>
		public int flvl_exp=-9999999;		// 2<<31
		public s2c_eqp_frg_trans_res()
        {
            msg_type_ = t_msg_type;
        }
        public override byte[] writebyte()
        {
            base.writebyte();

            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);

			// res is read only when at least sixteen bits remain; otherwise it keeps its default
			// 0.
			if (buff.read_bits_available( ) >= 16)
			{
				res = buff.read_int (16);
				// Any result other than 1 ends decoding here, leaving every other field at its
				// default.
				if (res == 1) {
					// The success payload is 24+32+32+5+30+22+22+24+1 = 192 bits, then an optional
					// 32-bit flvl_exp.
					gld_cost = buff.read_uint (24);	// 2<<23
					frmid = buff.read_uint (32);	// 2<<31
					toid = buff.read_uint (32);	// 2<<31
					flvl = buff.read_uint (5);	//32
					fpt = buff.read_uint (30);	// 2<<29
					fp = buff.read_uint (22);	// 2<<21
					exatt = buff.read_uint (22);	// 2<<21
					flag = buff.read_uint (24);	// 2<<23
					bnd = buff.read_bool ();	//true/false
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						flvl_exp = (int)buff.read_uint (32);	// 2<<31
					}
				}
			}

			return this;        
		}
    }
    /// <summary>
    /// 升级
    /// </summary>
    [MessagePortal(50060)]
    public class s2c_lvl_up : Protocol_base
    {
        public const ushort t_msg_type = 50060;        //协议ID
		public uint iid;		// 4096
		public uint level;		// 1024
		public pinfo pinfo;
		public int mod_exp;		// 2<<31
		public Cross.Variant if_fly;		// true/false
		
		public s2c_lvl_up()
        {
            msg_type_ = t_msg_type;
        }
        public override byte[] writebyte()
        {
            base.writebyte();

            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);

			// iid and level are mandatory, 12 and 10 bits, so level is 0..1023.
			iid = buff.read_uint (12);
			level = buff.read_uint (10);
			// mod_exp belongs to the same flagged block as pinfo, so it stays 0 whenever pinfo is
			// absent.
			if (buff.read_bits_available () > 1 && buff.read_bool ()) {
				pinfo = new pinfo ();
				pinfo.exp = buff.read_uint (32);	//2<<31
				pinfo.expex = buff.read_uint (8);	// 2<<7
				pinfo.max_hp = buff.read_uint (32);	// 2<<31
				pinfo.max_mp = buff.read_uint (24);	//2<<23
				pinfo.max_dp = buff.read_uint (32);	//2<<31
				pinfo.att_pt = buff.read_uint (16);	// 2<<15
				// A signed 32-bit read, unlike the unsigned pinfo fields above it.
				mod_exp = buff.read_int (32);	//2<<31
			}
			// if_fly is assigned only when its flag is set; otherwise it keeps its default value.
			if (buff.read_bits_available () > 1 && buff.read_bool ()) {
				if_fly = new Cross.Variant ();
				if_fly = buff.read_bool ();	//true/false
			}

			return this;        
		}
    }
    /// <summary>
    /// 加经验
    /// </summary>
    [MessagePortal(50061)]
    public class s2c_mod_exp : Protocol_base
    {
        public const ushort t_msg_type = 50061;        //协议ID
		public int mod_exp;		// 2<<31
		public Cross.Variant is_mon;		// true/false
		
		public s2c_mod_exp()
        {
            msg_type_ = t_msg_type;
        }
        public override byte[] writebyte()
        {
            base.writebyte();

            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);

			// Signed 32 bits, so a negative change can be carried as well as a positive one.
			mod_exp = buff.read_int (32);
			// is_mon is set only when its flag is present.
			if (buff.read_bits_available () > 1 && buff.read_bool ()) {
				is_mon = new Cross.Variant ();
				is_mon = buff.read_bool ();	//true/false
			}

			return this;        
		}
    }
    /// <summary>
    /// 请求购买物品响应
    /// </summary>
    [MessagePortal(50062)]
    public class s2c_buy_item_res : Protocol_base
    {
        public const ushort t_msg_type = 50062;        //协议ID
		public int res=-9999999;		// 2<<15 1 成功 -4 背包格子不足 -5品种不足 -7金币不足 -11 元宝不足 -34绑定元宝不足 -14宠物积分不足 -12商店积分不足 -13活动积分不足
		public int yb=-9999999;		// 2<<31
		public int ybpt=-9999999;		// 2<<31
		public int petpt=-9999999;		// 2<<31
		public int shoppt=-9999999;		// 2<<31
		public int lotexpt=-9999999;	// 2<<31
		public int gld=-9999999;	// 2<<31
		public int bndyb=-9999999;		// 2<<31
		public int hexp=-9999999;		// 2<<31
		public int clang=-9999999;		// 2<<31
		public int gift_cid=-9999999;	// 2<<23
		public int mktp=-9999999;		// 16
		public System.Collections.Generic.List<EquipInfo> itms;
		public uint tmgx_pt;	// 2<<19
		public s2c_buy_item_res()
        {
            msg_type_ = t_msg_type;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            
			return ms.OutByte();
        }
        
        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
			// len and l walk the item list; len1 and l1 walk the stone list inside each item.
			uint len = 0;
			uint l = 0;
			uint l1 = 0;
			uint len1 = 0;
			// res keeps -9999999 when fewer than sixteen bits remain. Every other sentinel field
			// keeps -9999999 unless res is 1 and its own flag is set.
			if (buff.read_bits_available () >= 16) {
				res = buff.read_int (16);
				if (res == 1) {
					// Nine optional signed 32-bit balances follow in fixed order: yb, ybpt, petpt,
					// shoppt, lotexpt, gld, bndyb, hexp, clang.
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						yb = buff.read_int (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						ybpt = buff.read_int (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						petpt = buff.read_int (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						shoppt = buff.read_int (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						lotexpt = buff.read_int (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						gld = buff.read_int (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						bndyb = buff.read_int (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						hexp = buff.read_int (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						clang = buff.read_int (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						// Unsigned 24-bit, range 0..16777215.
						gift_cid = (int)buff.read_uint (24);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						// 4 bits, so 0..15.
						mktp = (int)buff.read_uint (4);
					}
					// The item list needs at least ten bits; its 10-bit count allows up to 1023
					// entries.
					if (buff.read_bits_available () >= 10) {
						itms = new System.Collections.Generic.List<EquipInfo> ();
						len = buff.read_uint (10);	// 1024
						for (l = 0; l < len; l++) {
							EquipInfo newitm = new EquipInfo ();
							// The mandatory item head is a 32-bit id, 16-bit tpid and bnd bit, 49
							// bits.
							newitm.id = buff.read_uint (32);	// 2<<31
							newitm.tpid = buff.read_uint (16);	// 2<<15
							newitm.bnd = buff.read_bool ();	//true/false
							if (buff.read_bits_available () > 1 && buff.read_bool ()) {
								newitm.cnt = buff.read_uint (10);	// 1024
							}
							// This flag gates the whole forging block: flvl, the two optional exp
							// values, fpt, fp, exatt, flag, the stone list and veriex_cnt.
							if (buff.read_bits_available () > 1 && buff.read_bool ()) {
								newitm.flvl = buff.read_uint (5);	//32
								if (buff.read_bits_available () > 1 && buff.read_bool ()) {
									newitm.flvl_exp = (int)buff.read_uint (32);	// 2<<31
								}
								if (buff.read_bits_available () > 1 && buff.read_bool ()) {
									newitm.fpe_exp = (int)buff.read_uint (32);	// 2<<31
								}
								// fpt, fp, exatt and flag take 30+22+22+24 = 98 bits, with no
								// presence bits of their own.
								newitm.fpt = buff.read_uint (30);	// 2<<29
								newitm.fp = buff.read_uint (22);	// 2<<21
								newitm.exatt = (int)buff.read_uint (22);	// 2<<21
								newitm.flag = buff.read_uint (24);	// 2<<23
								// The 3-bit count allows at most seven stones, each 32+16+1+3+1 =
								// 53 bits; two stones take 3 + 106 = 109 bits.
								if (buff.read_bits_available () >= 3) {
									newitm.stn = new System.Collections.Generic.List<StoneInfo> ();
									len1 = buff.read_uint (3);
									for (l1 = 0; l1 < len1; l1++) {
										StoneInfo newsitem = new StoneInfo ();
										newsitem.id = buff.read_uint (32);	// 2<<31
										newsitem.tpid = buff.read_uint (16);	// 2<<15
										newsitem.bnd = buff.read_bool ();	// true/false
										newsitem.idx = buff.read_uint (3);	// 8
										newsitem.is_active = buff.read_bool ();	//true/false
										newitm.stn.Add (newsitem);
									}
								}
								if (buff.read_bits_available () > 1 && buff.read_bool ()) {
									newitm.veriex_cnt = buff.read_uint (3);	// 8
								}
							}
							// addition_att, fh, dura, expire and wh each have their own flag,
							// whether or not the forging block was present.
							if (buff.read_bits_available () > 1 && buff.read_bool ()) {
								newitm.addition_att = new AdditionAttInfo ();
								newitm.addition_att.att_id = buff.read_uint (32);	// 2<<31
								newitm.addition_att.att_lvl = buff.read_uint (32);	// 2<<31
							}
							if (buff.read_bits_available () > 1 && buff.read_bool ()) {
								newitm.fh = buff.read_uint (5);	//32
							}
							if (buff.read_bits_available () > 1 && buff.read_bool ()) {
								newitm.dura = buff.read_uint (16);	// 2<<15
							}
							if (buff.read_bits_available () > 1 && buff.read_bool ()) {
								newitm.expire = buff.read_uint (32);	// 2<<31
							}
							if (buff.read_bits_available () > 1 && buff.read_bool ()) {
								// wh holds two 24-bit counters and a brk bit.
								newitm.wh = new Wh ();
								newitm.wh.bcnt = buff.read_uint (24);	// 2<<23
								newitm.wh.kcnt = buff.read_uint (24);	// 2<<23
								newitm.wh.brk = buff.read_bool ();	//true/false
							}
							itms.Add (newitm);
						}
					}
					// tmgx_pt comes after the item list and is 20 bits, 0..1048575.
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						tmgx_pt = buff.read_uint (20);	// 2<<19
					}
				}
			}
			
			return this;
		}
    }
    /// <summary>
    /// 请求出售物品响应
    /// </summary>
    [MessagePortal(50063)]
    public class s2c_sell_item_res : Protocol_base
    {
        public const ushort t_msg_type = 50063;        //协议ID
		public int res;			// 2<<15
		public uint id;		// 2<<31
		public uint earn;		// 2<<23
		
		public s2c_sell_item_res()
        {
            msg_type_ = t_msg_type;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            
			return ms.OutByte();
        }
        
        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
			// res is read when sixteen bits remain; id and earn follow only when res is 1, and
			// otherwise stay 0.
			if (buff.read_bits_available () >= 16) {
				res = buff.read_int (16);	// 2<<15
				if (res == 1) {
					id = buff.read_uint (32);	// 2<<31
					// 24 bits, so earn is 0..16777215.
					earn = buff.read_uint (24);	// 2<<23
				}
			}
			return this;
		}
    }
    /// <summary>
    /// 回购物品响应
    /// </summary>
    [MessagePortal(50064)]
    public class s2c_buy_sold_item_res : Protocol_base
    {
        public const ushort t_msg_type = 50064;        //协议ID
		public int res;		// 2<<15
		public uint id;		// 2<<31
		public uint cost;		// 2<<23
		
		public s2c_buy_sold_item_res()
        {
            msg_type_ = t_msg_type;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            
			return ms.OutByte();
        }
        
        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);

			// Same layout as the sell response, with cost in place of earn.
			if (buff.read_bits_available () >= 16) {
				res = buff.read_int (16);	// 2<<15
				if (res == 1) {
					id = buff.read_uint (32);	// 2<<31
					cost = buff.read_uint (24);	// 2<<23
				}
			}
			return this;
		}
    }
}
