using UnityEngine;
using System.IO;
using System;

namespace NetSocket.Request {
	[MessagePortalAttribute((ushort)60075)]
	public class c2s_eqp_decomp : Protocol_base
	{
		public const ushort t_msg_type = 60075;
		public uint eqpid;
		/// <summary>
		/// restore_flag decides whether restore is sent at all.
		/// </summary>
		public bool restore_flag=false;
		public bool restore;
		
		public c2s_eqp_decomp() : base()
		{
			this.msg_type_ = 60075;
		}
		
		public override byte[] writebyte()
		{
			base.writebyte();
			BitsArray bits = new BitsArray();
			bits.write_uint(eqpid, 32);
			// Unset sends a single false bit and restore is ignored. Set sends true followed by
			// the restore bit.
			if(restore_flag) {
				bits.write_bool(true);
				bits.write_bool(restore);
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
