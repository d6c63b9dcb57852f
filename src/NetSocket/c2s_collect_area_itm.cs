using System.IO;
using System;

namespace NetSocket
{
namespace Request
{ 
    /// <summary>
    /// Request 60014 sends one 8-bit area id.
    /// </summary>
    [MessagePortal((ushort)60014)]
    public  class c2s_collect_area_itm: Protocol_base
    {
        public c2s_collect_area_itm() {msg_type_ = 60014;}
        public const UInt16 t_msg_type = 60014;
        public uint area_id;
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit_ary = new BitsArray();
            // area_id must fit in 8 bits (0–255).
            bit_ary.write_uint(area_id,8);
            MemoryStream ms1 = new MemoryStream();
            // Only the first byte of GetBytes is sent as the command byte. Keep it in step with
            // t_msg_type.
            byte[] head1 = BitConverter.GetBytes(14);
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
