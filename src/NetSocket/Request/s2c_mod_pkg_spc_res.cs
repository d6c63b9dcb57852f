/*
 * Decodes a fixed 26-bit body after the base header: an 8-bit maxi_add, a 16-bit yb_cost and a
 * 2-bit pkg_tp, all always present; writebyte adds none of them.
 */
using System;

namespace NetSocket.Request
{
    [MessagePortalAttribute((ushort)50037)]
    public class s2c_mod_pkg_spc_res : Protocol_base
    {
        public const ushort t_msg_type = 50037;
        
        public UInt32 maxi_add;
        public UInt32 yb_cost;
        public UInt32 pkg_tp;
        
        public s2c_mod_pkg_spc_res()
        {
            msg_type_ = 50037;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            this.maxi_add = buff.read_uint(8);
            this.yb_cost = buff.read_uint(16);
            // 2 bits, so pkg_tp ranges from 0 to 3.
            this.pkg_tp = buff.read_uint(2);
            
            return this;
        }
    }
}
