/*
 * Decodes game messages sent from server to client out of a bit stream into public fields. Each
 * message class carries a MessagePortalAttribute id, and that id matches its t_msg_type constant
 * and the msg_type_ its constructor sets. readbyte first lets Protocol_base consume its own part.
 * It then reads a small tp selector and the field layout for that tp, in strict bit order.
 * Optional values follow a presence bit and lists follow a fixed-width count; anything absent
 * keeps its initializer, often -9999999, or stays null.
 */
using System.Collections.Generic;
using UnityEngine;
using Cross;

namespace NetSocket.Request
{
/// <summary>
/// Message 50232: the same number appears in the attribute, in t_msg_type and in the constructor,
/// and these three are kept equal in every class here.
/// </summary>
[MessagePortalAttribute(50232)]
public class s2c_clanter_res : Protocol_base
{
	/// <summary>
	/// Declared with new, so it hides the base member; code that reaches the constant through
	/// Protocol_base sees the base value, not 50232.
	/// </summary>
	public new const ushort t_msg_type = 50232;
    public s2c_clanter_res()
    {   
        msg_type_ = 50232;
    }

	/// <summary>
	/// Calls the base writer and returns the base stream ms as bytes. None of the fields below are
	/// written, so serialising gives only what Protocol_base puts in ms.
	/// </summary>
	public override byte[] writebyte()
    {
		base.writebyte();
		return ms.OutByte();
	}//序列化封包

	public uint tp;
	public uint clteid;
	public uint clanid;
	public uint mapid;
	/// <summary>
	/// res stays -9999999 unless tp is 6, so a handler can tell a received code from no code at
	/// all; a received code is read signed and may be negative.
	/// </summary>
	public int res = -9999999;
	public uint camp;
	public uint mid;
	public List<msg_clanter_showinfo> showinfo;
	public uint awdtm;
	public uint dalyawd_tm;
	public msg_cost_awd cost_awd;
	public uint costawd_tm;
	public uint cltwar_wincnt;
	public List<msg_clanter_show_ply> show_ply_list;
	public List<msg_clanter_office_awd> office_awd;
	public List<need_get_achive_c> need_get_achive;
	public msg_buildhp buildhp;
	public List<uint> war_reqs;
	public bool show_panel_flag;
	public bool show_panel;
	/// <summary>
	/// Reads fields in the exact order they were written; moving, adding or removing any read
	/// shifts every later bit. If fewer than 4 bits remain after the base part, nothing is read and
	/// tp stays 0. _cnt_v, _cnt_i and _cnt_j are reused by every list below, and each loop resets
	/// its own index.
	/// </summary>
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);
		uint _cnt_v = 0;
		uint _cnt_i = 0;
		uint _cnt_j = 0;
		if (buff.read_bits_available() >= 4)
		{
			// The selector is 4 bits, so 0 to 15. Only 1 to 9 have a layout here; other values
			// leave all fields at their defaults.
			tp = buff.read_uint(4);
			if (tp == 1)
			{
				clteid = buff.read_uint(12);
				clanid = buff.read_uint(24);
				// This optional-field pattern is used throughout. The presence bit is read only
				// when more than one bit remains, and the value only when that bit is 1. Otherwise
				// the field keeps its default, here 0 for the 2-bit camp.
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						camp = buff.read_uint(2);
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						// The list is created before its count is read, so a set flag gives a
						// non-null list even with count 0. The 3-bit count caps it at 7 entries.
						showinfo = new List<msg_clanter_showinfo>();
						_cnt_v = buff.read_uint(3);
						for (_cnt_i = 0; _cnt_i < _cnt_v; _cnt_i++)
						{
							msg_clanter_showinfo _v = new msg_clanter_showinfo();
							_v.cid = buff.read_uint(24);
							_v.level = buff.read_uint(8);
							_v.carr = buff.read_uint(4);
							_v.sex = buff.read_uint(1);
							_v.carrlvl = buff.read_uint(5);
							// Each entry's equipment depends only on the remaining length. With
							// fewer than 5 bits left, eqp stays null and read_str follows at once.
							// Otherwise the 5-bit count allows up to 31 items of 16+5+1 = 22 bits
							// each.
							if (buff.read_bits_available() >= 5)
							{
								uint _eqp_tpcnt = buff.read_uint(5);
								_v.eqp = new List<msg_eqp>();
								for (_cnt_j = 0; _cnt_j < _eqp_tpcnt; _cnt_j++)
								{
									msg_eqp _x = new msg_eqp();
									_x.tpid = buff.read_uint(16);
									_x.flvl = buff.read_uint(5);
									_x.exatt = buff.read_bool();
									_v.eqp.Add(_x);
								}
							}
							_v.name = buff.read_str();
							showinfo.Add(_v);
						}
					}
				}
					
