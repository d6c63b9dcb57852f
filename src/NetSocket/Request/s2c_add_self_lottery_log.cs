/*
 * Decodes server message 50162, which carries a lottery log: a type, a list of log entries, a
 * lottery level, a list of temporary awards, a day count and per-level award lists. Each top-level
 * field is preceded by a presence bit. readbyte must therefore consume fields in exactly this
 * order, and a field whose bit is false keeps its initial value. writebyte returns only what
 * base.writebyte puts into ms, and none of these fields.
 */
using System.Collections.Generic;
using Cross;

namespace NetSocket.Request
{	
	[MessagePortalAttribute((ushort)50162)]
	public class s2c_add_self_lottery_log:Protocol_base
	{
		public const ushort t_msg_type = 50162;
		/// <summary>
		/// -9999999 marks a field that was not sent. Decoded values come from unsigned bit reads
		/// and are never negative, so a received 0 can be told apart from absence.
		/// </summary>
		public int tp = -9999999;
		/// <summary>
		/// Stays null when absent. When present with a zero count it becomes an empty list.
		/// </summary>
		public List<msg_lotterylogs> logs = null;
		public int lolvl = -9999999;
		public List<msg_lottery_tmp_awd> tmp_awd = null;
		public int day_cnt = -9999999;
		public List<msg_lottery_all_tmp_awd> all_tmp_awd = null;
		public s2c_add_self_lottery_log()
		{
			msg_type_ = 50162;
		}
		public override byte[] writebyte()
		{
			base.writebyte();
			return ms.OutByte();
		}
		public override Iclient_requst readbyte(BitsArray buff)
		{
			base.readbyte(buff);
			uint _size1=0;
			uint i1=0;
			// A field is read only when more than one bit remains and the flag bit is true. With
			// one bit or less left, no flag is consumed and the field is skipped.
			if((buff.read_bits_available() > 1) && buff.read_bool())
			{
				tp = (int)buff.read_uint(4);
			}
			if((buff.read_bits_available() > 1) && buff.read_bool())
			{
				if(buff.read_bits_available() >= 8)
				{
					// The 8-bit count allows at most 255 entries. Each entry takes at least 66
					// bits (32+16+8+10) plus three flag bits.
					_size1 = buff.read_uint(8);
					logs = new List<msg_lotterylogs>();
					for(i1=0; i1<_size1; i1++)
					{
						msg_lotterylogs obj1 = new msg_lotterylogs();
						obj1.id = (uint)buff.read_uint(32);
						obj1.tpid = (uint)buff.read_uint(16);
						obj1.lolvl = (uint)buff.read_uint(8);
						obj1.cnt = (uint)buff.read_uint(10);
						if((buff.read_bits_available() > 1) && buff.read_bool())
						{
							obj1.exatt = (int)buff.read_uint(22);
						}
						if((buff.read_bits_available() > 1) && buff.read_bool())
						{
							obj1.make_att = (int)buff.read_uint(22);
						}
						if((buff.read_bits_available() > 1) && buff.read_bool())
						{
							obj1.par = (int)buff.read_uint(5);
						}
						logs.Add(obj1);
					}
				}
			}
			if((buff.read_bits_available() > 1) && buff.read_bool())
			{
				lolvl = (int)buff.read_uint(8);
			}
			if((buff.read_bits_available() > 1) && buff.read_bool())
			{
				if(buff.read_bits_available() >= 8)
				{
					tmp_awd = new List<msg_lottery_tmp_awd>();
					_size1 = buff.read_uint(8);
					for(i1=0; i1<_size1; i1++)
					{
						msg_lottery_tmp_awd obj1 = new msg_lottery_tmp_awd();
						obj1.id = (uint)buff.read_uint(32);
						obj1.cnt = (uint)buff.read_uint(10);
						if((buff.read_bits_available() > 1) && buff.read_bool())
						{
							obj1.bnd = (int)buff.read_uint(2);
						}
						if((buff.read_bits_available() > 1) && buff.read_bool())
						{
							obj1.vip_awd = new Variant();
							obj1.vip_awd = (Variant)buff.read_bool();
						}
						tmp_awd.Add(obj1);
					}
				}
			}
			if((buff.read_bits_available() > 1) && buff.read_bool())
			{
				day_cnt = (int)buff.read_uint(12);
			}
			if((buff.read_bits_available() > 1) && buff.read_bool())
			{
				if(buff.read_bits_available() >= 8)
				{
					all_tmp_awd = new List<msg_lottery_all_tmp_awd>();
					_size1 = buff.read_uint(8);
					for(i1=0; i1<_size1; i1++)
					{
						msg_lottery_all_tmp_awd obj1 = new msg_lottery_all_tmp_awd();
						obj1.lolvl = (uint)buff.read_uint(8);
						// The nested list has no presence flag. It is read whenever at least 8
						// bits remain; otherwise obj1.tmp_awd is never assigned here.
						if((buff.read_bits_available() >= 8))
						{
							obj1.tmp_awd = new List<msg_lottery_tmp_awd>();
							var _size2 = buff.read_uint(8);
							for(int i2 = 0; i2<_size2; i2++)
							{
								msg_lottery_tmp_awd obj2 = new msg_lottery_tmp_awd();
								obj2.id = (uint)buff.read_uint(32);
								obj2.cnt = (uint)buff.read_uint(10);
								if((buff.read_bits_available() > 1) && buff.read_bool())
								{
									obj2.bnd = (int)buff.read_uint(2);
								}
								if((buff.read_bits_available() > 1) && buff.read_bool())
								{
									obj2.vip_awd = new Variant();
									obj2.vip_awd = (Variant)buff.read_bool();
								}
								obj1.tmp_awd.Add(obj2);
							}
						}
						all_tmp_awd.Add(obj1);
					}
				}
			}
			return this;
		}
		#region protcol_struct
		#endregion

	}
}
