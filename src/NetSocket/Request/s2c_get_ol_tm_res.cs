/*
 * Decodes a server reply of message type 50044 from a bit buffer into public fields. The
 * constructor stamps the type, and readbyte lets the base class consume its part first before
 * walking a fixed sequence of optional fields. Each of those fields is gated by a presence bit.
 * Fields whose bit is clear keep their initial values: zero, false, a null awd list, or -9999999
 * for the two item counts. writebyte adds nothing beyond what the base class writes.
 */
using System.Collections.Generic;

namespace NetSocket.Request
{
    /// <summary>
    /// The number 50044 appears in the attribute, in t_msg_type and in the constructor, and all
    /// three have to be changed together to stay in agreement.
    /// </summary>
    [MessagePortal(50044)]
    public class s2c_get_ol_tm_res : Protocol_base
    {
        public const ushort t_msg_type = 50044;
        public uint world_lvl;
        public uint ofla_tm;
        public uint tp;
        public uint ldol_tm;
        public bool ldol_fetched;
        public uint lwol_tm;
        public bool lwol_fetched;
        public uint gld_cost;
        public uint yb_cost;
        public uint bndyb_add;
        public uint bb_add_exp;
        public uint dan_add_exp;
        public uint ol_add_exp;
        public List<msg_modcnts> awd;
        public int item_cnt_cost = -9999999;
        public int item_cnt_other_cost = -9999999;
        public s2c_get_ol_tm_res()
        {
            msg_type_ = 50044;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            // Each block checks that more than one bit remains, reads a presence bit, and reads
            // the value only when that bit is set. The blocks follow wire order, so reordering
            // them would shift every later read.
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // A 10-bit width limits world_lvl to 0..1023.
                world_lvl = buff.read_uint(10);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                ofla_tm = buff.read_uint(20);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                tp = buff.read_uint(3);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                ldol_tm = buff.read_uint(5);
                // ldol_tm (5 bits, 0..31) and its fetched flag share one presence bit, as lwol_tm
                // and lwol_fetched do below.
                ldol_fetched = buff.read_bool();
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                lwol_tm = buff.read_uint(8);
                lwol_fetched = buff.read_bool();
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                gld_cost = buff.read_uint(24);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                yb_cost = buff.read_uint(16);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                bndyb_add = buff.read_uint(8);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                bb_add_exp = buff.read_uint(32);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                dan_add_exp = buff.read_uint(32);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                ol_add_exp = buff.read_uint(32);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                if (buff.read_bits_available() >= 6)
                {
                    // The 6-bit count allows up to 63 entries of 48 bits each (32-bit id, 16-bit
                    // cnt). If fewer than 6 bits remain, awd stays null even though its presence
                    // bit was set.
                    uint awd_cnt = buff.read_uint(6);
                    this.awd = new List<msg_modcnts>();
                    for (uint i = 0; i < awd_cnt; i++)
                    {
                        msg_modcnts t_msg_modcnts;
                        t_msg_modcnts = default(msg_modcnts);
                        t_msg_modcnts.id = buff.read_uint(32);
                        t_msg_modcnts.cnt = buff.read_uint(16);
                        this.awd.Add(t_msg_modcnts);
                    }

                }

            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // Each 16-bit value is at most 65535, so the cast to int stays non-negative and
                // can never be mistaken for the -9999999 starting value.
                item_cnt_cost = (int)buff.read_uint(16);
                item_cnt_other_cost = (int)buff.read_uint(16);
            }

            return this;
        }
    }

}
