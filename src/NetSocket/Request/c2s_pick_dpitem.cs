using UnityEngine;
using System.IO;
using System;

namespace NetSocket.Request
{
    [MessagePortalAttribute((ushort)60077)]
    public class c2s_pick_dpitem : Protocol_base
    {
        public const ushort t_msg_type = 60077;
        public uint id;

        public c2s_pick_dpitem() : base()
        {
            this.msg_type_ = 60077;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bits = new BitsArray();
            // This id has only 10 bits (0 to 1023), unlike the 32-bit item ids in the other
            // requests, so a larger value does not fit.
            bits.write_uint(id, 10);
            MemoryStream mst = new MemoryStream();
            Byte[] b = BitConverter.GetBytes(t_msg_type - 60000);
            mst.Write(b, 0, 1);
            mst.Write(bits.byte_ary, 0, (int)bits.get_byte_size());
            b = mst.ToArray();
            this.ms.WriteBytes((ushort)(Protocol_base.make_rpc_pkg_header((uint)(b.Length + 2), 0)));
            this.ms.WriteBytes(b);
            return this.ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }
}
