using System.IO;
using System;

namespace NetSocket
{
namespace Request
{ 
    /// <summary>
    /// Request 60018 carries no fields. Only the command byte follows the header.
    /// </summary>
    [MessagePortal((ushort)60018)]
    public  class c2s_rmv_bstate: Protocol_base
    {
        public c2s_rmv_bstate() {msg_type_ = 60018;}
        public const UInt16 t_msg_type = 60018;
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit_ary = new BitsArray();
            MemoryStream ms1 = new MemoryStream();
            // Only the first byte of GetBytes is sent. The header length counts its own two bytes
            // plus this byte.
            byte[] head1 = BitConverter.GetBytes(18);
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
