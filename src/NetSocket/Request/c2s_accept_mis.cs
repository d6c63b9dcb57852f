/*
 * Serializes a request whose whole body is one 15-bit misid, with a one-byte code 110 and a size
 * header in front. readbyte reads nothing beyond the base.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_accept_mis.t_msg_type)]
	public class c2s_accept_mis : Protocol_base {
		 public const ushort t_msg_type =60110;

		public uint misid;

		public c2s_accept_mis()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 writer.write_uint(misid,15);


			 MemoryStream stream = new MemoryStream();

			 // Only the first byte of the four-byte integer is written. On a little-endian
			 // platform that byte is 110 itself.
			 byte[] bytes=BitConverter.GetBytes(110);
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
