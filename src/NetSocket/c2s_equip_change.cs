using System.IO;
using System;
using System.Collections.Generic;

namespace NetSocket
{
namespace Request
{ 
    /// <summary>
    /// Request 60007 sends equipment ids to add and ids to remove, as two counted lists.
    /// </summary>
    [MessagePortal((ushort)60007)]
    public  class c2s_equip_change: Protocol_base
    {
        public class addC
        {

            public uint equip_id;
        }

        public class removeC
        {

            public uint equip_id;
        }

        public c2s_equip_change() {msg_type_ = 60007;}
        public const UInt16 t_msg_type = 60007;
        public List<c2s_equip_change.addC> add;
        public List<c2s_equip_change.removeC> remove;
        /// <summary>
        /// add and remove must both be non-null. An empty list sends a count of 0.
        /// </summary>
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit_ary = new BitsArray();
            int array_count = add.Count;
            // Each count uses 8 bits (at most 255), and each equip_id uses 16 bits. For example, 2
            // adds and 1 remove take 8 + 32 + 8 + 16 = 64 bits.
            bit_ary.write_uint((uint)array_count,8);
            for(int i=0; i<array_count; i++)
            {
                bit_ary.write_uint(add[i].equip_id,16);
            }
            array_count = remove.Count;
            bit_ary.write_uint((uint)array_count,8);
            for(int i=0; i<array_count; i++)
            {
                bit_ary.write_uint(remove[i].equip_id,16);
            }
            MemoryStream ms1 = new MemoryStream();
            // Only the first byte is sent. This command byte tracks the last digits of t_msg_type,
            // so keep the two in step.
            byte[] head1 = BitConverter.GetBytes(7);
            ms1.Write(head1, 0, 1);
            ms1.Write(bit_ary.byte_ary, 0, (int)bit_ary.get_byte_size());
            head1 = ms1.ToArray();
            ms.WriteBytes((UInt16)make_rpc_pkg_header((UInt32)(head1.Length + 2), 0));
            ms.WriteBytes(head1);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            return this;
        }
    }
}
}