				// The timers awdtm and dalyawd_tm are full 32-bit values, each behind its own
				// presence bit.
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						awdtm = buff.read_uint(32);
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{ 
						dalyawd_tm = buff.read_uint(32);
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						// cost_awd is allocated only when its flag is set, so otherwise it stays
						// null; yb and gld are 32 bits each.
						cost_awd = new msg_cost_awd();
						cost_awd.yb = buff.read_uint(32);
						cost_awd.gld = buff.read_uint(32);
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						costawd_tm = buff.read_uint(32);
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						// cltwar_wincnt is 8 bits, 0 to 255.
						cltwar_wincnt = buff.read_uint(8);
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						// Here the list is created only once the 8-bit count can be read.
						// show_ply_list therefore stays null if the flag is set but fewer than 8
						// bits remain; it holds up to 255 entries.
						if (buff.read_bits_available() >= 8)
						{
							_cnt_v = buff.read_uint(8);
							show_ply_list = new List<msg_clanter_show_ply>();
							for (_cnt_i = 0; _cnt_i < _cnt_v; _cnt_i++)
							{
								msg_clanter_show_ply _v = new msg_clanter_show_ply();
								_v.cid = buff.read_uint(24);
								_v.clanc = buff.read_uint(3);
								_v.clanid = buff.read_uint(24);
								_v.name = buff.read_str();
								show_ply_list.Add(_v);
							}
						}
						
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						if (buff.read_bits_available() >= 9)
						{
							office_awd = new List<msg_clanter_office_awd>();
							_cnt_v = buff.read_uint(9);
							for (_cnt_i = 0; _cnt_i < _cnt_v; _cnt_i++)
							{
								msg_clanter_office_awd _v = new msg_clanter_office_awd();
								_v.cid = buff.read_uint(24);
								// clanc is optional inside each entry, so entries in one list can
								// differ in bit length and must be read one by one.
								if (buff.read_bits_available() > 1)
								{
									if (buff.read_bool())
									{
										_v.clanc = buff.read_uint(3);
									}
								}
								// state is 2 bits, 0 to 3, and is read whether or not clanc was
								// present.
								_v.state = buff.read_uint(2);
								office_awd.Add(_v);
							}
						}
						
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						if (buff.read_bits_available() >= 9)
						{
							// Each entry is only a 24-bit cid wrapped in need_get_achive_c; the
							// 9-bit count allows up to 511 entries.
							need_get_achive = new List<need_get_achive_c>();
							_cnt_v = buff.read_uint(9);
							for (_cnt_i = 0; _cnt_i < _cnt_v; _cnt_i++)
							{
								need_get_achive_c _v = new need_get_achive_c();
								_v.cid = buff.read_uint(24);
								need_get_achive.Add(_v);
							}
						}
					}
				}
			}
			else if (tp == 2)
			{
				// tp 2, 3 and 4 share one shape: a 12-bit clteid, then one 32-bit time. That time
				// goes to awdtm, dalyawd_tm or costawd_tm respectively, the same fields the
				// optional timers of tp 1 fill.
				clteid = buff.read_uint(12);
				awdtm = buff.read_uint(32);
			}
			else if (tp == 3)
			{
				clteid = buff.read_uint(12);
				dalyawd_tm = buff.read_uint(32);
			}
			else if (tp == 4)
			{
				clteid = buff.read_uint(12);
				costawd_tm = buff.read_uint(32);
			}
			else if (tp == 5)
			{
				// buildhp is allocated before its id is read. Its nested lists hold up to 7 maps
				// (3-bit count), each with up to 15 entries (4-bit count) of a 12-bit mid and a
				// 10-bit hp_per (0 to 1023).
				buildhp = new msg_buildhp();
				buildhp.clteid = buff.read_uint(12);
				if (buff.read_bits_available() >= 3)
				{
					_cnt_v = buff.read_uint(3);
					buildhp.mon_hp_pers = new List<mon_hp_pers_c>();
					for (_cnt_i = 0; _cnt_i < _cnt_v; _cnt_i++)
					{
						mon_hp_pers_c _v = new mon_hp_pers_c();
						_v.mapid = buff.read_uint(12);
						// If fewer than 4 bits remain, this map's hp_pers stays null, but the map
						// is still added to mon_hp_pers.
						if (buff.read_bits_available() >= 4)
						{
							uint _hp_pers_c = buff.read_uint(4);
							_v.hp_pers = new List<hp_pers_c>();
							for (_cnt_j = 0; _cnt_j < _hp_pers_c; _cnt_j++)
							{
								hp_pers_c _x = new hp_pers_c();
								_x.mid = buff.read_uint(12);
								_x.hp_per = buff.read_uint(10);
								_v.hp_pers.Add(_x);
							}
						}
						buildhp.mon_hp_pers.Add(_v);
					}
				}
			}
			else if (tp == 6)
			{
				// res is a signed 16-bit value read with read_int, so negative codes are possible;
				// only this branch replaces the -9999999 default.
				res = buff.read_int(16);
				clteid = buff.read_uint(12);
				mapid = buff.read_uint(12);
				mid = buff.read_uint(16);
			}
			else if (tp == 7)
			{
				clteid = buff.read_uint(12);
				if (buff.read_bits_available() >= 8)
				{
					war_reqs = new List<uint>();
					_cnt_v = buff.read_uint(8);
					for (_cnt_i = 0; _cnt_i < _cnt_v; _cnt_i++)
					{
						// Each request is a bare 24-bit value; with a count of 0, war_reqs is an
						// empty list rather than null.
						war_reqs.Add(buff.read_uint(24));
					}
				}
				
			}
			else if (tp == 8)
			{
				clteid = buff.read_uint(12);
				clanid = buff.read_uint(24);
			}
			else if (tp == 9)
			{
				// The panel state takes up to two bits, presence then value. Bits 1,0 give
				// show_panel_flag true and show_panel false. A single 0 gives flag false and
				// leaves show_panel untouched. With no bits left, both keep false.
				clteid = buff.read_uint(12);
				if (buff.read_bits_available() > 0)
				{
					if (buff.read_bool())
					{
						show_panel_flag = true;
						show_panel = buff.read_bool();
					}
					else
					{
						show_panel_flag = false;
					}
				}
				// This is the same office_awd layout as in tp 1, but with no presence bit: the
				// list is read whenever 9 bits remain.
				if (buff.read_bits_available() >= 9)
				{
					office_awd = new List<msg_clanter_office_awd>();
					_cnt_v = buff.read_uint(9);
					for (_cnt_i = 0; _cnt_i < _cnt_v; _cnt_i++)
					{
						msg_clanter_office_awd _v = new msg_clanter_office_awd();
						_v.cid = buff.read_uint(24);
						if (buff.read_bits_available() > 1)
						{
							if (buff.read_bool())
							{
								_v.clanc = buff.read_uint(3);
							}
						}
						_v.state = buff.read_uint(2);
						office_awd.Add(_v);
					}
				}
			}

		}
		// Returns the same instance, so the caller gets the filled object straight back.
		return this;
	}
	/// <summary>
	/// Entry type for need_get_achive, holding only the cid read for it.
	/// </summary>
	public class need_get_achive_c
	{
		public uint cid;
	}
}
/// <summary>
/// A plain holder of level fields. It has no MessagePortalAttribute, no constructor setting
/// msg_type_, and overrides neither readbyte nor writebyte, so nothing here fills it. goto_map
/// starts at -9999999 rather than 0.
/// </summary>
public class check_lvl : Protocol_base
{ 
    public int llid;
    public uint ltpid;
    public int diff_lvl;
    public uint lmtp;
    public int cost_tp;
    public int goto_map = -9999999;
    public Variant bslvl;
    public int arenaid;
    public uint tm;
    public Variant acancel;
    public Variant match;
    public bool is_first;
    public m_ply m_ply;
    public level_data level_data;
    public uint creator_cid;
    public Variant buy_enter_lvl;
}
/// <summary>
/// Message 50233, with the same id in the attribute, the constant and the constructor.
/// </summary>
[MessagePortalAttribute(50233)]
public class s2c_lvl_res : Protocol_base
{
	public new const ushort t_msg_type = 50233;
    public s2c_lvl_res()
    {   
        msg_type_ = 50233;
    }

