/*
 * The base of every message: requests (c2s_*) pack their fields in writebyte, replies (s2c_*)
 * decode theirs in readbyte.
 *
 * A request goes out as [ushort header][code byte][bits]: the header is make_rpc_pkg_header of the
 * packet's whole length (its own two bytes included) and the request kind, the code byte is the
 * message id less 60000, and the bits are a BitsArray's get_byte_size() bytes. A reply reaches
 * readbyte as the BitsArray of its bits alone: the network client has already taken off the header
 * and the code byte, and found the class by the code (MessagePortalAttribute.Create), so the base
 * reads nothing.
 */
using Cross;

namespace NetSocket.Request
{
    public class Protocol_base : Iclient_requst
    {
        /// <summary>The message id, as in the class's [MessagePortal] and t_msg_type.</summary>
        public uint msg_type_;

        /// <summary>The packet being framed; writebyte starts it afresh.</summary>
        protected MsgStream ms = new MsgStream();

        public Protocol_base()
        {
        }

        /// <summary>
        /// The 16-bit packet header: the request kind in the top two bits, the packet length in the
        /// low fourteen. For kind 0 (ECLIENT_REQST) the header is the length itself.
        /// </summary>
        public static uint make_rpc_pkg_header(uint len, uint type)
        {
            return (type << 14) | len;
        }

        /// <summary>
        /// A whole packet as it goes on the wire, in either direction: the header, the code byte
        /// (the message id less 60000 for a request, less 50000 for a reply) and the bits.
        /// </summary>
        public static byte[] make_pkg(uint msg_type, BitsArray bits)
        {
            byte[] body = new byte[bits.get_byte_size() + 1];
            body[0] = (byte)(msg_type % 10000);
            System.Array.Copy(bits.byte_ary, 0, body, 1, body.Length - 1);
            MsgStream pkg = new MsgStream();
            pkg.WriteBytes((ushort)make_rpc_pkg_header((uint)body.Length + 2, (uint)ProtocolRequstCode.ECLIENT_REQST));
            pkg.WriteBytes(body);
            return pkg.OutByte();
        }

        /// <summary>Starts an empty packet; the message's own override writes into ms after this.</summary>
        public virtual byte[] writebyte()
        {
            ms = new MsgStream();
            return ms.OutByte();
        }

        public virtual Iclient_requst readbyte(BitsArray buff)
        {
            return this;
        }

        public Iclient_requst readbyte(object buff)
        {
            BitsArray bits = buff as BitsArray;
            return bits != null ? readbyte(bits) : this;
        }

        /// <summary>No message decodes from a Variant, so this leaves the fields as they are.</summary>
        public Iclient_requst readbyte(Variant buff)
        {
            return this;
        }
    }
}
