using UnityEngine;
using System.IO;
using System;

namespace NetSocket.Request {
	[MessagePortalAttribute((ushort)60096)]
	public class c2s_camp_msg : Protocol_base
	{
		public const ushort t_msg_type = 60096;
		public uint tp;
		public uint camp;
		public uint is_rand;
		
		public c2s_camp_msg() : base()
		{
			this.msg_type_ = 60096;
		}
		
		public override byte[] writebyte()
		{
			base.writebyte();
			BitsArray bits = new BitsArray();
			// tp gets 8 bits. Only type 2 adds camp (4 bits, 0 to 15) and is_rand (2 bits, 0 to
			// 3); other types leave both out.
			bits.write_uint(tp, 8);
			if(tp == 2) {
				bits.write_uint(camp, 4);
				bits.write_uint(is_rand, 2);
			}
			MemoryStream mst = new MemoryStream();
			Byte[] b = BitConverter.GetBytes(t_msg_type - 60000);
			mst.Write(b, 0, 1);
			mst.Write(bits.byte_ary, 0, (int)bits.get_byte_size());
			b = mst.ToArray();
			this.ms.WriteBytes((ushort)(Protocol_base.make_rpc_pkg_header((uint)(b.Length + 2), 0)));
			this.ms.WriteBytes(b);
			return this.ms.OutByte();
		}
		
		public override Iclient_requst readbyte(BitsArray buff)
		{
			base.readbyte(buff);
			return this;
		}
		
	}
}
