using UnityEngine;
using System.IO;
using System;

namespace NetSocket.Request
{
    /// <summary>
    /// Code 60065 must match t_msg_type and the constructor value.
    /// </summary>
    [MessagePortalAttribute((ushort)60065)]
    public class c2s_get_items : Protocol_base
    {
        public const ushort t_msg_type = 60065;
        public int begin_idx = -1;
        public uint end_idx;
        public uint sold;

        public c2s_get_items() : base()
        {
            this.msg_type_ = 60065;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bits = new BitsArray();
            bits.write_uint(sold, 2);
            // The default -1 sends one false bit and omits end_idx. Otherwise both bounds follow
            // in 10 bits each, so 0 to 1023.
            if (begin_idx > -1)
            {
                bits.write_bool(true);
                bits.write_uint((uint)begin_idx, 10);
                bits.write_uint(end_idx, 10);
            }
            else
            {
                bits.write_bool(false);
            }
            MemoryStream mst = new MemoryStream();
            // Only byte 0 of the offset is written; on a little-endian machine that is the low
            // byte, e.g. 60065 gives 65.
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
