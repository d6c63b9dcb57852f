/*
 * Client-to-server request messages, one class per message, each tagged with its message number,
 * that turn their public fields into an outgoing packet. Callers fill the fields and call
 * writebyte. It packs the fields into a BitsArray in a fixed order and at fixed bit widths, then
 * puts one byte of the message's MessageProtocol id in front. It writes a size header from
 * Protocol_base.make_rpc_pkg_header, then that body, into the inherited ms buffer and returns
 * ms.OutByte(). Optional fields get a presence bit, decided by an int sentinel of -9999999, a null
 * Cross.Variant, a separate bool flag or a -1 default, and readbyte decodes nothing past the base
 * call.
 */
using UnityEngine;

namespace NetSocket
{
    namespace Request
    {

/*
 *  角色NPC消息协议
 * 
 */

//传送道具
//协议号: 60019
[MessagePortalAttribute(60019)]
public class c2s_npc_trans:Protocol_base
{
	/// <summary>
	/// Same number as the attribute and as msg_type_; the byte actually written into the body comes
	/// from the MessageProtocol value in writebyte, not from this constant.
	/// </summary>
	public const ushort t_msg_type=60019;
	public c2s_npc_trans()
	{
		// msg_type_ is inherited from Protocol_base and set here so an instance carries its
		// message number as soon as it is constructed.
		msg_type_ = 60019;
	}
    public override byte[] writebyte()
	{
		// Runs before anything is written into the inherited ms; the array it returns is
		// discarded.
		base.writebyte();
		// No fields for this message, so the body is just the id byte plus whatever get_byte_size
		// reports for an empty BitsArray.
		BitsArray bits_array = new BitsArray();

		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		// BitConverter gives two bytes in machine byte order and the next line writes only the
		// first, the low byte on little-endian machines, so the id has to fit in that single byte.
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_NPC_TRANS);
		stream.Write(id, 0, 1);
		// Copies just get_byte_size() bytes of byte_ary, so spare room in the backing array is not
		// sent.
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		// id is reused for the finished body: one id byte followed by the packed bits.
		id = stream.ToArray();
		// The length passed to the header is the body length plus sizeof(ushort), i.e. 2: a 1-byte
		// id plus a 3-byte bit body gives 4 + 2 = 6. The header result is cast to ushort before
		// writing, so only its low 16 bits are written.
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		// The returned bytes are the header followed by the body, in the order they were written
		// to ms after base.writebyte.
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		// No fields are decoded from buff; the same instance is returned.
		base.readbyte(buff);

		return this;
	}
}

//获取世界BOSS可复活时间
//协议号: 60020
[MessagePortalAttribute(60020)]
public class c2s_get_wrdboss_respawntm:Protocol_base
{
	public const ushort t_msg_type=60020;
	/// <summary>
	/// Optional: null means absent. When set, a 1 presence bit is followed by one bit taken from
	/// its _bool, so the body holds 2 bits when set and 1 bit when absent.
	/// </summary>
	public Cross.Variant bslvl = null;
	public c2s_get_wrdboss_respawntm()
	{
		msg_type_ = 60020;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		if(null != bslvl)
		{			bits_array.write_bool(true);
			bits_array.write_bool(bslvl._bool);
		}else
		{
			bits_array.write_bool(false);
		}
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_GET_WRDBOSS_RESPAWNTM);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//复活 
//协议号: 60021
[MessagePortalAttribute(60021)]
public class c2s_respawn:Protocol_base
{
	public const ushort t_msg_type=60021;
	/// <summary>
	/// -9999999 marks type as not set; writebyte sends it only when the value is greater than this.
	/// </summary>
	public int type=-9999999;
	public uint itmtp;
	public c2s_respawn()
	{
		msg_type_ = 60021;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		// itmtp always goes first in 16 bits, whether or not type is present, so values above
		// 65535 do not fit its width.
		bits_array.write_uint(itmtp,16);
		// Only the sentinel and smaller values count as absent, so a value such as -1 still gets a
		// presence bit and is cast to uint. Example: type 5 is sent as bit 1 then 3 bits, giving
		// 16 + 1 + 3 = 20 bits, and 3 bits hold 0 to 7.
		if(-9999999 < type)
		{			bits_array.write_bool(true);
			bits_array.write_uint((uint)type,3);
		}else
		{
			bits_array.write_bool(false);
		}
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_RESPAWN);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

