/*
 * Encodes a 24-bit cid and an approved flag bit, 25 bits in all. The code byte 123 and a size
 * header go in front.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_cofirm_join_team_req.t_msg_type)]
	public class c2s_cofirm_join_team_req : Protocol_base {
		 public const ushort t_msg_type =60123;

		public uint cid;
		public bool approved;

		public c2s_cofirm_join_team_req()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 // cid gets 24 bits, so values up to 16777215 fit.
			 writer.write_uint(cid,24);

			 writer.write_bool(approved);


			 MemoryStream stream = new MemoryStream();

			 // The one byte taken from this array becomes the first byte of the payload, ahead of
			 // the packed bits.
			 byte[] bytes=BitConverter.GetBytes(123);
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
