/*
 * The byte stream a message is framed into: the ushort header (low byte first), then the body.
 * OutByte hands back everything written so far.
 */
using System.IO;
using System.Text;

namespace NetSocket
{
    public class MsgStream
    {
        private readonly MemoryStream _stream = new MemoryStream();

        public void WriteBytes(ushort value)
        {
            _stream.WriteByte((byte)value);
            _stream.WriteByte((byte)(value >> 8));
        }

        public void WriteBytes(byte[] bytes)
        {
            _stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Writes the text's UTF-8 bytes, with no length before them.</summary>
        public void WriteBytesText(string text)
        {
            WriteBytes(Encoding.UTF8.GetBytes(text));
        }

        public byte[] OutByte()
        {
            return _stream.ToArray();
        }
    }
}
