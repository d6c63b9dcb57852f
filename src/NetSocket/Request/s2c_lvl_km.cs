/*
 * Decodes a reply with a mandatory 4-bit sideid, an optional group holding cid, mid and name
 * together, and an optional pt. mid and pt keep -9999999 when not sent, while on a fresh instance
 * cid stays 0 and name stays null.
 */
using UnityEngine;

namespace	NetSocket.Request
{
	[MessagePortal(50249)]
	public	class		s2c_lvl_km	: Protocol_base
	{
		public	const ushort t_msg_type = 50249;

		public	uint		sideid;
		public	uint		cid;
		public	string		name;
		public	int			mid = -9999999;
		public	int			pt = -9999999;

		public	s2c_lvl_km()
		{
			msg_type_ = 50249;
		}
		public override	byte[]		writebyte()
		{
			base.writebyte();
			return	ms.OutByte();
		}
		public override	Iclient_requst	readbyte(BitsArray buff)
		{
			base.readbyte(buff);

				sideid = buff.read_uint(4);

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				cid = buff.read_uint(24);
				mid = (int)buff.read_uint(16);
				name = buff.read_str();
				}
				}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				pt = (int)buff.read_uint(16);
				}
			}
			return	this;


		}

	}
}
