/*
 * Packs a 4-bit tp and then frames the bits with a type byte and a size header. A 10-bit id
 * follows tp only when tp equals ACHIEVE_TP.ACH_AWD_ACHIEVE.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_achieve.t_msg_type)]
	public class c2s_achieve : Protocol_base {
		 public const ushort t_msg_type =60106;

		public uint tp;
		public uint id;

		public c2s_achieve()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 writer.write_uint(tp,4);

			 // For any other tp, id is not written at all, so the body is just the 4 tp bits.
			 if (tp==(uint)ACHIEVE_TP.ACH_AWD_ACHIEVE)
			 {

				 writer.write_uint(id,10);

			 }



			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(106);
			 stream.Write(bytes, 0, 1);
			 stream.Write(writer.byte_ary, 0, (int)writer.get_byte_size());

			 bytes = stream.ToArray();

			 // The length given counts the type byte plus the packed bytes, plus 2.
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
