/*
 * Decodes a reply whose 16-bit res decides whether two optional 8-bit values, gmisid and vip,
 * follow; writebyte adds none of them.
 */
using System;

namespace NetSocket.Request
{
    [MessagePortalAttribute((ushort)50043)]
    public class s2c_fetch_gmis_awd_res : Protocol_base
    {
        public const ushort t_msg_type = 50043;
        
        public int res = -9999999;
        public UInt32 gmisid;
        public UInt32 vip;
        
        public s2c_fetch_gmis_awd_res()
        {
            msg_type_ = 50043;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            
            // With fewer than 16 bits left, res is not read and stays -9999999, and nothing else
            // is decoded.
            if (buff.read_bits_available() >= 16)
            {
                this.res = buff.read_int(16);
                
                // Only a res of 1 carries the optional values. Any other result ends the read with
                // gmisid and vip at 0. Each value ranges from 0 to 255.
                if (this.res == 1)
                {
                    if (buff.read_bits_available() > 1 && buff.read_bool())
                    {
                        this.gmisid = buff.read_uint(8);
                    }
                    
                    if (buff.read_bits_available() > 1 && buff.read_bool())
                    {
                        this.vip = buff.read_uint(8);
                    }
                }
            }
            
            return this;
        }
    }
}
