/*
 * Decodes the large reply that fills the level state. It reads two optional leading values, then
 * four mandatory ones (llid, ltpid, diff_lvl, end_tm), then a long run of optional scalars, nested
 * objects and counted lists. Each optional part is gated by at least two remaining bits plus a
 * presence flag. Absent int fields keep the -9999999 default, and absent lists and objects stay
 * null. Lists are read as a fixed-width count followed by that many fixed-layout elements, so any
 * width or order mismatch shifts every later field.
 */
using UnityEngine;
using System.Collections.Generic;

namespace	NetSocket.Request
{
	[MessagePortal(50242)]
	public	class		s2c_enter_lvl_res	: Protocol_base
	{
		public	const ushort t_msg_type = 50242;

		public	Cross.Variant				bslvl;
		public	uint						llid;
		public	uint						ltpid;
		public	uint						diff_lvl;
		public	uint						end_tm;
		public	uint						round_tm;
		public	kprec						kprec;
		public	uint						close_tm;
		public	List<msg_level_km>			km;
		public	List<msg_level_sidekm>		sidekm;
		public	List<msg_level_sidept>		sidept;
		public	List<kumiteply>				kumiteply;
		public	List<sideclan>				sideclan;
		public	cltwar						cltwar;
		public	clcqwar						clcqwar;
		public	msg_stastic_cost			stastic_cost;
		public	List<msg_level_km>			score_km;
		public	int							jointm;
		public	uint						cur_km_cnt;
		public	List<uint>					tmp_foes;
		public	uint						rand_side_tm;
		/// <summary>
		/// -9999999 stays in place when a field's flag is absent, which distinguishes a value that
		/// was not sent from a sent zero.
		/// </summary>
		public	int							bscid = -9999999;
		public	int							add_join_tm = -9999999;
		public	int							cntleft = -9999999;
		public	int							buy_cnt = -9999999;
		public	int							cur_round = -9999999;
		public	int							ghostcnt = -9999999;
		public	int							preptm = -9999999;
		public	int							lasttm = -9999999;
		public	int							win = -9999999;

