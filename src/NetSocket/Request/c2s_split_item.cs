using UnityEngine;
using System.IO;
using System;

namespace NetSocket.Request {
	[MessagePortalAttribute((ushort)60066)]
	public class c2s_split_item : Protocol_base
	{
		public const ushort t_msg_type = 60066;
		public uint id;
		public uint spcnt;
		
		public c2s_split_item() : base()
		{
			this.msg_type_ = 60066;
		}
		
		public override byte[] writebyte()
		{
			base.writebyte();
			BitsArray bits = new BitsArray();
			bits.write_uint(id, 32);
			// spcnt gets 10 bits, so split counts above 1023 do not fit, while id keeps the full
			// 32 bits.
			bits.write_uint(spcnt, 10);
			MemoryStream mst = new MemoryStream();
			Byte[] b = BitConverter.GetBytes(t_msg_type - 60000);
			mst.Write(b, 0, 1);
			mst.Write(bits.byte_ary, 0, (int)bits.get_byte_size());
			b = mst.ToArray();
			// The length passed to the header is the code byte plus the payload bytes plus 2.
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
