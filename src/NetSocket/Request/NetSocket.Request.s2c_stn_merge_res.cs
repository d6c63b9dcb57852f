/*
 * Decodes server message 50101 into a result code and up to three nested parts, held in the plain
 * container classes at the end. When at least 16 bits remain, res is read. batch and succ are
 * parsed only when res is 1, while failed is parsed after that block for any res. Each list count
 * is read at its own width before its entries. writebyte serialises none of these fields.
 */
using System;
using System.Collections.Generic;

using Cross;

namespace NetSocket.Request
{
    [MessagePortal(50101)]
    public class s2c_stn_merge_res :Protocol_base
    {
        public const UInt16 t_msg_type = 50101;
				/// <summary>
				/// Stays -9999999 when fewer than 16 bits remain, and then all three parts stay
				/// null.
				/// </summary>
				public int res = -9999999;
				public batchC batch;
				public succC succ;
				public failedC failed;


        public s2c_stn_merge_res():base() 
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
						batch = new batchC ();
						// Up to 127 new stacks, each 32+16+1+10 = 59 bits.
						if (buff.read_bits_available () >= 7) {
							_size = buff.read_uint (7);
							batch.new_stn = new List<new_stnC> ();
							for (UInt32 __rep_batch_new_stn = 0; __rep_batch_new_stn < _size; ++__rep_batch_new_stn) {
								new_stnC new_stn_tmp = new new_stnC ();
								new_stn_tmp.id = buff.read_uint (32);
								new_stn_tmp.tpid = buff.read_uint (16);
								new_stn_tmp.bnd = buff.read_bool ();
								new_stn_tmp.cnt = buff.read_uint (10);
								batch.new_stn.Add (new_stn_tmp);
							}
						}
						// cost is created whenever batch is, so batch.cost is non-null even when
						// both of its lists are absent and stay null.
						batch.cost = new costC ();
						// modcnts and rmvids each need a presence bit and 7 bits of space. Each
						// holds up to 127 entries, of 48 and 32 bits respectively.
						if (buff.read_bits_available () > 1 && buff.read_bool () && buff.read_bits_available () >= 7) {
							_size = buff.read_uint (7);
							batch.cost.modcnts = new List<modcntsC> ();
							for (UInt32 __rep_batch_cost_modcnts = 0; __rep_batch_cost_modcnts < _size; ++__rep_batch_cost_modcnts) {
								modcntsC modcnts_tmp = new modcntsC ();
								modcnts_tmp.id = buff.read_uint (32);
								modcnts_tmp.cnt = buff.read_uint (16);
								batch.cost.modcnts.Add (modcnts_tmp);
							}
						}
						if (buff.read_bits_available () > 1 && buff.read_bool () && buff.read_bits_available () >= 7) {
							_size = buff.read_uint (7);
							batch.cost.rmvids = new List<UInt32> ();
							for (UInt32 __rep_batch_cost_rmvids = 0; __rep_batch_cost_rmvids < _size; ++__rep_batch_cost_rmvids) {
								batch.cost.rmvids.Add (buff.read_uint (32));
							}
						}
					}
					if (buff.read_bits_available () > 1 && buff.read_bool ()) {
						succ = new succC ();
						if (buff.read_bits_available () >= 3) {
							_size = buff.read_uint (3);
							succ.stns = new List<stnsC> ();
							for (UInt32 __rep_succ_stns = 0; __rep_succ_stns < _size; ++__rep_succ_stns) {
								stnsC stns_tmp = new stnsC ();
								stns_tmp.id = buff.read_uint (32);
								stns_tmp.cnt_cost = buff.read_uint (3);
								succ.stns.Add (stns_tmp);
							}
						}
						// new_stn_obj is read unconditionally inside succ, with the same 59-bit
						// layout as a batch entry.
						succ.new_stn_obj = new new_stnC ();
						succ.new_stn_obj.id = buff.read_uint (32);
						succ.new_stn_obj.tpid = buff.read_uint (16);
						succ.new_stn_obj.bnd = buff.read_bool ();
						succ.new_stn_obj.cnt = buff.read_uint (10);
					}
				}
				// This check sits outside the res == 1 branch, so a failed part can follow any
				// result code, including after batch or succ.
				if (buff.read_bits_available () > 1 && buff.read_bool ()) {
					failed = new failedC ();
					if (buff.read_bits_available () >= 3) {
						_size = buff.read_uint (3);
						failed.stns = new List<stnsC> ();
						for (UInt32 __rep_failed_stns = 0; __rep_failed_stns < _size; ++__rep_failed_stns) {
							stnsC stns_tmp = new stnsC ();
							stns_tmp.id = buff.read_uint (32);
							stns_tmp.cnt_cost = buff.read_uint (3);
							failed.stns.Add (stns_tmp);
						}
					}
				}
			}

            return this;
        }

        public class batchC
        {
				public List<new_stnC> new_stn;
				public costC cost;
        }

        public class new_stnC
        {
				public UInt32 id;
				public UInt32 tpid;
				public bool bnd;
				public UInt32 cnt;
        }

        public class costC
        {
				public List<modcntsC> modcnts;
				public List<UInt32> rmvids;
        }

        public class modcntsC
        {
				public UInt32 id;
				public UInt32 cnt;
        }

        public class succC
        {
				public List<stnsC> stns;
				public new_stnC new_stn_obj;
        }

        /// <summary>
        /// Shared by succ and failed; cnt_cost is 3 bits, so 0–7.
        /// </summary>
        public class stnsC
        {
				public UInt32 id;
				public UInt32 cnt_cost;
        }

        public class failedC
        {
				public List<stnsC> stns;
        }

      }
      }
