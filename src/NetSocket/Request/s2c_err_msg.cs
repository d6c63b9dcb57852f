using System;
using NetSocket;

namespace NetSocket.Request
{
[MessagePortalAttribute(50252)]
public class s2c_err_msg : Protocol_base
{
    public const UInt16 t_msg_type = 50252;

    public Int32 res;
    public s2c_err_msg()
    {
        msg_type_ = 50252;
    }
    
    public override byte[] writebyte()
    {
        base.writebyte();
        return ms.OutByte();
    }

    public override Iclient_requst readbyte(BitsArray buff)
    {
        base.readbyte(buff);
        // The error code is the only body field: 16 bits read with read_int, after base.readbyte
        // consumes the header.
        res = buff.read_int(16);
        return  this;
    }
}
}
