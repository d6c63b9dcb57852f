/*
 * Decodes server message 50102: a 16-bit result code, then, only when that code is 1, several ids,
 * a 24-bit cost and a full ItemInfo record. The ItemInfo layout is a fixed head, then a stone
 * list, then a fixed sequence of optional fields, each behind a presence bit that is read only
 * when more than one bit remains. The read order must match the sender's bit for bit. writebyte
 * serialises none of these fields.
 */
using System;
using System.Collections.Generic;

using Cross;

namespace NetSocket.Request
{
    [MessagePortal(50102)]
    public class s2c_eqp_merge_res :Protocol_base
    {
        public const UInt16 t_msg_type = 50102;
				/// <summary>
				/// Stays -9999999 when fewer than 16 bits remain. Any value other than 1 leaves
				/// every other field at its default.
				/// </summary>
				public int res = -9999999;
				public UInt32 stnid;
				public UInt32 taritmid;
				public UInt32 eqpid1;
				public UInt32 eqpid2;
				public UInt32 eqpid3;
				public UInt32 gld_cost;
				public ItemInfo new_eqp;


        public s2c_eqp_merge_res():base() 
        {
			msg_type_ = (UInt16)t_msg_type;
        }

        public override Byte[] writebyte()
        {
			base.writebyte();

            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
			base.readbyte(buff);

			UInt32 _len = 0, _size = 0;
			if (buff.read_bits_available () >= 16) {
				res = buff.read_int (16);
				if (res == 1) {
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						stnid = buff.read_uint (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						taritmid = buff.read_uint (32);
					}
					// Three 32-bit ids and a 24-bit cost are read unconditionally, 120 bits in
					// all.
					eqpid1 = buff.read_uint (32);
					eqpid2 = buff.read_uint (32);
					eqpid3 = buff.read_uint (32);
					gld_cost = buff.read_uint (24);
					// new_eqp is non-null whenever res is 1.
					new_eqp = new ItemInfo ();
					new_eqp.id = buff.read_uint (32);
					new_eqp.tpid = buff.read_uint (16);
					new_eqp.bnd = buff.read_bool ();
					new_eqp.flvl = buff.read_uint (5);
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.flvl_exp = (int)buff.read_uint (32);
					}
					// fpt, fp, exatt and flag have fixed widths of 30, 22, 22 and 24 bits.
					new_eqp.fpt = buff.read_uint (30);
					new_eqp.fp = buff.read_uint (22);
					new_eqp.exatt = (int)buff.read_uint (22);
					new_eqp.flag = buff.read_uint (24);
					// Up to 7 stones, each 32+16+1+3+1 = 53 bits. If fewer than 3 bits remain, stn
					// stays null.
					if (buff.read_bits_available () >= 3) {
						_size = buff.read_uint (3);
						new_eqp.stn = new List<StoneInfo> ();
						for (UInt32 __rep_new_eqp_stn = 0; __rep_new_eqp_stn < _size; ++__rep_new_eqp_stn) {
							StoneInfo stn_tmp = new StoneInfo ();
							stn_tmp.id = buff.read_uint (32);
							stn_tmp.tpid = buff.read_uint (16);
							stn_tmp.bnd = buff.read_bool ();
							stn_tmp.idx = buff.read_uint (3);
							stn_tmp.is_active = (Variant)buff.read_bool ();
							new_eqp.stn.Add (stn_tmp);
						}
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.veriex_cnt = buff.read_uint (3);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.addition_att = new AdditionAttInfo ();
						new_eqp.addition_att.att_id = buff.read_uint (32);
						new_eqp.addition_att.att_lvl = buff.read_uint (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.fh = buff.read_uint (5);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.aw = (int)buff.read_uint (10);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.aw_sk = (int)buff.read_uint (12);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.aw_sk_lvl = (int)buff.read_uint (10);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.grdlvl = (int)buff.read_uint (5);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.fpe_lvl = (int)buff.read_uint (5);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.fpe_exp = (int)buff.read_uint (5);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.suit_lvl = (int)buff.read_uint (5);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.gs_lvl = (int)buff.read_uint (16);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.gs_exp = (int)buff.read_uint (32);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.gs_achive = (int)buff.read_uint (5);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.gs_lock = (int)buff.read_uint (5);
					}
					// Unlike the stone list, the 3-bit counts for btatt and tmpbtatt are read
					// right after the presence bit with no further space check. Each tmpbtatt
					// entry adds a 3-bit idx before id and lvl.
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.btatt = new List<Btatt> ();
						_size = buff.read_uint (3);
						for (UInt32 __rep_new_eqp_btatt = 0; __rep_new_eqp_btatt < _size; ++__rep_new_eqp_btatt) {
							Btatt btatt_tmp = new Btatt ();
							btatt_tmp.id = buff.read_int (7);
							btatt_tmp.lvl = buff.read_int (10);
							new_eqp.btatt.Add (btatt_tmp);
						}
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.tmpbtatt = new List<Btatt> ();
						_size = buff.read_uint (3);
						for (UInt32 __rep_new_eqp_tmpbtatt = 0; __rep_new_eqp_tmpbtatt < _size; ++__rep_new_eqp_tmpbtatt) {
							Btatt tmpbtatt_tmp = new Btatt ();
							tmpbtatt_tmp.idx = buff.read_int (3);
							tmpbtatt_tmp.id = buff.read_int (7);
							tmpbtatt_tmp.lvl = buff.read_int (10);
							new_eqp.tmpbtatt.Add (tmpbtatt_tmp);
						}
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.dura = buff.read_uint (16);
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.expire = buff.read_uint (32);
					}
					// The last optional part: two 24-bit counters and a bool under one presence
					// bit.
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						new_eqp.wh = new Wh ();
						new_eqp.wh.bcnt = buff.read_uint (24);
						new_eqp.wh.kcnt = buff.read_uint (24);
						new_eqp.wh.brk = buff.read_bool ();
					}
				}
			}

            return this;
        }

      }
      }
