/*
 * Decodes level information: an optional ltpid, then a lvls list with no presence flag of its own,
 * then optional buy_lvls and entered lists. Each lvls element mixes mandatory fields (ltpid,
 * diff_lvl, besttm, score, kmcnt) with optional ones and may hold an inner diff_besttm list. Lists
 * missing from the stream remain null.
 */
using UnityEngine;
using System.Collections.Generic;

namespace	NetSocket.Request
{
	[MessagePortal(50244)]
	public	class		s2c_get_lvl_info_res	: Protocol_base
	{
		public	const ushort t_msg_type = 50244;

		public	uint					ltpid;
		public	List<msg_lvls_info>		lvls;
		public	List<msg_buy_lvls>		buy_lvls;
		public	List<uint>				entered;

		public	s2c_get_lvl_info_res()
		{
			msg_type_ = 50244;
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
				ltpid = buff.read_uint(12);
				}
			}

			// lvls is read whenever at least 8 bits remain, with no flag bit before it; with fewer
			// bits, lvls stays null.
			if(buff.read_bits_available() >= 8)
			{
				list_len = buff.read_uint(8);
				lvls = new List<msg_lvls_info>();
				for( li = 0; li < list_len; ++li)
				{
				msg_lvls_info	elem = new msg_lvls_info();
				elem.ltpid = buff.read_uint(12);

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				elem.cntleft = (int)buff.read_uint(6);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				elem.fin_diff = buff.read_uint(6);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				elem.fcnt = buff.read_uint(4);
				}
				}

				// These three are mandatory, so their position depends on which of the three
				// preceding flags were set; with all three set, they start 1+6+1+6+1+4 = 19 bits
				// after ltpid.
				elem.diff_lvl = buff.read_uint(8);
				elem.besttm = buff.read_uint(20);
				elem.score = buff.read_uint(8);

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				elem.lastetm = buff.read_uint(32);
				}
				}

				elem.kmcnt = buff.read_uint(16);

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				// The inner list is allocated only after both the flag and an 8-bit count check
				// pass, and each entry is 8 + 20 = 28 bits.
				if(buff.read_bits_available() >= 8)
				{
				elem.diff_besttm = new List<msg_diff_besttm>();
				list_len_1 = buff.read_uint(8);
				for( li_1 = 0; li_1 < list_len_1; ++li_1)
				{
				msg_diff_besttm	elem_1 = new msg_diff_besttm();
				elem_1.diff_lvl = buff.read_uint(8);
				elem_1.besttm = buff.read_uint(20);
				elem.diff_besttm.Add(elem_1);
				}
			}
			}
			}
				lvls.Add(elem);
				}
				}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				if(buff.read_bits_available() >= 8)
				{
				list_len = buff.read_uint(8);
				buy_lvls = new List<msg_buy_lvls>();
				for( li = 0; li < list_len; ++li)
				{
				msg_buy_lvls	elem = new msg_buy_lvls();
				elem.ltpid = buff.read_uint(12);

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_1 = buff.read_bool();
				if(has_extra_msg_1)
				{
				elem.buy_cnt = buff.read_uint(6);
				}
				}
				buy_lvls.Add(elem);
				}
				}
				}
				}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				if(buff.read_bits_available() >= 12)
				{
				// entered holds up to 4095 12-bit values, with its length given by a 12-bit count
				// that is read only if at least 12 bits remain.
				list_len = buff.read_uint(12);
				entered = new List<uint>();
				for( li = 0; li < list_len; ++li)
				{
				entered.Add(buff.read_uint(12));
				}
				}
				}
			}
			return	this;


		}

	}
}
