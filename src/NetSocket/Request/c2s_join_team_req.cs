/*
 * Packs team_id and ltpid in 12 bits each and ldiff in 8. An optional 3-bit cost_tp and an
 * optional buy_enter_lvl flag follow. The bits are framed with code byte 121 and a size header.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_join_team_req.t_msg_type)]
	public class c2s_join_team_req : Protocol_base {
		 public const ushort t_msg_type =60121;

		public uint team_id;
		public uint ltpid;
		public uint ldiff;
		public uint cost_tp;
		public Cross.Variant buy_enter_lvl;

		public c2s_join_team_req()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 writer.write_uint(team_id,12);

			 writer.write_uint(ltpid,12);

			 writer.write_uint(ldiff,8);


			 // cost_tp 0 means absent and sends one false bit. Values 1 to 7 send a true bit
			 // followed by 3 value bits.
			 if (cost_tp>0)
			 {
				 writer.write_bool(true);
				 writer.write_uint(cost_tp,3);
			 }else{
				 writer.write_bool(false);
			 }

			 // For example, cost_tp 0 with buy_enter_lvl set to true gives 32 + 1 + 2 = 35 bits.
			 if (buy_enter_lvl!=null)
			 {
				 writer.write_bool(true);
				 writer.write_bool(buy_enter_lvl._bool);
			 }else{
				 writer.write_bool(false);
			 }



			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(121);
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
