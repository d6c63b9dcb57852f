/*
 * Builds a request whose body depends on tp. When tp is 0, nothing is packed. Otherwise a 4-bit tp
 * is followed by the fields of the matching else-if branch. Most branches send one id-like field.
 * tp 2 also adds a 3-bit rqualid and three optional parts, each behind a presence bit. Nonzero
 * values with no branch, such as 4 or 6, send only the tp bits. The result is framed with code
 * byte 108 and a size header.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_rmis.t_msg_type)]
	public class c2s_rmis : Protocol_base {
		 public const ushort t_msg_type =60108;

		public uint tp;
		public uint id;
		public uint rqualid;
		public uint toqual;
		public Cross.Variant refresh_awad_qual;
		public uint mis_skil;
		public uint misid;
		public bool double_;
		public uint rmisarryid;
		public int bcnt = -9999999;
		public int bqual = -9999999;

		public c2s_rmis()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 if (tp>0)
			 {

				 writer.write_uint(tp,4);


				 if (tp==1)
				 {
					 writer.write_uint(id,16);

				 }else if(tp==2)
				 {
					 writer.write_uint(id,16);

					 writer.write_uint(rqualid,3);


					 // When bcnt is present, bcnt in 12 bits and toqual in 3 bits both follow the
					 // true bit. toqual is never sent without bcnt.
					 if (bcnt > -9999999)
					 {
						 writer.write_bool(true);
						 writer.write_uint((uint)bcnt,12);

						 writer.write_uint(toqual,3);
					 }else{
						 writer.write_bool(false);
					 }


					 if (bqual > -9999999)
					 {
						 writer.write_bool(true);
						 writer.write_uint((uint)bqual,3);
					 }else{
						 writer.write_bool(false);
					 }


					 if (refresh_awad_qual!=null)
					 {
						 writer.write_bool(true);
						 // This Variant is turned into its bit through a bool cast.
						 writer.write_bool((bool)refresh_awad_qual);
					 }else{
						 writer.write_bool(false);
					 }


				 }else if(tp==3)
				 {
					 writer.write_uint(mis_skil,8);

				 }else if(tp==5)
				 {

					 writer.write_uint(misid,16);

				 }else if(tp==7)
				 {
					 writer.write_uint(mis_skil,8);

				 }else if(tp==9)
				 {
					 // tp 9 adds a double_ flag bit after the 16-bit id.
					 writer.write_uint(id,16);

					 writer.write_bool(double_);

				 }else if(tp==10)
				 {
					 writer.write_uint(id,16);

				 }else if(tp==12)
				 {

					 writer.write_uint(rmisarryid,16);

				 }else if(tp==14)
				 {
					 writer.write_uint(rmisarryid,16);

				 }else if(tp==15)
				 {

					 writer.write_uint(rmisarryid,16);

				 }
			 }




			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(108);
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
