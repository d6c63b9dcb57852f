/*
 * Decodes server message 50100. Its first 5 bits, tp, pick one of many layouts, and only the
 * public fields of that layout are filled; the rest keep their initial values. readbyte lets the
 * base class read first, then reads from the same BitsArray in strict bit order. Every width and
 * every branch must match the sender exactly, or all later fields shift. Optional parts sit behind
 * a presence bit, and each list is preceded by a count of fixed width. writebyte serialises none
 * of these fields.
 */
using System;
using System.Collections.Generic;

using Cross;

namespace NetSocket.Request
{
    [MessagePortal(50100)]
    public class s2c_award_res :Protocol_base
    {
        /// <summary>
        /// Assigned to msg_type_ in the constructor and kept equal to the MessagePortal number
        /// above.
        /// </summary>
        public const UInt16 t_msg_type = 50100;
				/// <summary>
				/// Layout selector read as 5 bits, so 0–31. Only 1, 3–11 and 16–30 have a branch
				/// below; 0, 2, 12–15 and 31 read nothing further.
				/// </summary>
				public UInt32 tp;
				public msg_clogawd clogawd;
				public msg_day_awd day_awd;
				public UInt32 got_day_awd;
				public UInt32 got_day_awd_vip;
				public UInt32 vip;
				public msg_signin_awd signin_awd;
				public List<UInt32> once_awd;
				public UInt32 lw;
				public UInt32 expire_tm;
				public UInt32 begin_idx;
				public UInt32 total_cnt;
				/// <summary>
				/// Stays -9999999 unless its presence bit was set. A received value is unsigned, so
				/// it can never equal this. tp 3 fills it from 8 bits and tp 4 from 11 bits.
				/// </summary>
				public int self_idx = -9999999;
				public int cw_hexpt = -9999999;
				public List<msg_w_hexp_rnks> w_hexp_rnks;
				public UInt32 awded;
				public UInt32 id;
				/// <summary>
				/// Shared by tp 6, 25, 26, 27, 29 and 30, and read first and unconditionally as 12
				/// bits in each of them.
				/// </summary>
				public UInt32 ltpid;
				public UInt32 btlawdtm;
				/// <summary>
				/// Distinct from self_idx. It is shared by tp 6, 25, 29 and 30 and always read as
				/// 10 bits, so it ranges 0–1023.
				/// </summary>
				public int selfidx = -9999999;
				public UInt32 kp;
				public UInt32 ac;
				public UInt32 lastidx;
				public List<msg_rnkary> rnkary;
				public UInt32 rnktm;
				public List<msg_recallexps> recallexps;
				public UInt32 recallexp_idx;
				public UInt32 misget;
				public UInt32 lvlget;
				public msg_fguess fguess;
				public UInt32 win;
				public UInt32 finger;
				public UInt32 rfinger;
				public UInt32 bpt;
				public UInt32 ppt;
				public UInt32 opt;
				public UInt32 maxid;
				public List<msg_ary> ary;
				public UInt32 signday;
				public UInt32 fetch_scnt;
				public msg_cardgame cardgame;
				public msg_cardgame_cards card;
				public UInt32 batpt;
				/// <summary>
				/// tp 20 reads pt as 3 bits (0–7), while tp 25 and 29 read it as 14 bits (0–16383).
				/// </summary>
				public UInt32 pt;
				public UInt32 cwin;
				public UInt32 cwin_y;
				public UInt32 max_cwin;
				public List<UInt32> gotawd;
				public UInt32 awdid;
				public UInt32 misid;
				public bool suc;
				/// <summary>
				/// These int fields keep -9999999 unless their own presence bit was set. They are
				/// shared among tp 25, 26, 27, 29 and 30.
				/// </summary>
				public int pvp_pt_awdtm = -9999999;
				public int pvp_pt_campawdtm = -9999999;
				public int pvp_pt_rnk_tm = -9999999;
				public int pvp_sidept_campawdtm = -9999999;
				public int pvp_pt_awd_got = -9999999;
				public List<msg_pt_plys_ary> pt_plys_ary;
				public List<msg_level_sidept> side_pt;
				public UInt32 side_wincnt;
				public UInt32 arena_yest_awd;


        public s2c_award_res():base() 
        {
			msg_type_ = (UInt16)t_msg_type;
        }

