using System.IO;
using System;

namespace NetSocket
{
namespace Request
{ 
    /// <summary>
    /// Request 60013 sends one 12-bit target id.
    /// </summary>
    [MessagePortal((ushort)60013)]
    public  class c2s_collect_itm: Protocol_base
    {
        public c2s_collect_itm() {msg_type_ = 60013;}
        public const UInt16 t_msg_type = 60013;
        public uint to_iid;
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit_ary = new BitsArray();
            // to_iid must fit in 12 bits (0–4095).
            bit_ary.write_uint(to_iid,12);
            MemoryStream ms1 = new MemoryStream();
            // Only the first byte of GetBytes is sent as the command byte. Keep it in step with
            // t_msg_type.
            byte[] head1 = BitConverter.GetBytes(13);
            ms1.Write(head1, 0, 1);
            ms1.Write(bit_ary.byte_ary, 0, (int)bit_ary.get_byte_size());
            head1 = ms1.ToArray();
            ms.WriteBytes((UInt16)make_rpc_pkg_header((UInt32)(head1.Length + 2), 0));
            ms.WriteBytes(head1);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }
    }
}
}