	/// <summary>
	/// As in s2c_clanter_res, only the base part is serialised; none of the fields below are
	/// written.
	/// </summary>
	public override byte[] writebyte()
    {
		base.writebyte();
		return ms.OutByte();
	}//序列化封包
	public uint tp;
	public uint gold;
	public uint bndyb;
	public uint exp;
	/// <summary>
	/// Signed holders such as ltpid and the cost fields start at -9999999. ltpid takes an unsigned
	/// 12-bit read cast to int, so a received value is 0 to 4095 and never equals that default.
	/// </summary>
	public int ltpid = -9999999;
	public uint diff_lvl;
	public uint skexp;
	public uint awdtp;
	public List<msg_itm> itm;
	public List<msg_eqp> eqp;
	public uint fintp;
	public uint begin_idx;
	public uint total_cnt;
	public List<msg_lvl_res_info> infos;
	public msg_lvl_res_info ffin;
	public msg_lvl_res_bfin bfin;
	public uint fintm;
	public int cost_yb = -9999999;
	public int cost_gold = -9999999;
	public int cost_hexp = -9999999;
	public uint idx;
	public uint redtm;
	public uint maxcnt;
	public msg_lvlwipe lvlwipe;
	public uint add_cost_yb;
	public uint add_cost_gold;
	public bool succ;
	public int id = -9999999;
	public int sid = -9999999;
	public int cost_bndyb = -9999999;
	public uint mapid;
	public uint enter_lvl_day_awd;
	public uint cntleft;
	public uint buy_cnt;
	public List<msg_buy_state> buy_state;

