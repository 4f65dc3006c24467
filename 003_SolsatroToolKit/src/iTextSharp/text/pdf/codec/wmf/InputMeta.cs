/*
 * Reads little-endian integers, bytes and colors from a metafile stream and counts how many bytes
 * have been requested. Callers can compare Length with a record's size. Length grows by the
 * requested amount even when the stream has already ended.
 */
using System.IO;
using System.util;
using System.util.collections;

namespace iTextSharp.text.pdf.codec.wmf
{
    public class InputMeta
    {
        private Stream sr;
        private int length;

        public InputMeta(Stream istr)
        {
            this.sr = istr;
        }

        public int ReadWord()
        {
            length += 2;
            int k1 = sr.ReadByte();
            if (k1 < 0)
                return 0;
            return k1 + ((sr.ReadByte() << 8) & 0xff00);
        }

        public int ReadShort()
        {
            int k = ReadWord();
            // Turns the unsigned 16-bit word into a signed value: 65535 becomes -1 and 32768
            // becomes -32768.
            if (k > 32767) k -= 65536;
            return k;
        }

        public int ReadInt()
        {
            length += 4;
            int k1 = sr.ReadByte();
            if (k1 < 0)
                return 0;
            int k2 = sr.ReadByte() << 8;
            int k3 = sr.ReadByte() << 16;

            return k1 + k2 + k3 + (sr.ReadByte() << 24);
        }

        public int ReadByte()
        {
            length += 1;
            return sr.ReadByte() & 0xff;
        }

        public void Skip(int len)
        {
            length += len;
            Utilities.Skip(sr, len);
        }

        public int Length
        {
            get
            {
                return length;
            }
        }

        public BaseColor ReadColor()
        {
            int red = ReadByte();
            int green = ReadByte();
            int blue = ReadByte();
            // The fourth byte of the color record is read and dropped so the stream stays aligned
            // for the next field.
            ReadByte();
            return new BaseColor(red, green, blue);
        }
    }
}
