/*
 * Decodes two optional lists. The lvls elements each hold llid, end_tm, ltpid and diff_lvl, and
 * the entercds elements each pair cdtp with cdtm. Each list needs its presence flag and enough
 * bits for its count; otherwise it stays null.
 */
using UnityEngine;
using System.Collections.Generic;

namespace	NetSocket.Request
{
	[MessagePortal(50243)]
	public	class		s2c_get_associate_lvls_res	: Protocol_base
	{
		public	const ushort t_msg_type = 50243;

		public	List<msg_lvls>			lvls;
		public	List<msg_entercds>		entercds;

		public	s2c_get_associate_lvls_res()
		{
			msg_type_ = 50243;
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
				if(buff.read_bits_available() > 5)
				{
				// The 5-bit count allows 0 to 31 entries of 14 + 32 + 12 + 8 = 66 bits each.
				list_len = buff.read_uint(5);
				lvls = new List<msg_lvls>();
				for( li = 0; li < list_len; ++li)
				{
				msg_lvls	elem = new msg_lvls();
				elem.llid = buff.read_uint(14);
				elem.end_tm = buff.read_uint(32);
				elem.ltpid = buff.read_uint(12);
				elem.diff_lvl = buff.read_uint(8);
				lvls.Add(elem);
				}
				}
				}
				}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				// Here the count is 8 bits (0 to 255), and the check requires more than 8 bits to
				// remain, one more than the count itself needs.
				if(buff.read_bits_available() > 8)
				{
				list_len = buff.read_uint(8);
				entercds = new List<msg_entercds>();
				for( li = 0; li < list_len; ++li)
				{
				msg_entercds	elem = new msg_entercds();
				elem.cdtp = buff.read_uint(12);
				elem.cdtm = buff.read_uint(32);
				entercds.Add(elem);
				}
				}
				}
				}
			return	this;


		}

	}
}