	public List<uint> got;
	/// <summary>
	/// Reads a 5-bit tp (0 to 31) and decodes a layout for 1 to 14. With fewer than 5 bits left
	/// nothing is read; any other tp stops after the selector.
	/// </summary>
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);
		uint _cnt_v = 0;
		uint _cnt_i = 0;
		if (buff.read_bits_available() >= 5)
		{
			tp = buff.read_uint(5);
			if (tp == 1)
			{
				gold = buff.read_uint(32);
				bndyb = buff.read_uint(16);
				exp = buff.read_uint(32);
				ltpid =  (int)buff.read_uint(12);
				diff_lvl = buff.read_uint(8);
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{ 
						skexp = buff.read_uint(24);
					}
				}
				// awdtp is a single bit, 0 or 1, read unconditionally after the optional skexp.
				awdtp = buff.read_uint(1);
				// Items and equipment each have a 10-bit count, up to 1023, and either list stays
				// null when its count cannot be read. Item entries are 16+12 = 28 bits and
				// equipment entries 16+5 = 21 bits.
				if (buff.read_bits_available() >= 10)
				{
					_cnt_v = buff.read_uint(10);
					itm = new List<msg_itm>();
					for (_cnt_i = 0; _cnt_i < _cnt_v; _cnt_i++)
					{
						msg_itm _v = new msg_itm();
						_v.id = buff.read_uint(16);
						_v.cnt = buff.read_uint(12);
						itm.Add(_v);
					}
				}
				if (buff.read_bits_available() >= 10)
				{
					_cnt_v = buff.read_uint(10);
					eqp = new List<msg_eqp>();
					for (_cnt_i = 0; _cnt_i < _cnt_v; _cnt_i++)
					{
						msg_eqp _v = new msg_eqp();
						_v.id = buff.read_uint(16);
						_v.flvl = buff.read_uint(5);
						eqp.Add(_v);
					}
				}
			}
			else if (tp == 2)
			{
				// fintp is one bit, begin_idx and total_cnt are 10 bits each, and infos holds up
				// to 255 rows, each ending in a string.
				fintp = buff.read_uint(1);
				begin_idx = buff.read_uint(10);
				total_cnt = buff.read_uint(10);
				if (buff.read_bits_available() >= 8)
				{
					infos = new List<msg_lvl_res_info>();
					_cnt_v = buff.read_uint(8);
					for (_cnt_i = 0; _cnt_i < _cnt_v; _cnt_i++)
					{
						msg_lvl_res_info _v = new msg_lvl_res_info();
						_v.ltpid = buff.read_uint(12);
						_v.tm = buff.read_uint(16);
						_v.cid = buff.read_uint(24);
						_v.sex = buff.read_uint(1);
						_v.carr = buff.read_uint(4);
						_v.name = buff.read_str();
						infos.Add(_v);
					}
				}
				
			}
			else if (tp == 3)
			{	
				ltpid = (int)buff.read_uint(12);
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						// ffin and bfin are independent optional records. ffin's own ltpid is not
						// read in this branch; the level id is the outer ltpid read just above.
						ffin = new msg_lvl_res_info();
						ffin.tm = buff.read_uint(16);
						ffin.cid = buff.read_uint(24);
						ffin.sex = buff.read_uint(1);
						ffin.carr = buff.read_uint(4);
						ffin.name = buff.read_str();
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						bfin = new msg_lvl_res_bfin();
						bfin.tm = buff.read_uint(16);
						bfin.cid = buff.read_uint(24);
						bfin.sex = buff.read_uint(1);
						bfin.carr = buff.read_uint(4);
						// bfin has a second, nested presence bit. Equipment and the level,
						// wpnflvl, eqpflvl and stnlvl values are read only when it is 1, while
						// bfin.name is read in both cases.
						if (buff.read_bits_available() > 1)
						{
							if (buff.read_bool())
							{
								// If the inner flag is set but fewer than 5 bits remain, bfin.eqp
								// stays null, yet the four level fields are still read.
								if (buff.read_bits_available() >= 5)
								{
									bfin.eqp = new List<msg_remote_eqp>();
									_cnt_v = buff.read_uint(5);
									for (_cnt_i = 0; _cnt_i < _cnt_v; _cnt_i++)
									{
										msg_remote_eqp _v = new msg_remote_eqp();
										_v.tpid = buff.read_uint(16);
										_v.flvl = buff.read_uint(5);
										_v.exatt_show = buff.read_bool();
										bfin.eqp.Add(_v);
									}
								}
								bfin.level = buff.read_uint(10);
								bfin.wpnflvl = buff.read_uint(4);
								bfin.eqpflvl = buff.read_uint(4);
								bfin.stnlvl = buff.read_uint(3);
							}
						}
						bfin.name = buff.read_str();
					}
				}
				
			}
			else if (tp == 4)
			{
				fintm = buff.read_uint(32);
				ltpid =  (int)buff.read_uint(12);
				diff_lvl = buff.read_uint(8);
			}
			else if (tp == 5)
			{
				idx = buff.read_uint(6);
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						redtm = buff.read_uint(32);
					}
				}
				
			}
			else if (tp == 6)
			{
				maxcnt = buff.read_uint(6);
			}
			else if (tp == 7)
			{
				// lvlwipe.maxcnt is 6 bits, 0 to 63. Each wiped-level entry is 32+12+8 = 52 bits,
				// with up to 63 entries.
				lvlwipe = new msg_lvlwipe();
				lvlwipe.maxcnt = buff.read_uint(6);
				if (buff.read_bits_available() >= 6)
				{
					_cnt_v = buff.read_uint(6);
					lvlwipe.lvls = new List<msg_lvlwipe_lvls>();
					for (_cnt_i = 0; _cnt_i < _cnt_v; _cnt_i++)
					{
						msg_lvlwipe_lvls _v = new msg_lvlwipe_lvls();
						_v.fintm = buff.read_uint(32);
						_v.ltpid = buff.read_uint(12);
						_v.diff_lvl = buff.read_uint(8);
						lvlwipe.lvls.Add(_v);
					}
				}
				
			}
			else if (tp == 8)
			{
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						add_cost_yb = buff.read_uint(16);
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						// add_cost_gold is 20 bits, up to 1048575, wider than the 16-bit
						// add_cost_yb.
						add_cost_gold = buff.read_uint(20);
					}
				}
				
			}
			else if (tp == 9)
			{
				// succ is always present. Each cost follows its own presence bit and is a 24-bit
				// value cast to int, so an absent cost stays -9999999 while a received 0 becomes
				// 0.
				succ = buff.read_bool();
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						cost_yb = (int)buff.read_uint(24);
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						cost_gold = (int)buff.read_uint(24);
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						cost_hexp = (int)buff.read_uint(24);
					}
				}
			}
			else if (tp == 10)
			{
				ltpid = (int)buff.read_uint(12);
				mapid = buff.read_uint(12);
				// enter_lvl_day_awd is 2 bits, 0 to 3.
				enter_lvl_day_awd = buff.read_uint(2);
			}
			else if (tp == 11)
			{ 
				ltpid = (int)buff.read_uint(12);
				cntleft = buff.read_uint(6);
				buy_cnt = buff.read_uint(6);
			}
			else if (tp == 12)
			{ 
				ltpid = (int)buff.read_uint(12);
				// buy_state holds up to 63 groups, each a 5-bit id plus up to 63 pairs of 12-bit
				// id and 12-bit cnt. A group's state list stays null when its count cannot be
				// read, but the group is still added.
				if (buff.read_bits_available() >= 6)
				{
					buy_state = new List<msg_buy_state>();
					_cnt_v = buff.read_uint(6);
					for (_cnt_i = 0; _cnt_i < _cnt_v; _cnt_i++)
					{
						msg_buy_state _v = new msg_buy_state();
						_v.id = buff.read_uint(5);
						if (buff.read_bits_available() >= 6)
						{
							_v.state = new List<msg_buy_state_arr>();
							uint _state_c = buff.read_uint(6);
							uint _cnt_j = 0;
							for (_cnt_j = 0; _cnt_j < _state_c; _cnt_j++) 
							{
								msg_buy_state_arr _x = new msg_buy_state_arr();
								_x.id = buff.read_uint(12);
								_x.cnt = buff.read_uint(12);
								_v.state.Add(_x);
							}
						}
						buy_state.Add(_v);
					}
				}
			}
			else if (tp == 13)
			{ 
				// tp 13 extends the tp 9 shape with cost_bndyb and an optional ltpid, id and sid,
				// each behind its own presence bit in this fixed order; id and sid are 5 bits, 0
				// to 31.
				succ = buff.read_bool();
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						cost_yb = (int)buff.read_uint(24);
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						cost_bndyb = (int)buff.read_uint(24);
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						cost_gold = (int)buff.read_uint(24);
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						ltpid = (int)buff.read_uint(12);
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						id = (int)buff.read_uint(5);
					}
				}
				if (buff.read_bits_available() > 1)
				{
					if (buff.read_bool())
					{
						sid = (int)buff.read_uint(5);
					}
				}
			}
			else if (tp == 14)
			{ 
				ltpid = (int)buff.read_uint(12);
				if (buff.read_bits_available() >= 8)
				{
					_cnt_v = buff.read_uint(8);
					got = new List<uint>();
					for (_cnt_i = 0; _cnt_i < _cnt_v; _cnt_i++) 
					{
						// Each entry of got is a 24-bit value; the 8-bit count allows up to 255
						// entries.
						got.Add(buff.read_uint(24));
					}
				} 
			}
		}
		return this;
	}
}
/// <summary>
/// Message 50235, with the same id in the attribute, the constant and the constructor.
/// </summary>
[MessagePortalAttribute(50235)]
public class s2c_arena : Protocol_base
{
	public new const ushort t_msg_type = 50235;
    public s2c_arena()
    {   
        msg_type_ = 50235;
    }

