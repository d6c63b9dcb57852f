/*
 * Has no fields of its own. After the size header the payload is only code byte 124 plus whatever
 * the empty BitsArray reports.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_leave_team.t_msg_type)]
	public class c2s_leave_team : Protocol_base {
		 public const ushort t_msg_type =60124;


		public c2s_leave_team()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();



			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(124);
			 stream.Write(bytes, 0, 1);
			 stream.Write(writer.byte_ary, 0, (int)writer.get_byte_size());

			 bytes = stream.ToArray();

			 // The header value comes from the payload length plus 2 and is narrowed to ushort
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
