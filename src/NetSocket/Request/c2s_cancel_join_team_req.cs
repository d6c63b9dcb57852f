/*
 * Sends a 12-bit team_id as the whole body, framed by code byte 122 and a size header. readbyte
 * only defers to the base.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_cancel_join_team_req.t_msg_type)]
	public class c2s_cancel_join_team_req : Protocol_base {
		 public const ushort t_msg_type =60122;

		public uint team_id;

		public c2s_cancel_join_team_req()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 // 12 bits hold team_id values 0 to 4095, and nothing else is packed.
			 writer.write_uint(team_id,12);



			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(122);
			 stream.Write(bytes, 0, 1);
			 stream.Write(writer.byte_ary, 0, (int)writer.get_byte_size());

			 bytes = stream.ToArray();

			 // The size passed on is the framed payload length plus 2, narrowed to ushort.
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
