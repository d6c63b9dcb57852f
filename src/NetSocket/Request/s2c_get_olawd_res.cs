/*
 * Decodes a reply whose 16-bit res is always read; only a res of 1 is followed by a 6-bit gid and
 * a 20-bit tmleft. writebyte adds none of these fields.
 */
using System;

namespace NetSocket.Request
{
    [MessagePortalAttribute((ushort)50036)]
    public class s2c_get_olawd_res : Protocol_base
    {
        public const ushort t_msg_type = 50036;
        
        public int res = -9999999;
        public UInt32 gid;
        public UInt32 tmleft;
        
        public s2c_get_olawd_res()
        {
            msg_type_ = 50036;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            this.res = buff.read_int(16);
            
            if (this.res == 1)
            {
                this.gid = buff.read_uint(6);
                // 20 bits, so tmleft ranges from 0 to 1048575. For any res other than 1, gid and
                // tmleft stay 0.
                this.tmleft = buff.read_uint(20);
            }
            
            return this;
        }
    }
}
