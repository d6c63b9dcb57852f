/*
 * Decodes a reply carrying a mandatory 14-bit llid (0 to 16383) followed by an optional bslvl flag
 * stored as a Cross.Variant; bslvl is left unchanged when its flag is absent.
 */
using UnityEngine;

namespace	NetSocket.Request
{
	[MessagePortal(50248)]
	public	class		s2c_close_lvl_res	: Protocol_base
	{
		public	const ushort t_msg_type = 50248;

		public	uint			llid;
		public	Cross.Variant	bslvl;

		public	s2c_close_lvl_res()
		{
			msg_type_ = 50248;
		}
		public override	byte[]		writebyte()
		{
			base.writebyte();
			return	ms.OutByte();
		}
		public override	Iclient_requst	readbyte(BitsArray buff)
		{
			base.readbyte(buff);

				llid = buff.read_uint(14);

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				bslvl = (Cross.Variant)buff.read_bool();
				}
			}
			return	this;


		}

	}
}