			return this;
	}

}

//领取收集卡奖励
//协议号: 60022
[MessagePortalAttribute(60022)]
public class c2s_fetch_itm_card:Protocol_base
{
	public const ushort t_msg_type=60022;
	public string cardid;
	public c2s_fetch_itm_card()
	{
		msg_type_ = 60022;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		// How the string is encoded and length-prefixed is up to BitsArray.write_str; cardid is
		// passed on without a null check here.
		bits_array.write_str(cardid);
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_FETCH_ITM_CARD);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//获取收集卡信息
//协议号: 60023
[MessagePortalAttribute(60023)]
public class c2s_get_itmcards:Protocol_base
{
	public const ushort t_msg_type=60023;
	/// <summary>
	/// Optional list: null is sent as one 0 bit, and an empty list as a 1 bit followed by a count
	/// of zero.
	/// </summary>
	public System.Collections.Generic.List<uint> awdtps;
	public c2s_get_itmcards()
	{
		msg_type_ = 60023;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		if(null!= awdtps)
		{
			bits_array.write_bool(true);
			int awdtps_count = awdtps.Count;
			int awdtps_idx = 0;
			// The count takes 8 bits (0 to 255) and each entry 10 bits (0 to 1023). Example: three
			// entries give 1 + 8 + 3 × 10 = 39 bits.
			bits_array.write_uint((uint)awdtps_count,8);
			for(awdtps_idx = 0;awdtps_idx<awdtps_count;awdtps_idx++)
			{
				// Entries go out in list order with no separator; the count written above is what
				// tells them apart.
				bits_array.write_uint(awdtps[awdtps_idx],10);			}
		}else
		{
			bits_array.write_bool(false);
		}
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_GET_ITMCARDS);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//领取等级大礼包
//协议号: 60024
[MessagePortalAttribute(60024)]
public class c2s_get_plylvl_prize:Protocol_base
{
	public const ushort t_msg_type=60024;
	public c2s_get_plylvl_prize()
	{
		msg_type_ = 60024;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_GET_PLYLVL_PRIZE);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}

}

//设置是否显示头顶精灵
//协议号: 60030
[MessagePortalAttribute(60030)]
public class c2s_set_sprite_invisible:Protocol_base
{
	public const ushort t_msg_type=60030;
	public uint hide;
	public c2s_set_sprite_invisible()
	{
		msg_type_ = 60030;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		// hide is sent in 8 bits, so values 0 to 255 fit.
		bits_array.write_uint(hide,8);
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_SET_SPRITE_INVISIBLE);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

			return this;
	}

}

//传送仓库 
//协议号: 60033
[MessagePortalAttribute(60033)]
public class c2s_trans_repo_itm:Protocol_base
{
	public const ushort t_msg_type=60033;
	public int repotp=-9999999;
	public uint npcid;
	public uint direct;
	public uint item_id;
	public c2s_trans_repo_itm()
	{
		msg_type_ = 60033;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		// Wire order is item_id (32 bits), npcid (16), direct (1), then the optional repotp. This
		// differs from the order the fields are declared in, and the order here is what defines
		// the layout.
		bits_array.write_uint(item_id,32);
		bits_array.write_uint(npcid,16);
		// direct has a single bit, so only 0 or 1 fit.
		bits_array.write_uint(direct,1);
		// repotp adds a presence bit plus 1 value bit when set and just the presence bit
		// otherwise, for 51 or 50 bits in total.
		if(-9999999 < repotp)
		{			bits_array.write_bool(true);
			bits_array.write_uint((uint)repotp,1);
		}else
		{
			bits_array.write_bool(false);
		}
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_TRANS_REPO_ITM);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

			return this;
	}

}

//设置当前投资
//协议号: 60034
[MessagePortalAttribute(60034)]
public class c2s_set_cur_archive:Protocol_base
{
	public const ushort t_msg_type=60034;
	public uint archiveid;
	public Cross.Variant is_active;
	public c2s_set_cur_archive()
	{
		msg_type_ = 60034;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		// archiveid takes 10 bits (0 to 1023) and comes before the optional is_active.
		bits_array.write_uint(archiveid,10);
		// A null is_active sends a single 0 bit; otherwise a 1 bit is followed by its _bool.
		if(null != is_active)
		{			bits_array.write_bool(true);
			bits_array.write_bool(is_active._bool);
		}else
		{
			bits_array.write_bool(false);
		}
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_SET_CUR_ARCHIVE);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//养成美女资料  
//协议号: 60035
[MessagePortalAttribute(60035)]
public class c2s_get_archives_res:Protocol_base
{
	public const ushort t_msg_type=60035;
	public int rnkach=-9999999;//0查看 1领取
	public c2s_get_archives_res()
	{
		msg_type_ = 60035;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		// When present, rnkach has a single bit, so only 0 and 1 fit. Left at the sentinel, the
		// body is just a 0 presence bit.
		if(-9999999 < rnkach)
		{			bits_array.write_bool(true);
			bits_array.write_uint((uint)rnkach,1);
		}else
		{
			bits_array.write_bool(false);
		}
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_GET_ARCHIVES_RES);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

