/*
 * Exercises small iTextSharp parts directly: InputMeta reading little-endian values from a stream,
 * the ImgCCITT constructor, and ListIterator walking an ArrayList.
 */
using System.Collections;
using System.IO;
using System.util;
using iTextSharp.text;
using iTextSharp.text.pdf.codec.wmf;
using Xunit;

namespace BackupOnline.Tests
{
    public class ITextSharpPecasTests
    {
        [Fact]
        public void InputMeta_LeValoresLittleEndianEContaOsBytes()
        {
            InputMeta meta = new InputMeta(new MemoryStream(new byte[] { 0x34, 0x12, 0xFF, 0xFF, 1, 2, 3, 4, 10, 20, 30, 99 }));

            // The values are little-endian: bytes 0x34, 0x12 read as 0x1234, and 0xFF, 0xFF read
            // as a signed short give -1.
            Assert.Equal(0x1234, meta.ReadWord());
            Assert.Equal(-1, meta.ReadShort());
            Assert.Equal(0x04030201, meta.ReadInt());
            var cor = meta.ReadColor();
            Assert.Equal(new[] { 10, 20, 30 }, new[] { cor.R, cor.G, cor.B });
            // Length counts the bytes consumed: 2 + 2 + 4 + 4 for the colour = 12.
            Assert.Equal(12, meta.Length);
        }

        [Fact]
        public void ImgCCITT_RecusaTipoDeCompressaoInvalido_EInverteOsBits()
        {
            // The constructor rejects a compression type of 0.
            Assert.ThrowsAny<System.Exception>(() => new ImgCCITT(8, 1, false, 0, 0, new byte[1]));

            byte[] dados = { 0x01 };
            ImgCCITT img = new ImgCCITT(8, 1, true, ImgCCITT.CCITTG4, 0, dados);
            // With reverseBits set, the data array is changed in place, so 0x01 becomes 0x80.
            Assert.Equal(0x80, dados[0]);
            Assert.Equal(8f, img.Width);
        }

        [Fact]
        public void ListIterator_AndaVoltaERemoveOUltimoDevolvido()
        {
            ArrayList lista = new ArrayList { "a", "b", "c" };
            ListIterator it = new ListIterator(lista);

            it.Next();
            Assert.Equal("b", it.Next());
            it.Remove();
            // Remove is allowed only once after each Next or Previous; a second call throws.
            Assert.Throws<System.InvalidOperationException>(() => it.Remove());
            Assert.Equal(new ArrayList { "a", "c" }, lista);
            Assert.Equal("a", it.Previous());
            Assert.True(it.HasNext());
        }
    }
}
