using System.Collections.Generic;
using System;

namespace NetSocket.Request
{
    /// <summary>
    /// Decodes the list of nearby players. Fields are read strictly in wire order, so adding,
    /// removing or resizing any read shifts every later field for this player and all players after
    /// it.
    /// </summary>
    [MessagePortal((ushort)ProtMessageDefine.s2c_player_show_info)]
    public class s2c_player_show_info : Protocol_base 
    {

        

    	public const  ushort t_msg_type =  (ushort)ProtMessageDefine.s2c_player_show_info;
    	
		/// <summary>
		/// Stays null when 7 bits or fewer remain after the header. Otherwise it holds one entry
		/// per player, up to 127 from the 7-bit count.
		/// </summary>
		public List<RemotePlayerInfo> pary;

        public s2c_player_show_info()
        {
            msg_type_ = (uint)ProtMessageDefine.s2c_player_show_info;
		}

		/// <summary>
		/// Only the base header is written. None of this message's own fields are encoded.
		/// </summary>
		public override byte[] writebyte()
		{
			base.writebyte();

			
        	return ms.OutByte();
		}
      	public override Iclient_requst readbyte(BitsArray  buff) 
		{
			
			base.readbyte(buff);
			uint length;
			uint length2;
			uint i;
			uint j;
            // The test is strictly greater, so exactly 7 remaining bits skip the whole list.
            if (buff.read_bits_available() > 7) {
				length = buff.read_uint(7);
				this.pary = new List<RemotePlayerInfo>();
				for (i = 0; i < length; ++i) {
					RemotePlayerInfo pairyval = new RemotePlayerInfo();
					pairyval.cid = buff.read_uint(24);
					pairyval.level = buff.read_uint(10);
					pairyval.carr = buff.read_uint(4);
					pairyval.carrlvl = buff.read_uint(5);
					pairyval.sex = buff.read_uint(1);
					pairyval.rednm = buff.read_uint(3);
					// Achievement list is an 8-bit count (0 to 255) followed by 10-bit ids (0 to
					// 1023). If 8 or fewer bits remain, no bits are consumed and achs stays null.
					if (buff.read_bits_available() > 8) {
						length2 = buff.read_uint(8);
						pairyval.achs = new List<uint>();
						for (j = 0; j < length2; ++j) {
							pairyval.achs.Add(buff.read_uint(10));
						}
					}
					pairyval.wpnflvl = buff.read_uint(4);
					pairyval.eqpflvl = buff.read_uint(4);
					pairyval.stnlvl = buff.read_uint(3);
					pairyval.rev = buff.read_uint(6);
					// Optional fields follow one pattern: a presence bit, then the value only when
					// that bit is 1. With one bit or none left, the bit is not read and the field
					// keeps its default.
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.teamid = buff.read_uint(12);
					}
					pairyval.vip = buff.read_uint(4);
					pairyval.pvip = buff.read_uint(4);
					pairyval.ypvip = buff.read_uint(4);
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.platvip = buff.read_uint(5);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.platyvip = buff.read_uint(5);
					}
					// The presence bit is consumed before the count check, so a set bit followed
					// by 4 or fewer bits leaves pvipinfo null. The 4-bit count allows up to 15
					// entries.
					if (buff.read_bits_available() > 1 && buff.read_bool() && buff.read_bits_available() > 4) {
						length2 = buff.read_uint(4);
						pairyval.pvipinfo = new List<msg_pvipinfo>();
						for (j = 0; j < length2; ++j) {
							msg_pvipinfo pvipinfoval = new msg_pvipinfo();
							pvipinfoval.pf = buff.read_str();
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								pvipinfoval.pvip = buff.read_uint(5);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								pvipinfoval.ypvip = buff.read_uint(5);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								pvipinfoval.platvip = buff.read_uint(5);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								pvipinfoval.platyvip = buff.read_uint(5);
							}
							pairyval.pvipinfo.Add(pvipinfoval);
						}
					}
					pairyval.camp = buff.read_uint(2);
					pairyval.ride_mon_id = buff.read_uint(16);
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.clanid = buff.read_uint(20);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.clanname = buff.read_str();
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.clanc = buff.read_uint(3);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.clientflag = buff.read_uint(5);
					}
					// Entries here carry no 32-bit instance id and start at tpid. The detail
					// message's equipment layout differs, so the two readers are not
					// interchangeable.
					if (buff.read_bits_available() > 5) {
						length2 = buff.read_uint(5);
						pairyval.eqp = new List<EquipInfo>();
						for (j = 0; j < length2; ++j) {
							EquipInfo eqpval = new EquipInfo();
							eqpval.tpid = buff.read_uint(16);
							eqpval.flvl = buff.read_uint(5);
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								// The 32-bit value is cast to Int32. In an unchecked context
								// 0x80000000 reads as -2147483648.
								eqpval.flvl_exp = (Int32)buff.read_uint(32);
							}
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								eqpval.fpe_exp = (Int32)buff.read_uint(32);
							}
							// This flag is always read and has no presence bit of its own.
							eqpval.exatt_show = buff.read_bool();
							if (buff.read_bits_available() > 1 && buff.read_bool()) {
								eqpval.avatar_id = buff.read_uint(32);
								eqpval.avatar_expire = buff.read_uint(32);
							}
							pairyval.eqp.Add(eqpval);
						}
					}
					// The name comes after the equipment list, so a wrong equipment count
					// misplaces it and everything after it.
					pairyval.name = buff.read_str();
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.curpet = new msg_curpet();
						pairyval.curpet.name = buff.read_str();
						pairyval.curpet.tpid = buff.read_uint(12);
						pairyval.curpet.qual = buff.read_uint(4);
						pairyval.curpet.lvl = buff.read_uint(10);
						pairyval.curpet.attper = buff.read_uint(7);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.mount = new msg_mount();
						pairyval.mount.lvl = buff.read_uint(12);
						pairyval.mount.qual = buff.read_uint(4);
						pairyval.mount.exp = buff.read_uint(32);
						pairyval.mount.ride = buff.read_bool();
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.edu_monster = new msg_edu_monster();
						pairyval.edu_monster.id = buff.read_uint(12);
						pairyval.edu_monster.line = buff.read_uint(12);
						pairyval.edu_monster.line_lvl = buff.read_uint(12);
						pairyval.edu_monster.is_active = buff.read_bool();
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.edu_equip = new msg_edu_equip();
						pairyval.edu_equip.id = buff.read_uint(12);
						pairyval.edu_equip.line = buff.read_uint(12);
						pairyval.edu_equip.line_lvl = buff.read_uint(12);
						pairyval.edu_equip.is_active = buff.read_bool();
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.edu_weapon = new msg_edu_weapon();
						pairyval.edu_weapon.id = buff.read_uint(12);
						pairyval.edu_weapon.line = buff.read_uint(12);
						pairyval.edu_weapon.line_lvl = buff.read_uint(12);
						pairyval.edu_weapon.is_active = buff.read_bool();
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.edu_pet = new msg_edu_pet();
						pairyval.edu_pet.id = buff.read_uint(12);
						pairyval.edu_pet.line = buff.read_uint(12);
						pairyval.edu_pet.line_lvl = buff.read_uint(12);
						pairyval.edu_pet.is_active = buff.read_bool();
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.edu_baobao = new msg_edu_baobao();
						pairyval.edu_baobao.id = buff.read_uint(12);
						pairyval.edu_baobao.line = buff.read_uint(12);
						pairyval.edu_baobao.line_lvl = buff.read_uint(12);
						pairyval.edu_baobao.is_active = buff.read_bool();
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.edu_wing = new msg_edu_wing();
						pairyval.edu_wing.id = buff.read_uint(12);
						pairyval.edu_wing.line = buff.read_uint(12);
						pairyval.edu_wing.line_lvl = buff.read_uint(12);
						pairyval.edu_wing.is_active = buff.read_bool();
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.eqp_flvl_total_lvl = buff.read_uint(24);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.eqp_stone_total_lvl = buff.read_uint(24);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.eqp_talent_total_lvl = buff.read_uint(24);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.eqp_fh_total_lvl = buff.read_uint(24);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.eqp_grdlvl_total_lvl = (Int32)buff.read_uint(24);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.eqp_suit_total_lvl = (Int32)buff.read_uint(24);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.eqp_aw_total_lvl_id = (Int32)buff.read_uint(24);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.eqp_fpe_total_lvl_id = (Int32)buff.read_uint(24);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.noblv = buff.read_uint(8);
					}
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.nobshow = buff.read_bool();
					}
					// Here the 4-bit count follows the presence bit with no remaining-bits check,
					// unlike the pvipinfo list.
					if (buff.read_bits_available() > 1 && buff.read_bool()) {
						pairyval.nob_break = new List<msg_nob_break>();
						length2 = buff.read_uint(4);
						for (j = 0; j < length2; ++j) {
							msg_nob_break nob_breakval = new msg_nob_break();
							nob_breakval.lvl = buff.read_uint(8);
							nob_breakval.exp = buff.read_uint(20);
							nob_breakval.nobtp = buff.read_uint(4);
							pairyval.nob_break.Add(nob_breakval);
						}
					}
					pary.Add(pairyval);
				}
			}

            return this;
		}

    }

}
