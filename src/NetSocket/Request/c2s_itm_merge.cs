/*
 * Packs a 16-bit item id, three optional lists and two optional integers, each behind a presence
 * bit. The bits are then framed with code byte 103 and a size header. A null list writes one false
 * bit. A non-null list writes a true bit, its count, then its entries, so an empty list still
 * sends a true bit and a zero count. Entries of cost_itms and rate_itms are msg_modcnts values
 * sent as a 32-bit id and a 10-bit cnt.
 */
using System.Collections.Generic;
using System;
using Cross;
using System.IO;
using System.Text;

namespace NetSocket.Request{
	[MessagePortalAttribute(c2s_itm_merge.t_msg_type)]
	public class c2s_itm_merge : Protocol_base {
		 public const ushort t_msg_type =60103;

		public uint id;
		public List<uint> cost_eqps;
		public List<msg_modcnts> cost_itms;
		public List<msg_modcnts> rate_itms;
		public int batch = -9999999;
		public int rate_yb_id = -9999999;

		public c2s_itm_merge()
		 { 
			 msg_type_ = t_msg_type;
		 }

		public override byte[] writebyte()
		 {
			 base.writebyte();
			 BitsArray writer= new BitsArray();

			 writer.write_uint(id,16);


			 int _cost_eqps=0;
			 int i__cost_eqps=0;

			 if (cost_eqps != null)
			 {
				 writer.write_bool(true);
				 _cost_eqps=cost_eqps.Count;
				 // The 4-bit count holds 0 to 15 equipment ids, each sent in 32 bits.
				 writer.write_uint((uint)_cost_eqps,4);
				 i__cost_eqps=0;
				 for (; i__cost_eqps<_cost_eqps;i__cost_eqps++)
				 {

				 writer.write_uint(cost_eqps[i__cost_eqps],32);



				 }
			 }else{
				 writer.write_bool(false);
			 }


			 int _cost_itms=0;
			 int i__cost_itms=0;

			 if (cost_itms != null)
			 {
				 writer.write_bool(true);
				 _cost_itms=cost_itms.Count;
				 // For example, two entries take 1 + 6 + 2 × (32 + 10) = 91 bits for this list.
				 writer.write_uint((uint)_cost_itms,6);
				 i__cost_itms=0;
				 for (; i__cost_itms<_cost_itms;i__cost_itms++)
				 {

				 writer.write_uint(cost_itms[i__cost_itms].id,32);

				 writer.write_uint(cost_itms[i__cost_itms].cnt,10);


				 }
			 }else{
				 writer.write_bool(false);
			 }


			 int _rate_itms=0;
			 int i__rate_itms=0;

			 if (rate_itms != null)
			 {
				 writer.write_bool(true);
				 _rate_itms=rate_itms.Count;
				 writer.write_uint((uint)_rate_itms,6);
				 i__rate_itms=0;
				 for (; i__rate_itms<_rate_itms;i__rate_itms++)
				 {

				 writer.write_uint(rate_itms[i__rate_itms].id,32);

				 writer.write_uint(rate_itms[i__rate_itms].cnt,10);


				 }
			 }else{
				 writer.write_bool(false);
			 }


			 // batch and rate_yb_id treat -9999999 as absent. When present, batch goes into 10
			 // bits and rate_yb_id into 8.
			 if (batch > -9999999)
			 {
				 writer.write_bool(true);
				 writer.write_uint((uint)batch,10);
			 }else{
				 writer.write_bool(false);
			 }


			 if (rate_yb_id > -9999999)
			 {
				 writer.write_bool(true);
				 writer.write_uint((uint)rate_yb_id,8);
			 }else{
				 writer.write_bool(false);
			 }


			 MemoryStream stream = new MemoryStream();

			 byte[] bytes=BitConverter.GetBytes(103);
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
