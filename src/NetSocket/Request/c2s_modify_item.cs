using UnityEngine;
using System.IO;
using System;

namespace NetSocket.Request {
	[MessagePortalAttribute((ushort)60070)]
	public class c2s_modify_item : Protocol_base
	{
		public const ushort t_msg_type = 60070;
		public uint id;
		public uint req_id;
		/// <summary>
		/// -1 means no expiry is sent.
		/// </summary>
		public int expire = -1;
		
		public c2s_modify_item() : base()
		{
			this.msg_type_ = 60070;
		}
		
		public override byte[] writebyte()
		{
			base.writebyte();
			BitsArray bits = new BitsArray();
			bits.write_uint(id, 32);
			bits.write_uint(req_id, 32);
			// A set expire adds a true bit and 8 bits, so only 0 to 255 fit. Unset adds a single
			// false bit.
			if(expire > -1) {
				bits.write_bool(true);
				bits.write_uint((uint)expire, 8);
			} else {
				bits.write_bool(false);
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
