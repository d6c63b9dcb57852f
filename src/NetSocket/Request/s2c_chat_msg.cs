/*
 * Decodes server chat message 50160 from a bit stream into public fields. The layout is a fixed
 * 4-bit type, then an optional sender block, then optional blocks for tid/ltpid/ldiff, mons, spec
 * and sub_tp, then the mandatory msg text, then three trailing optional numbers. Every read must
 * stay in this order because each width is implied by position. The nested classes hold the
 * sub-blocks and are filled inside readbyte; writebyte writes none of these fields.
 */
using System.Collections.Generic;


namespace NetSocket.Request
{	
	[MessagePortalAttribute((ushort)50160)]
	public class s2c_chat_msg:Protocol_base
	{
		public const ushort t_msg_type = 50160;
		/// <summary>
		/// 99 lies outside the 0-15 range of the 4-bit read in readbyte, so a value of 99 means
		/// readbyte has not run.
		/// </summary>
		public uint tp = 99;
		public uint cid;
		public uint line;
		public uint sex;
		public uint camp;
		public uint carr;
		/// <summary>
		/// Keeps -9999999 when the trailing lvlsideid flag is false. A received value is 0-15.
		/// </summary>
		public int lvlsideid = -9999999;
		public uint vip;
		public uint pvip;
		public uint selfflag;
		/// <summary>
		/// Null unless the pvipinfo flag is set and at least 3 bits remain.
		/// </summary>
		public List<pvipinfoC> pvipinfo = null;
		public bool hasBordcast;
		public uint guid_gm;
		public uint errStr;
		public List<uint> achives = null;
		public string nm;
		public string wispername;
		public uint tid;
		public uint ltpid;
		public uint ldiff;
		public monsC mons;
		public specC spec;
		public uint sub_tp;
		public auc_broadC auc_broad = null;
		public List<itm_broadC> itm_broad = null;
		public string msg;
		public uint num;
		public uint mtm;
		public s2c_chat_msg()
		{
			msg_type_ = 50160;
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
			// This field has no presence bit. At top level only this and msg are read
			// unconditionally.
			tp = (uint)buff.read_uint(4);
			// Sender block: cid, line, sex, camp and carr are read together with no flags,
			// followed by optional details, and nm closes the block. If this flag is false, all of
			// them keep their defaults and nm stays null.
			if((buff.read_bits_available() > 1) && buff.read_bool())
			{
				cid = (uint)buff.read_uint(24);
				line = (uint)buff.read_uint(4);
				sex = (uint)buff.read_uint(2);
				camp = (uint)buff.read_uint(2);
				carr = (uint)buff.read_uint(4);
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					vip = (uint)buff.read_uint(4);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					pvip = (uint)buff.read_uint(5);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					if(buff.read_bits_available() >= 3)
					{
						// The 3-bit count allows at most 7 entries. Each entry starts with the
						// string pf, followed by four flagged 5-bit values.
						_size1 = buff.read_uint(3);
						pvipinfo = new List<pvipinfoC>();
						for(i1=0; i1<_size1; i1++)
						{
							pvipinfoC obj1 = new pvipinfoC();
							obj1.pf = buff.read_str();
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.pvip = (uint)buff.read_uint(5);
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.ypvip = (uint)buff.read_uint(5);
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.platvip = (uint)buff.read_uint(5);
							}
							if((buff.read_bits_available() > 1) && buff.read_bool())
							{
								obj1.platyvip = (uint)buff.read_uint(5);
							}
							pvipinfo.Add(obj1);
						}
					}
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					guid_gm = (uint)buff.read_uint(2);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					if(buff.read_bits_available() >= 8)
					{
						// An 8-bit count of 10-bit values: at most 255 values, each 0-1023.
						_size1 = buff.read_uint(8);
						achives = new List<uint>();
						for(i1=0; i1<_size1; i1++)
						{
							achives.Add(buff.read_uint(10));
						}
					}
				}
				nm = buff.read_str();
			}
			// Three values share one flag, so 12+12+8 = 32 bits are read together or not at all.
			if((buff.read_bits_available() > 1) && buff.read_bool())
			{
				tid = (uint)buff.read_uint(12);
				ltpid = (uint)buff.read_uint(12);
				ldiff = (uint)buff.read_uint(8);
			}
			if((buff.read_bits_available() > 1) && buff.read_bool())
			{
				// mons is created only when its flag is set, so otherwise it stays null. Inside
				// it, did and bcast are mandatory.
				mons = new monsC();
				mons.did = (uint)buff.read_uint(16);
				mons.bcast = (uint)buff.read_uint(2);
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					mons.iid = (uint)buff.read_uint(12);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					mons.mpid = (uint)buff.read_uint(16);
				}
			}
			if((buff.read_bits_available() > 1) && buff.read_bool())
			{
				// spec has one mandatory 8-bit tp followed by a long run of independently flagged
				// fields. A false flag still consumes its one bit, so every flag must be read in
				// this order.
				spec = new specC();
				spec.tp = (uint)buff.read_uint(8);
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.cid = (uint)buff.read_uint(24);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.name = buff.read_str();
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.sex = (uint)buff.read_uint(2);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.camp = (uint)buff.read_uint(2);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.carr = (uint)buff.read_uint(4);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.carrlvl = (uint)buff.read_uint(5);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.clanid = (uint)buff.read_uint(24);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.clname = buff.read_str();
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.par = (uint)buff.read_uint(32);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.par1 = (uint)buff.read_uint(24);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.par2 = (uint)buff.read_uint(24);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.par3 = (uint)buff.read_uint(24);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.ltpid = (uint)buff.read_uint(12);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.ckp = (uint)buff.read_uint(11);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.kmtp = (uint)buff.read_uint(16);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					// mpid and line share one flag and are read together.
					spec.mpid = (uint)buff.read_uint(12);
					spec.line = (uint)buff.read_uint(4);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					// The item has its own flag, and every field inside it is flagged again. With
					// enough bits remaining, an item whose inner flags are all false still takes
					// 19 bits: its own flag plus 18 inner flags.
					spec.itm = new OtherItemInfo();
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						spec.itm.id = (uint)buff.read_uint(16);
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						spec.itm.tpid = (uint)buff.read_uint(16);
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						spec.itm.flvl = (uint)buff.read_uint(5);
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						spec.itm.flvl_exp = (int)buff.read_uint(32);
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						spec.itm.fpt = (uint)buff.read_uint(30);
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						spec.itm.fp = (uint)buff.read_uint(22);
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						spec.itm.flag = (uint)buff.read_uint(24);
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						spec.itm.cnt = (uint)buff.read_uint(10);
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						spec.itm.exatt = (int)buff.read_uint(22);
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						spec.itm.make_att = (uint)buff.read_uint(10);
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						spec.itm.exatt_ex = (uint)buff.read_uint(22);
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						// Here the flag guards a second bool, so a true value takes two bits.
						spec.itm.exatt_show = buff.read_bool();
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						// Both attribute values are 32 bits and always come as a pair.
						spec.itm.addition_att = new AdditionAttInfo();
						spec.itm.addition_att.att_id = (uint)buff.read_uint(32);
						spec.itm.addition_att.att_lvl = (uint)buff.read_uint(32);
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						spec.itm.fh = (uint)buff.read_uint(5);
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						spec.itm.aw = (int)buff.read_uint(10);
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						spec.itm.aw_sk = (int)buff.read_uint(12);
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						spec.itm.aw_sk_lvl = (int)buff.read_uint(10);
					}
					if((buff.read_bits_available() > 1) && buff.read_bool())
					{
						spec.itm.lolvl = (int)buff.read_uint(8);
					}
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.skilid = (uint)buff.read_uint(16);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.meriid = (uint)buff.read_uint(16);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.tarnm = buff.read_str();
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.tarclname = buff.read_str();
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.tarcamp = (uint)buff.read_uint(2);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					if(buff.read_bits_available() >= 8)
					{
						_size1 = buff.read_uint(8);
						spec.achives = new List<uint>();
						for(i1=0; i1<_size1; i1++)
						{
							spec.achives.Add(buff.read_uint(10));
						}
					}
				}
				// Three 20-bit values share one flag, 60 bits in all.
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.red_paper_total_yb = (uint)buff.read_uint(20);
					spec.red_paper_key = (uint)buff.read_uint(20);
					spec.red_paper_cnt = (uint)buff.read_uint(20);
				}
				// If both red-paper blocks are present, the red_paper_key read in this block
				// replaces the one read in the block above.
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					spec.red_paper_fetch_yb = (uint)buff.read_uint(20);
					spec.red_paper_key = (uint)buff.read_uint(20);
					spec.snd_ply_cid = (uint)buff.read_uint(20);
					spec.index = (uint)buff.read_uint(20);
				}
			}
			// sub_tp is read whenever this flag is set. auc_broad and itm_broad each have their
			// own flag inside, so either, both or neither may follow.
			if((buff.read_bits_available() > 1) && buff.read_bool())
			{
				sub_tp = (uint)buff.read_uint(4);
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					// auc_broad reads a fixed 32+16+1+16+16+5+24 = 110 bits with no inner flags.
					auc_broad = new auc_broadC();
					auc_broad.itm_id = (uint)buff.read_uint(32);
					auc_broad.itm_tpid = (uint)buff.read_uint(16);
					auc_broad.itm_bnd = buff.read_bool();
					auc_broad.itm_cnt = (uint)buff.read_uint(16);
					auc_broad.itm_price = (uint)buff.read_uint(16);
					auc_broad.flvl = (uint)buff.read_uint(5);
					auc_broad.cid = (uint)buff.read_uint(24);
				}
				if((buff.read_bits_available() > 1) && buff.read_bool())
				{
					if(buff.read_bits_available() >= 8)
					{
						// The 8-bit count allows up to 255 entries of 32+16+5 = 53 bits each.
						itm_broad = new List<itm_broadC>();
						_size1 = buff.read_uint(8);
						for(i1=0; i1<_size1; i1++)
						{
							itm_broadC obj1 = new itm_broadC();
							obj1.itm_id = (uint)buff.read_uint(32);
							obj1.itm_tpid = (uint)buff.read_uint(16);
							obj1.flvl = (uint)buff.read_uint(5);
							itm_broad.Add(obj1);
						}
					}
				}
			}
			// The message text is mandatory and comes after all optional blocks. Any mismatch in
			// the reads above shifts where this string starts.
			msg = buff.read_str();
			// The last three fields are flagged independently. Once one bit or none remains, the
			// remaining flags are skipped and the fields keep their defaults.
			if((buff.read_bits_available() > 1) && buff.read_bool())
			{
				lvlsideid = (int)buff.read_uint(4);
			}
			if((buff.read_bits_available() > 1) && buff.read_bool())
			{
				num = (uint)buff.read_uint(7);
			}
			if((buff.read_bits_available() > 1) && buff.read_bool())
			{
				mtm = (uint)buff.read_uint(12);
			}
			return this;
		}
		#region protcol_struct
		/// <summary>
		/// One pvipinfo entry: the string pf and four optional 5-bit values. Each value stays 0
		/// when its flag is false.
		/// </summary>
		public class pvipinfoC
		{
			public string pf;
			public uint pvip;
			public uint ypvip;
			public uint platvip;
			public uint platyvip;
		}
		/// <summary>
		/// Filled only when the mons flag is set. iid and mpid stay 0 when their flags are false.
		/// </summary>
		public class monsC
		{
			public uint did;
			public uint bcast;
			public uint iid;
			public uint mpid;
		}
		/// <summary>
		/// Most of these fields are optional, so a 0 may mean either a false flag or a received
		/// zero. Strings stay null when absent.
		/// </summary>
		public class specC
		{
			public uint tp;
			public uint cid;
			public string name;
			public uint camp;
			public uint carr;
			public uint sex;
			public uint carrlvl;
			public uint clanid;
			public string clname;
			public uint par;
			public uint par1;
			public uint par2;
			public uint par3;
			public uint ltpid;
			public uint ckp;
			public uint kmtp;
			public uint mpid;
			public uint line;
			public OtherItemInfo itm;
			public uint skilid;
			public uint meriid;
			public string tarnm;
			public string tarclname;
			public uint tarcamp;
			public List<uint> achives = null;
			public uint red_paper_total_yb;
			public uint red_paper_key;
			public uint red_paper_cnt;
			public uint red_paper_fetch_yb;
			public uint snd_ply_cid;
			public uint index;
		}
		/// <summary>
		/// A fixed-layout record; itm_bnd comes from a single bit.
		/// </summary>
		public class auc_broadC
		{
			public uint itm_id;
			public uint itm_tpid;
			public bool itm_bnd;
			public uint itm_cnt;
			public uint itm_price;
			public uint flvl;
			public uint cid;
		}
		/// <summary>
		/// One itm_broad entry; flvl is 5 bits, so 0-31.
		/// </summary>
		public class itm_broadC
		{
			public uint itm_id;
			public uint itm_tpid;
			public uint flvl;
		}
		#endregion

	}
}
