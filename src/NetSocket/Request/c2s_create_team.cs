/*
 * Builds a team-creation request whose body depends on tp. When tp is 0, nothing at all is packed.
 * Otherwise a 4-bit tp comes first, and an else-if chain appends the fields for that type. These
 * are either level fields with an optional cost_tp and buy_enter_lvl, a back flag with an optional
 * cid, or a single 24-bit id. A tp that matches no branch leaves only the 4 tp bits. The bits are
 * then framed with code byte 120 and a size header.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_create_team.t_msg_type)]
	public class c2s_create_team : Protocol_base {
		 public const ushort t_msg_type =60120;

		public uint tp;
		public uint ltpid;
		/// <summary>
		/// teaminfo starts empty rather than null. It is written with write_str only for
		/// TCRT_NORMAL and TCRT_TEAM.
		/// </summary>
		public string teaminfo = string.Empty;
		public uint cost_tp;
		public uint ldiff;
		public uint cid;
		public uint sid;
		/// <summary>
		/// A null value writes a single false bit. Otherwise a true bit is written, followed by its
		/// _bool value.
		/// </summary>
		public Cross.Variant buy_enter_lvl;
		public bool back;

		public c2s_create_team()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 // With tp 0 every field is skipped, and no bits are packed into the writer.
			 if (tp>0)
			 {

				 writer.write_uint(tp,4);


				 if (tp==(uint)TEAM_CREATE_TP.TCRT_NORMAL)
				 {
					 writer.write_uint(ltpid,12);

					 writer.write_uint(ldiff,8);


					 writer.write_str(teaminfo);


					 // cost_tp 0 counts as absent and sends one false bit. A nonzero value goes
					 // into 3 bits, so 1 to 7 fit. For example, TCRT_NORMAL with cost_tp 2 and a
					 // null buy_enter_lvl sends 4 + 12 + 8 bits, then the string, then 1 + 3 + 1
					 // bits.
					 if (cost_tp>0)
					 {
						 writer.write_bool(true);
						 writer.write_uint(cost_tp,3);
					 }else{
						 writer.write_bool(false);
					 }

					 if (buy_enter_lvl!=null)
					 {
						 writer.write_bool(true);
						 writer.write_bool(buy_enter_lvl._bool);
					 }else{
						 writer.write_bool(false);
					 }


				 }else if(tp==(uint)TEAM_CREATE_TP.TCRT_TEAM)
				 {
					 writer.write_uint(ltpid,12);

					 writer.write_uint(ldiff,8);


					 writer.write_str(teaminfo);


					 if (cost_tp>0)
					 {
						 writer.write_bool(true);
						 writer.write_uint(cost_tp,3);
					 }else{
						 writer.write_bool(false);
					 }

					 if (buy_enter_lvl!=null)
					 {
						 writer.write_bool(true);
						 writer.write_bool(buy_enter_lvl._bool);
					 }else{
						 writer.write_bool(false);
					 }


				 }else if(tp==(uint)TEAM_CREATE_TP.TCRT_TOWER_TEAM)
				 {
					 // Same layout as TCRT_NORMAL but without teaminfo.
					 writer.write_uint(ltpid,12);

					 writer.write_uint(ldiff,8);



					 if (cost_tp>0)
					 {
						 writer.write_bool(true);
						 writer.write_uint(cost_tp,3);
					 }else{
						 writer.write_bool(false);
					 }

					 if (buy_enter_lvl!=null)
					 {
						 writer.write_bool(true);
						 writer.write_bool(buy_enter_lvl._bool);
					 }else{
						 writer.write_bool(false);
					 }


				 }else if(tp==(uint)TEAM_CREATE_TP.TCRT_ONEKEY)
				 {

					 writer.write_bool(back);


					 // Here a cid of 0 counts as absent, since cid is unsigned and has no -9999999
					 // default.
					 if (cid>0)
					 {
						 writer.write_bool(true);
						 writer.write_uint(cid,24);
					 }else{
						 writer.write_bool(false);
					 }


				 }else if(tp==(uint)TEAM_CREATE_TP.TCRT_AUTO_TARVEN_TEAM)
				 {

					 writer.write_uint(ltpid,12);

					 writer.write_uint(ldiff,8);



					 if (cost_tp>0)
					 {
						 writer.write_bool(true);
						 writer.write_uint(cost_tp,3);
					 }else{
						 writer.write_bool(false);
					 }

					 if (buy_enter_lvl!=null)
					 {
						 writer.write_bool(true);
						 writer.write_bool(buy_enter_lvl._bool);
					 }else{
						 writer.write_bool(false);
					 }


				 }else if(tp==(uint)TEAM_CREATE_TP.TCRT_BACK_PRE_WRAP)
				 {
					 writer.write_uint(cid,24);

				 }else if(tp==(uint)TEAM_CREATE_TP.TCRT_BACK_PRE_TEMPLER)
				 {
					 writer.write_uint(cid,24);

				 }else if(tp==(uint)TEAM_CREATE_TP.TCRT_INNER_TOWER)
				 {
					 writer.write_uint(cid,24);

				 }else if(tp==(uint)TEAM_CREATE_TP.TCRT_INNER_TEMPLER)
				 {
					 // This branch sends sid, not cid, in 24 bits.
					 writer.write_uint(sid,24);
				 }
			 }



			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(120);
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
