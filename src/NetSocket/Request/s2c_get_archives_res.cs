/*
 * Decodes a reply with up to three optional parts, each behind its own presence bit: a list of
 * msg_achives entries, an rmv_achive id, and an expire_tm followed by a list of rnkachsC groups. A
 * list is created only when its part is present, so an absent part leaves the field null rather
 * than empty. writebyte adds none of these fields.
 */
using System;
using System.Collections.Generic;

namespace NetSocket.Request
{
    [MessagePortalAttribute((ushort)50035)]
    public class s2c_get_archives_res : Protocol_base
    {
        public const ushort t_msg_type = 50035;
        
        public List<msg_achives> achives;
        public UInt32 rmv_achive;
        public UInt32 expire_tm;
        public List<rnkachsC> rnkachs;
        
        public s2c_get_archives_res()
        {
            msg_type_ = 50035;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            // i holds each list's count and j is the loop index; both are reused for the second
            // list.
            UInt32 i = 0;
            UInt32 j = 0;
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                if (buff.read_bits_available() >= 8)
                {
                    // An 8-bit count, so at most 255 entries. Example: a count of 2, where the
                    // first entry has tm and the second does not, takes 8 + (8 + 1 + 32) + (8 + 1)
                    // = 58 bits after the presence bit.
                    i = buff.read_uint(8);
                    this.achives = new List<msg_achives>();
                    
                    for (j = 0; j < i; j++)
                    {
                        msg_achives msg_achivesInstance = new msg_achives();
                        msg_achivesInstance.id = buff.read_uint(8);
                        
                        // Each entry has its own tm flag, and here a single remaining bit is
                        // enough for the flag to be read.
                        if (buff.read_bits_available() >= 1 && buff.read_bool())
                        {
                            msg_achivesInstance.tm = buff.read_uint(32);
                        }
                        
                        this.achives.Add(msg_achivesInstance);
                    }
                }
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.rmv_achive = buff.read_uint(10);
            }
            
            // expire_tm and the rnkachs list share one presence bit, so the list can only arrive
            // together with an expire_tm.
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.expire_tm = buff.read_uint(32);
                
                if (buff.read_bits_available() >= 8)
                {
                    i = buff.read_uint(8);
                    this.rnkachs = new List<rnkachsC>();
                    
                    for (j = 0; j < i; j++)
                    {
                        rnkachsC rnkachsCInstance = new rnkachsC();
                        rnkachsCInstance.rnk_tp = buff.read_uint(8);
                        
                        // A 4-bit cid count, so a group holds 0 to 15 cids of 8 bits each.
                        // Example: a group with 3 cids takes 8 + 4 + 24 = 36 bits.
                        uint n = buff.read_uint(4);
                        rnkachsCInstance.cids = new List<UInt32>();
                        
                        for (uint m = 0; m < n; m++)
                        {
                            rnkachsCInstance.cids.Add(buff.read_uint(8));
                        }
                        
                        this.rnkachs.Add(rnkachsCInstance);
                    }
                }
            }
            
            return this;
        }
        
        public class rnkachsC
        {
            public UInt32 rnk_tp;
            public List<uint> cids;
        }
    }
}