			return this;
	}

}

//领取在线奖励
//协议号: 60036
[MessagePortalAttribute(60036)]
public class c2s_get_olawd:Protocol_base
{
	public const ushort t_msg_type=60036;
	public c2s_get_olawd()
	{
		msg_type_ = 60036;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_GET_OLAWD);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//修改背包空间 
//协议号: 60037
[MessagePortalAttribute(60037)]
public class c2s_mod_pkg_spc:Protocol_base
{
	public const ushort t_msg_type=60037;
	public uint maxi_add;
	public uint pkg_tp;
	public c2s_mod_pkg_spc()
	{
		msg_type_ = 60037;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		// Two fixed fields, 8 + 2 = 10 bits: maxi_add fits 0 to 255 and pkg_tp fits 0 to 3.
		bits_array.write_uint(maxi_add,8);
		bits_array.write_uint(pkg_tp,2);
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_MOD_PKG_SPC);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//维修武器 
//协议号: 60038
[MessagePortalAttribute(60038)]
public class c2s_repair_wpn:Protocol_base
{
	public const ushort t_msg_type=60038;
	public c2s_repair_wpn()
	{
		msg_type_ = 60038;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_REPAIR_WPN);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//维修装备耐久
//协议号: 60039
[MessagePortalAttribute(60039)]
public class c2s_repair_eqp_dura:Protocol_base
{
	public const ushort t_msg_type=60039;
	public c2s_repair_eqp_dura()
	{
		msg_type_ = 60039;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_REPAIR_EQP_DURA);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//战力商城信息
//协议号: 60042
[MessagePortalAttribute(60042)]
public class c2s_get_gmis:Protocol_base
{
	public const ushort t_msg_type=60042;
	public c2s_get_gmis()
	{
		msg_type_ = 60042;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_GET_GMIS);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//战力商城领取奖励
//协议号: 60043
[MessagePortalAttribute(60043)]
public class c2s_fetch_gmis_awd:Protocol_base
{
	public const ushort t_msg_type=60043;
	public uint gmisid;
	public bool vip_flag;
	public bool vip;
	public c2s_fetch_gmis_awd()
	{
		msg_type_ = 60043;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		// gmisid takes 8 bits.
		bits_array.write_uint(gmisid,8);
		// vip goes out only when vip_flag is true, as a presence bit followed by its value; with
		// vip_flag false the value of vip is ignored.
		if(true == vip_flag)
		{			bits_array.write_bool(true);
			bits_array.write_bool(vip);
		}else
		{
			bits_array.write_bool(false);
		}
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_FETCH_GMIS_AWD);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//领取在线时长奖励
//协议号: 60044
[MessagePortalAttribute(60044)]
public class c2s_get_ol_tm:Protocol_base
{
	public const ushort t_msg_type=60044;
	/// <summary>
	/// Both optional ints use the -9999999 sentinel to mean not sent.
	/// </summary>
	public int ofl_tm=-9999999;
	public int oltm_awd=-9999999;
	public uint tp;
	public c2s_get_ol_tm()
	{
		msg_type_ = 60044;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		// tp always goes first in 3 bits (0 to 7). After it comes a presence bit for each
		// optional, with 20 bits for ofl_tm (up to 1048575) and 2 bits for oltm_awd. With both set
		// the body is 3 + 21 + 3 = 27 bits, and with neither set it is 3 + 1 + 1 = 5.
		bits_array.write_uint(tp,3);
		if(-9999999 < ofl_tm)
		{			bits_array.write_bool(true);
			bits_array.write_uint((uint)ofl_tm,20);
		}else
		{
			bits_array.write_bool(false);
		}
		if(-9999999 < oltm_awd)
		{			bits_array.write_bool(true);
			bits_array.write_uint((uint)oltm_awd,2);
		}else
		{
			bits_array.write_bool(false);
		}
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_GET_OL_TM);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}

}

//请求开服活动
//协议号: 60045
[MessagePortalAttribute(60045)]
public class c2s_get_ract:Protocol_base
{
	public const ushort t_msg_type=60045;
	/// <summary>
	/// Unlike the other sentinel ints here, tp has no presence bit, so it must be set; leaving the
	/// sentinel only logs an error.
	/// </summary>
	public int tp=-9999999;
	public uint begin_idx;//tp=3
	public uint end_idx;//tp=3
	public uint awdid;//tp=5 ,7 ,11 ,15
	public uint tid;//tp=7 ,13
	public uint ractid;
	public c2s_get_ract()
	{
		msg_type_ = 60045;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		// ractid always comes first in 16 bits.
		bits_array.write_uint(ractid,16);
		if(-9999999 < tp)
		{			bits_array.write_uint((uint)tp,5);
			switch(tp)
			{
				case 3:				bits_array.write_uint(begin_idx,8);
				bits_array.write_uint(end_idx,8);
				break;
				case 5:				bits_array.write_uint(awdid,5);
				break;
				case 7:				bits_array.write_uint(tid,4);
				bits_array.write_uint(awdid,5);
				break;
				case 11:				bits_array.write_uint(awdid,5);
				break;
				case 13:				bits_array.write_uint(tid,4);
				break;
				case 15:				bits_array.write_uint(awdid,5);
				break;
			}
		}else
		{
			// With tp unset, the message is still built and sent with only ractid in it. The log
			// line carries the MessageProtocol number and the tp value.
			DebugTrace.add(2,"c2s subtp err cmd["+(int)MessageProtocol.C2S_GET_RACT+"] tp["+tp+"]");
		}
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_GET_RACT);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}

}
//疯狂vip领取 请求
//协议号: 60046
[MessagePortalAttribute(60046)]
public class c2s_get_vip:Protocol_base{
	public const ushort t_msg_type=60046;
	/// <summary>
	/// Three independent optionals, each with its own presence bit and the -9999999 sentinel.
	/// lmawd_id has no presence bit of its own and goes out only through pvip_awdtp.
	/// </summary>
	public int awdtp=-9999999;
	public int lvl=-9999999;
	public int pvip_awdtp = -9999999;
	public uint lmawd_id;
	public c2s_get_vip()
	{
		msg_type_ = 60046;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		if(-9999999 < awdtp)
		{			bits_array.write_bool(true);
			bits_array.write_uint((uint)awdtp,2);
		}else
		{
			bits_array.write_bool(false);
		}
		if(-9999999 < lvl)
		{			bits_array.write_bool(true);
			bits_array.write_uint((uint)lvl,3);
		}else
		{
			bits_array.write_bool(false);
		}
		if(-9999999 < pvip_awdtp )
		{			bits_array.write_bool(true);
			bits_array.write_uint((uint)pvip_awdtp,3);
			// lmawd_id adds 16 bits only when pvip_awdtp is exactly 1. With awdtp and lvl absent
			// and pvip_awdtp set to 1, the body is 1 + 1 + 1 + 3 + 16 = 22 bits.
			if(pvip_awdtp == 1) bits_array.write_uint(lmawd_id,16);
		}else
		{
			bits_array.write_bool(false);
		}
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_GET_VIP);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//挖宝
//协议号: 60048
[MessagePortalAttribute(60048)]
public class c2s_wh:Protocol_base
{
	public const ushort t_msg_type=60048;
	public c2s_wh()
	{
		msg_type_ = 60048;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_WH);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//获取线路情况
//协议号: 60049
[MessagePortalAttribute(60049)]
public class c2s_get_line_info:Protocol_base
{
	public const ushort t_msg_type=60049;
	public c2s_get_line_info()
	{
		msg_type_ = 60049;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_GET_LINE_INFO);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//获取玩家展示信息
//协议号: 60051
[MessagePortalAttribute(60051)]
public class c2s_get_player_show_info:Protocol_base
{
	public const ushort t_msg_type=60051;
	public System.Collections.Generic.List<uint> cidary;
	public c2s_get_player_show_info()
	{
		msg_type_ = 60051;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		// There is no null check, so cidary must be assigned before writebyte or reading Count
		// throws NullReferenceException; an empty list sends only the count.
		int cidary_count = cidary.Count;
		int cidary_idx = 0;
		// The count takes 7 bits (0 to 127) and each id takes 24 bits, so two ids make 7 + 48 = 55
		// bits.
		bits_array.write_uint((uint)cidary_count,7);
		for(cidary_idx = 0;cidary_idx<cidary_count;cidary_idx++)
		{
			bits_array.write_uint(cidary[cidary_idx],24);		}
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_GET_PLAYER_SHOW_INFO);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//获取头顶血量信息
//协议号: 60053
[MessagePortalAttribute(60053)]
public class c2s_get_sprite_hp_info:Protocol_base
{
	public const ushort t_msg_type=60053;
	public c2s_get_sprite_hp_info()
	{
		msg_type_ = 60053;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_GET_SPRITE_HP_INFO);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//开始切换地图
//协议号: 60057
[MessagePortalAttribute(60057)]
public class c2s_begin_change_map:Protocol_base
{
	public const ushort t_msg_type=60057;
	public uint gto;
	public c2s_begin_change_map()
	{
		msg_type_ = 60057;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		// gto takes 12 bits, so 0 to 4095 fit.
		bits_array.write_uint(gto,12);
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_BEGIN_CHANGE_MAP);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//完成切换地图 
//协议号: 60058
[MessagePortalAttribute(60058)]
public class c2s_end_change_map:Protocol_base
{
	public const ushort t_msg_type=60058;
	public c2s_end_change_map()
	{
		msg_type_ = 60058;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_END_CHANGE_MAP);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//合并装备碎片
//协议号: 60059
[MessagePortalAttribute(60059)]
public class c2s_eqp_frg_trans:Protocol_base
{
	public const ushort t_msg_type=60059;
	public c2s_eqp_frg_trans()
	{
		msg_type_ = 60059;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_EQP_FRG_TRANS);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//整理背包(装备/材料)
//协议号: 60061
[MessagePortalAttribute(60061)]
public class c2s_sort_pkg:Protocol_base
{
	public const ushort t_msg_type=60061;
	public uint tp;
	public c2s_sort_pkg()
	{
		msg_type_ = 60061;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		// tp takes 2 bits, so 0 to 3 fit.
		bits_array.write_uint(tp,2);
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_SORT_PKG);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//购买物品请求
//协议号: 60062
[MessagePortalAttribute(60062)]
public class c2s_buy_item:Protocol_base
{
	public const ushort t_msg_type=60062;
	/// <summary>
	/// -1 or anything lower means no gift_cid. Values of 0 and up are sent after a presence bit, in
	/// 24 bits.
	/// </summary>
	public int gift_cid = -1;
	public uint npcid;
	public uint tpid;
	public uint cnt;
	public uint mktp;
	public c2s_buy_item()
	{
		msg_type_ = 60062;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		// The fixed part is npcid 16, tpid 16, cnt 10 (0 to 1023) and mktp 8 bits, 50 bits in all,
		// followed by 1 or 25 more bits for the gift field.
		bits_array.write_uint(npcid,16);
		bits_array.write_uint(tpid,16);
		bits_array.write_uint(cnt,10);
		bits_array.write_uint(mktp,8);
		if(gift_cid > -1)
        {
			bits_array.write_bool(true);
            bits_array.write_uint((uint)gift_cid, 24);
        }
        else
        {
			bits_array.write_bool(false);
        }
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_BUY_ITEM);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

//出售物品请求 
//协议号: 60063
[MessagePortalAttribute(60063)]
public class c2s_sell_item:Protocol_base
{
	public const ushort t_msg_type=60063;
	public uint npcid;
	/// <summary>
	/// This field has the same name as the local byte[] id declared in writebyte, which is why that
	/// method reaches it as this.id.
	/// </summary>
	public uint id;
	public c2s_sell_item()
	{
		msg_type_ = 60063;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		bits_array.write_uint(npcid,16);
		// this.id is required because the local byte[] id declared below is in scope for the whole
		// method body. The item id takes 32 bits after the 16-bit npcid.
		bits_array.write_uint(this.id,32);
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_SELL_ITEM);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}

}

//购回物品请求
//协议号: 60064
[MessagePortalAttribute(60064)]
public class c2s_buy_sold_item:Protocol_base
{
	public const ushort t_msg_type=60064;
	public uint npcid;
	public uint id;
	public c2s_buy_sold_item()
	{
		msg_type_ = 60064;
	}
    public override byte[] writebyte()
	{
		base.writebyte();
		BitsArray bits_array = new BitsArray();
		bits_array.write_uint(npcid,16);
		// Same layout as c2s_sell_item, 16-bit npcid then 32-bit id, and this.id is needed here
		// for the same local-name reason.
		bits_array.write_uint(this.id,32);
		System.IO.MemoryStream stream = new System.IO.MemoryStream();		
		byte[] id = System.BitConverter.GetBytes( (ushort)MessageProtocol.C2S_BUY_SOLD_ITEM);
		stream.Write(id, 0, 1);
		stream.Write(bits_array.byte_ary, 0, (int)bits_array.get_byte_size());

		id = stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(id.Length + sizeof(ushort)), 0));
		ms.WriteBytes(id);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff)
	{
		base.readbyte(buff);

		return this;
	}
}

}//endof Request
}//endof NetSocket
