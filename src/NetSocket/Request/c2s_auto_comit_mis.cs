/*
 * Encodes misid in 15 bits followed by the double_awd flag bit, 16 bits in all. The code byte 113
 * and a size header go in front.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_auto_comit_mis.t_msg_type)]
	public class c2s_auto_comit_mis : Protocol_base {
		 public const ushort t_msg_type =60113;

		public uint misid;
		public bool double_awd;


		public c2s_auto_comit_mis()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 writer.write_uint(misid,15);

			 writer.write_bool(double_awd);



			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(113);
			 stream.Write(bytes, 0, 1);
			 stream.Write(writer.byte_ary, 0, (int)writer.get_byte_size());

			 bytes = stream.ToArray();

			 // The header value is built from the stream length plus 2 and is cast to ushort
			 // before it is written.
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
