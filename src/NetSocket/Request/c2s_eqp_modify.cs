using UnityEngine;
using System.IO;
using System;

namespace NetSocket.Request {
	[MessagePortalAttribute((ushort)60076)]
	public class c2s_eqp_modify : Protocol_base
	{
		public const ushort t_msg_type = 60076;
		public uint eqpid;
		public uint tp;
		
		public c2s_eqp_modify() : base()
		{
			this.msg_type_ = 60076;
		}
		
		public override byte[] writebyte()
		{
			base.writebyte();
			BitsArray bits = new BitsArray();
			// tp precedes eqpid here, the reverse of most requests. tp gets 8 bits, 0 to 255.
			bits.write_uint(tp, 8);
			bits.write_uint(eqpid, 32);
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
