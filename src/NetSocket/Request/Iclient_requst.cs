/*
 * Requests serialize with writebyte and load through readbyte from an object, a Variant or a
 * BitsArray.
 */
using Cross;

namespace NetSocket.Request
{
    public interface Iclient_requst
    {
        byte[] writebyte();

        Iclient_requst readbyte(object buff);

        Iclient_requst readbyte(Variant buff);

        Iclient_requst readbyte(BitsArray buff);
    }
}
