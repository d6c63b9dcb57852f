/*
 * The cipher of the game connection, the same on both ends (LoginPanel.createCrypt makes the
 * client's encrypt and decrypt; the game server's stand-in makes its own from the same key).
 * Each frame is ciphered whole and on its own: its bytes (header, code byte and bits) are XORed
 * with the key, the key's first byte over the frame's first byte, round again when the key is
 * shorter. Ciphering twice gives the plain bytes back, so encrypting and decrypting are one
 * operation. Type 0, or an empty key, is no cipher: Init fails and the connection stays plain.
 */
namespace UnitySocket
{
    public class Crypt
    {
        private byte[] _key;

        /// <summary>Takes the key bytes b (the text that data holds); false for no cipher.</summary>
        public bool Init(int type, NetSocket.MsgStream data, byte[] b)
        {
            if (type == 0 || b == null || b.Length == 0)
                return false;
            _key = b;
            return true;
        }

        /// <summary>Ciphers count bytes of buf from offset, in place, as the start of a frame.</summary>
        public void Transform(byte[] buf, int offset, int count)
        {
            for (int i = 0; i < count; i++)
                buf[offset + i] ^= _key[i % _key.Length];
        }
    }
}
