/*
 * Decodes a fixed message of a 32-bit id followed by a single bit for brk; writebyte adds neither.
 */
using System;

namespace NetSocket.Request
{
    [MessagePortalAttribute((ushort)50038)]
    public class s2c_wpn_break_change : Protocol_base
    {
        public const ushort t_msg_type = 50038;
        
        public UInt32 id;
        public bool brk;
        
        public s2c_wpn_break_change()
        {
            msg_type_ = 50038;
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
            // A single bit with no presence flag: read_bool's result becomes brk directly, and the
            // body totals 33 bits.
            this.brk = buff.read_bool();
            
            return this;
        }
    }
}
