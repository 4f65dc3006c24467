using System;
using System.util;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.codec;

namespace iTextSharp.text {
    /// <summary>
    /// An <see cref="Image"/> that contains
    /// a raw image with CCITT compression.
    /// </summary>

    public class ImgCCITT:Image {

        // constructors

        /// <summary>
        /// Constructs an ImgCCITT from another Image.
        /// </summary>
        /// <param name="image">another Image object</param>
        public ImgCCITT(Image image) : base(image) {}

        /// <summary>
        /// Constructs a CCITT <CODE>Image</CODE>.
        /// @param width the exact width of the image
        /// @param height the exact height of the image
        /// @param reverseBits reverses the bits in <CODE>data</CODE>.
        /// Bit 0 is swapped with bit 7 and so on
        /// @param typeCCITT the type of compression in <CODE>data</CODE>. It can be
        /// CCITTG4, CCITTG3_1D or CCITTG3_2D
        /// @param parameters parameters associated with this stream. Possible values are
        /// <CODE>TIFFConstants.GROUP3OPT_BYTEALIGNED</CODE>, <CODE>TIFFConstants.GROUP3OPT_ENCODEDBYTEALIGN</CODE>,
        /// <CODE>TIFFConstants.GROUP3OPT_FILLBITS</CODE> and <CODE>TIFFConstants.GROUP3OPT_2DENCODING</CODE>
        /// @param data the image data
        /// 
        /// </summary>
        public ImgCCITT(int width, int height, bool reverseBits, int typeCCITT, int parameters, byte[] data) : base((Uri)null) {
            // Only the three CCITT types are accepted; any other value throws before the data is
            // touched.
            if (typeCCITT != CCITTG4
                    && typeCCITT != CCITTG3_1D
                    && typeCCITT != CCITTG3_2D)
                throw new BadElementException("The CCITT compression type must be CCITTG4, CCITTG3_1D or CCITTG3_2D");
            // The reversal is applied to the passed array before it is kept as rawData.
            if (reverseBits)
                TiffFaxDecoder.ReverseBits(data);
            this.type = Element.IMGRAW;
            this.scaledHeight = height;
            // Top and Right come from the scaled size, so the image rectangle spans from zero to
            // width and height.
            this.Top = this.scaledHeight;
            this.scaledWidth = width;
            this.Right = this.scaledWidth;
            // For this raw image, colorspace holds the CCITT parameter flags and bpc holds the
            // compression type, not a colour space or bit depth.
            this.colorspace = parameters;
            this.bpc = typeCCITT;
            rawData = data;
            // Read after Top and Right are set, because Width and Height are derived from the
            // rectangle.
            this.plainWidth = this.Width;
            this.plainHeight = this.Height;
        }
    }
}
