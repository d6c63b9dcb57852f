/*
 * Decodes message 50166. A 4-bit tp selects which of five layouts follows, and only that layout's
 * fields are filled while the rest keep their defaults. tp 1 fills wscnt and optionally god, tp 2
 * fills logs, tp 3 fills wsid, tp 4 fills a detailed god with equipment, and tp 5 fills totalexp
 * and addexp. tp 1 and tp 4 both fill god, but from different wire layouts into different members;
 * writebyte writes none of these fields.
 */
using System.Collections.Generic;
using Cross;

namespace NetSocket.Request
{	
	[MessagePortalAttribute((ushort)50166)]
	public class s2c_worship_res:Protocol_base
	{
		public const ushort t_msg_type = 50166;
		public uint tp;
		public List<msg_worship_wscnt> wscnt = null;
		public msg_worship_god god;
		public List<msg_worship_logs> logs = null;
		public uint wsid;
		public uint totalexp;
		public uint addexp;
		public s2c_worship_res()
		{
			msg_type_ = 50166;
		}
		public override byte[] writebyte()
		{
			base.writebyte();
			return ms.OutByte();
		}
		public override Iclient_requst readbyte(BitsArray buff)
		{
			base.readbyte(buff);
			uint _size1=0;
			uint i1=0;
			// With fewer than 4 bits nothing is read and tp stays 0, which matches no branch.
			if((buff.read_bits_available() >= 4))
			{
				tp = (uint)buff.read_uint(4);
				// The branches are separate ifs, but tp is not changed inside them, so at most one
				// runs.
				if(tp == 1)
				{
					if((buff.read_bits_available() >= 4))
					{
						wscnt = new List<msg_worship_wscnt>();
						// The 4-bit count allows up to 15 entries, each two 5-bit values (0-31).
						_size1 = buff.read_uint(4);
						for(i1=0; i1<_size1; i1++)
						{
							msg_worship_wscnt obj1 = new msg_worship_wscnt();
							obj1.id = (uint)buff.read_uint(5);
							obj1.cnt = (uint)buff.read_uint(5);
							wscnt.Add(obj1);
						}
					}
					// The god block is optional in tp 1. Inside it, cid, carr and sex are read
					// unconditionally, and the string nm closes it.
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						god = new msg_worship_god();
						god.cid = (uint)buff.read_uint(32);
						god.carr = (uint)buff.read_uint(4);
						god.sex = (uint)buff.read_uint(1);
						// The equipment list has no flag and is read whenever 5 bits remain. Its
						// 5-bit count allows up to 31 entries of 16+5+1 = 22 bits each.
						if((buff.read_bits_available() >= 5))
						{
							god.eqp = new List<msg_eqp>();
							_size1 = buff.read_uint(5);
							for(i1=0; i1<_size1; i1++)
							{
								msg_eqp obj1 = new msg_eqp();
								obj1.tpid = (uint)buff.read_uint(16);
								obj1.flvl = (uint)buff.read_uint(5);
								obj1.exatt = buff.read_bool();
								god.eqp.Add(obj1);
							}
						}
						if((buff.read_bits_available() > 1) && buff.read_bool())
						{
							god.clanid = (int)buff.read_uint(24);
						}
						if((buff.read_bits_available() > 1) && buff.read_bool())
						{
							god.expire = (int)buff.read_uint(32);
						}
						god.nm = buff.read_str();
					}
				}
				if(tp == 2)
				{
					if((buff.read_bits_available() >= 5))
					{
						logs = new List<msg_worship_logs>();
						// The 5-bit count allows up to 31 entries, each 32+32+4 bits followed by
						// the nm string.
						_size1 = buff.read_uint(5);
						for(i1=0; i1<_size1; i1++)
						{
							msg_worship_logs obj1 = new msg_worship_logs();
							obj1.cid = (uint)buff.read_uint(32);
							obj1.tm = (uint)buff.read_uint(32);
							obj1.wsid = (uint)buff.read_uint(4);
							obj1.nm = buff.read_str();
							logs.Add(obj1);
						}
					}
				}
				if(tp == 3)
				{
					wsid = (uint)buff.read_uint(4);
				}
				if(tp == 4)
				{
					// tp 4 stores the name in name, whereas tp 1 uses nm. Code reading god must
					// check the member that matches the tp it received.
					god = new msg_worship_god();
					god.cid = (uint)buff.read_uint(32);
					god.name = buff.read_str();
					god.sex = (uint)buff.read_uint(1);
					god.camp = (int)buff.read_uint(2);
					god.carr = (uint)buff.read_uint(4);
					god.carrlvl = (int)buff.read_uint(5);
					if((buff.read_bits_available() >= 5))
					{
						god.Eqps = new List<EquipInfo>();
						// Up to 31 equipment entries. After tpid, flvl and an optional flvl_exp
						// come fpt, fp, exatt, flag and bnd, which are mandatory: 30+22+22+24+1 =
						// 99 bits.
						_size1 = buff.read_uint(5);
						for(i1=0; i1<_size1; i1++)
						{
							EquipInfo obj1 = new EquipInfo();
							obj1.tpid = (uint)buff.read_uint(16);
							obj1.flvl = (uint)buff.read_uint(5);
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.flvl_exp = (int)buff.read_uint(32);
							}
							obj1.fpt = (uint)buff.read_uint(30);
							obj1.fp = (uint)buff.read_uint(22);
							obj1.exatt = (int)buff.read_uint(22);
							obj1.flag = (uint)buff.read_uint(24);
							obj1.bnd = buff.read_bool();
							if((buff.read_bits_available() >= 3))
							{
								obj1.stn = new List<StoneInfo>();
								// The stone list has no flag and is read whenever 3 bits remain.
								// Its count is read once in the loop initializer and allows up to
								// 7 stones of 32+16+1+3+1 = 53 bits each.
								for(uint _loop_size = 0, _loop_cnt = buff.read_uint(3); _loop_size < _loop_cnt; _loop_size++)
								{
									StoneInfo obj2 = new StoneInfo();
									obj2.id = (uint)buff.read_uint(32);
									obj2.tpid = (uint)buff.read_uint(16);
									obj2.bnd = buff.read_bool();
									obj2.idx = (uint)buff.read_uint(3);
									obj2.is_active = (Variant)buff.read_bool();
									obj1.stn.Add(obj2);
								}
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.dura = (uint)buff.read_uint(16);
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.expire = (uint)buff.read_uint(32);
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.veriex_cnt = (uint)buff.read_uint(3);
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.wh = new Wh();
								obj1.wh.bcnt = (uint)buff.read_uint(24);
								obj1.wh.kcnt = (uint)buff.read_uint(24);
								obj1.wh.brk = buff.read_bool();
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.addition_att = new AdditionAttInfo();
								obj1.addition_att.att_id = (uint)buff.read_uint(32);
								obj1.addition_att.att_lvl = (uint)buff.read_uint(32);
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.fh = (uint)buff.read_uint(5);
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.aw = (int)buff.read_uint(10);
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.aw_sk = (int)buff.read_uint(12);
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.aw_sk_lvl = (int)buff.read_uint(10);
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.grdlvl = (int)buff.read_uint(5);
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.gs_exp = (int)buff.read_uint(32);
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.gs_achive = (int)buff.read_uint(5);
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.gs_lock = (int)buff.read_uint(5);
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.btatt = new List<Btatt>();
								// A flagged list with a 3-bit count (up to 7) of pairs: a signed
								// 7-bit id and a signed 10-bit lvl.
								for(uint _loop_size = 0, _loop_cnt = buff.read_uint(3); _loop_size < _loop_cnt; _loop_size++)
								{
									Btatt obj2 = new Btatt();
									obj2.id = (int)buff.read_int(7);
									obj2.lvl = (int)buff.read_int(10);
									obj1.btatt.Add(obj2);
								}
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.tmpbtatt = new List<Btatt>();
								// Same as btatt, but each entry starts with a signed 3-bit idx,
								// making 20 bits per entry.
								for(uint _loop_size = 0, _loop_cnt = buff.read_uint(3); _loop_size < _loop_cnt; _loop_size++)
								{
									Btatt obj2 = new Btatt();
									obj2.idx = (int)buff.read_int(3);
									obj2.id = (int)buff.read_int(7);
									obj2.lvl = (int)buff.read_int(10);
									obj1.tmpbtatt.Add(obj2);
								}
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.t_lvl = (uint)buff.read_uint(5);
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								// avatar_id and avatar_expire share one flag and take 64 bits
								// together.
								obj1.avatar_id = (uint)buff.read_uint(32);
								obj1.avatar_expire = (uint)buff.read_uint(32);
							}
							god.Eqps.Add(obj1);
						}
					}
				}
				// tp 5 carries two unflagged 32-bit values.
				if(tp == 5)
				{
					totalexp = (uint)buff.read_uint(32);
					addexp = (uint)buff.read_uint(32);
				}
			}
			return this;
		}
	}
}
