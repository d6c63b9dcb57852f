/*
 * Builds the outgoing packet for this request. The body is a 16-bit misid and an optional 4-bit
 * tp. writebyte packs these bits, puts one type byte in front, then writes a size header and the
 * body into the inherited ms stream.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_abord_mis.t_msg_type)]
	public class c2s_abord_mis : Protocol_base {
		 public const ushort t_msg_type =60115;

		public uint misid;
		public int tp = -9999999;


		public c2s_abord_mis()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 writer.write_uint(misid,16);


			 // A tp at or below its -9999999 default writes only a false flag bit. The body is
			 // then 17 bits long instead of 21.
			 if (tp > -9999999)
			 {
				 writer.write_bool(true);
				 writer.write_uint((uint)tp,4);
			 }else{
				 writer.write_bool(false);
			 }
				

			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(115);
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
