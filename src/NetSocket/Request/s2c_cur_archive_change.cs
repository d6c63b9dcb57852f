/*
 * Decodes a message that carries iid and two optional 10-bit ids, newachid and oldachid, from a
 * bit buffer, reading them after the base header; writebyte adds none of these fields.
 */
using System;

namespace NetSocket.Request
{
    [MessagePortalAttribute((ushort)50034)]
    public class s2c_cur_archive_change : Protocol_base
    {
        public const ushort t_msg_type = 50034;
        
        public UInt32 iid;
        public UInt32 newachid;
        public UInt32 oldachid;
        
        public s2c_cur_archive_change()
        {
            msg_type_ = 50034;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            // Always read: 12 bits, so iid ranges from 0 to 4095.
            this.iid = buff.read_uint(12);
            
            // Each id is read only after a set presence bit and otherwise stays 0; with 10 bits
            // each id ranges from 0 to 1023.
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.newachid = buff.read_uint(10);
            }
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                this.oldachid = buff.read_uint(10);
            }
            
            return this;
        }
    }
}
