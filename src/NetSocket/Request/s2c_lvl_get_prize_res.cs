/*
 * Decodes a prize reply: cid (24 bits), tpid (16) and ltpid (12) are always read, then an optional
 * 10-bit cnt (0 to 1023) that stays at -9999999 when its flag is absent or false.
 */
using UnityEngine;

namespace	NetSocket.Request
{
	[MessagePortal(50246)]
	public	class		s2c_lvl_get_prize_res	: Protocol_base
	{
		public	const ushort t_msg_type = 50246;

		public	uint		cid;
		public	uint		tpid;
		public	uint		ltpid;
		public	int			cnt = -9999999;

		public	s2c_lvl_get_prize_res()
		{
			msg_type_ = 50246;
		}
		public override	byte[]		writebyte()
		{
			base.writebyte();
			return	ms.OutByte();
		}
		public override	Iclient_requst	readbyte(BitsArray buff)
		{
			base.readbyte(buff);

				cid = buff.read_uint(24);
				tpid = buff.read_uint(16);
				ltpid = buff.read_uint(12);

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				cnt = (int)buff.read_uint(10);
				}
			}
			return	this;


		}

	}
}
