/*
 * Decodes a reply into the inherited check_lvl fields: five mandatory values first, then three
 * optional ones, each behind a presence flag.
 */
using UnityEngine;

namespace	NetSocket.Request
{
	[MessagePortal(50241)]
	public	class		s2c_create_lvl_res	: check_lvl
	{
		public	const ushort t_msg_type = 50241;

		public	s2c_create_lvl_res()
		{
			msg_type_ = 50241;
		}
		public override	byte[]		writebyte()
		{
			base.writebyte();
			return	ms.OutByte();
		}
		public override	Iclient_requst	readbyte(BitsArray buff)
		{
			base.readbyte(buff);

				llid = (int)buff.read_uint(14);
				ltpid = buff.read_uint(12);
				// diff_lvl is 8 bits here (0 to 255), while the check-in reply reads the same
				// inherited field with 4 bits.
				diff_lvl = (int)buff.read_uint(8);
				creator_cid = buff.read_uint(24);

				lmtp = buff.read_uint(4);

				// Each optional field is read only if more than one bit remains and its flag is
				// true; otherwise the field keeps its prior value.
				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				cost_tp = (int)buff.read_uint(3);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				buy_enter_lvl = (Cross.Variant)buff.read_bool();
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				goto_map = (int)buff.read_uint(12);
				}
				}

			return	this;


		}

	}
}
