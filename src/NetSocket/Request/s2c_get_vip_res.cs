using System.Collections.Generic;

namespace NetSocket.Request
{
    [MessagePortal(50046)]
    public class s2c_get_vip_res : Protocol_base
    {
        public const ushort t_msg_type = 50046;
        public bool vip_is_expire;
        public uint total_cost_yb;
        public uint vip_grow_val;
        public uint tcyb;
        public List<fbvip_awd> fbvip_awd;
        public vip_data vip_data;
        public uint ltpid;
        public uint lvlcnt;
        public uint pvip;
        public uint renew;
        public pvip_data pvip_data;
        /// <summary>
        /// vip stays -9999999 unless its presence bit is set; once read, it holds a 4-bit value,
        /// 0..15.
        /// </summary>
        public int vip = -9999999;
        public s2c_get_vip_res()
        {
            msg_type_ = 50046;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            uint cnt;
            uint i;
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                vip_is_expire = buff.read_bool();
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                total_cost_yb = buff.read_uint(32);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                vip_grow_val = buff.read_uint(32);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                tcyb = buff.read_uint(32);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                vip = (int)buff.read_uint(4);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                if (buff.read_bits_available() >= 3)
                {
                    // The 3-bit count allows up to 7 entries, each with a 3-bit lvl and a 3-bit
                    // get_state (0..7).
                    cnt = buff.read_uint(3);
                    this.fbvip_awd = new List<fbvip_awd>();
                    i = 0;
                    for (; i < cnt; i++)
                    {
                        fbvip_awd t_fbvip_awd2 = new fbvip_awd();
                        t_fbvip_awd2.lvl = buff.read_uint(3);
                        t_fbvip_awd2.get_state = buff.read_uint(3);
                        this.fbvip_awd.Add(t_fbvip_awd2);
                    }

                }

            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // vip_data is allocated as soon as its presence bit is set, even if none of its
                // members follow. A non-null vip_data therefore does not mean any member was sent.
                this.vip_data = new vip_data();
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.vip_data.trans = buff.read_uint(7);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    // ritm, lot and iawdcnt are each a single bit, so they hold 0 or 1.
                    this.vip_data.ritm = buff.read_uint(1);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.vip_data.lot = buff.read_uint(1);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.vip_data.iawdcnt = buff.read_uint(1);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.vip_data.petracnt = buff.read_uint(4);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.vip_data.lmiscnt = buff.read_uint(3);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.vip_data.reset_attpt = buff.read_uint(3);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.vip_data.resetlvl = buff.read_uint(3);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.vip_data.respawn = buff.read_uint(4);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    if (buff.read_bits_available() >= 8)
                    {
                        // The list is created just before its count is read, and only when 8 bits
                        // remain, so it holds at most 255 entries. Each entry is a 12-bit ltpid
                        // (0..4095) and a 7-bit cnt (0..127), both of which fit in int without
                        // changing sign.
                        this.vip_data.lvlcnt = new List<level_data>();
                        cnt = buff.read_uint(8);
                        i = 0;
                        for (; i < cnt; i++)
                        {
                            level_data t_level_data2 = new level_data();
                            t_level_data2.ltpid = (int)buff.read_uint(12);
                            t_level_data2.cnt = (int)buff.read_uint(7);
                            this.vip_data.lvlcnt.Add(t_level_data2);
                        }

                    }

                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    // expire is the last member of vip_data on the wire, so it has to stay after
                    // the lvlcnt list.
                    this.vip_data.expire = buff.read_uint(32);
                }

            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // The top-level ltpid and lvlcnt use the same 12-bit and 7-bit widths as a
                // level_data entry, under one shared presence bit.
                ltpid = buff.read_uint(12);
                lvlcnt = buff.read_uint(7);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                pvip = buff.read_uint(4);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                renew = buff.read_uint(1);
            }

            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // Like vip_data, pvip_data is allocated on its presence bit. It holds two parallel
                // groups in fixed order: the lmawd_ids list with five one-bit fetch flags, then
                // the bluelmawd_ids list with five blue-prefixed flags.
                this.pvip_data = new pvip_data();
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    if (buff.read_bits_available() >= 4)
                    {
                        // The 4-bit count allows up to 15 ids of 16 bits each.
                        cnt = buff.read_uint(4);
                        this.pvip_data.lmawd_ids = new List<uint>();
                        i = 0;
                        for (; i < cnt; i++)
                        {
                            this.pvip_data.lmawd_ids.Add(buff.read_uint(16));
                        }

                    }

                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.pvip_data.dfetch = buff.read_uint(1);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.pvip_data.ydfetch = buff.read_uint(1);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.pvip_data.sdfetch = buff.read_uint(1);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.pvip_data.newfetch = buff.read_uint(1);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.pvip_data.specfetch = buff.read_uint(1);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    if (buff.read_bits_available() >= 4)
                    {
                        // This list has the same layout as lmawd_ids: up to 15 sixteen-bit ids
                        // behind a presence bit.
                        cnt = buff.read_uint(4);
                        this.pvip_data.bluelmawd_ids = new List<uint>();
                        i = 0;
                        for (; i < cnt; i++)
                        {
                            this.pvip_data.bluelmawd_ids.Add(buff.read_uint(16));
                        }

                    }

                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.pvip_data.bluedfetch = buff.read_uint(1);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.pvip_data.blueydfetch = buff.read_uint(1);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.pvip_data.bluesdfetch = buff.read_uint(1);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.pvip_data.bluenewfetch = buff.read_uint(1);
                }

                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    this.pvip_data.bluespecfetch = buff.read_uint(1);
                }

            }

            // The filled instance is returned as the Iclient_requst result.
            return this;
        }
    }

}