        public override Byte[] writebyte()
        {
			base.writebyte();

            return ms.OutByte();
        }

        /// <summary>
        /// Returns this after filling fields. base.readbyte runs first on the same buffer, so
        /// anything it reads comes before tp.
        /// </summary>
        public override Iclient_requst readbyte(BitsArray buff)
        {
			base.readbyte(buff);

			UInt32 _len = 0, _size = 0;
			// With fewer than 5 bits left nothing is read, and every field keeps its initial
			// value.
			if (buff.read_bits_available () >= 5) {
				tp = buff.read_uint (5);
				if (tp == 1) {
					// The pattern used throughout: a presence bit is read only when more than one
					// bit remains. Because && short-circuits, with one bit or none left no bit is
					// consumed and the field stays null or default.
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						clogawd = new msg_clogawd ();
						// The widths 3, 8 and 1 give ccnt 0–7, tccnt 0–255 and fetched 0 or 1.
						clogawd.ccnt = buff.read_uint (3);
						clogawd.tccnt = buff.read_uint (8);
						clogawd.fetched = buff.read_uint (1);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						day_awd = new msg_day_awd ();
						day_awd.day = buff.read_uint (6);
						// Each list count has its own guard. A 6-bit count allows at most 63
						// entries of 6 bits; for example, a count of 2 consumes 6 + 12 bits.
						if (buff.read_bits_available () >= 6) {
							day_awd.fetched = new List<UInt32> ();
							_size = buff.read_uint (6);
							for (UInt32 __rep_day_awd_fetched = 0; __rep_day_awd_fetched < _size; ++__rep_day_awd_fetched) {
								day_awd.fetched.Add (buff.read_uint (6));
							}
						}
						// _size is reused, so this list is read only after the previous one
						// finishes. If the guard fails, fetched_vip stays null rather than empty.
						if (buff.read_bits_available () >= 6) {
							day_awd.fetched_vip = new List<UInt32> ();
							_size = buff.read_uint (6);
							for (UInt32 __rep_day_awd_fetched_vip = 0; __rep_day_awd_fetched_vip < _size; ++__rep_day_awd_fetched_vip) {
								day_awd.fetched_vip.Add (buff.read_uint (6));
							}
						}
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						got_day_awd = buff.read_uint (6);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						got_day_awd_vip = buff.read_uint (6);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						vip = buff.read_uint (3);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						signin_awd = new msg_signin_awd ();
						// The 5-bit count is read before the list is created, but the result
						// matches day_awd: the list exists only when its count was read.
						if (buff.read_bits_available () >= 5) {
							_size = buff.read_uint (5);
							signin_awd.signday = new List<UInt32> ();
							for (UInt32 __rep_signin_awd_signday = 0; __rep_signin_awd_signday < _size; ++__rep_signin_awd_signday) {
								signin_awd.signday.Add (buff.read_uint (5));
							}
						}
						if (buff.read_bits_available () >= 5) {
							_size = buff.read_uint (5);
							signin_awd.fetched = new List<UInt32> ();
							for (UInt32 __rep_signin_awd_fetched = 0; __rep_signin_awd_fetched < _size; ++__rep_signin_awd_fetched) {
								signin_awd.fetched.Add (buff.read_uint (5));
							}
						}
					}
					// The presence bit and the space check are chained, so a set bit with fewer
					// than 4 bits left still leaves once_awd null. There are up to 15 entries of 8
					// bits.
					if (buff.read_bits_available () > 1 && buff.read_bool () && buff.read_bits_available () >= 4) {
						_size = buff.read_uint (4);
						once_awd = new List<UInt32> ();
						for (UInt32 __rep_once_awd = 0; __rep_once_awd < _size; ++__rep_once_awd) {
							once_awd.Add (buff.read_uint (8));
						}
					}
				} else if (tp == 3) {
					// Layout 3 opens with four fixed fields, 1+32+8+8 = 49 bits, read with no
					// availability check.
					lw = buff.read_uint (1);
					expire_tm = buff.read_uint (32);
					begin_idx = buff.read_uint (8);
					total_cnt = buff.read_uint (8);
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						self_idx = (int)buff.read_uint (8);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						cw_hexpt = (int)buff.read_uint (24);
					}
					// Up to 255 ranking entries, each 24+24+4+2 = 54 fixed bits followed by a
					// read_str string.
					if (buff.read_bits_available () >= 8) {
						_size = buff.read_uint (8);
						w_hexp_rnks = new List<msg_w_hexp_rnks> ();
						for (UInt32 __rep_w_hexp_rnks = 0; __rep_w_hexp_rnks < _size; ++__rep_w_hexp_rnks) {
							msg_w_hexp_rnks w_hexp_rnks_tmp = new msg_w_hexp_rnks ();
							w_hexp_rnks_tmp.cid = buff.read_uint (24);
							w_hexp_rnks_tmp.hexpt = buff.read_uint (24);
							w_hexp_rnks_tmp.carr = buff.read_uint (4);
							w_hexp_rnks_tmp.camp = buff.read_uint (2);
							w_hexp_rnks_tmp.nm = buff.read_str ();
							w_hexp_rnks.Add (w_hexp_rnks_tmp);
						}
					}
				} else if (tp == 4) {
					// tp 4 reuses self_idx with 11 bits, so values up to 2047 can appear, where tp
					// 3 gives at most 255.
					awded = buff.read_uint (1);
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						self_idx = (int)buff.read_uint (11);
					}
				} else if (tp == 5) {
					id = buff.read_uint (8);
				} else if (tp == 6) {
					ltpid = buff.read_uint (12);
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						btlawdtm = buff.read_uint (32);
					}
					// One presence bit covers three fields read together, 10+11+16 = 37 bits.
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						selfidx = (int)buff.read_uint (10);
						kp = buff.read_uint (11);
						ac = buff.read_uint (16);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						lastidx = buff.read_uint (10);
					}
					// rnktm is read whenever this presence bit is set, even if the list guard
					// fails, so in the stream it always follows the list.
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						if (buff.read_bits_available () >= 6) {
							rnkary = new List<msg_rnkary> ();
							_size = buff.read_uint (6);
							for (UInt32 __rep_rnkary = 0; __rep_rnkary < _size; ++__rep_rnkary) {
								msg_rnkary rnkary_tmp = new msg_rnkary ();
								rnkary_tmp.kp = buff.read_uint (11);
								rnkary_tmp.ac = buff.read_uint (16);
								rnkary_tmp.camp = buff.read_uint (2);
								rnkary_tmp.nm = buff.read_str ();
								rnkary.Add (rnkary_tmp);
							}
						}
						rnktm = buff.read_uint (32);
					}
				} else if (tp == 7) {
					// A 2-bit count allows at most 3 entries, each a fixed 1+1+8+24+8+24 = 66
					// bits.
					if (buff.read_bits_available () >= 2) {
						_size = buff.read_uint (2);
						recallexps = new List<msg_recallexps> ();
						for (UInt32 __rep_recallexps = 0; __rep_recallexps < _size; ++__rep_recallexps) {
							msg_recallexps recallexps_tmp = new msg_recallexps ();
							recallexps_tmp.misget = buff.read_uint (1);
							recallexps_tmp.lvlget = buff.read_uint (1);
							recallexps_tmp.miscnt = buff.read_uint (8);
							recallexps_tmp.misexp = buff.read_uint (24);
							recallexps_tmp.lvlcnt = buff.read_uint (8);
							recallexps_tmp.lvlexp = buff.read_uint (24);
							recallexps.Add (recallexps_tmp);
						}
					}
				} else if (tp == 8) {
					recallexp_idx = buff.read_uint (2);
					misget = buff.read_uint (1);
					lvlget = buff.read_uint (1);
				} else if (tp == 9) {
					// fguess is created before any optional part, so it is non-null for every tp 9
					// message even if all its parts are absent.
					fguess = new msg_fguess ();
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						fguess.curstrp = buff.read_uint (3);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						fguess.lvl = buff.read_uint (3);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						fguess.gid = buff.read_uint (3);
					}
					// Chained like once_awd: a 3-bit count of at most 7 entries of 8 bits.
					if (buff.read_bits_available () > 1 && buff.read_bool () && buff.read_bits_available () >= 3) {
						_size = buff.read_uint (3);
						fguess.ary = new List<UInt32> ();
						for (UInt32 __rep_fguess_ary = 0; __rep_fguess_ary < _size; ++__rep_fguess_ary) {
							fguess.ary.Add (buff.read_uint (8));
						}
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						fguess.bpt = buff.read_uint (16);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						fguess.ppt = buff.read_uint (16);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						fguess.opt = buff.read_uint (16);
					}
				} else if (tp == 10) {
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						win = buff.read_uint (2);
					}
					// finger and rfinger share one presence bit, and each is 2 bits.
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						finger = buff.read_uint (2);
						rfinger = buff.read_uint (2);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						bpt = buff.read_uint (16);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						ppt = buff.read_uint (16);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						opt = buff.read_uint (16);
					}
				} else if (tp == 11) {
					// maxid is a fixed 24 bits. The list after it holds at most 15 entries, each
					// 24+8 bits plus a string.
					maxid = buff.read_uint (24);
					if (buff.read_bits_available () >= 4) {
						_size = buff.read_uint (4);
						ary = new List<msg_ary> ();
						for (UInt32 __rep_ary = 0; __rep_ary < _size; ++__rep_ary) {
							msg_ary ary_tmp = new msg_ary ();
							ary_tmp.cid = buff.read_uint (24);
							ary_tmp.fgid = buff.read_uint (8);
							ary_tmp.nm = buff.read_str ();
							ary.Add (ary_tmp);
						}
					}
				} else if (tp == 16) {
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						signday = buff.read_uint (5);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						fetch_scnt = buff.read_uint (5);
					}
				} else if (tp == 17) {
					// cardgame is always created for tp 17. Its 6-bit getawd_cnt is read
					// unconditionally, and the card list, up to 7 entries, is read only if 3 bits
					// remain.
					cardgame = new msg_cardgame ();
					cardgame.getawd_cnt = buff.read_uint (6);
					if (buff.read_bits_available () >= 3) {
						_size = buff.read_uint (3);
						cardgame.cards = new List<msg_cardgame_cards> ();
						for (UInt32 __rep_cardgame_cards = 0; __rep_cardgame_cards < _size; ++__rep_cardgame_cards) {
							msg_cardgame_cards cards_tmp = new msg_cardgame_cards ();
							cards_tmp.id = buff.read_uint (8);
							cards_tmp.pt = buff.read_uint (3);
							cards_tmp.fcnt = buff.read_uint (6);
							cards_tmp.ybbuy = buff.read_uint (10);
							cardgame.cards.Add (cards_tmp);
						}
					}
				} else if (tp == 18) {
					// tp 18 carries a single card with the same 8+3+6+10 = 27-bit layout as each
					// cardgame entry.
					card = new msg_cardgame_cards ();
					card.id = buff.read_uint (8);
					card.pt = buff.read_uint (3);
					card.fcnt = buff.read_uint (6);
					card.ybbuy = buff.read_uint (10);
				} else if (tp == 19) {
					batpt = buff.read_uint (32);
				} else if (tp == 20) {
					pt = buff.read_uint (3);
				} else if (tp == 21) {
					// Three fixed 10-bit values (0–1023 each) precede the optional gotawd list of
					// up to 15 four-bit entries.
					cwin = buff.read_uint (10);
					cwin_y = buff.read_uint (10);
					max_cwin = buff.read_uint (10);
					if (buff.read_bits_available () > 1 && buff.read_bool () && buff.read_bits_available () >= 4) {
						_size = buff.read_uint (4);
						gotawd = new List<UInt32> ();
						for (UInt32 __rep_gotawd = 0; __rep_gotawd < _size; ++__rep_gotawd) {
							gotawd.Add (buff.read_uint (4));
						}
					}
				} else if (tp == 22) {
					awdid = buff.read_uint (5);
				} else if (tp == 23) {
					misid = buff.read_uint (16);
				} else if (tp == 24) {
					suc = buff.read_bool ();
				} else if (tp == 25) {
					ltpid = buff.read_uint (12);
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						pvp_pt_awdtm = (int)buff.read_uint (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						pvp_pt_campawdtm = (int)buff.read_uint (32);
					}
					// selfidx and a 14-bit pt arrive together under one presence bit.
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						selfidx = (int)buff.read_uint (10);
						pt = buff.read_uint (14);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						lastidx = buff.read_uint (10);
					}
					// As in tp 6, pvp_pt_rnk_tm follows the optional list under the same presence
					// bit.
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						if (buff.read_bits_available () >= 6) {
							pt_plys_ary = new List<msg_pt_plys_ary> ();
							_size = buff.read_uint (6);
							for (UInt32 __rep_pt_plys_ary = 0; __rep_pt_plys_ary < _size; ++__rep_pt_plys_ary) {
								msg_pt_plys_ary pt_plys_ary_tmp = new msg_pt_plys_ary ();
								pt_plys_ary_tmp.cid = buff.read_uint (24);
								pt_plys_ary_tmp.pt = buff.read_uint (16);
								pt_plys_ary_tmp.camp = buff.read_uint (2);
								pt_plys_ary_tmp.nm = buff.read_str ();
								pt_plys_ary.Add (pt_plys_ary_tmp);
							}
						}
						pvp_pt_rnk_tm = (int)buff.read_uint (32);
					}
					// At most 3 side entries of 4+16 bits each.
					if (buff.read_bits_available () > 1 && buff.read_bool () && buff.read_bits_available () >= 2) {
						_size = buff.read_uint (2);
						side_pt = new List<msg_level_sidept> ();
						for (UInt32 __rep_side_pt = 0; __rep_side_pt < _size; ++__rep_side_pt) {
							msg_level_sidept side_pt_tmp = new msg_level_sidept ();
							side_pt_tmp.sideid = buff.read_uint (4);
							side_pt_tmp.pt = buff.read_uint (16);
							side_pt.Add (side_pt_tmp);
						}
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						side_wincnt = buff.read_uint (8);
					}
				} else if (tp == 26) {
					ltpid = buff.read_uint (12);
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						pvp_pt_awdtm = (int)buff.read_uint (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						pvp_pt_campawdtm = (int)buff.read_uint (32);
					}
				} else if (tp == 27) {
					ltpid = buff.read_uint (12);
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						pvp_pt_campawdtm = (int)buff.read_uint (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						pvp_sidept_campawdtm = (int)buff.read_uint (32);
					}
				} else if (tp == 28) {
					arena_yest_awd = buff.read_uint (2);
				} else if (tp == 29) {
					ltpid = buff.read_uint (12);
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						if (buff.read_bits_available () >= 6) {
							_size = buff.read_uint (6);
							pt_plys_ary = new List<msg_pt_plys_ary> ();
							for (UInt32 __rep_pt_plys_ary = 0; __rep_pt_plys_ary < _size; ++__rep_pt_plys_ary) {
								msg_pt_plys_ary pt_plys_ary_tmp = new msg_pt_plys_ary ();
								pt_plys_ary_tmp.cid = buff.read_uint (24);
								pt_plys_ary_tmp.pt = buff.read_uint (16);
								pt_plys_ary_tmp.camp = buff.read_uint (2);
								pt_plys_ary_tmp.nm = buff.read_str ();
								// Unlike tp 25, each tp 29 entry may carry its own presence bit
								// and a 4-bit sideid after the name, so entry lengths vary.
								if (buff.read_bits_available () > 1 && buff.read_bool ()) {
									pt_plys_ary_tmp.sideid = (int)buff.read_uint (4);
								}
								pt_plys_ary.Add (pt_plys_ary_tmp);
							}
						}
						pvp_pt_rnk_tm = (int)buff.read_uint (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						pvp_pt_awd_got = (int)buff.read_uint (32);
					}
					// After the optional blocks, tp 29 reads selfidx (10 bits) and pt (14 bits)
					// unconditionally.
					selfidx = (int)buff.read_uint (10);
					pt = buff.read_uint (14);
					if (buff.read_bits_available () > 1 && buff.read_bool () && buff.read_bits_available () >= 2) {
						_size = buff.read_uint (2);
						side_pt = new List<msg_level_sidept> ();
						for (UInt32 __rep_side_pt = 0; __rep_side_pt < _size; ++__rep_side_pt) {
							msg_level_sidept side_pt_tmp = new msg_level_sidept ();
							side_pt_tmp.sideid = buff.read_uint (4);
							side_pt_tmp.pt = buff.read_uint (16);
							side_pt.Add (side_pt_tmp);
						}
					}
				} else if (tp == 30) {
					ltpid = buff.read_uint (12);
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						pvp_pt_awd_got = (int)buff.read_uint (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						selfidx = (int)buff.read_uint (10);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						pvp_pt_rnk_tm = (int)buff.read_uint (32);
					}
				}
			}

            return this;
        }

      }
      }
