using UnityEngine;
using System.IO;
using System;

namespace NetSocket.Request {
	[MessagePortalAttribute((ushort)60090)]
	public class c2s_skexp_up : Protocol_base
	{
		public const ushort t_msg_type = 60090;
		public int skid = -9999999;
		
		public int tp = -9999999;
		
		public int bkid = -9999999;
		public c2s_skexp_up() : base()
		{
			this.msg_type_ = 60090;
		}
		
		public override byte[] writebyte()
		{
			base.writebyte();
			BitsArray bits = new BitsArray();
			// Three optional fields go in the fixed order skid, tp, bkid. Each is a presence bit,
			// then its value if set.
			if(skid > -9999999) {
				bits.write_bool(true);
				// skid and bkid take 12 bits (0 to 4095), and tp takes 4 bits (0 to 15).
				bits.write_uint((uint)skid, 12);
			} else {
				bits.write_bool(false);
			}
			if(tp > -9999999) {
				bits.write_bool(true);
				bits.write_uint((uint)tp, 4);
			} else {
				bits.write_bool(false);
			}
			if(bkid > -9999999) {
				bits.write_bool(true);
				bits.write_uint((uint)bkid, 12);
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
