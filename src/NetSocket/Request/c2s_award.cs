/*
 * Serializes an award request whose body layout is chosen by tp. A 6-bit tp comes first, and each
 * matching if-block appends its own fields, so one instance sends only the fields of its type.
 * Optional values use a presence bit: cid counts as present when above its -9999999 default, bslvl
 * when it is non-null. The blocks are separate ifs rather than an else-if chain, and a tp that
 * matches none leaves a 6-bit body. The packed bits are then framed with code byte 100 and a size
 * header.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_award.t_msg_type)]
	public class c2s_award : Protocol_base {
		 public const ushort t_msg_type =60100;

		/// <summary>
		/// writebyte treats the -9999999 default as absent. Any larger value is sent as 24 unsigned
		/// bits after a true flag bit.
		/// </summary>
		public int cid = -9999999;
		public uint tp;
		public uint lw;
		public uint begin_idx;
		public uint end_idx;
		public bool awd;
		public uint id;
		public uint day;
		public bool vip;
		public bool vip_flag;
		public uint ltpid;
		public uint recallexp_idx;
		public uint recalltp;
		public uint ybget;
		public uint lvl;
		public uint gid;
		public uint finger;
		public bool ybwin;
		public uint maxid;
		public uint subtp;
		public uint scnt;
		public uint anewday;
		public uint awdid;
		public uint misid;
		public uint mapid;
		/// <summary>
		/// When set, bslvl is sent as a presence bit followed by its _bool value. When null, only a
		/// false bit is sent.
		/// </summary>
		public Cross.Variant bslvl;

		public c2s_award()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 // tp gets 6 bits, so values 0 to 63 fit.
			 writer.write_uint(tp,6);

			 if (tp==(uint)AWARD_TP.AT_CONSUME_ACTIVE)
			 {

				 if (cid > -9999999)
				 {
					 writer.write_bool(true);
					 writer.write_uint((uint)cid,24);
				 }else{
					 writer.write_bool(false);
				 }


				 if (bslvl!=null)
				 {
					 writer.write_bool(true);
					 writer.write_bool(bslvl._bool);
				 }else{
					 writer.write_bool(false);
				 }


				 // lw takes one bit, so only 0 or 1 fit. begin_idx and end_idx take 8 bits each.
				 writer.write_uint(lw,1);
				 writer.write_uint(begin_idx,8);
				 writer.write_uint(end_idx,8);

			 }
			 if (tp==(uint)AWARD_TP.AT_RECRUIT_TEAMMATE_REG)
			 {
				 writer.write_bool(awd);

				 if (cid > -9999999)
				 {
					 writer.write_bool(true);
					 writer.write_uint((uint)cid,24);
				 }else{
					 writer.write_bool(false);
				 }


			 }
			 if (tp==(uint)AWARD_TP.AT_ACTIVE_STONE)
			 {

				 writer.write_uint(id,8);

			 }
			 if (tp==(uint)AWARD_TP.AT_LOGIN)
			 {
				 writer.write_uint(day,6);

				 // vip_flag itself is never written. When it is false, this block ends after the 6
				 // day bits.
				 if (vip_flag)
				 {
					 writer.write_bool(vip);
				 }


			 }
			 // Both of these tp values send the same 12-bit ltpid.
			 if (tp==(uint)AWARD_TP.AT_TEAM_PASS || tp==(uint)AWARD_TP.AT_NEW_DAY_RECORD)
			 {

				 writer.write_uint(ltpid,12);

			 }
			 if (tp==(uint)AWARD_TP.AT_RECALL_AWD)
			 {
				 writer.write_uint(recallexp_idx,2);

				 writer.write_uint(recalltp,2);

				 writer.write_uint(ybget,1);

			 }
			 if (tp==(uint)AWARD_TP.AT_LVLTP_RANK)
			 {
				 writer.write_uint(lvl,2);

				 writer.write_uint(gid,2);


			 }
			 if (tp==(uint)AWARD_TP.AT_RANK_GUESS)
			 {
				 writer.write_uint(finger,2);

				 writer.write_bool(ybwin);

			 }
			 if (tp==(uint)AWARD_TP.AT_ACTIVE_STONE_AWD)
			 {
				 writer.write_uint(id,8);
			 }
			 if (tp==(uint)AWARD_TP.AT_FINISH_STONE_AWD)
			 {

				 writer.write_uint(maxid,24);

			 }
			 // subtp 1 writes 3 + 5 bits carrying scnt, and subtp 3 writes 3 + 5 bits carrying
			 // anewday. Any other subtp writes only its 3 bits.
			 if (tp==(uint)AWARD_TP.AT_LVLTP_AWD)
			 {
				 writer.write_uint(subtp,3);

				 if (subtp==1)
				 {
					 writer.write_uint(scnt,5);
				 }
				 if (subtp==3)
				 {
					 writer.write_uint(anewday,5);
				 }

			 }
			 if (tp==(uint)AWARD_TP.AT_NEW_DAY_BREAK_AWD)
			 {

				 writer.write_uint(id,8);

			 }
			 if (tp==(uint)AWARD_TP.AT_WEEKEND_DAY_ACTIVE)
			 {

				 writer.write_uint(awdid,5);
			 }
			 if (tp==(uint)AWARD_TP.AT_COMIT_MIS)
			 {
				 writer.write_uint(misid,16);
			 }
			 if (tp==(uint)AWARD_TP.AT_NEED_STN_MAP_ID)
			 {

				 writer.write_uint(mapid,12);
			 }
             // These three tp values share the 12-bit ltpid layout used by AT_TEAM_PASS.
             if (tp == (uint)AWARD_TP.AT_SWITCH_BGM_SKY || tp == (uint)AWARD_TP.AT_SWITCH_BGM_JGL || tp == (uint)AWARD_TP.AT_SWITCH_BGM_DEEP)
			 {
                 writer.write_uint(ltpid, 12);
             }
             if (tp == (uint)AWARD_TP.AT_ENABLE_STN_DRAG)
             {
                 writer.write_uint(id, 5);
             }
             // Sends the 12-bit ltpid, then the optional 24-bit cid behind its presence bit, as in
             // AT_RECRUIT_TEAMMATE_REG.
             if (tp == (uint)AWARD_TP.AT_LEAVE_TEAM_BY_USE_BAG || tp == (uint)AWARD_TP.AT_TEAM_STAR_NUM_REACHED)
             {
                 writer.write_uint(ltpid, 12);
                 if (cid > -9999999)
                 {
                     writer.write_bool(true);
                     writer.write_uint((uint)cid, 24);
                 }
                 else
                 {
                     writer.write_bool(false);
                 }
             }

			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(100);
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
