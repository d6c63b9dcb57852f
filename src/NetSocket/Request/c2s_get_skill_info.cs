using UnityEngine;
using System.IO;
using System;
using System.Collections.Generic;
namespace NetSocket.Request {
	[MessagePortalAttribute((ushort)60085)]
	public class c2s_get_skill_info : Protocol_base
	{
		public const ushort t_msg_type = 60085;
		/// <summary>
		/// tp -9999999 means unset, and then only a false bit is written.
		/// </summary>
		private int tp = -9999999;
		
		private List<uint> active_skil;
		private uint activ_skil_id;
		private uint deactiv_skil_id;
		
		public c2s_get_skill_info() : base()
		{
			this.msg_type_ = 60085;
		}
		
		public override byte[] writebyte()
		{
			base.writebyte();
			BitsArray bits = new BitsArray();
			int cnt;
			int i;
			if(tp > -9999999) {
				bits.write_bool(true);
				// tp gets 4 bits (0 to 15). Type 1 sends a list, type 2 an id to activate, type 3
				// an id to deactivate; other values send nothing more.
				bits.write_uint((uint)tp, 4);
				if(tp == 1 )
				{
					// active_skil must not be null for type 1. Its count takes 4 bits (at most 15)
					// and each id 12 bits (0 to 4095).
					cnt = active_skil.Count;
					i = 0;
					bits.write_uint((uint)cnt, 4);
					for(i = 0; i<cnt; i++)
					{
						bits.write_uint(active_skil[i], 12);
					}
				}
				else if( tp == 2)
				{
					bits.write_uint(activ_skil_id, 12);
				}
				else if(tp == 3)
				{
					bits.write_uint(deactiv_skil_id, 12);
				}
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
