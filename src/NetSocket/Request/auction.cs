/*
 * Builds the client-to-server auction requests: listing, withdrawing, buying, searching,
 * collecting proceeds, and a combined command whose fields depend on a sub-type. Each constructor
 * stamps msg_type_. Each writebyte packs its fields into a BitsArray, prefixes a one-byte command
 * id, and then appends to the inherited ms a header built from the body length, followed by the
 * body itself. Int fields preset to -9999999 are optional and go out behind a presence bit only
 * when they are larger than that value. Write order and bit widths form the wire layout, so
 * reordering any write changes the message.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Cross;

namespace NetSocket.Request
{
	[MessagePortal ((ushort)Protocol.C2S_QUERY_PET)]
	public class c2s_query_pet : Protocol_base
	{
		/// <summary>
		/// Matches the value the constructor stores; its last three digits, 198, are the command
		/// byte that writebyte emits.
		/// </summary>
		public const ushort t_msg_type = 60198;
		
		


		public c2s_query_pet()
		{
			msg_type_  = 	60198;
		}
		

		public override byte[] writebyte()
		{
			
			// The base call runs before this message appends anything to the inherited ms, so
			// whatever it contributes there comes ahead of the header.
			base.writebyte();

			BitsArray bits = new BitsArray();
			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			// Only the first of the four bytes from BitConverter.GetBytes is kept. On a
			// little-endian machine that is the low byte, 198, so each command id written this way
			// has to stay below 256.
			byte[] protot_len = BitConverter.GetBytes(198);
			protot_ms.Write(protot_len,0,1);	

			protot_ms.Write(bits.byte_ary,0,(int)bits.get_byte_size());
			

			// protot_len is reused to hold the whole body, command byte plus packed bits, and the
			// header is built from its Length plus two. A body of 6 bytes therefore gives 8.
			protot_len = protot_ms.ToArray();
			ms.WriteBytes((UInt16)make_rpc_pkg_header((uint)(protot_len.Length+2),0));
			ms.WriteBytes(protot_len);
			
			return ms.OutByte();
		}
		
		/// <summary>
		/// Only the base portion of buff is consumed; none of this request's own fields are
		/// decoded, and the same instance is returned.
		/// </summary>
		public override Iclient_requst readbyte(BitsArray buff)
		{
			
			base.readbyte(buff);

			return this;
		}
		
	}
	//物品上架
	[MessagePortal ((ushort)Protocol.C2S_ADD_AUC_ITM)]
	public class c2s_add_auc_itm : Protocol_base
	{
		public const ushort t_msg_type = 60200;
		
		public  	 	UInt32	auctp;//0金币拍卖 1元宝 2元宝竞价 3金币竞价拍卖4求购5展览馆
		public  	 	UInt32	itmid;//物品id	
		public  	 	int	gld=-9999999;//金币价格
		public  	 	int	yb=-9999999;//元宝价格
		public  	 	int	yb_bid=-9999999;//竞标价格	
		public  	 	int	gld_bid=-9999999;//竞价价格	
		public  	 	bool	readd;//1重新上架不检测绑定
	

		public c2s_add_auc_itm()
		{
			msg_type_  = 	60200;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			bits.write_uint(auctp,4);//0金币拍卖 1元宝 2元宝竞价 3金币竞价拍卖4求购5展览馆
			bits.write_uint(itmid,32);//物品id	
			// Example: gld = 500 writes a true bit and then 500 in 32 bits, while gld left at
			// -9999999 writes one false bit and no value.
			if(gld > -9999999)//金币价格
			{
				bits.write_bool(true);
				bits.write_uint((UInt32)gld,32);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(yb > -9999999)//元宝价格
			{
				bits.write_bool(true);
				bits.write_uint((UInt32)yb,32);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(yb_bid > -9999999)//竞标价格	
			{
				bits.write_bool(true);
				// Bids are packed narrower than fixed prices: yb_bid fits 0 to 1048575 in 20 bits,
				// and gld_bid fits 0 to 16777215 in 24 bits.
				bits.write_uint((UInt32)yb_bid,20);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(gld_bid > -9999999)//竞价价格	
			{
				bits.write_bool(true);
				bits.write_uint((UInt32)gld_bid,24);
			}
			else
			{
				bits.write_bool(false);
			}
			
			// readd has no presence flag. It is always one bit, so false and never-set look the
			// same on the wire.
			bits.write_bool(readd);//1重新上架不检测绑定

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(200);
			protot_ms.Write(protot_len,0,1);	

			protot_ms.Write(bits.byte_ary,0,(int)bits.get_byte_size());
			

			protot_len = protot_ms.ToArray();
			ms.WriteBytes((UInt16)make_rpc_pkg_header((uint)(protot_len.Length+2),0));
			ms.WriteBytes(protot_len);
			
			return ms.OutByte();
		}
		
		public override Iclient_requst readbyte(BitsArray buff)
		{
			
			base.readbyte(buff);

			return this;
		}
		
	}
	//物品下架
	[MessagePortal ((ushort)Protocol.C2S_RMV_AUC_ITM)]
	public class c2s_rmv_auc_itm : Protocol_base
	{
		public const ushort t_msg_type = 60201;
		
		public  	 	UInt32	auctp;//0金币拍卖 1元宝 2元宝竞价 3金币竞价拍卖4求购5展览馆
		public  	 	UInt32	itmid;


		public c2s_rmv_auc_itm()
		{
			msg_type_  = 	60201;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			bits.write_uint(auctp,4);//0金币拍卖 1元宝 2元宝竞价 3金币竞价拍卖4求购5展览馆
			bits.write_uint(itmid,32);

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(201);
			protot_ms.Write(protot_len,0,1);	

			protot_ms.Write(bits.byte_ary,0,(int)bits.get_byte_size());
			

			protot_len = protot_ms.ToArray();
			ms.WriteBytes((UInt16)make_rpc_pkg_header((uint)(protot_len.Length+2),0));
			ms.WriteBytes(protot_len);
			
			return ms.OutByte();
		}
		
		public override Iclient_requst readbyte(BitsArray buff)
		{
			
			base.readbyte(buff);

			return this;
		}
		
	}
	//购买物品物品id！
	[MessagePortal ((ushort)Protocol.C2S_BUY_AUC_ITM)]
	public class c2s_buy_auc_itm : Protocol_base
	{
		public const ushort t_msg_type = 60202;
		
		public  	 	UInt32	auctp;//0金币拍卖 1元宝 2元宝竞价 3金币竞价拍卖4求购5展览馆
		public  	 	UInt32	itmid;
		public  	 	UInt32	cid;//角色列表找到的弃权id！
	


		public c2s_buy_auc_itm()
		{
			msg_type_  = 	60202;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			// cid goes first on the wire, ahead of auctp and itmid, even though it is declared
			// last.
			bits.write_uint(cid,24);//角色列表找到的弃权id！
			bits.write_uint(auctp,4);//0金币拍卖 1元宝 2元宝竞价 3金币竞价拍卖4求购5展览馆
			bits.write_uint(itmid,32);

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(202);
			protot_ms.Write(protot_len,0,1);	

			protot_ms.Write(bits.byte_ary,0,(int)bits.get_byte_size());
			

			protot_len = protot_ms.ToArray();
			ms.WriteBytes((UInt16)make_rpc_pkg_header((uint)(protot_len.Length+2),0));
			ms.WriteBytes(protot_len);
			
			return ms.OutByte();
		}
		
		public override Iclient_requst readbyte(BitsArray buff)
		{
			
			base.readbyte(buff);

			return this;
		}
		
	}
	//查找交易物品
	public class get_ply_auc_list : Protocol_base
	{
		
        /// <summary>
        /// These search filters are shared with c2s_get_ply_auc_list, which serialises them; this
        /// base has no message type or portal attribute of its own. Each int filter starts at
        /// -9999999 and stays off the wire until it is set higher.
        /// </summary>
        public int cid =-9999999;//角色列表找到的弃权id！
        public int row =-9999999;
        public int carr =-9999999;
        public int up_max =-9999999;
        public int cate =-9999999;
        public int cate_att =-9999999;
        public int cnt =-9999999;
        public int lvl =-9999999;
        public int lvl_min =-9999999;
        public int lvl_max =-9999999;
        public int qual =-9999999;

        public UInt32 auctp;//0金币拍卖 1元宝 2元宝竞价 3金币竞价拍卖4求购5展览馆
        /// <summary>
        /// tpids goes out only when it is non-null and non-empty, so an empty list is sent exactly
        /// like null.
        /// </summary>
        public List<UInt32> tpids;
        /// <summary>
        /// A null Variant is omitted; otherwise its _bool follows a true presence bit.
        /// </summary>
        public Variant up_odr;
        public Variant up_total;
        public get_ply_auc_list()
		{
			
		}
	}
	[MessagePortal ((ushort)Protocol.C2S_GET_PLY_AUC_LIST)]
	public class c2s_get_ply_auc_list : get_ply_auc_list
	{
		public const ushort t_msg_type = 60203;
		

		public c2s_get_ply_auc_list()
		{
			msg_type_  = 	60203;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			bits.write_uint(auctp,4);//0金币拍卖 1元宝 2元宝竞价 3金币竞价拍卖4求购5展览馆
			if(cid > -9999999)//角色列表找到的弃权id！
			{
				bits.write_bool(true);
				bits.write_uint((UInt32)cid,24);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(row > -9999999)
			{
				bits.write_bool(true);
				bits.write_uint((UInt32)row,32);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(tpids!=null && tpids.Count >0)
			{
				bits.write_bool(true);
				int item_len = tpids.Count;
				// The count is written in 32 bits, then each id in 16 bits, so ids above 65535 do
				// not fit. Example: {10, 20} writes a true bit, then 2, then 10 and 20.
				bits.write_uint((UInt32)item_len,32);
				for(int tpids_i=0;tpids_i< item_len;tpids_i++)
				{
					bits.write_uint((UInt32)tpids[tpids_i],16);
				}
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(carr > -9999999)
			{
				bits.write_bool(true);
				// Some filters are narrow: carr has 3 bits (0 to 7), up_max, cnt and the three
				// level filters have 10 bits (0 to 1023), and qual has 4 bits.
				bits.write_uint((UInt32)carr,3);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(up_max > -9999999)
			{
				bits.write_bool(true);
				bits.write_uint((UInt32)up_max,10);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(cate > -9999999)
			{
				bits.write_bool(true);
				bits.write_uint((UInt32)cate,16);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(cate_att > -9999999)
			{
				bits.write_bool(true);
				bits.write_uint((UInt32)cate_att,32);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(cnt > -9999999)
			{
				bits.write_bool(true);
				bits.write_uint((UInt32)cnt,10);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(up_odr != null)
			{
				bits.write_bool(true);
				bits.write_bool(up_odr._bool);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(up_total != null)
			{
				bits.write_bool(true);
				bits.write_bool(up_total._bool);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(lvl > -9999999)
			{
				bits.write_bool(true);
				bits.write_uint((UInt32)lvl,10);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(lvl_min > -9999999)
			{
				bits.write_bool(true);
				bits.write_uint((UInt32)lvl_min,10);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(lvl_max > -9999999)
			{
				bits.write_bool(true);
				bits.write_uint((UInt32)lvl_max,10);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(qual > -9999999)
			{
				bits.write_bool(true);
				bits.write_uint((UInt32)qual,4);
			}
			else
			{
				bits.write_bool(false);
			}

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(203);
			protot_ms.Write(protot_len,0,1);	

			protot_ms.Write(bits.byte_ary,0,(int)bits.get_byte_size());
			

			protot_len = protot_ms.ToArray();
			ms.WriteBytes((UInt16)make_rpc_pkg_header((uint)(protot_len.Length+2),0));
			ms.WriteBytes(protot_len);
			
			return ms.OutByte();
		}
		
		public override Iclient_requst readbyte(BitsArray buff)
		{
			
			base.readbyte(buff);

			return this;
		}
		
	}
	[MessagePortal ((ushort)Protocol.C2S_FETCH_AUC_MONEY)]
	public class c2s_fetch_auc_money : Protocol_base
	{
		public const ushort t_msg_type = 60204;
		
		public c2s_fetch_auc_money()
		{
			msg_type_  = 	60204;
		}
		

		/// <summary>
		/// No fields: the body is only command byte 204 and an empty bit array.
		/// </summary>
		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(204);
			protot_ms.Write(protot_len,0,1);	

			protot_ms.Write(bits.byte_ary,0,(int)bits.get_byte_size());
			

			protot_len = protot_ms.ToArray();
			ms.WriteBytes((UInt16)make_rpc_pkg_header((uint)(protot_len.Length+2),0));
			ms.WriteBytes(protot_len);
			
			return ms.OutByte();
		}
		
		public override Iclient_requst readbyte(BitsArray buff)
		{
			
			base.readbyte(buff);

			return this;
		}
		
	}
	//统一拍卖系统
	[MessagePortal ((ushort)Protocol.C2S_AUCTION_DO)]
	public class c2s_auction_do : Protocol_base
	{
		public const ushort t_msg_type = 60205;
		
		public  	 	UInt32	tp;
		public  	 	UInt32	auctp;//0金币拍卖 1元宝 2元宝竞价 3金币竞价拍卖
		public  	 	UInt32	ver;
		public  	 	UInt32	itmid;//物品id		
		public  	 	int	yb_bid=-9999999;//竞标价格	
		public  	 	int	gld_bid=-9999999;//竞价价格	
	

		public c2s_auction_do()
		{
			msg_type_  = 	60205;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			// tp uses 2 bits, so once 0 is excluded it can be 1 to 3. A tp of 2 adds auctp and a
			// 24-bit ver, a tp of 3 adds auctp, itmid and the two optional bids, and a tp of 1
			// sends tp alone.
			if(tp > 0)
			{
				bits.write_uint(tp,2);
				if(tp == 2)
				{
					bits.write_uint(auctp,4);//0金币拍卖 1元宝 2元宝竞价 3金币竞价拍卖
					bits.write_uint(ver,24);
				}
				else if(tp == 3)
				{
					bits.write_uint(auctp,4);//0金币拍卖 1元宝 2元宝竞价 3金币竞价拍卖
					bits.write_uint(itmid,32);//物品id		
					if(yb_bid > -9999999)//竞标价格	
					{
						bits.write_bool(true);
						bits.write_uint((UInt32)yb_bid,20);
					}
					else
					{
						bits.write_bool(false);
					}
					
					if(gld_bid > -9999999)//竞价价格	
					{
						bits.write_bool(true);
						bits.write_uint((UInt32)gld_bid,24);
					}
					else
					{
						bits.write_bool(false);
					}
					
				}


			}
			else
			{
				// With tp 0 nothing is packed and the error is traced, yet the message is still
				// built and returned holding only the command byte.
				DebugTrace.add(2,"c2s subtp err cmd[" + 205 + "] tp[" + tp + "]");
			}


			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(205);
			protot_ms.Write(protot_len,0,1);	

			protot_ms.Write(bits.byte_ary,0,(int)bits.get_byte_size());
			

			protot_len = protot_ms.ToArray();
			ms.WriteBytes((UInt16)make_rpc_pkg_header((uint)(protot_len.Length+2),0));
			ms.WriteBytes(protot_len);
			
			return ms.OutByte();
		}
		
		public override Iclient_requst readbyte(BitsArray buff)
		{
			
			base.readbyte(buff);

			return this;
		}
		
	}
}
