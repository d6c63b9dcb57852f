using UnityEngine;
using System.IO;
using System;
using System.Collections.Generic;
namespace NetSocket.Request {
	[MessagePortalAttribute((ushort)60072)]
	public class c2s_eqp_forge : Protocol_base
	{
		public const ushort t_msg_type = 60072;
		public uint id;
		public uint tp;
		public uint tar_lvl;
		public bool useprt = false;
		/// <summary>
		/// maxcnt, rateitem and stn_idx use -1 for unset, and double_item uses -9999999. Only
		/// values above these are sent.
		/// </summary>
		public int maxcnt = -1;
		
		public int rateitem = -1;
		
		public int stn_idx = -1;
		public bool enhance = false;
		public uint grpid;
		
		public uint itmid;
		public uint targetid;
		public List<msg_cost_itms> cost_itms;
		
		public int double_item = -9999999;
		
		public c2s_eqp_forge() : base()
		{
			this.msg_type_ = 60072;
		}
		
		public override byte[] writebyte()
		{
			base.writebyte();
			BitsArray bits = new BitsArray();
			bits.write_uint(id, 32);
			// With tp 0, only the id is sent. tp takes 5 bits (0 to 31). Types not matched below,
			// including 15 to 22, 24 and 25, add nothing after it.
			if(tp > 0) {
				bits.write_uint(tp, 5);
				if(tp == 1) {
					// Type 1 sends tar_lvl in 5 bits (0 to 31), then useprt, then maxcnt in 16
					// bits (0 to 65535) if set.
					bits.write_uint(tar_lvl, 5);
					bits.write_bool(useprt);
					if(maxcnt > -1) {
						bits.write_bool(true);
						bits.write_uint((uint)maxcnt, 16);
					} else {
						bits.write_bool(false);
					}
				}else if(tp == 3) {
					bits.write_bool(enhance);
					// grpid gets 2 bits, 0 to 3.
					bits.write_uint(grpid, 2);
				}else if(tp == 4) {
					bits.write_uint(grpid, 2);
				}else if(tp == 7) {
					bits.write_uint(itmid, 32);
				}else if(tp == 8) {
					bits.write_uint(targetid, 32);
					if(rateitem > -1) {
						bits.write_bool(true);
						bits.write_uint((uint)rateitem, 32);
					} else {
						bits.write_bool(false);
					}
					// The type 8 layout repeats id here, after the optional rateitem.
					bits.write_uint(id, 32);
				}else if(tp == 9) {
					if(rateitem > -1) {
						bits.write_bool(true);
						bits.write_uint((uint)rateitem, 32);
					} else {
						bits.write_bool(false);
					}
				}else if(tp == 11) {
					if(stn_idx > -1) {
						bits.write_bool(true);
						bits.write_uint((uint)stn_idx, 3);
					} else {
						bits.write_bool(false);
					}
				}else if(tp == 12) {
					// A null or empty list sends one false bit. The count takes 4 bits, so at most
					// 15 entries fit; each entry is a 32-bit id and an 8-bit cnt (0 to 255).
					if((cost_itms != null && cost_itms.Count > 0)) {
						bits.write_bool(true);
						int cost_itms_list_cnt = cost_itms.Count;
						int cost_itms_list_i = 0;
						bits.write_uint((uint)cost_itms_list_cnt, 4);
						for(cost_itms_list_i = 0; cost_itms_list_i < cost_itms_list_cnt; cost_itms_list_i++) {
							msg_cost_itms msg_cost_itms_it = cost_itms[cost_itms_list_i];
							bits.write_uint(msg_cost_itms_it.id, 32);
							bits.write_uint(msg_cost_itms_it.cnt, 8);
						}
					} else {
						bits.write_bool(false);
					}
				}else if(tp == 14) {
					bits.write_bool(useprt);
				}else if(tp == 15){
				}else if(tp == 16){
				}else if(tp == 17){
				}else if(tp == 18){
				}else if(tp == 19){
				}else if(tp == 20){
				}else if(tp == 21){
				}else if(tp == 22){
				}else if(tp == 23) {
					if(double_item > -9999999) {
						bits.write_bool(true);
						bits.write_uint((uint)double_item, 32);
					} else {
						bits.write_bool(false);
					}
				}else if(tp == 24){
				}else if(tp == 25){
				}
			}
			MemoryStream mst = new MemoryStream();
			Byte[] b = BitConverter.GetBytes(t_msg_type - 60000);
			mst.Write(b, 0, 1);
			mst.Write(bits.byte_ary, 0, (int)bits.get_byte_size());
			b = mst.ToArray();
			this.ms.WriteBytes((ushort)(Protocol_base.make_rpc_pkg_header((uint)(b.Length + 2), 0)));
			this.ms.WriteBytes(b);
			return this.ms.OutByte();
		}
		
		public override Iclient_requst readbyte(BitsArray buff)
		{
			base.readbyte(buff);
			return this;
		}
		
	}
}
