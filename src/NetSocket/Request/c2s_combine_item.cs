using UnityEngine;
using System.IO;
using System;

namespace NetSocket.Request {
	[MessagePortalAttribute((ushort)60067)]
	public class c2s_combine_item : Protocol_base
	{
		public const ushort t_msg_type = 60067;
		public uint idto;
		public uint idfrm;
		public uint frmcnt;
		
		public c2s_combine_item() : base()
		{
			this.msg_type_ = 60067;
		}
		
		public override byte[] writebyte()
		{
			base.writebyte();
			BitsArray bits = new BitsArray();
			// The stream carries no field tags, so idto, idfrm and frmcnt must stay in this order.
			bits.write_uint(idto, 32);
			bits.write_uint(idfrm, 32);
			// frmcnt has 10 bits (0 to 1023), unlike the 32-bit ids before it.
			bits.write_uint(frmcnt, 10);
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