	public override byte[] writebyte()
    {
		base.writebyte();
		return ms.OutByte();
	}//序列化封包

	public uint arenaid;
	public int chlvl_ftm = -9999999;
	public uint tp;
	public int pt_y = -9999999;
	public int pt = -9999999;
	public int tpt = -9999999;
	public int win = -9999999;
	public int lose = -9999999;
	public Variant chpawd;
	public int fcnt = -9999999;
	public int tfcnt = -9999999;
	public int chkin_aid = -9999999;
	public int tm = -9999999;
	public int arena_yest_awd = -9999999;
	public List<msg_arena_showinfos> showinfos;
	public uint chphcnt;
	public uint chphidx;
	public uint chptm;
	public List<msg_arena_chrnd> chprnd;
	/// <summary>
	/// length and i are instance fields used as loop state by readbyte. After a tp 4 read both
	/// equal the number of showinfos read, and tp 6 leaves length as the chprnd count.
	/// </summary>
	public int length;
	public int i;
	/// <summary>
	/// Reads arenaid, an optional chlvl_ftm and the 3-bit tp (0 to 7) before any branch. The tp
	/// tests are separate ifs, but tp holds one value, so at most one block runs; 1 to 7 each have
	/// a layout.
	/// </summary>
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);
        this.arenaid = buff.read_uint(12);
        if ( buff.read_bits_available() > 1) { if ( buff.read_bool()) { chlvl_ftm = (int) buff.read_uint(32); } }
		this.tp = buff.read_uint(3);
		if (this.tp == 1)
		{ 
			if ( buff.read_bits_available() > 1) { if ( buff.read_bool()) { this.pt_y = (int) buff.read_uint(16); } }
			if ( buff.read_bits_available() > 1) { if ( buff.read_bool()) { this.arena_yest_awd = (int) buff.read_uint(2); } }
			this.pt = (int) buff.read_uint(16);
			this.tpt = (int) buff.read_uint(16);
			this.win = (int) buff.read_uint(24);
			this.lose = (int) buff.read_uint(24);
			this.fcnt = (int) buff.read_uint(16);
			this.tfcnt = (int) buff.read_uint(16);
			// chpawd is built from a single bit, so it only ever carries true or false.
			chpawd = new Variant();
			chpawd = (Variant)buff.read_bool();
			if (buff.read_bits_available() > 1)
			{
				if (buff.read_bool())
				{
					chkin_aid = (int)buff.read_uint(12);
					// chkin_aid and tm share one presence bit: both are read, or neither is and
					// both stay -9999999.
					tm = (int)buff.read_uint(10);
				}
			}
		}
		if (this.tp == 2)
		{ 
			chpawd = new Variant();
			chpawd = (Variant)buff.read_bool();
		}
		if (this.tp == 3)
		{
			// iswin is set only by tp 3, where it is always the first value read.
			this.iswin =  buff.read_bool();
			// pt and tpt share one presence bit, as do fcnt and tfcnt below; win, lose and chpawd
			// each have their own.
			if ( buff.read_bits_available() > 1) { if ( buff.read_bool()) { this.pt = (int) buff.read_uint(16);
					this.tpt = (int) buff.read_uint(16); } }
			if ( buff.read_bits_available() > 1) { if ( buff.read_bool()) { this.win = (int) buff.read_uint(24); } }
			if ( buff.read_bits_available() > 1) { if ( buff.read_bool()) { this.lose = (int) buff.read_uint(24); } }
			if ( buff.read_bits_available() > 1) { if ( buff.read_bool()) 
				{ 
					chpawd = new Variant();
					chpawd = (Variant)( buff.read_bool()); } }
			if ( buff.read_bits_available() > 1) { if ( buff.read_bool()) { this.fcnt = (int) buff.read_uint(16); this.tfcnt = (int) buff.read_uint(16); } }
		}
		if (this.tp == 4)
		{
            if ( buff.read_bits_available() >= 3)
            {
                showinfos = new List<msg_arena_showinfos>();
				// The 3-bit count allows up to 7 entries. Each entry has level, carr, sex and
				// three forge levels, then optional equipment (up to 31 entries of 22 bits), and
				// the name string last.
				length = (int)(buff.read_uint(3));
				for (i = 0; i < length; i++)
				{
					msg_arena_showinfos _v = new msg_arena_showinfos();
					_v.cid = buff.read_uint(24);
					_v.level = buff.read_uint(10);
					_v.carr = buff.read_uint(4);
					_v.sex = buff.read_uint(1);
					_v.wpnflvl = buff.read_uint(4);
					_v.eqpflvl = buff.read_uint(4);
					_v.stnlvl = buff.read_uint(3);
                    if (buff.read_bits_available() >= 5)
                    {
                        int _eqp_c = (int)buff.read_uint(5);
                        _v.eqp = new List<msg_eqp>();
                        for (int j = 0; j < _eqp_c; j++)
                        {
                            msg_eqp _ep = new msg_eqp();
                            _ep.tpid = buff.read_uint(16);
                            _ep.flvl = buff.read_uint(5);
                            _ep.exatt = buff.read_bool();
                            _v.eqp.Add(_ep);
                        }
                    }
					_v.name = buff.read_str();
					this.showinfos.Add(_v);
				}
            }
			
		}
		if (this.tp == 5)
		{
			this.chphcnt = buff.read_uint(6);
		}
		if (this.tp == 6)
		{
			this.chphidx = buff.read_uint(6);
			this.chptm = buff.read_uint(32);
            if (buff.read_bits_available() >= 6)
            {
                // Up to 63 rows, each 24+3+1+4 bits plus a name. chprnd stays null if fewer than 6
                // bits remain after chptm.
                length = (int)buff.read_uint(6);
                this.chprnd = new List<msg_arena_chrnd>();
                for (int j = 0; j < length; j++)
                {
                    msg_arena_chrnd _v = new msg_arena_chrnd();
                    _v.cid = buff.read_uint(24);
                    _v.rnd = buff.read_uint(3);
                    _v.sex = buff.read_uint(1);
                    _v.carr = buff.read_uint(4);
                    _v.name = buff.read_str();
                    this.chprnd.Add(_v);
                }
            }
		}
		if (this.tp == 7)
		{
			this.pt = (int) buff.read_uint(16);
		}
		return this;
	}
	public bool iswin;
	public bool bsLvl;
}
/// <summary>
/// Message 50236, with the same id in the attribute, the constant and the constructor.
/// </summary>
[MessagePortalAttribute(50236)]
public class s2c_lvl_broadcast : Protocol_base
{
    public new const ushort t_msg_type = 50236;
    public s2c_lvl_broadcast()
    {
        msg_type_ = 50236;
    }

