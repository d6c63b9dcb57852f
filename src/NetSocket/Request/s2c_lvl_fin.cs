/*
 * Decodes the level-end result. It reads an optional self_win and a mandatory signed win and
 * close_tm. Then come optional per-player results, winner cids, ltpid, diff_lvl, two groups of
 * ranked players, a clan result and rank indices. Several lists need both a presence flag and an
 * 8-bit count check. When the count check fails after the flag was set, most such lists stay null,
 * but cply_res ends up empty because it is allocated before its check. Int fields that are not
 * sent keep the -9999999 default.
 */
using UnityEngine;
using System.Collections.Generic;

namespace	NetSocket.Request
{
	[MessagePortal(50245)]
	public	class		s2c_lvl_fin	: Protocol_base
	{
		public	const ushort t_msg_type = 50245;

		public	uint					close_tm;
		public	List<msg_ply_res>		ply_res;
		public	List<uint>				winplycids;
		public	msg_aply_res			aply_res;
		public	List<msg_cply_res>		cply_res;
		public	msg_cclan_res			cclan_res;
		public	Cross.Variant			self_win;
		public	List<msg_ply_rnk_idx>	ply_rnk_idxs;
		public	bool					real_win;
		public	int						win = -9999999;
		public	int						ltpid = -9999999;
		public	int						diff_lvl = -9999999;

		public	s2c_lvl_fin()
		{
			msg_type_ = 50245;
		}
		public override	byte[]		writebyte()
		{
			base.writebyte();
			return	ms.OutByte();
		}
		public override	Iclient_requst	readbyte(BitsArray buff)
		{
			base.readbyte(buff);

			uint	list_len = 0;
			uint	li = 0;
			uint	list_len_1 = 0;
			uint	li_1 = 0;

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				 self_win = new	Cross.Variant();
				self_win = (Cross.Variant)buff.read_bool();
				}
			}

				// win is read as a signed 25-bit value, and these two reads are mandatory, so
				// their offset is 0, 1 or 2 bits, depending on whether the self_win flag was
				// readable and set.
				win = buff.read_int(25);
				close_tm = buff.read_uint(32);

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				if(buff.read_bits_available() >= 8)
				{
				list_len = buff.read_uint(8);
				ply_res = new List<msg_ply_res>();
				for( li = 0; li < list_len; ++li)
				{
				msg_ply_res	elem = new msg_ply_res();
				elem.cid = buff.read_uint(24);
				// has_prz and score are mandatory in each element, but achives is allocated only
				// when 8 more bits remain; each entry is 10 bits, so a count of 3 consumes 8 + 30
				// = 38 bits.
				elem.has_prz = buff.read_bool();

				elem.score = buff.read_uint(16);
				if(buff.read_bits_available() >= 8)
				{
				list_len_1 = buff.read_uint(8);
				elem.achives = new List<uint>();
				for( li_1 = 0; li_1 < list_len_1; ++li_1)
				{
				elem.achives.Add(buff.read_uint(10));
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_1 = buff.read_bool();
				if(has_extra_msg_1)
				{
				elem.diff_lvl = (int)buff.read_uint(8);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_1 = buff.read_bool();
				if(has_extra_msg_1)
				{
				elem.fin_diff = (int)buff.read_uint(6);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_1 = buff.read_bool();
				if(has_extra_msg_1)
				{
				elem.besttm = (int)buff.read_uint(20);
				}
				}

				// kmcnt closes each element and follows up to three optional fields, so a mismatch
				// in any flag misaligns every later player.
				elem.kmcnt = buff.read_uint(16);
				ply_res.Add(elem);
				}
				}
				}
				}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				// The 6-bit count limits winplycids to 63 cids of 24 bits each.
				list_len = buff.read_uint(6);
				winplycids = new List<uint>();
				for( li = 0; li < list_len; ++li)
				{
				winplycids.Add(buff.read_uint(24));
				}
				}
				}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				ltpid = (int)buff.read_uint(12);
				}
			}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				diff_lvl = (int)buff.read_uint(8);
				}
			}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				// aply_res is allocated as soon as its flag is set, but winer and loser each
				// depend on their own 8-bit count check, so either can stay null. Every element
				// gets a new ainfo holding only its pt.
				aply_res= new	msg_aply_res();
				if(buff.read_bits_available() >= 8)
				{
				list_len = buff.read_uint(8);
				aply_res.winer = new List<msg_aply>();
				for( li = 0; li < list_len; ++li)
				{
				msg_aply	elem = new msg_aply();
				elem.ainfo= new	ainfo();
				elem.ainfo.pt = buff.read_uint(16);
				elem.level = buff.read_uint(10);
				elem.carr = buff.read_uint(4);
				elem.carrlvl = buff.read_uint(5);
				elem.sex = buff.read_uint(1);

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_1 = buff.read_bool();
				if(has_extra_msg_1)
				{
				// ptchange is the one signed value in an element and is optional, while level,
				// carr, carrlvl and the 1-bit sex are mandatory.
				elem.ptchange = buff.read_int(16);
				}
				}
				elem.name = buff.read_str();
				aply_res.winer.Add(elem);
				}
				}
				if(buff.read_bits_available() >= 8)
				{
				list_len = buff.read_uint(8);
				aply_res.loser = new List<msg_aply>();
				for( li = 0; li < list_len; ++li)
				{
				msg_aply	elem = new msg_aply();
				elem.ainfo= new	ainfo();
				elem.ainfo.pt = buff.read_uint(16);
				elem.level = buff.read_uint(10);
				elem.carr = buff.read_uint(4);
				elem.carrlvl = buff.read_uint(5);
				elem.sex = buff.read_uint(1);

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_1 = buff.read_bool();
				if(has_extra_msg_1)
				{
				elem.ptchange = buff.read_int(16);
				}
				}
				elem.name = buff.read_str();
				aply_res.loser.Add(elem);
				}
				}
			}
				}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				// cply_res is created before its count check, so a set flag with fewer than 8 bits
				// left yields an empty list rather than null.
				cply_res = new List<msg_cply_res>();
				if(buff.read_bits_available() >= 8)
				{
				list_len = buff.read_uint(8);
				for( li = 0; li < list_len; ++li)
				{
				msg_cply_res	elem = new msg_cply_res();
				elem.cid = buff.read_uint(24);
				elem.pt = buff.read_uint(24);
				elem.name = buff.read_str();
				cply_res.Add(elem);
				}
				}
				}
				}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				cclan_res= new	msg_cclan_res();
				cclan_res.clanid = buff.read_uint(24);
				if(buff.read_bits_available() >= 8)
				{
				list_len = buff.read_uint(8);
				cclan_res.pls = new List<pls>();
				for( li = 0; li < list_len; ++li)
				{
				pls	elem= new	pls();
				elem.name = buff.read_str();
				cclan_res.pls.Add(elem);
				}
				}
				}
				}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				ply_rnk_idxs = new List<msg_ply_rnk_idx>();
				// Unlike the other lists, this count is 24 bits wide and is read right after the
				// flag; each entry is two 32-bit values.
				list_len = buff.read_uint(24);
				for( li = 0; li < list_len; ++li)
				{
				msg_ply_rnk_idx	elem = new msg_ply_rnk_idx();
				elem.cid = buff.read_uint(32);
				elem.rnk_idx = buff.read_uint(32);
				ply_rnk_idxs.Add(elem);
				}
				}
			}
			return	this;


		}

	}
}
