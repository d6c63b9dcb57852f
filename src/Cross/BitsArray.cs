/*
 * The bit buffer that every protocol message is packed into (c2s writebyte) and read from (s2c
 * readbyte).
 *
 * Layout (the server side writes and reads the same):
 * - Fields follow each other with no padding. A value goes out most significant bit first, and
 *   the stream fills each byte from its top bit down: stream bit 0 is 0x80 of byte_ary[0].
 * - write_uint and write_int keep the low n bits of the value. read_uint gives them back as they
 *   are; read_int reads them as n-bit two's complement, so the top bit is the sign.
 * - A string is a 16-bit count of its UTF-8 bytes followed by those bytes, 8 bits each, at the
 *   current bit position. A null string goes out as the empty string.
 * - The spare bits of the last byte are zero. A buffer made from received bytes counts all of its
 *   bits as available, spare ones included.
 */
using System;
using System.Text;

namespace Cross
{
    public class BitsArray
    {
        private byte[] _ary;
        private int _bits;
        private int _pos;

        /// <summary>An empty buffer to write into.</summary>
        public BitsArray()
        {
            _ary = new byte[8];
        }

        /// <summary>A buffer holding received bytes, read from the first bit.</summary>
        public BitsArray(byte[] data)
        {
            _ary = data;
            _bits = data.Length * 8;
        }

        /// <summary>The bytes written so far; only the first get_byte_size() of them are used.</summary>
        public byte[] byte_ary
        {
            get { return _ary; }
        }

        /// <summary>Whole bytes used by the bits written: 0 when empty, else ceil(bits / 8).</summary>
        public uint get_byte_size()
        {
            return (uint)((_bits + 7) / 8);
        }

        public int read_bits_available()
        {
            return _bits - _pos;
        }

        public void write_bool(bool value)
        {
            if (_bits == _ary.Length * 8)
                Array.Resize(ref _ary, _ary.Length * 2 + 8);
            if (value)
                _ary[_bits >> 3] |= (byte)(0x80 >> (_bits & 7));
            _bits++;
        }

        public void write_uint(uint value, int bits)
        {
            for (int i = bits - 1; i >= 0; i--)
                write_bool(((value >> i) & 1) != 0);
        }

        public void write_int(int value, int bits)
        {
            write_uint((uint)value, bits);
        }

        public void write_str(string value)
        {
            byte[] text = Encoding.UTF8.GetBytes(value ?? string.Empty);
            write_uint((uint)text.Length, 16);
            foreach (byte b in text)
                write_uint(b, 8);
        }

        public bool read_bool()
        {
            bool bit = (_ary[_pos >> 3] & (0x80 >> (_pos & 7))) != 0;
            _pos++;
            return bit;
        }

        public uint read_uint(int bits)
        {
            uint value = 0;
            for (int i = 0; i < bits; i++)
                value = (value << 1) | (read_bool() ? 1u : 0u);
            return value;
        }

        public int read_int(int bits)
        {
            uint value = read_uint(bits);
            if (bits < 32 && (value >> (bits - 1)) != 0)
                value |= uint.MaxValue << bits;
            return (int)value;
        }

        public string read_str()
        {
            byte[] text = new byte[read_uint(16)];
            for (int i = 0; i < text.Length; i++)
                text[i] = (byte)read_uint(8);
            return Encoding.UTF8.GetString(text);
        }
    }
}
