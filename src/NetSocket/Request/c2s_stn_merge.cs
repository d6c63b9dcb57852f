/*
 * Chooses between two layouts using a 1-bit batch. When batch is 1, three 4-bit fields follow:
 * frmlvl, tolvl and stntp. Otherwise a 3-bit cnt follows, then a 3-bit stnids count and each stone
 * id in 32 bits. The bits are framed with code byte 101 and a size header.
 */
using System.Collections.Generic;
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_stn_merge.t_msg_type)]
	public class c2s_stn_merge : Protocol_base {
		 public const ushort t_msg_type =60101;

		public uint batch;
		public uint frmlvl;
		public uint tolvl;
		public uint stntp;
		public uint cnt;
		public List<uint> stnids;

		public c2s_stn_merge()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 writer.write_uint(batch,1);

			 // Only batch equal to 1 takes the level path. Every other value, including 0, takes
			 // the list path.
			 if (batch==1)
			 {
				 writer.write_uint(frmlvl,4);

				 writer.write_uint(tolvl,4);

				 writer.write_uint(stntp,4);
			 }else{
				 writer.write_uint(cnt,3);
				 // stnids has to be non-null on this path. Its 3-bit count fits 0 to 7 ids, so
				 // five ids give 3 + 3 + 160 bits.
				 int c_stnids=stnids.Count;writer.write_uint((uint)c_stnids,3);
				 for (int i_stnids=0;i_stnids<c_stnids;i_stnids++){
				 writer.write_uint(stnids[i_stnids],32);
				 }
				}

			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(101);
			 stream.Write(bytes, 0, 1);
			 stream.Write(writer.byte_ary, 0, (int)writer.get_byte_size());

			 bytes = stream.ToArray();

			 ms.WriteBytes((ushort)make_rpc_pkg_header((uint)bytes.Length + 2,0));
			 ms.WriteBytes(bytes);
			 return ms.OutByte();
		 }


		public override Iclient_requst readbyte(BitsArray buff)
		{
			base.readbyte(buff);


			return this;
		}

	}
}
