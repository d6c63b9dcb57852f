/*
 * Decodes a reply of three mandatory values in fixed order: a 7-bit func (0 to 127), a 24-bit cid
 * and a string name.
 */
using UnityEngine;

namespace	NetSocket.Request
{
	[MessagePortal(50251)]
	public	class		s2c_get_user_cid_res	: Protocol_base
	{
		public	const ushort t_msg_type = 50251;

		public	uint		func;
		public	uint		cid;
		public	string		name;

		public	s2c_get_user_cid_res()
		{
			msg_type_ = 50251;
		}
		public override	byte[]		writebyte()
		{
			base.writebyte();
			return	ms.OutByte();
		}
		public override	Iclient_requst	readbyte(BitsArray buff)
		{
			base.readbyte(buff);

				func = buff.read_uint(7);
				cid = buff.read_uint(24);
				name = buff.read_str();

			return	this;


		}

	}
}
