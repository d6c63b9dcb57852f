using UnityEngine;
using System.IO;
using System;

namespace NetSocket.Request {
	[MessagePortalAttribute((ushort)60069)]
	public class c2s_change_eqp : Protocol_base
	{
		public const ushort t_msg_type = 60069;
		/// <summary>
		/// add defaults to false, so an instance left untouched sends the false case.
		/// </summary>
		public bool add = false;
		public uint id;
		
		public c2s_change_eqp() : base()
		{
			this.msg_type_ = 60069;
		}
		
		public override byte[] writebyte()
		{
			base.writebyte();
			BitsArray bits = new BitsArray();
			// The add bit precedes the 32-bit id; the receiver sees no tags, so keep this order.
			bits.write_bool(add);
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
