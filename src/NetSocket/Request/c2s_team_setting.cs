/*
 * Sends two optional flags, dir_join then memb_inv. Each is a presence bit followed, when present,
 * by its _bool value. The bits are framed with code byte 119 and a size header.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_team_setting.t_msg_type)]
	public class c2s_team_setting : Protocol_base {
		 public const ushort t_msg_type =60119;

		public Cross.Variant dir_join;
		public Cross.Variant memb_inv;


		public c2s_team_setting()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 // For example, dir_join true and memb_inv null give the bits 1, 1, 0, three in all.
			 // Both null give just 0, 0.
			 if (dir_join!=null)
			 {
				 writer.write_bool(true);
				 writer.write_bool(dir_join._bool);
			 }else{
				 writer.write_bool(false);
			 }


			 if (memb_inv!=null)
			 {
				 writer.write_bool(true);
				 writer.write_bool(memb_inv._bool);
			 }else{
				 writer.write_bool(false);
			 }



			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(119);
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
