using UnityEngine;
using System.IO;
using System;
using System.Collections.Generic;
namespace NetSocket.Request {
	[MessagePortalAttribute((ushort)60073)]
	public class c2s_embed_stone : Protocol_base
	{
		public const ushort t_msg_type = 60073;
		public uint eqpid;
		public List<uint> stnids;
		public List<uint> stn_idxs;
		
		public c2s_embed_stone() : base()
		{
			this.msg_type_ = 60073;
		}
		
		public override byte[] writebyte()
		{
			base.writebyte();
			BitsArray bits = new BitsArray();
			bits.write_uint(eqpid, 32);
			// Each list is a 3-bit count, so at most 7 entries, followed by its items. A null list
			// is written as count 0, the same as an empty one.
			int cnt = 0;
			int i = 0;
			if(stnids != null) {
				cnt = stnids.Count;
				bits.write_uint((uint)cnt, 3);
				for(i = 0; i < cnt; i++) {
					bits.write_uint(stnids[i], 32);
				}
			} else {
				cnt = 0;
				bits.write_uint((uint)cnt, 3);
			}
			if(stn_idxs != null) {
				cnt = stn_idxs.Count;
				bits.write_uint((uint)cnt, 3);
				for(i = 0; i < cnt; i++) {
					// Stone slots take 3 bits each (0 to 7), while stone ids keep 32 bits.
					bits.write_uint(stn_idxs[i], 3);
				}
			} else {
				cnt = 0;
				bits.write_uint((uint)cnt, 3);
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
