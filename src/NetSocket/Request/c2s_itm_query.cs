/*
 * Encodes a 32-bit itmid and a 24-bit cid, 56 bits in all. The code byte 104 and a size header go
 * in front.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_itm_query.t_msg_type)]
	public class c2s_itm_query : Protocol_base {
		 public const ushort t_msg_type =60104;

		public uint itmid;
		public uint cid;

		public c2s_itm_query()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 writer.write_uint(itmid,32);

			 // Both fields are written unconditionally, so a cid of 0 is still sent as 24 zero
			 // bits.
			 writer.write_uint(cid,24);


			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(104);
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
