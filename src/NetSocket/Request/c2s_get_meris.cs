using UnityEngine;
using System.IO;
using System;

namespace NetSocket.Request
{
    [MessagePortalAttribute((ushort)60091)]
    public class c2s_get_meris : Protocol_base
    {
        public const ushort t_msg_type = 60091;
        public int cid = -9999999;

        public uint tp;

        public c2s_get_meris() : base()
        {
            this.msg_type_ = 60091;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bits = new BitsArray();
            // tp is always sent first, in 2 bits, so only 0 to 3 fit.
            bits.write_uint(tp, 2);
            // -9999999 sends one false bit. Otherwise cid follows a true bit in 24 bits, up to
            // 16777215.
            if (cid > -9999999)
            {
                bits.write_bool(true);
                bits.write_uint((uint)cid, 24);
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
