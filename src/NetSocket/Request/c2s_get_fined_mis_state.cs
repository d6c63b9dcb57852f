/*
 * Sends a count of misids in 5 bits, followed by each id in 15 bits. The bits are framed with code
 * byte 112 and a size header.
 */
using System.Collections.Generic;
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_get_fined_mis_state.t_msg_type)]
	public class c2s_get_fined_mis_state : Protocol_base {
		 public const ushort t_msg_type =60112;

		public List<uint> misids;

		public c2s_get_fined_mis_state()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();


			 // misids is read without a null check, so it has to be set before writebyte runs. The
			 // 5-bit count fits 0 to 31 entries. For example, three ids give 5 + 45 = 50 bits.
			 int c_misids=misids.Count;
			 int i_misids=0;

					 writer.write_uint((uint)c_misids,5);
					 i_misids=0;
					 for (; i_misids<c_misids;i_misids++)
					 {

					 writer.write_uint(misids[i_misids],15);

					 }
					

			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(112);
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
