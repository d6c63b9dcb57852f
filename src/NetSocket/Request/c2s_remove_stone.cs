using UnityEngine;
using System.IO;
using System;

namespace NetSocket.Request {
	[MessagePortalAttribute((ushort)60074)]
	public class c2s_remove_stone : Protocol_base
	{
		public const ushort t_msg_type = 60074;
		public uint eqpid;
		public uint stnid;
		
		public c2s_remove_stone() : base()
		{
			this.msg_type_ = 60074;
		}
		
		public override byte[] writebyte()
		{
			base.writebyte();
			BitsArray bits = new BitsArray();
			// The equipment id comes first, then the stone id, both 32 bits. With no field tags,
			// this order is what the receiver relies on.
			bits.write_uint(eqpid, 32);
			bits.write_uint(stnid, 32);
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
