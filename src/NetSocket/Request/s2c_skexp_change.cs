/*
 * Decodes a message with an always-present 24-bit added, read with read_int, and an optional 4-bit
 * tp behind a presence bit; writebyte adds neither.
 */
namespace NetSocket.Request
{
    [MessagePortalAttribute((ushort)50041)]
    public class s2c_skexp_change : Protocol_base
    {
        public const ushort t_msg_type = 50041;
        
        public int added;
        public int tp = -9999999;
        
        public s2c_skexp_change()
        {
            msg_type_ = 50041;
        }

        public override byte[] writebyte()
        {
            base.writebyte();
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            this.added = buff.read_int(24);
            
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                // tp ranges from 0 to 15 when it is sent and stays -9999999 otherwise.
                this.tp = (int)buff.read_uint(4);
            }
            
            return this;
        }
    }
}
