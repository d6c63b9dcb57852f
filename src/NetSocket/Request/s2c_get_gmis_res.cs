/*
 * Decodes a reply whose 3-bit tp selects the layout of the rest. A tp of 1 carries two 8-bit id
 * lists and an optional list of killmons groups, each with its own km entries. A tp of 2 carries
 * one gid and a single km list. Any other tp, or fewer than 3 bits, reads nothing more, and the
 * fields of the layout not used stay null, 0 or -9999999. writebyte adds none of these fields.
 */
using System;
using System.Collections.Generic;

namespace NetSocket.Request
{
    [MessagePortalAttribute((ushort)50042)]
    public class s2c_get_gmis_res : Protocol_base
    {
        public const ushort t_msg_type = 50042;
        
        public List<UInt32> fin_gmis;
        public List<UInt32> fin_vip;
        public List<killmons> killmons;
        public UInt32 gid;
        public List<km> km;
        public int tp = -9999999;
        
        public s2c_get_gmis_res()
        {
            msg_type_ = 50042;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            UInt32 i = 0;
            UInt32 j = 0;
            // k and n count and index the inner km lists, so i and j stay free for the outer
            // killmons loop.
            UInt32 k = 0;
            UInt32 n = 0;
            
            // With fewer than 3 bits left, tp keeps -9999999 and both branches are skipped.
            if (buff.read_bits_available() >= 3)
            {
                this.tp = buff.read_int(3);
                
                if (this.tp == 1)
                {
                    if (buff.read_bits_available() >= 8)
                    {
                        // fin_gmis and fin_vip each start with an 8-bit count of 8-bit ids, so
                        // each holds 0 to 255 ids. An empty list still costs its 8 count bits.
                        i = buff.read_uint(8);
                        this.fin_gmis = new List<UInt32>();
                        
                        for (j = 0; j < i; j++)
                        {
                            this.fin_gmis.Add(buff.read_uint(8));
                        }
                    }
                    
                    if (buff.read_bits_available() >= 8)
                    {
                        i = buff.read_uint(8);
                        this.fin_vip = new List<UInt32>();
                        
                        for (j = 0; j < i; j++)
                        {
                            this.fin_vip.Add(buff.read_uint(8));
                        }
                    }
                    
                    if (buff.read_bits_available() > 1 && buff.read_bool())
                    {
                        if (buff.read_bits_available() >= 5)
                        {
                            // A 5-bit count, so at most 31 killmons groups. Each group has a 6-bit
                            // gid (0 to 63) and a 4-bit count of up to 15 km entries.
                            i = buff.read_uint(5);
                            this.killmons = new List<killmons>();
                            
                            for (j = 0; j < i; j++)
                            {
                                killmons killmonsInstance = new killmons();
                                killmonsInstance.gid = buff.read_uint(6);
                                
                                if (buff.read_bits_available() >= 4)
                                {
                                    k = buff.read_uint(4);
                                    killmonsInstance.km = new List<km>();
                                    
                                    for (n = 0; n < k; n++)
                                    {
                                        km kmInstance = new km();
                                        // Each km entry is 18 bits: a 16-bit monid and a 2-bit
                                        // cnt, which is limited to 0 to 3.
                                        kmInstance.monid = buff.read_uint(16);
                                        kmInstance.cnt = buff.read_uint(2);
                                        killmonsInstance.km.Add(kmInstance);
                                    }
                                }
                                
                                this.killmons.Add(killmonsInstance);
                            }
                        }
                    }
                }
                else if (this.tp == 2)
                {
                    // Example for tp 2 with one km entry: 3 tp bits + 6 gid bits + 4 count bits +
                    // 18 entry bits = 31 bits after the base header.
                    this.gid = buff.read_uint(6);
                    
                    if (buff.read_bits_available() >= 4)
                    {
                        // km is created only when at least 4 bits remain; otherwise it stays null.
                        this.km = new List<km>();
                        i = buff.read_uint(4);
                        
                        for (j = 0; j < i; j++)
                        {
                            km kmInstance = new km();
                            kmInstance.monid = buff.read_uint(16);
                            kmInstance.cnt = buff.read_uint(2);
                            this.km.Add(kmInstance);
                        }
                    }
                }
            }
            
            return this;
        }
    }
}