    public override byte[] writebyte()
    {
        base.writebyte();
        return ms.OutByte();
    }//序列化封包

    public uint tp;
    public uint cid;
    public uint ckp;
    /// <summary>
    /// String fields start empty rather than null and int fields at -9999999, so a handler can read
    /// any field after either tp without a null check.
    /// </summary>
    public string name = string.Empty;
    public int camp = -9999999;
    public int clanid = -9999999;
    public string clname = string.Empty;
    public string tarnm = string.Empty;
    public string tarclname = string.Empty;
    public int tarcamp = -9999999;
    public int ltpid = -9999999;
    public int par = -9999999;
    public uint tcid;
    public uint tckp;
    public string tname = string.Empty;
    public override Iclient_requst readbyte(BitsArray buff)
    {
        base.readbyte(buff);
        // tp 1 describes one actor with eight optional extras, each behind its own presence bit in
        // this order. tp 2 describes an actor and a target, and the target's cid, ckp and name are
        // required. Any other tp reads nothing more.
        if (buff.read_bits_available() >= 3)
        {
            tp = buff.read_uint(3);
            if (tp == 1)
            {
                cid = buff.read_uint(24);
                ckp = buff.read_uint(11);
                name = buff.read_str();
                if (buff.read_bits_available() > 1)
                {
                    if (buff.read_bool())
                    {
                        camp = (int)buff.read_uint(2);
                    }
                }
                if (buff.read_bits_available() > 1)
                {
                    if (buff.read_bool())
                    {
                        clanid = (int)buff.read_uint(24);
                    }
                }
                if (buff.read_bits_available() > 1)
                {
                    if (buff.read_bool())
                    {
                        clname = buff.read_str();
                    }
                }
                if (buff.read_bits_available() > 1)
                {
                    if (buff.read_bool())
                    {
                        tarnm = buff.read_str();
                    }
                }
                if (buff.read_bits_available() > 1)
                {
                    if (buff.read_bool())
                    {
                        tarclname = buff.read_str();
                    }
                }
                if (buff.read_bits_available() > 1)
                {
                    if (buff.read_bool())
                    {
                        tarcamp = (int)buff.read_uint(2);
                    }
                }
                if (buff.read_bits_available() > 1)
                {
                    if (buff.read_bool())
                    {
                        ltpid = (int)buff.read_uint(12);
                    }
                }
                if (buff.read_bits_available() > 1)
                {
                    if (buff.read_bool())
                    {
                        par = (int)buff.read_uint(32);
                    }
                }
            }
            else if (tp == 2)
            {
                cid = buff.read_uint(24);
                name = buff.read_str();
                if (buff.read_bits_available() > 1)
                {
                    if (buff.read_bool())
                    {
                        camp = (int)buff.read_uint(2);
                    }
                }
                tcid = buff.read_uint(24);
                tckp = buff.read_uint(11);
                tname = buff.read_str();
                if (buff.read_bits_available() > 1)
                {
                    if (buff.read_bool())
                    {
                        tarcamp = (int)buff.read_uint(2);
                    }
                }
            }
        }
        return this;
    }
}
/// <summary>
/// Message 50237, with the same id in the attribute, the constant and the constructor.
/// </summary>
[MessagePortalAttribute(50237)]
public class s2c_lvl_pvpinfo_board_res : Protocol_base
{
    public new const ushort t_msg_type = 50237;
    public s2c_lvl_pvpinfo_board_res()
    {
        msg_type_ = 50237;
    }

