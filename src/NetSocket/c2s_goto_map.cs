using System.IO;
using System;

namespace NetSocket
{
namespace Request
{ 
    /// <summary>
    /// Request 60012 sends itmtpid in 16 bits, then a 2-bit tp that chooses which target fields
    /// follow.
    /// </summary>
    [MessagePortal((ushort)60012)]
    public  class c2s_goto_map: Protocol_base
    {
        public c2s_goto_map() {msg_type_ = 60012;}
        public const UInt16 t_msg_type = 60012;
        public uint itmtpid;
        public uint tp;
        public uint map_id;
        public uint npcid;
        public uint misid;
        public uint x;
        public uint y;
        public string goal;
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit_ary = new BitsArray();
            bit_ary.write_uint(itmtpid,16);
            // tp uses 2 bits, so only 0–3 fit. tp 0 sends nothing after it.
            bit_ary.write_uint(tp,2);
            switch(tp)
            {
                case 1:
                    // map_id uses 12 bits (0–4095). x and y use 8 bits each (0–255).
                    bit_ary.write_uint(map_id,12);
                    bit_ary.write_uint(x,8);
                    bit_ary.write_uint(y,8);
                    break;
                case 2:
                    // npcid and misid use 16 bits each.
                    bit_ary.write_uint(npcid,16);
                    bit_ary.write_uint(x,8);
                    bit_ary.write_uint(y,8);
                    break;
                case 3:
                    bit_ary.write_uint(misid,16);
                    bit_ary.write_uint(x,8);
                    bit_ary.write_uint(y,8);
                    // The goal string comes after the coordinates, so the reader takes it last.
                    bit_ary.write_str(goal);
                    break;
                case 4:
                    bit_ary.write_uint(map_id,12);
                    bit_ary.write_uint(x,8);
                    bit_ary.write_uint(y,8);
                    break;
            }
            MemoryStream ms1 = new MemoryStream();
            byte[] head1 = BitConverter.GetBytes(12);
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
