/*
 * Decodes a side-state update made of seven independent optional parts: lvlsideid, ghost, the
 * sideclan list, a round_change object, the kumiteply list, and the kumrs and kumre objects. Each
 * part is gated by the usual two-bit check and presence flag, and objects or lists that are not
 * sent keep their prior value. Count widths differ from list to list, so each must match the
 * sender exactly.
 */
using UnityEngine;
using System.Collections.Generic;

namespace	NetSocket.Request
{
	[MessagePortal(50247)]
	public	class		s2c_lvl_side_info	: Protocol_base
	{
		public	const ushort t_msg_type = 50247;

		public	Cross.Variant		ghost;
		public	List<sideclan>		sideclan;
		public	round_change		round_change;
		public	List<kumiteply>		kumiteply;
		public	kumrs				kumrs;
		public	kumre				kumre;
		public	int					lvlsideid = -9999999;

		public	s2c_lvl_side_info()
		{
			msg_type_ = 50247;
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

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				lvlsideid = (int)buff.read_uint(4);
				}
			}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				ghost = (Cross.Variant)buff.read_bool();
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
				round_change= new	round_change();
				// round_change starts with a 6-bit count of 24-bit winner cids (up to 63),
				// followed by a mandatory cur_round and round_tm and two optional trailing fields.
				list_len = buff.read_uint(6);
				round_change.winplycids = new List<uint>();
				for( li = 0; li < list_len; ++li)
				{
				round_change.winplycids.Add(buff.read_uint(24));
				}
				round_change.cur_round = buff.read_uint(4);
				round_change.round_tm = buff.read_uint(32);

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_1 = buff.read_bool();
				if(has_extra_msg_1)
				{
				round_change.ghostcnt = (int)buff.read_uint(6);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_1 = buff.read_bool();
				if(has_extra_msg_1)
				{
				round_change.preptm = (int)buff.read_uint(32);
				}
				}
				}
				}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				list_len = buff.read_uint(7);
				kumiteply = new List<kumiteply>();
				for( li = 0; li < list_len; ++li)
				{
				kumiteply	elem = new kumiteply();
				elem.cid = buff.read_uint(24);
				elem.combpt = buff.read_uint(24);
				// stat is read before lvl here, the reverse of the enter-level reply, so the two
				// loops cannot share code without changing one wire order.
				elem.stat = buff.read_uint(2);
				elem.lvl = buff.read_uint(10);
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
				kumrs= new	kumrs();
				kumrs.preptm = buff.read_uint(32);
				kumrs.rndtm = buff.read_uint(32);
				// The 2-bit count allows at most 3 rndkpls, each carrying only a cid, so their pt
				// is left unset.
				list_len = buff.read_uint(2);
				kumrs.rndkpls = new List<rndkpls>();
				for( li = 0; li < list_len; ++li)
				{
				rndkpls	elem= new	rndkpls();
				elem.cid = buff.read_uint(24);
				kumrs.rndkpls.Add(elem);
				}
				}
				}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				kumre= new	kumre();
				kumre.ko = buff.read_bool();
				kumre.losekpl = new List<rndkpls>();
				// losekpl uses a 4-bit count (up to 15) of cid/pt pairs of 24 + 32 = 56 bits each,
				// and the single winkpl pair follows unconditionally within the flagged block.
				list_len = buff.read_uint(4);
				for( li = 0; li < list_len; ++li)
				{
				rndkpls	elem= new	rndkpls();
				elem.cid = buff.read_uint(24);
				elem.pt = buff.read_uint(32);
				kumre.losekpl.Add(elem);
				}
				kumre.winkpl= new	rndkpls();
				kumre.winkpl.cid = buff.read_uint(24);
				kumre.winkpl.pt = buff.read_uint(32);
				}
			}
			return	this;


		}

	}
}