    public override byte[] writebyte()
    {
        base.writebyte();
        return ms.OutByte();
    }//序列化封包

    public uint tp;
    public List<msg_pvipinfo_board> infos;
    public uint max_clanid;
    public uint max_clanpt;
    public uint self_clanpt;
    public uint mapid;
    public uint cntleft;
    public override Iclient_requst readbyte(BitsArray buff)
    {
        base.readbyte(buff);
        uint _cnt_v = 0;
        uint _cnt_i = 0;
        // tp 1 and tp 5 both fill infos with up to 63 rows from a 6-bit count, but with different
        // entry fields: tp 1 sets kp and dc (11 bits each) and tp 5 sets pt (14 bits). tp 2 reads
        // three 24-bit clan values and tp 4 a map id and an 8-bit cntleft; any other tp stops
        // after the selector.
        if (buff.read_bits_available() >= 3)
        {
            tp = buff.read_uint(3);
            if (tp == 1)
            {
                if (buff.read_bits_available() >= 6)
                {
                    _cnt_v = buff.read_uint(6);
                    infos = new List<msg_pvipinfo_board>();
                    for (_cnt_i = 0; _cnt_i < _cnt_v; _cnt_i++)
                    {
                        msg_pvipinfo_board _v = new msg_pvipinfo_board();
                        _v.cid = buff.read_uint(24);
                        _v.sideid = buff.read_uint(4);
                        _v.kp = buff.read_uint(11);
                        _v.dc = buff.read_uint(11);
                        infos.Add(_v);
                    }
                }
                
            }
            else if (tp == 2)
            {
                max_clanid = buff.read_uint(24);
                max_clanpt = buff.read_uint(24);
                self_clanpt = buff.read_uint(24);
            }
            else if (tp == 4)
            {
                mapid = buff.read_uint(12);
                cntleft = buff.read_uint(8);
            }
            else if (tp == 5)
            {
                if (buff.read_bits_available() >= 6)
                {
                    _cnt_v = buff.read_uint(6);
                    infos = new List<msg_pvipinfo_board>();
                    for (_cnt_i = 0; _cnt_i < _cnt_v; _cnt_i++)
                    {
                        msg_pvipinfo_board _v = new msg_pvipinfo_board();
                        _v.cid = buff.read_uint(24);
                        _v.sideid = buff.read_uint(4);
                        _v.pt = buff.read_uint(14);
                        infos.Add(_v);
                    }
                }

            }
        }
        return this;
    }
}
/// <summary>
/// Message 50238, with the same id in the attribute, the constant and the constructor.
/// </summary>
[MessagePortalAttribute(50238)]
public class s2c_mod_lvl_selfpvpinfo : Protocol_base
{
    public new const ushort t_msg_type = 50238;
    public s2c_mod_lvl_selfpvpinfo()
    {
        msg_type_ = 50238;
    }

