using UnityEngine;
using System.IO;
using System;

namespace NetSocket.Request {
	[MessagePortalAttribute((ushort)60071)]
	public class c2s_delete_item : Protocol_base
	{
		public const ushort t_msg_type = 60071;
		public uint id;
		
		public c2s_delete_item() : base()
		{
			this.msg_type_ = 60071;
		}
		
		public override byte[] writebyte()
		{
			base.writebyte();
			BitsArray bits = new BitsArray();
			// The payload is just the 32-bit id. The header length covers the code byte, the
			// payload, and 2 more.
			bits.write_uint(id, 32);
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
