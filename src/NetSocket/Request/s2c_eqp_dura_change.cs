/*
 * Decodes a fixed-layout message of two values after the base header, a 32-bit id and a 16-bit
 * dura; writebyte adds neither value.
 */
using System;

namespace NetSocket.Request
{
    [MessagePortalAttribute((ushort)50039)]
    public class s2c_eqp_dura_change : Protocol_base
    {
        public const ushort t_msg_type = 50039;
        
        public UInt32 id;
        public UInt32 dura;
        
        public s2c_eqp_dura_change()
        {
            msg_type_ = 50039;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            this.id = buff.read_uint(32);
            // Both fields are always read, 48 bits in total; dura ranges from 0 to 65535.
            this.dura = buff.read_uint(16);
            
            return this;
        }
    }
}
