/*
 * Serializes one 12-bit lmisid as the whole body, with code byte 116 and a size header in front.
 * readbyte reads nothing of its own.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_get_lvlmis_prize.t_msg_type)]
	public class c2s_get_lvlmis_prize : Protocol_base {
		 public const ushort t_msg_type =60116;

		public uint lmisid;

		public c2s_get_lvlmis_prize()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 // 12 bits hold lmisid values 0 to 4095.
			 writer.write_uint(lmisid,12);


			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(116);
			 stream.Write(bytes, 0, 1);
			 stream.Write(writer.byte_ary, 0, (int)writer.get_byte_size());

			 bytes = stream.ToArray();

			 // The header is built from the stream length plus 2.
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
