/*
 * Builds client-to-server request packets, one class per request kind. Each constructor sets
 * msg_type_ to the class's t_msg_type. writebyte packs the public fields into a BitsArray in a
 * fixed order. Optional int fields use -9999999 as "not set" and null references mean absent;
 * either way a presence bit goes first. It then puts one id byte before the packed bits and writes
 * a ushort header from Protocol_base.make_rpc_pkg_header, followed by those bytes, into the
 * inherited ms and returns ms.OutByte(). The write order is the wire format, so any reordering or
 * width change breaks the receiver.
 */
namespace NetSocket.Request{
using Common;
using Cross;
/// <summary>
/// requst c2s_chat_msg
/// </summary>
[MessagePortalAttribute((ushort)c2s_chat_msg.t_msg_type)]
public class c2s_chat_msg : Protocol_base {
	/// <summary>
	/// Three numbers must agree: t_msg_type, msg_type_ in the constructor, and the id byte in
	/// writebyte. The id byte is 160, which is t_msg_type minus 60000. The same pattern holds for
	/// every class below.
	/// </summary>
	public const ushort t_msg_type = (ushort)60160;
	public uint tp;
	/// <summary>
	/// -9999999 means "not set". Any larger value, negatives included, counts as present and is
	/// sent.
	/// </summary>
	public int cid = -9999999;
	/// <summary>
	/// withtid_flag is the presence gate for withtid. When it is false, only a 0 bit is written and
	/// the value of withtid is ignored.
	/// </summary>
	public bool withtid_flag;
	public bool withtid;
	/// <summary>
	/// sub_tp gates the whole auc_broad/itm_broad block. Those two are written only when sub_tp is
	/// above the sentinel; otherwise they are dropped even if filled.
	/// </summary>
	public int sub_tp = -9999999;
	public auc_broadC auc_broad;
	public System.Collections.Generic.List<itm_broadC> itm_broad;
	public string msg;
	public c2s_chat_msg() {
		msg_type_ = 60160;
	}
	public override byte[] writebyte() {
		// The base step runs before anything is written to ms.
		base.writebyte();
		BitsArray buff = new BitsArray();
		// tp has no presence bit and always takes 4 bits, so only 0 to 15 fit.
		buff.write_uint( tp, 4 );
		// Presence-bit pattern: a set cid costs 1+24 bits and an unset one costs 1 bit. Example:
		// tp=2 with cid, withtid_flag and sub_tp all unset writes 4+1+1+1 = 7 bits before msg.
		if (cid > -9999999)
		{
			buff.write_bool(true);
			buff.write_uint((uint)(cid),24);
		}
		else
		{
			buff.write_bool(false);
		}
		// The flag bit comes first and the value bit only follows when the flag is set. The reader
		// must branch on the first bit before reading the second.
		if (withtid_flag)
		{
			buff.write_bool(true);
			buff.write_bool(withtid);
		}
		else
		{
			buff.write_bool(false);
		}
		// If sub_tp is set, its 4 bits are followed by two more presence-gated parts, auc_broad
		// and then itm_broad, always in that order.
		if (sub_tp > -9999999)
		{
			buff.write_bool(true);
			buff.write_uint((uint)(sub_tp),4);
			// auc_broad fields go out in a fixed sequence: 32, 16, 1, 16, 16, 5 and 24 bits, which
			// is 110 bits after the presence bit.
			if (auc_broad != null)
			{
				buff.write_bool(true);
				buff.write_uint(auc_broad.itm_id,32);
				buff.write_uint(auc_broad.itm_tpid,16);
				buff.write_bool(auc_broad.itm_bnd);
				buff.write_uint(auc_broad.itm_cnt,16);
				buff.write_uint(auc_broad.itm_price,16);
				buff.write_uint(auc_broad.flvl,5);
				buff.write_uint(auc_broad.cid,24);
			}
			else
			{
				buff.write_bool(false);
			}
			// A null list and an empty list both write a single 0 bit, so the receiver sees them
			// the same way.
			if (itm_broad != null && itm_broad.Count > 0)
			{
				buff.write_bool(true);
				int cnt_itm_broad = itm_broad.Count;
				int i;
				// The entry count is written in 8 bits, a field that holds 0 to 255.
				buff.write_uint( (uint)cnt_itm_broad,8);
				for (i = 0; i < cnt_itm_broad; i++)
				{
					// Each entry takes 32+16+5 bits plus its own presence-gated flvl_exp. An entry
					// with flvl_exp set takes 53+1+32 = 86 bits; one without takes 54.
					itm_broadC cl = itm_broad[i];
					buff.write_uint(cl.itm_id,32);
					buff.write_uint(cl.itm_tpid,16);
					buff.write_uint(cl.flvl,5);
					if (cl.flvl_exp > -9999999)
					{
						buff.write_bool(true);
						buff.write_uint((uint)(cl.flvl_exp),32);
					}
					else
					{
						buff.write_bool(false);
					}
				}
			}
			else
			{
				buff.write_bool(false);
			}
		}
		else
		{
			buff.write_bool(false);
		}
		// msg is written after every bit field, so it must stay last for the reader to find it.
		buff.write_str(msg);
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		// BitConverter.GetBytes returns the four bytes in host byte order, and only the first is
		// written. On a little-endian host that is the low byte, 160, which fits in one byte.
		byte[] tps=System.BitConverter.GetBytes((System.Int32)160);
		stream.Write(tps,0,1);
		// Only get_byte_size() bytes of byte_ary are copied, not the whole backing array.
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		// The value passed to the header counts the id byte and payload (tps.Length) plus 2, which
		// equals the size of the ushort header written just before them. Example: 1 id byte + 5
		// payload bytes gives 8.
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		// The returned bytes are the header followed by tps, as written to ms above.
		return ms.OutByte();
	}
	/// <summary>
	/// Only the base step runs here. None of this class's fields are read from buff; the same
	/// instance is returned.
	/// </summary>
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_lottery
/// </summary>
[MessagePortalAttribute((ushort)c2s_lottery.t_msg_type)]
public class c2s_lottery : Protocol_base {
	/// <summary>
	/// The id byte for this request is 162.
	/// </summary>
	public const ushort t_msg_type = (ushort)60162;
	/// <summary>
	/// Every field here except the two Variant fields uses the -9999999 sentinel. So each one costs
	/// 1 bit when unset, or 1 plus its width when set.
	/// </summary>
	public int lolvl = -9999999;
	public int cnt = -9999999;
	public int usetp = -9999999;
	public Variant use_itm2yb;
	public int tp = -9999999;
	public int idx = -9999999;
	public int tpid = -9999999;
	public Variant change_all;
	public c2s_lottery() {
		msg_type_ = 60162;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		// Field widths in order are lolvl 8, cnt 10, usetp 6, use_itm2yb 1, tp 4, idx 6, tpid 32
		// and change_all 1. Example: only cnt=3 set writes 1+10 bits plus seven 0 bits, 18 bits in
		// all.
		if (lolvl > -9999999)
		{
			buff.write_bool(true);
			buff.write_uint((uint)(lolvl),8);
		}
		else
		{
			buff.write_bool(false);
		}
		if (cnt > -9999999)
		{
			buff.write_bool(true);
			buff.write_uint((uint)(cnt),10);
		}
		else
		{
			buff.write_bool(false);
		}
		if (usetp > -9999999)
		{
			buff.write_bool(true);
			buff.write_uint((uint)(usetp),6);
		}
		else
		{
			buff.write_bool(false);
		}
		// A null Variant writes a 0 bit. A non-null one writes 1 followed by its _bool, so an
		// explicit false still differs from absent.
		if (use_itm2yb != null)
		{
			buff.write_bool(true);
			buff.write_bool(use_itm2yb._bool);
		}
		else
		{
			buff.write_bool(false);
		}
		if (tp > -9999999)
		{
			buff.write_bool(true);
			buff.write_uint((uint)(tp),4);
		}
		else
		{
			buff.write_bool(false);
		}
		if (idx > -9999999)
		{
			buff.write_bool(true);
			buff.write_uint((uint)(idx),6);
		}
		else
		{
			buff.write_bool(false);
		}
		if (tpid > -9999999)
		{
			buff.write_bool(true);
			// tpid uses a full 32 bits, so any non-negative int above the sentinel fits once cast
			// to uint.
			buff.write_uint((uint)(tpid),32);
		}
		else
		{
			buff.write_bool(false);
		}
		// change_all is the last field, so its bits close the payload.
		if (change_all != null)
		{
			buff.write_bool(true);
			buff.write_bool(change_all._bool);
		}
		else
		{
			buff.write_bool(false);
		}
		// The framing from here on matches c2s_chat_msg; only the id byte differs.
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)162);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_get_lottery_log
/// </summary>
[MessagePortalAttribute((ushort)c2s_get_lottery_log.t_msg_type)]
public class c2s_get_lottery_log : Protocol_base {
	/// <summary>
	/// The id byte is 163. tp and curid are always sent, while lolvl is optional.
	/// </summary>
	public const ushort t_msg_type = (ushort)60163;
	public uint tp;
	public int lolvl = -9999999;
	public uint curid;
	public c2s_get_lottery_log() {
		msg_type_ = 60163;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		// tp takes 4 bits with no presence bit, then comes lolvl's presence bit and value.
		buff.write_uint( tp, 4 );
		if (lolvl > -9999999)
		{
			buff.write_bool(true);
			buff.write_uint((uint)(lolvl),8);
		}
		else
		{
			buff.write_bool(false);
		}
		// curid is always written in 32 bits, whether or not lolvl was present, so the total is
		// 4+1+32 bits or 4+1+8+32 bits.
		buff.write_uint( curid, 32 );
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)163);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_lotpt
/// </summary>
[MessagePortalAttribute((ushort)c2s_lotpt.t_msg_type)]
public class c2s_lotpt : Protocol_base {
	/// <summary>
	/// The id byte is 164. Which level field goes on the wire depends on tp.
	/// </summary>
	public const ushort t_msg_type = (ushort)60164;
	public uint tp;
	public uint lotpt_lvl;
	public uint routlvl;
	public c2s_lotpt() {
		msg_type_ = 60164;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		buff.write_uint( tp, 4 );
		// tp==1 sends only tp. tp==2 adds lotpt_lvl. Every other value, including 0 and 3, adds
		// routlvl.
		if ( tp == 1 )
		{
		}
		else if ( tp == 2 )
		{
			buff.write_uint( lotpt_lvl, 4 );
		}
		else
		{
			// Example: tp=3 with routlvl=7 writes 4+4 = 8 bits, and lotpt_lvl is ignored.
			buff.write_uint( routlvl, 4 );
		}
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)164);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_worship_res
/// </summary>
[MessagePortalAttribute((ushort)c2s_worship_res.t_msg_type)]
public class c2s_worship_res : Protocol_base {
	/// <summary>
	/// The id byte is 166.
	/// </summary>
	public const ushort t_msg_type = (ushort)60166;
	public uint tp;
	public uint wsid;
	public c2s_worship_res() {
		msg_type_ = 60166;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		buff.write_uint( tp, 4 );
		// wsid is appended only when tp is 3; for any other tp the payload is just the 4 tp bits.
		if ( tp == 3 )
		{
			buff.write_uint( wsid, 4 );
		}
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)166);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_marry
/// </summary>
[MessagePortalAttribute((ushort)c2s_marry.t_msg_type)]
public class c2s_marry : Protocol_base {
	/// <summary>
	/// The id byte is 167. Only the fields matching the chosen tp are written, and the rest are
	/// ignored.
	/// </summary>
	public const ushort t_msg_type = (ushort)60167;
	public uint tp;
	public uint startid;
	public uint cnt;
	public uint ask;
	public uint cid;
	/// <summary>
	/// tarcid is the only sentinel field here and is used only by tp 16.
	/// </summary>
	public int tarcid = -9999999;
	public uint id;
	public bool agree;
	public uint dlgid;
	public bool req;
	public Variant force;
	public uint itmtpid;
	public uint tpid;
	public bool autobuy;
	public uint end_idx;
	public c2s_marry() {
		msg_type_ = 60167;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		// tp takes 5 bits here, one more than in the other requests, so values 0 to 31 fit.
		buff.write_uint( tp, 5 );
		// tp==1 sends startid (24 bits) and cnt (6 bits). Any tp not matched below, such as 0, 2,
		// 6, 10 or 13 to 15, sends only the 5 tp bits.
		if ( tp == 1 )
		{
			buff.write_uint( startid, 24 );
			buff.write_uint( cnt, 6 );
		}
		else if ( tp == 3 )
		{
			// ask is a uint but gets a single bit, so only 0 and 1 are meaningful.
			buff.write_uint( ask, 1 );
		}
		else if ( tp == 4 )
		{
			// tp==4 sends cid, id and cnt. tp==5 sends the same with an agree bit placed between
			// cid and id.
			buff.write_uint( cid, 24 );
			buff.write_uint( id, 16 );
			buff.write_uint( cnt, 10 );
		}
		else if ( tp == 5 )
		{
			// Widths for tp==5: 24 + 1 + 16 + 10 = 51 bits after tp.
			buff.write_uint( cid, 24 );
			buff.write_bool( agree );
			buff.write_uint( id, 16 );
			buff.write_uint( cnt, 10 );
		}
		else if ( tp == 7 )
		{
			buff.write_uint( dlgid, 4 );
		}
		else if ( tp == 8 )
		{
			buff.write_bool( req );
			// req is always written for tp 8, and force follows as a presence-gated Variant bit.
			if (force != null)
			{
				buff.write_bool(true);
				buff.write_bool(force._bool);
			}
			else
			{
				buff.write_bool(false);
			}
		}
		else if ( tp == 9 )
		{
			buff.write_bool( agree );
		}
		else if ( tp == 11 )
		{
			// id takes 32 bits for tp 11 but 16 bits for tp 4 and 5. The same field changes width
			// depending on the branch.
			buff.write_uint( id, 32 );
		}
		else if ( tp == 12 )
		{
			buff.write_uint( itmtpid, 16 );
		}
		else if ( tp == 16 )
		{
			// cnt takes 12 bits here, while it is 6 bits for tp 1 and 10 bits for tp 4 and 5.
			buff.write_uint( tpid, 16 );
			buff.write_uint( cnt, 12 );
			buff.write_bool( autobuy );
			// For tp 16, tarcid is optional and follows autobuy. Unset means a single 0 bit.
			if (tarcid > -9999999)
			{
				buff.write_bool(true);
				buff.write_uint((uint)(tarcid),24);
			}
			else
			{
				buff.write_bool(false);
			}
		}
		else if ( tp == 17 )
		{
			// tp 17 and tp 18 have the same layout: end_idx in 8 bits.
			buff.write_uint( end_idx, 8 );
		}
		else if ( tp == 18 )
		{
			buff.write_uint( end_idx, 8 );
		}
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)167);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_add_buddy
/// </summary>
[MessagePortalAttribute((ushort)c2s_add_buddy.t_msg_type)]
public class c2s_add_buddy : Protocol_base {
	/// <summary>
	/// The id byte is 170. cid (24 bits) and type (4 bits) are always sent, 28 bits in all.
	/// </summary>
	public const ushort t_msg_type = (ushort)60170;
	public uint cid;
	public uint type;
	public c2s_add_buddy() {
		msg_type_ = 60170;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		// The same cid/type layout is used by c2s_rmv_buddy, which differs only in its id byte.
		buff.write_uint( cid, 24 );
		buff.write_uint( type, 4 );
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)170);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_rmv_buddy
/// </summary>
[MessagePortalAttribute((ushort)c2s_rmv_buddy.t_msg_type)]
public class c2s_rmv_buddy : Protocol_base {
	/// <summary>
	/// The id byte is 171.
	/// </summary>
	public const ushort t_msg_type = (ushort)60171;
	public uint cid;
	public uint type;
	public c2s_rmv_buddy() {
		msg_type_ = 60171;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		// Example: cid=5, type=1 gives 24+4 = 28 bits of payload.
		buff.write_uint( cid, 24 );
		buff.write_uint( type, 4 );
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)171);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_get_buddy
/// </summary>
[MessagePortalAttribute((ushort)c2s_get_buddy.t_msg_type)]
public class c2s_get_buddy : Protocol_base {
	/// <summary>
	/// The id byte is 172.
	/// </summary>
	public const ushort t_msg_type = (ushort)60172;
	public uint type;
	public c2s_get_buddy() {
		msg_type_ = 60172;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		// type always takes 4 bits, with no presence bit.
		buff.write_uint( type, 4 );
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)172);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_get_buddy_ol
/// </summary>
[MessagePortalAttribute((ushort)c2s_get_buddy_ol.t_msg_type)]
public class c2s_get_buddy_ol : Protocol_base {
	/// <summary>
	/// The id byte is 174.
	/// </summary>
	public const ushort t_msg_type = (ushort)60174;
	public uint type;
	public c2s_get_buddy_ol() {
		msg_type_ = 60174;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		// type is written only when it is non-zero, and no presence bit is written. A type of 0
		// leaves buff empty, so the receiver tells the cases apart by payload size alone.
		if ( type > 0 )
		{
			buff.write_uint( type, 4 );
		}
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)174);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_fetch_cong_exp
/// </summary>
[MessagePortalAttribute((ushort)c2s_fetch_cong_exp.t_msg_type)]
public class c2s_fetch_cong_exp : Protocol_base {
	/// <summary>
	/// The id byte is 175. There are no fields.
	/// </summary>
	public const ushort t_msg_type = (ushort)60175;
	public c2s_fetch_cong_exp() {
		msg_type_ = 60175;
	}
	public override byte[] writebyte() {
		base.writebyte();
		// Nothing is written to buff, so after the header the body is the id byte plus whatever
		// size the empty BitsArray reports.
		BitsArray buff = new BitsArray();
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)175);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_cong_lvl_up
/// </summary>
[MessagePortalAttribute((ushort)c2s_cong_lvl_up.t_msg_type)]
public class c2s_cong_lvl_up : Protocol_base {
	/// <summary>
	/// The id byte is 176. It has the same empty body as c2s_fetch_cong_exp.
	/// </summary>
	public const ushort t_msg_type = (ushort)60176;
	public c2s_cong_lvl_up() {
		msg_type_ = 60176;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)176);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_olarena_ladder
/// </summary>
[MessagePortalAttribute((ushort)c2s_olarena_ladder.t_msg_type)]
public class c2s_olarena_ladder : Protocol_base {
	/// <summary>
	/// The id byte is 177. tp uses the sentinel, and each tp value selects which of the other
	/// fields follow.
	/// </summary>
	public const ushort t_msg_type = (ushort)60177;
	public int tp = -9999999;
	public uint begin_idx;
	public uint end_idx;
	public int insert = -9999999;
	public uint count;
	public c2s_olarena_ladder() {
		msg_type_ = 60177;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		// If tp is unset, the payload is a single 0 bit and none of the other fields are sent.
		if (tp > -9999999)
		{
			buff.write_bool(true);
			// tp is written with write_int rather than write_uint, in 8 bits, after its presence
			// bit.
			buff.write_int(tp,8);
			if (tp == 1)
			{
			}
			else if (tp == 2)
			{
				// Only tp 2 sends begin_idx and end_idx, each in 20 bits. Example: 1+8+20+20 = 49
				// bits.
				buff.write_uint( begin_idx, 20 );
				buff.write_uint( end_idx, 20 );
			}
			else if (tp == 3)
			{
			}
			else if (tp == 4)
			{
				// For tp 4, insert has its own presence bit and a 2-bit value, so values 0 to 3
				// fit.
				if (insert > -9999999)
				{
					buff.write_bool(true);
					buff.write_uint((uint)(insert),2);
				}
				else
				{
					buff.write_bool(false);
				}
			}
			else if (tp == 5)
			{
			}
			else if (tp == 6)
			{
			}
			else if (tp == 7)
			{
			}
			else if (tp == 8)
			{
				// count uses zero, not the sentinel, as "absent". A count of 0 writes a 0 bit and
				// nothing else.
				if (count > 0)
				{
					buff.write_bool(true);
					buff.write_uint( count, 6 );
				}
				else
				{
					buff.write_bool(false);
				}
			}
			else if (tp == 9)
			{
			}
		}
		else
		{
			buff.write_bool(false);
		}
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)177);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_pet_ladder
/// </summary>
[MessagePortalAttribute((ushort)c2s_pet_ladder.t_msg_type)]
public class c2s_pet_ladder : Protocol_base {
	/// <summary>
	/// The id byte is 178. There are no fields, so the body after the header is the id byte and an
	/// empty BitsArray.
	/// </summary>
	public const ushort t_msg_type = (ushort)60178;
	public c2s_pet_ladder() {
		msg_type_ = 60178;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)178);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_rmv_pet
/// </summary>
[MessagePortalAttribute((ushort)c2s_rmv_pet.t_msg_type)]
public class c2s_rmv_pet : Protocol_base {
	/// <summary>
	/// The id byte is 180. The empty body has the same framing as c2s_pet_ladder.
	/// </summary>
	public const ushort t_msg_type = (ushort)60180;
	public c2s_rmv_pet() {
		msg_type_ = 60180;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)180);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_set_curpet
/// </summary>
[MessagePortalAttribute((ushort)c2s_set_curpet.t_msg_type)]
public class c2s_set_curpet : Protocol_base {
	/// <summary>
	/// The id byte is 181. The class declares no fields.
	/// </summary>
	public const ushort t_msg_type = (ushort)60181;
	public c2s_set_curpet() {
		msg_type_ = 60181;
	}
	public override byte[] writebyte() {
		base.writebyte();
		// buff stays empty, so only the id byte follows the header.
		BitsArray buff = new BitsArray();
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)181);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_set_petname
/// </summary>
[MessagePortalAttribute((ushort)c2s_set_petname.t_msg_type)]
public class c2s_set_petname : Protocol_base {
	/// <summary>
	/// The id byte is 182. No field is written to buff.
	/// </summary>
	public const ushort t_msg_type = (ushort)60182;
	public c2s_set_petname() {
		msg_type_ = 60182;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)182);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_get_pets
/// </summary>
[MessagePortalAttribute((ushort)c2s_get_pets.t_msg_type)]
public class c2s_get_pets : Protocol_base {
	/// <summary>
	/// The id byte is 183. The empty body is framed the same way as the other fieldless requests.
	/// </summary>
	public const ushort t_msg_type = (ushort)60183;
	public c2s_get_pets() {
		msg_type_ = 60183;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)183);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_trans_pet_exp
/// </summary>
[MessagePortalAttribute((ushort)c2s_trans_pet_exp.t_msg_type)]
public class c2s_trans_pet_exp : Protocol_base {
	/// <summary>
	/// The id byte is 184. There are no fields.
	/// </summary>
	public const ushort t_msg_type = (ushort)60184;
	public c2s_trans_pet_exp() {
		msg_type_ = 60184;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)184);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_pet_call
/// </summary>
[MessagePortalAttribute((ushort)c2s_pet_call.t_msg_type)]
public class c2s_pet_call : Protocol_base {
	/// <summary>
	/// The id byte is 185. There are no fields.
	/// </summary>
	public const ushort t_msg_type = (ushort)60185;
	public c2s_pet_call() {
		msg_type_ = 60185;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)185);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_rmv_petskil
/// </summary>
[MessagePortalAttribute((ushort)c2s_rmv_petskil.t_msg_type)]
public class c2s_rmv_petskil : Protocol_base {
	/// <summary>
	/// The id byte is 186. There are no fields.
	/// </summary>
	public const ushort t_msg_type = (ushort)60186;
	public c2s_rmv_petskil() {
		msg_type_ = 60186;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)186);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_feed_pet
/// </summary>
[MessagePortalAttribute((ushort)c2s_feed_pet.t_msg_type)]
public class c2s_feed_pet : Protocol_base {
	/// <summary>
	/// The id byte is 187. There are no fields.
	/// </summary>
	public const ushort t_msg_type = (ushort)60187;
	public c2s_feed_pet() {
		msg_type_ = 60187;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)187);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_up_pet_qual
/// </summary>
[MessagePortalAttribute((ushort)c2s_up_pet_qual.t_msg_type)]
public class c2s_up_pet_qual : Protocol_base {
	/// <summary>
	/// The id byte is 188. There are no fields.
	/// </summary>
	public const ushort t_msg_type = (ushort)60188;
	public c2s_up_pet_qual() {
		msg_type_ = 60188;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)188);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_change_pet_raratt
/// </summary>
[MessagePortalAttribute((ushort)c2s_change_pet_raratt.t_msg_type)]
public class c2s_change_pet_raratt : Protocol_base {
	/// <summary>
	/// The id byte is 189. There are no fields.
	/// </summary>
	public const ushort t_msg_type = (ushort)60189;
	public c2s_change_pet_raratt() {
		msg_type_ = 60189;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)189);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_confirm_pet_raratt
/// </summary>
[MessagePortalAttribute((ushort)c2s_confirm_pet_raratt.t_msg_type)]
public class c2s_confirm_pet_raratt : Protocol_base {
	/// <summary>
	/// The id byte is 190. There are no fields.
	/// </summary>
	public const ushort t_msg_type = (ushort)60190;
	public c2s_confirm_pet_raratt() {
		msg_type_ = 60190;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)190);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_pet_add_skslot
/// </summary>
[MessagePortalAttribute((ushort)c2s_pet_add_skslot.t_msg_type)]
public class c2s_pet_add_skslot : Protocol_base {
	/// <summary>
	/// The id byte is 194. There are no fields.
	/// </summary>
	public const ushort t_msg_type = (ushort)60194;
	public c2s_pet_add_skslot() {
		msg_type_ = 60194;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)194);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

/// <summary>
/// requst c2s_pet_learn_skil
/// </summary>
[MessagePortalAttribute((ushort)c2s_pet_learn_skil.t_msg_type)]
public class c2s_pet_learn_skil : Protocol_base {
	/// <summary>
	/// The id byte is 195. There are no fields.
	/// </summary>
	public const ushort t_msg_type = (ushort)60195;
	public c2s_pet_learn_skil() {
		msg_type_ = 60195;
	}
	public override byte[] writebyte() {
		base.writebyte();
		BitsArray buff = new BitsArray();
		System.IO.MemoryStream stream=new System.IO.MemoryStream();
		byte[] tps=System.BitConverter.GetBytes((System.Int32)195);
		stream.Write(tps,0,1);
		stream.Write(buff.byte_ary,0,(int)buff.get_byte_size());
		tps=stream.ToArray();
		ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header((uint)(tps.Length + 2), 0));
		ms.WriteBytes(tps);
		return ms.OutByte();
	}
	/// <summary>
	/// As in the other classes, readbyte returns this after the base step without reading anything.
	/// </summary>
	public override Iclient_requst readbyte(BitsArray buff) {
		base.readbyte(buff);
		return this;
	}
}

}
