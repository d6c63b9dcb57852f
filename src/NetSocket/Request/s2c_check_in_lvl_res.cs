/*
 * Decodes a server reply into the inherited check_lvl fields by reading a bit stream field by
 * field in a fixed order. Almost every field is optional. readbyte first confirms that more than
 * one bit remains, then reads a presence flag, and only then reads the value. A field whose flag
 * is false or missing keeps whatever the instance already held. The m_ply and level_data objects
 * sit inside the fifth group and are read only when that group is present, and writebyte adds
 * nothing beyond the base output.
 */
using UnityEngine;

namespace	NetSocket.Request
{
	/// <summary>
	/// The number 50240 appears in the attribute, the constant and the constructor; changing one
	/// without the others leaves them disagreeing.
	/// </summary>
	[MessagePortal(50240)]
	public	class		s2c_check_in_lvl_res	: check_lvl
	{
		public	const ushort		t_msg_type = 50240;

		public	s2c_check_in_lvl_res()
		{
			msg_type_ = 50240;
		}
		public override	byte[]		writebyte()
		{
			base.writebyte();
			return	ms.OutByte();
		}
		public override	Iclient_requst	readbyte(BitsArray buff)
		{
			base.readbyte(buff);

			// The test needs at least two bits, so a lone trailing bit is never read as a flag;
			// every later group repeats this check.
			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				goto_map = (int)buff.read_uint(12);
				}
			}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				bslvl = (Cross.Variant)buff.read_bool();
				}
			}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				arenaid = (int)buff.read_uint(12);
				tm = buff.read_uint(10);
				}
			}

			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				acancel = (Cross.Variant)buff.read_bool();
				}
			}

			// When this flag is set, llid (14 bits, 0 to 16383), ltpid (12), lmtp (4) and match
			// are read unconditionally. Everything after them in this block, including m_ply and
			// level_data, is reachable only through this flag.
			if(buff.read_bits_available() > 1)
			{
				bool	has_extra_msg = buff.read_bool();
				if(has_extra_msg)
				{
				llid = (int)buff.read_uint(14);
				ltpid = buff.read_uint(12);
				lmtp = buff.read_uint(4);
				match = (Cross.Variant)buff.read_bool();

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_1 = buff.read_bool();
				if(has_extra_msg_1)
				{
				cost_tp = (int)buff.read_uint(3);
				}
				}

				// is_first is mandatory inside the group, so its position depends on the cost_tp
				// flag: when that flag is true, is_first follows 1 + 3 bits, and when it is false,
				// only 1 bit.
				is_first = buff.read_bool();

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_1 = buff.read_bool();
				if(has_extra_msg_1)
				{
				diff_lvl = (int)buff.read_uint(4);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_1 = buff.read_bool();
				if(has_extra_msg_1)
				{
				// A new m_ply replaces any earlier one only when flagged. Its cid and the six
				// fields from level to name are mandatory, while svrid, svrnm and the trailing
				// counters are each optional.
				m_ply= new	m_ply();
				m_ply.cid = buff.read_uint(24);

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_2 = buff.read_bool();
				if(has_extra_msg_2)
				{
				m_ply.svrid = (int)buff.read_uint(16);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_2 = buff.read_bool();
				if(has_extra_msg_2)
				{
				m_ply.svrnm = buff.read_str();
				}
				}

				m_ply.level = buff.read_uint(10);
				m_ply.carr = buff.read_uint(4);
				m_ply.carrlvl = buff.read_uint(5);
				m_ply.cwin = buff.read_uint(10);
				m_ply.crttm = buff.read_uint(32);
				m_ply.name = buff.read_str();

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_2 = buff.read_bool();
				if(has_extra_msg_2)
				{
				m_ply.pt = (int)buff.read_uint(16);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_2 = buff.read_bool();
				if(has_extra_msg_2)
				{
				m_ply.tpt = (int)buff.read_uint(16);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_2 = buff.read_bool();
				if(has_extra_msg_2)
				{
				m_ply.win = (int)buff.read_uint(24);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_2 = buff.read_bool();
				if(has_extra_msg_2)
				{
				m_ply.lose = (int)buff.read_uint(24);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_2 = buff.read_bool();
				if(has_extra_msg_2)
				{
				m_ply.fcnt = (int)buff.read_uint(16);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_2 = buff.read_bool();
				if(has_extra_msg_2)
				{
				m_ply.tfcnt = (int)buff.read_uint(16);
				}
				}
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_1 = buff.read_bool();
				if(has_extra_msg_1)
				{
				level_data= new	level_data();

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_2 = buff.read_bool();
				if(has_extra_msg_2)
				{
				level_data.ltpid = (int)buff.read_uint(12);
				}
				}

				if(buff.read_bits_available() > 1)
				{
				bool	has_extra_msg_2 = buff.read_bool();
				if(has_extra_msg_2)
				{
				level_data.collect_cnt = (int)buff.read_uint(10);
				}
				}
				}
				}
				}
			}
			return	this;


		}

	}
}
