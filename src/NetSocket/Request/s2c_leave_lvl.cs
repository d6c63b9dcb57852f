/*
 * Has no body of its own: readbyte and writebyte only run the base class steps, so only base
 * content is read or written.
 */
using UnityEngine;

namespace	NetSocket.Request
{
	[MessagePortal(50250)]
	public	class		s2c_leave_lvl	: Protocol_base
	{
		public	const ushort t_msg_type = 50250;

		public	s2c_leave_lvl()
		{
			msg_type_ = 50250;
		}
		public override	byte[]		writebyte()
		{
			base.writebyte();
			return	ms.OutByte();
		}
		public override	Iclient_requst	readbyte(BitsArray buff)
		{
			base.readbyte(buff);

			return	this;


		}

	}
}
