using System.Collections.Generic;

namespace NetSocket.Request
{
    [MessagePortal(50049)]
    public class s2c_line_info_res : Protocol_base
    {
        public const ushort t_msg_type = 50049;
        public List<uint> line_busy;
        public uint nor_line;
        public s2c_line_info_res()
        {
            msg_type_ = 50049;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            uint cnt;
            uint i;
            // line_busy stays null when fewer than 4 bits remain for its count. nor_line is read
            // afterwards with no presence bit and no bit check.
            if (buff.read_bits_available() >= 4)
            {
                cnt = buff.read_uint(4);
                line_busy = new List<uint>();
                i = 0;
                for (; i < cnt; i++)
                {
                    line_busy.Add(buff.read_uint(7));
                }

            }

            nor_line = buff.read_uint(4);
            return this;
        }
    }

}