    public override byte[] writebyte()
    {
        base.writebyte();
        return ms.OutByte();
    }//序列化封包
    public uint kp;
	public uint lvl_hexp;
    public uint dc;
    public uint ac;
    public uint mkp;
    public uint mdc;
    /// <summary>
    /// All six values are optional and read in this fixed order, each behind its own presence bit.
    /// An absent one keeps its current value, 0 on a new instance, so absence and a received 0 look
    /// the same. kp, dc, mkp and mdc are 11 bits (0 to 2047); lvl_hexp and ac are 16 bits.
    /// </summary>
    public override Iclient_requst readbyte(BitsArray buff)
    {
        base.readbyte(buff);
        if (buff.read_bits_available() > 1)
        {
            if (buff.read_bool())
            {
                kp = buff.read_uint(11);
            }
        }
		if (buff.read_bits_available() > 1)
		{
			if (buff.read_bool())
			{
				lvl_hexp = buff.read_uint(16);
			}
		}
		if (buff.read_bits_available() > 1)
        {
            if (buff.read_bool())
            {
                dc = buff.read_uint(11);
            }
        }
        if (buff.read_bits_available() > 1)
        {
            if (buff.read_bool())
            {
                ac = buff.read_uint(16);
            }
        }
        if (buff.read_bits_available() > 1)
        {
            if (buff.read_bool())
            {
                mkp = buff.read_uint(11);
            }
        }
        if (buff.read_bits_available() > 1)
        {
            if (buff.read_bool())
            {
                mdc = buff.read_uint(11);
            }
        }
        return this;
    }
}
/// <summary>
/// Message 50239, with the same id in the attribute, the constant and the constructor.
/// </summary>
[MessagePortalAttribute(50239)]
public class s2c_lvl_err_msg : Protocol_base
{
	public new const ushort t_msg_type = 50239;
    public s2c_lvl_err_msg()
    {
        msg_type_ = 50239;
    }

	public override byte[] writebyte()
    {
		base.writebyte();
		return ms.OutByte();
	}//序列化封包

	public int res;
	public int cid = -9999999;
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);
		// res is a signed 16-bit value read first and always present; cid is optional and stays
		// -9999999 when absent.
		res = buff.read_int(16);
		if ( buff.read_bits_available() > 1) { if ( buff.read_bool()) { cid = (int)buff.read_uint(24); } }
		return this;
	}
}
/// <summary>
/// Message 50234 has no fields of its own: readbyte consumes only the base part and writebyte
/// returns only the base output.
/// </summary>
[MessagePortalAttribute(50234)]
public class s2c_carrchief : Protocol_base
{
	public new const ushort t_msg_type = 50234;
    public s2c_carrchief()
    {   
        msg_type_ = 50234;
    }

	public override byte[] writebyte()
    {
		base.writebyte();
		return ms.OutByte();
	}//序列化封包
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff); 
		return this;
	}
}
}
