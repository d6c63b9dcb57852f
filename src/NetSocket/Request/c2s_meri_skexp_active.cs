using UnityEngine;
using System.IO;
using System;

namespace NetSocket.Request {
	[MessagePortalAttribute((ushort)60093)]
	public class c2s_meri_skexp_active : Protocol_base
	{
		public const ushort t_msg_type = 60093;
		
		public c2s_meri_skexp_active() : base()
		{
			this.msg_type_ = 60093;
		}
		
		public override byte[] writebyte()
		{
			base.writebyte();
			// No fields are written; the code byte 93 alone identifies this request.
			BitsArray bits = new BitsArray();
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
