/*
 * Builds the client-to-server clan requests: creating, joining, approving, leaving, donating,
 * spending clan funds, managing members, and querying clan details and lists. Every writebyte
 * follows the same path: it packs fields into a BitsArray and prefixes a one-byte command id taken
 * from the message type (60210 becomes 210). It then appends to the inherited ms a header built
 * from the body length plus two, followed by the body. Several messages use a leading type value
 * to choose which fields follow, and optional ints use -9999999 as the not-set marker behind a
 * presence bit. Bit widths and write order form the wire layout, so any change must stay in step
 * with whatever decodes these messages.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Cross;

namespace NetSocket.Request
{
	[MessagePortal ((ushort)Protocol.C2S_COLLECT_CINFO)]
	public class c2s_collect_cinfo : Protocol_base
	{
		/// <summary>
		/// Matches the constructor's msg_type_; the command byte that writebyte emits is its last
		/// three digits, 208.
		/// </summary>
		public const ushort t_msg_type = 60208;
		
		/// <summary>
		/// tp is packed with write_int rather than write_uint, in 4 bits, and it decides whether
		/// bctp follows.
		/// </summary>
		public  	 	Int32	tp;//0个人信息 1角色信息	
		public  	 	UInt32	bctp;
	

		public c2s_collect_cinfo()
		{
			msg_type_  = 	60208;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			bits.write_int(tp,4);//0个人信息 1角色信息	
			// bctp, in 8 bits, follows only when tp is 1; any other tp sends tp alone.
			if(tp == 1)
			{
				bits.write_uint(bctp,8);
			}

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			// Only the first byte of BitConverter.GetBytes(208) is written. On a little-endian
			// machine that byte is 208, which is 60208 minus 60000, and the same step in every
			// class here relies on command ids below 256.
			byte[] protot_len = BitConverter.GetBytes(208);
			protot_ms.Write(protot_len,0,1);	

			protot_ms.Write(bits.byte_ary,0,(int)bits.get_byte_size());
			

			protot_len = protot_ms.ToArray();
			// The header is built from the body length plus two and is written before the body.
			// Example: a command byte plus two bytes of bits makes a 3-byte body and a header
			// built from 5.
			ms.WriteBytes((UInt16)make_rpc_pkg_header((uint)(protot_len.Length+2),0));
			ms.WriteBytes(protot_len);
			
			return ms.OutByte();
		}
		
		/// <summary>
		/// Only the base portion of buff is consumed; this request's fields are never decoded, and
		/// the same instance is returned.
		/// </summary>
		public override Iclient_requst readbyte(BitsArray buff)
		{
			
			base.readbyte(buff);

			return this;
		}
		
	}
	//角色，创建军团
	[MessagePortal ((ushort)Protocol.C2S_CREATE_CLAN)]
	public class c2s_create_clan : Protocol_base
	{
		public const ushort t_msg_type = 60210;
		
		public  	 	UInt32	itmtpid;//创建军团需要的道具模板id，
		public  	 	string	name;//军团名字
		public  	 	string	info;//军团宣言
	

		public c2s_create_clan()
		{
			msg_type_  = 	60210;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			// The template id has 16 bits (0 to 65535), and name and then info follow as strings
			// in that order.
			bits.write_uint(itmtpid,16);//创建军团需要的道具模板id，
			bits.write_str(name);//军团名字
			bits.write_str(info);//军团宣言

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(210);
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
	//角色，申请加入军团
	[MessagePortal ((ushort)Protocol.C2S_JOIN_CLAN_REQ)]
	public class c2s_join_clan_req : Protocol_base
	{
		public const ushort t_msg_type = 60211;
		
		public  	 	UInt32	clid;


		public c2s_join_clan_req()
		{
			msg_type_  = 	60211;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			// clid is packed into 20 bits, so ids up to 1048575 fit; c2s_query_clinfo uses the
			// same width.
			bits.write_uint(clid,20);

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(211);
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
	//军团领导批准加入
	[MessagePortal ((ushort)Protocol.C2S_APROV_JOIN_CLAN)]
	public class c2s_aprov_join_clan : Protocol_base
	{
		public const ushort t_msg_type = 60212;
		
		public  	 	UInt32	cid;
		/// <summary>
		/// approved must be assigned before writebyte runs, because its _bool is read with no null
		/// check, unlike the optional Variant fields in the list requests.
		/// </summary>
		public  	 	Variant	approved;//true:批准，false：拒绝		
	

		public c2s_aprov_join_clan()
		{
			msg_type_  = 	60212;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			bits.write_uint(cid,24);
			// One bit carries the decision with no presence flag, so a decision is always sent.
			bits.write_bool(approved._bool);//true:批准，false：拒绝		

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(212);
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
	//角色,离开军团
	[MessagePortal ((ushort)Protocol.C2S_LEAVE_CLAN)]
	public class c2s_leave_clan : Protocol_base
	{
		public const ushort t_msg_type = 60213;
		

		public c2s_leave_clan()
		{
			msg_type_  = 	60213;
		}
		

		/// <summary>
		/// No fields: the body is command byte 213 followed by an empty bit array.
		/// </summary>
		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(213);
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
	//角色捐献物品金钱，
	[MessagePortal ((ushort)Protocol.C2S_CLAN_DONATE)]
	public class c2s_clan_donate : Protocol_base
	{
		public const ushort t_msg_type = 60214;
		
		/// <summary>
		/// Each itmsC supplies a tpid and a cnt, and at most the first seven entries are sent.
		/// </summary>
		public  	 	List<itmsC>	itms;//道具列表		
		public  	 	int	gld=-9999999;//军团扩展和改名需要元宝		
		public  	 	int	yb=-9999999;//军团建设需要金币
	

		public c2s_clan_donate()
		{
			msg_type_  = 	60214;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			// The two currency fields go out before the item list, even though itms is declared
			// first.
			if(gld > -9999999)//军团扩展和改名需要元宝		
			{
				// Example: gld = 300 writes a true bit and then 300 in 32 bits; left at -9999999,
				// it writes one false bit.
				bits.write_bool(true);
				bits.write_uint((UInt32)gld,32);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(yb > -9999999)//军团建设需要金币
			{
				bits.write_bool(true);
				bits.write_uint((UInt32)yb,32);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(itms!=null)//道具列表		
			{
				bits.write_bool(true);
				// The count field has 3 bits, whose largest value is 7, which is why the list is
				// capped. Example: 10 items send count 7 and entries 0 to 6, while a non-null
				// empty list sends a true bit, count 0 and no entries.
				int item_len = Math.Min(itms.Count, 7);
				int write_len = 0;
				bits.write_uint((UInt32)item_len,3);
				write_len = 0;
				// write_len becomes itms_i + 1 after each entry, so the loop runs exactly item_len
				// times and never indexes past the cap.
				for(int itms_i=0;write_len < item_len;itms_i++)
				{
					itmsC itms_cell = itms[itms_i];
					bits.write_uint(itms_cell.tpid,32);
					// Each entry is a 32-bit tpid followed by cnt in 12 bits (0 to 4095).
					bits.write_uint(itms_cell.cnt,12);
					write_len = itms_i + 1;
				}
			}
			else
			{
				bits.write_bool(false);
			}

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(214);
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
	//军团(扩展,改名,建设)
	[MessagePortal ((ushort)Protocol.C2S_SPEND_CLAN_MONEY)]
	public class c2s_spend_clan_money : Protocol_base
	{
		public const ushort t_msg_type = 60215;
		
		public  	 	UInt32	tartp;//tar参数。1,改名;2,扩展;3,建设;5,成员改名;
		public  	 	UInt32	id;//1改名时为角色id; 2扩展时为扩展id; 3建设对象id;
		public  	 	UInt32	cid;
		/// <summary>
		/// techproc is private and is serialised only for tartp 2, behind a presence bit.
		/// </summary>
		msg_techproc	techproc;//3 建设技能的进度
	

		public c2s_spend_clan_money()
		{
			msg_type_  = 	60215;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			// What follows tartp depends on its value. A tartp of 2 sends an 8-bit id plus the
			// optional techproc block, 3 sends an 8-bit id, 5 sends a 24-bit cid, and any other
			// value, 1 included, sends tartp alone.
			bits.write_uint(tartp,8);//tar参数。1,改名;2,扩展;3,建设;5,成员改名;
			if(tartp == 2)
			{
				bits.write_uint(id,8);//1改名时为角色id; 2扩展时为扩展id; 3建设对象id;
				// A null techproc writes a single false bit and nothing else for it.
				if(techproc != null)
				{
					bits.write_bool(true);
					bits.write_uint(techproc.tp,2);
					// techproc.tp, in 2 bits, picks the next field: a tp of 1 sends a 32-bit
					// itmtpid, and any other tp sends a 12-bit techproc value (0 to 4095).
					if(techproc.tp == 1)
					{
						bits.write_uint(techproc.itmtpid,32);
					}
					else
					{
						bits.write_uint(techproc.techproc,12);
					}
				}
				else
				{
					bits.write_bool(false);
				}
				
				
				
			}
			else if(tartp == 3)
			{
				bits.write_uint(id,8);//1改名时为角色id; 2扩展时为扩展id; 3建设对象id;
			}
			else if(tartp == 5)
			{
				// tartp 5 targets a character by cid, 24 bits wide, instead of the 8-bit id.
				bits.write_uint(cid,24);
			}

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(215);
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
	//军团长修改成员等级权限，
	[MessagePortal ((ushort)Protocol.C2S_CHANGE_PLY_CLANC)]
	public class c2s_change_ply_clanc : Protocol_base
	{
		public const ushort t_msg_type = 60216;
		
		public  	 	UInt32	cid;//成员concode码		
		public  	 	UInt32	clanc;//军团等级0~6		
	

		public c2s_change_ply_clanc()
		{
			msg_type_  = 	60216;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			bits.write_uint(cid,24);//成员concode码		
			// These 3 bits hold 0 to 7.
			bits.write_uint(clanc,3);//军团等级0~6		

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(216);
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
	//军团长踢出玩家
	[MessagePortal ((ushort)Protocol.C2S_KICK_CLAN_PLY)]
	public class c2s_kick_clan_ply : Protocol_base
	{
		public const ushort t_msg_type = 60217;
		
		public  	 	UInt32	cid;


		public c2s_kick_clan_ply()
		{
			msg_type_  = 	60217;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			// cid is 24 bits (0 to 16777215), the width that every member-targeted request in this
			// file uses.
			bits.write_uint(cid,24);

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(217);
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
	//军团长禅位
	[MessagePortal ((ushort)Protocol.C2S_CHANGE_CLAN_LEADER)]
	public class c2s_change_clan_leader : Protocol_base
	{
		public const ushort t_msg_type = 60218;
		
		public  	 	UInt32	cid;


		public c2s_change_clan_leader()
		{
			msg_type_  = 	60218;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			bits.write_uint(cid,24);

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(218);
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
	//军团修改改信息，
	[MessagePortal ((ushort)Protocol.C2S_CHANGE_CLAN_INFO)]
	public class c2s_change_clan_info : Protocol_base
	{
		public const ushort t_msg_type = 60219;
		
		public  	 	UInt32	infotp;//1,军团，宣言，2军团宗旨进入方式，3军团
		public  	 	string	info;//修改的信息字符串	_
		public  	 	UInt32	direct_join;
	

		public c2s_change_clan_info()
		{
			msg_type_  = 	60219;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			// infotp has 2 bits (0 to 3). An infotp of 1 or 2 sends info as a string, 3 sends
			// direct_join as a single bit, and 0 sends nothing more.
			bits.write_uint(infotp,2);//1,军团，宣言，2军团宗旨进入方式，3军团
			if(infotp == 1 || infotp == 2)
			{
				bits.write_str(info);//修改的信息字符串	_
			}
			else if(infotp == 3)
			{
				bits.write_uint(direct_join,1);
			}

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(219);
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
	//军团长解散军团
	[MessagePortal ((ushort)Protocol.C2S_DISMIS_CLAN)]
	public class c2s_dismis_clan : Protocol_base
	{
		public const ushort t_msg_type = 60220;
		

		public c2s_dismis_clan()
		{
			msg_type_  = 	60220;
		}
		

		/// <summary>
		/// No fields: command byte 220 and an empty bit array form the whole body.
		/// </summary>
		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(220);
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
	//请求军团概要信息。
	[MessagePortal ((ushort)Protocol.C2S_GET_CLAN_INFO)]
	public class c2s_get_clan_info : Protocol_base
	{
		public const ushort t_msg_type = 60221;
		
		public  	 	UInt32	tp;//信息类型，1自己，2角色
		/// <summary>
		/// Because tm is preset to -9999999, a fresh request leaves it off the wire until it is set
		/// higher.
		/// </summary>
		public  	 	int	tm=-9999999;//缓存时间。	
	

		public c2s_get_clan_info()
		{
			msg_type_  = 	60221;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			// tp takes 4 bits, 0 to 15.
			bits.write_uint(tp,4);//信息类型，1自己，2角色
			// tm goes out only when it is above -9999999; otherwise the presence bit is false.
			if(tm > -9999999)
			{
				// Example: tm = 120 writes a true bit and then 120 in 32 bits.
				bits.write_bool(true);
				bits.write_uint((UInt32)tm,32);
			}
			else
			{
				bits.write_bool(false);
			}


			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(221);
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
	//军团,获取军团列表
	[MessagePortal ((ushort)Protocol.C2S_GET_CLANS_LIST)]
	public class c2s_get_clans_list : Protocol_base
	{
		public const ushort t_msg_type = 60222;
		
		/// <summary>
		/// Both indices are 20 bits, 0 to 1048575, and nothing here checks that begin_idx is below
		/// end_idx.
		/// </summary>
		public  	 	UInt32	begin_idx;
		public  	 	UInt32	end_idx;
		/// <summary>
		/// A null flush leaves the flag out; otherwise its _bool follows a true presence bit.
		/// </summary>
		public  	 	Variant	flush;
		public  	 	int	direct_join=-9999999;
	

		public c2s_get_clans_list()
		{
			msg_type_  = 	60222;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			bits.write_uint(begin_idx,20);
			bits.write_uint(end_idx,20);
			// direct_join precedes flush on the wire even though it is declared after it, and when
			// set it is packed into a single bit.
			if(direct_join > -9999999)
			{
				bits.write_bool(true);
				bits.write_uint((UInt32)direct_join,1);
			}
			else
			{
				bits.write_bool(false);
			}
			
			if(flush != null)
			{
				bits.write_bool(true);
				bits.write_bool(flush._bool);
			}
			else
			{
				bits.write_bool(false);
			}

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(222);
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
	//军团,根据军团名查所有军团concode码。
	[MessagePortal ((ushort)Protocol.C2S_QUERY_CLAN_ID)]
	public class c2s_query_clan_id : Protocol_base
	{
		public const ushort t_msg_type = 60223;
		
		public  	 	string	name;


		public c2s_query_clan_id()
		{
			msg_type_  = 	60223;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			// name is the whole payload, written as one string.
			bits.write_str(name);

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(223);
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
	//军团,用户自己请求军团概要信息。
	[MessagePortal ((ushort)Protocol.C2S_GET_CLAN_SELFINFO)]
	public class c2s_get_clan_selfinfo : Protocol_base
	{
		public const ushort t_msg_type = 60224;
		

		public c2s_get_clan_selfinfo()
		{
			msg_type_  = 	60224;
		}
		

		/// <summary>
		/// No fields: the body is command byte 224 and an empty bit array.
		/// </summary>
		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(224);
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
	//军团,用户自己请求军团成员简略信息。
	[MessagePortal ((ushort)Protocol.C2S_GET_CLANPLS)]
	public class c2s_get_clanpls : Protocol_base
	{
		public const ushort t_msg_type = 60225;
		
		public  	 	UInt32	begin_idx;
		public  	 	UInt32	end_idx;		
	

		public c2s_get_clanpls()
		{
			msg_type_  = 	60225;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			// Uses the same 20-bit index pair as c2s_get_clans_list, without its optional
			// direct_join and flush.
			bits.write_uint(begin_idx,20);
			bits.write_uint(end_idx,20);

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(225);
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
	//军团查询缓存是否有效,cnt为军团列表数量，
	[MessagePortal ((ushort)Protocol.C2S_QUERY_CLINFO)]
	public class c2s_query_clinfo : Protocol_base
	{
		public const ushort t_msg_type = 60226;
		
		public  	 	UInt32	clid;
		public  	 	UInt32	errchk;//0基本急，1拥有者分隔时间（3秒），2基本群组分隔时间（3秒），3中等级分隔时间（5秒），4高等级分隔
	

		public c2s_query_clinfo()
		{
			msg_type_  = 	60226;
		}
		

		public override byte[] writebyte()
		{
			
			base.writebyte();

			BitsArray bits = new BitsArray();
			// clid goes out in 20 bits, then errchk in 4 bits (0 to 15).
			bits.write_uint(clid,20);
			bits.write_uint(errchk,4);//0基本急，1拥有者分隔时间（3秒），2基本群组分隔时间（3秒），3中等级分隔时间（5秒），4高等级分隔

			System.IO.MemoryStream protot_ms = new System.IO.MemoryStream();
			byte[] protot_len = BitConverter.GetBytes(226);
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
