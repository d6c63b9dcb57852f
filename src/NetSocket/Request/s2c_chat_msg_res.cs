/*
 * Decodes chat result message 50161, whose only content is res, read as a signed 16-bit value;
 * writebyte writes no fields.
 */
namespace NetSocket.Request
{	
	[MessagePortalAttribute((ushort)50161)]
	public class s2c_chat_msg_res:Protocol_base
	{
		public const ushort t_msg_type = 50161;
		public int res;
		public s2c_chat_msg_res()
		{
			msg_type_ = 50161;
		}
		public override byte[] writebyte()
		{
			base.writebyte();
			return ms.OutByte();
		}
		public override Iclient_requst readbyte(BitsArray buff)
		{
			base.readbyte(buff);
			res = (int)buff.read_int(16);
			return this;
		}
	}
}
