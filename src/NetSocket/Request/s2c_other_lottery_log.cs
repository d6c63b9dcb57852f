/*
 * Decodes message 50163: a mandatory 8-bit lolvl and 32-bit curid, then a counted list of log
 * entries. Unlike the 50162 log, make_att has no flag here and comes before cnt, and each entry
 * ends with a name string.
 */
using System.Collections.Generic;


namespace NetSocket.Request
{	
	[MessagePortalAttribute((ushort)50163)]
	public class s2c_other_lottery_log:Protocol_base
	{
		public const ushort t_msg_type = 50163;
		public uint curid;
		public List<msg_lotterylogs> logs = null;
		public uint lolvl;
		public s2c_other_lottery_log()
		{
			msg_type_ = 50163;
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
			lolvl = (uint)buff.read_uint(8);
			curid = (uint)buff.read_uint(32);
			// The list is read only when more than 8 bits remain; otherwise logs stays null.
			if(buff.read_bits_available() > 8)
			{
				_size1 = buff.read_uint(8);
				logs = new List<msg_lotterylogs>();
				for(i1=0; i1<_size1; i1++)
				{
					msg_lotterylogs obj1 = new msg_lotterylogs();
					obj1.id = (uint)buff.read_uint(32);
					obj1.tpid = (uint)buff.read_uint(16);
					obj1.lolvl = (uint)buff.read_uint(8);
					obj1.make_att = (int)buff.read_uint(22);
					obj1.cnt = (uint)buff.read_uint(10);
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						obj1.exatt = (int)buff.read_uint(22);
					}
					obj1.name = buff.read_str();
					logs.Add(obj1);
				}
			}
			return this;
		}
	}
}
