/*
 * Decodes message 50164. A 4-bit tp selects one of three layouts, which fills lotpts, the
 * lotpt_lvl and lotpt pair, or rout, while the other fields keep their defaults. An unknown tp, or
 * fewer than 4 bits, leaves everything after tp unread.
 */
using System.Collections.Generic;


namespace NetSocket.Request
{	
	[MessagePortalAttribute((ushort)50164)]
	public class s2c_lotpt_res:Protocol_base
	{
		public const ushort t_msg_type = 50164;
		public uint tp;
		public List<msg_lotpts> lotpts = null;
		public uint lotpt_lvl;
		public uint lotpt;
		public msg_rout rout;
		public s2c_lotpt_res()
		{
			msg_type_ = 50164;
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
			if((buff.read_bits_available() >= 4))
			{
				tp = (uint)buff.read_uint(4);
				if(tp == 1)
				{
					if((buff.read_bits_available() >= 4))
					{
						lotpts = new List<msg_lotpts>();
						// The 4-bit count allows up to 15 entries of 4+12 = 16 bits each.
						_size1 = buff.read_uint(4);
						for(i1=0; i1<_size1; i1++)
						{
							msg_lotpts obj1 = new msg_lotpts();
							obj1.lotpt_lvl = (uint)buff.read_uint(4);
							obj1.lotpt = (uint)buff.read_uint(12);
							lotpts.Add(obj1);
						}
					}
				}
				if(tp == 2)
				{
					lotpt_lvl = (uint)buff.read_uint(4);
					lotpt = (uint)buff.read_uint(12);
				}
				if(tp == 3)
				{
					rout = new msg_rout();
					rout.lvl = (uint)buff.read_uint(4);
					if((buff.read_bits_available() >= 6))
					{
						rout.itms = new List<itmsC>();
						// The 6-bit count allows up to 63 items of 6+16+10 = 32 bits each.
						// rout.lvl, read before it, is mandatory.
						_size1 = buff.read_uint(6);
						for(i1=0; i1<_size1; i1++)
						{
							itmsC obj1 = new itmsC();
							obj1.tp = (uint)buff.read_uint(6);
							obj1.tpid = (uint)buff.read_uint(16);
							obj1.cnt = (uint)buff.read_uint(10);
							rout.itms.Add(obj1);
						}
					}
				}
			}
			return this;
		}
	}
}
