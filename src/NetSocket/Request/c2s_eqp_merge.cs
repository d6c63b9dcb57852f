/*
 * Packs two optional 32-bit ids, each behind a presence bit, then three required 32-bit equipment
 * ids. The bits are framed with code byte 102 and a size header.
 */
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_eqp_merge.t_msg_type)]
	public class c2s_eqp_merge : Protocol_base {
		 public const ushort t_msg_type =60102;

		/// <summary>
		/// Both signed fields default to -9999999 and are sent only when greater. The value is
		/// written as the int cast to uint, in 32 bits.
		/// </summary>
		public int stnid = -9999999;
		public int taritmid = -9999999;
		public uint eqpid1;
		public uint eqpid2;
		public uint eqpid3;

		public c2s_eqp_merge()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 if (stnid > -9999999)
			 {
				 writer.write_bool(true);
				 writer.write_uint((uint)stnid,32);
			 }else{
				 writer.write_bool(false);
			 }


			 if (taritmid > -9999999)
			 {
				 writer.write_bool(true);
				 writer.write_uint((uint)taritmid,32);
			 }else{
				 writer.write_bool(false);
			 }



			 // With both optional ids present the body is 1 + 32 + 1 + 32 + 96 = 162 bits. With
			 // neither present it is 98 bits.
			 writer.write_uint(eqpid1,32);

			 writer.write_uint(eqpid2,32);

			 writer.write_uint(eqpid3,32);


			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(102);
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
