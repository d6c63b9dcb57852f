/*
 * Packs a 15-bit misid followed by the double_awd and cost_bndyb flag bits, 17 bits in all. The
 * bits are then framed with code byte 111 and a size header.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_comit_mis.t_msg_type)]
	public class c2s_comit_mis : Protocol_base {
		 public const ushort t_msg_type =60111;

		public uint misid;
		public bool double_awd;
		public bool cost_bndyb;

		public c2s_comit_mis()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 writer.write_uint(misid,15);

			 // The two flags go out in this fixed order with no presence bits, so only their
			 // position tells them apart.
			 writer.write_bool(double_awd);

			 writer.write_bool(cost_bndyb);


			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(111);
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
