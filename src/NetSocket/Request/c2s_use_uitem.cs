using UnityEngine;
using System.IO;
using System;

namespace NetSocket.Request
{
    [MessagePortalAttribute((ushort)60068)]
    public class c2s_use_uitem : Protocol_base
    {
        public const ushort t_msg_type = 60068;
        /// <summary>
        /// -9999999 marks batch and idx as unset; only values above it are sent.
        /// </summary>
        public int batch = -9999999;
        public uint id;
        public int idx = -9999999;

        public c2s_use_uitem() : base()
        {
            this.msg_type_ = 60068;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bits = new BitsArray();
            // The write order is id, idx, batch, which differs from the field order.
            bits.write_uint(id, 32);
            // A set idx costs a true bit plus 4 bits (0 to 15). Unset costs a single false bit.
            if (idx > -9999999)
            {
                bits.write_bool(true);
                bits.write_uint((uint)idx, 4);
            }
            else
            {
                bits.write_bool(false);
            }
            // batch follows with 8 bits (0 to 255) when set.
            if (batch > -9999999)
            {
                bits.write_bool(true);
                bits.write_uint((uint)batch, 8);
            }
            else
            {
                bits.write_bool(false);
            }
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