		public	s2c_enter_lvl_res()
		{
			msg_type_ = 50242;
		}
		public override	byte[]		writebyte()
		{
			base.writebyte();
			return	ms.OutByte();
		}
		public override	Iclient_requst	readbyte(BitsArray buff)
		{
			base.readbyte(buff);

			// These counters are shared by every list below and reset at each loop start;
			// list_len_1 and li_1 serve only the inner lists of sidekm.
			uint	list_len = 0;
			uint	li = 0;
			uint	list_len_1 = 0;
			uint	li_1 = 0;

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				bscid = (int)buff.read_uint(24);
				}
			}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				 bslvl = new	Cross.Variant();
				bslvl = (Cross.Variant)buff.read_bool();
				}
			}

				// These four reads are unconditional, so their bit offset depends on whether the
				// two preceding flags were readable and set.
				llid = buff.read_uint(14);
				ltpid = buff.read_uint(12);
				diff_lvl = buff.read_uint(8);
				end_tm = buff.read_uint(32);

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				add_join_tm = (int)buff.read_uint(32);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				cntleft = (int)buff.read_uint(6);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				buy_cnt = (int)buff.read_uint(6);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				// cur_round and round_tm travel behind one flag, so round_tm is written only when
				// cur_round is.
				cur_round = (int)buff.read_uint(4);
				round_tm = buff.read_uint(32);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				ghostcnt = (int)buff.read_uint(6);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				preptm = (int)buff.read_uint(32);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				lasttm = (int)buff.read_uint(32);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				kprec= new	kprec();
				// The five 11-bit values range from 0 to 2047, and ac takes 16 bits.
				kprec.mkp = buff.read_uint(11);
				kprec.kp = buff.read_uint(11);
				kprec.ckp = buff.read_uint(11);
				kprec.dc = buff.read_uint(11);
				kprec.mdc = buff.read_uint(11);
				kprec.ac = buff.read_uint(16);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				// win is read signed, unlike the surrounding fields, and shares its flag with
				// close_tm.
				win = buff.read_int(24);
				close_tm = buff.read_uint(32);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				km = new List<msg_level_km>();
				// A 4-bit count allows at most 15 entries, and each entry takes 16 + 9 = 25 bits,
				// so 3 entries consume 4 + 75 = 79 bits.
				list_len = buff.read_uint(4);
				for( li = 0; li < list_len; ++li)
				{
				msg_level_km	elem = new msg_level_km();
				elem.mid = buff.read_uint(16);
				elem.cntleft = buff.read_uint(9);
				km.Add(elem);
				}
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				sidekm = new List<msg_level_sidekm>();
				list_len = buff.read_uint(4);
				for( li = 0; li < list_len; ++li)
				{
				msg_level_sidekm	elem = new msg_level_sidekm();
				elem.sideid = buff.read_uint(4);
				// Each side carries its own 4-bit count of inner entries, read after its sideid,
				// so a side with 2 entries takes 4 + 4 + 2 × 25 = 58 bits.
				list_len_1 = buff.read_uint(4);
				elem.km = new List<msg_level_km>();
				for( li_1 = 0; li_1 < list_len_1; ++li_1)
				{
				msg_level_km	elem_1 = new msg_level_km();
				elem_1.mid = buff.read_uint(16);
				elem_1.cntleft = buff.read_uint(9);
				elem.km.Add(elem_1);
				}
				sidekm.Add(elem);
				}
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				list_len = buff.read_uint(4);
				sidept = new List<msg_level_sidept>();
				for( li = 0; li < list_len; ++li)
				{
				msg_level_sidept	elem = new msg_level_sidept();
				elem.sideid = buff.read_uint(4);
				elem.pt = buff.read_uint(16);
				sidept.Add(elem);
				}
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				// The 7-bit count allows up to 127 players; here lvl is read before stat, the
				// reverse of the order used by the side-info message.
				list_len = buff.read_uint(7);
				kumiteply = new List<kumiteply>();
				for( li = 0; li < list_len; ++li)
				{
				kumiteply	elem = new kumiteply();
				elem.cid = buff.read_uint(24);
				elem.combpt = buff.read_uint(24);
				elem.lvl = buff.read_uint(10);
				elem.stat = buff.read_uint(2);
				elem.name = buff.read_str();
				kumiteply.Add(elem);
				}
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				list_len = buff.read_uint(4);
				sideclan = new List<sideclan>();
				for( li = 0; li < list_len; ++li)
				{
				sideclan	elem = new sideclan();
				elem.sideid = buff.read_uint(4);
				elem.clanlvl = buff.read_uint(7);
				elem.clname = buff.read_str();
				sideclan.Add(elem);
				}
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				cltwar= new	cltwar();
				cltwar.owner_clanid = buff.read_uint(24);
				cltwar.max_clanid = buff.read_uint(24);
				cltwar.max_clanpt = buff.read_uint(24);
				cltwar.self_clanpt = buff.read_uint(24);

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_1 = buff.read_bool();
				if(has_extra_msg_1)
				{
				// cntleft inside cltwar is optional and nested, so it is read only when the cltwar
				// flag was also set.
				cltwar.cntleft = (int)buff.read_uint(8);
				}
				}
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				clcqwar= new	clcqwar();
				clcqwar.atk_clanid = buff.read_uint(24);
				clcqwar.def_clanid = buff.read_uint(24);
				clcqwar.cntleft = buff.read_uint(8);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				stastic_cost= new	msg_stastic_cost();
				stastic_cost.yb = buff.read_uint(32);
				stastic_cost.gold = buff.read_uint(32);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				list_len = buff.read_uint(4);
				score_km = new List<msg_level_km>();
				for( li = 0; li < list_len; ++li)
				{
				msg_level_km	elem = new msg_level_km();
				// score_km reuses msg_level_km but with a 32-bit mid, and it fills cnt instead of
				// cntleft, so its elements are not laid out like those in km.
				elem.mid = buff.read_uint(32);
				elem.cnt = buff.read_uint(9);
				score_km.Add(elem);
				}
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				cur_km_cnt = buff.read_uint(16);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				// Besides the presence flag, the 24-bit count is read only if at least 24 bits
				// remain; otherwise tmp_foes stays null even though its flag was set.
				if(buff.read_bits_available() >= 24)
				{
				list_len = buff.read_uint(24);
				tmp_foes = new List<uint>();
				for( li = 0; li < list_len; ++li)
				{
				tmp_foes.Add(buff.read_uint(8));
				}
				}
				}
			}

			// Returns the same instance, now filled.
			return	this;


		}

	}
}
