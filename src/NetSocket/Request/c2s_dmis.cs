/*
 * Encodes a body selected by tp. When tp is 0, nothing is packed. Otherwise a 4-bit tp is followed
 * by a 4-bit awdid for tp 2, or an 8-bit id for tp 3 or 4. The bits are framed with code byte 109
 * and a size header.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_dmis.t_msg_type)]
	public class c2s_dmis : Protocol_base {
		 public const ushort t_msg_type =60109;

		public uint tp;
		public uint awdid;
		public uint id;

		public c2s_dmis()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 if (tp>0)
			 {

				 writer.write_uint(tp,4);


				 // Any other nonzero tp, such as 1, sends only its 4 tp bits.
				 if (tp==2)
				 {
					 writer.write_uint(awdid,4);

				 }else if(tp==3)
				 {

					 writer.write_uint(id,8);

				 }else if(tp==4)
				 {

					 writer.write_uint(id,8);

				 }
			 }



			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(109);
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
