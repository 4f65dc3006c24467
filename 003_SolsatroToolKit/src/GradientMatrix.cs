/*
 * A plain data holder describing a gradient: a name, start and end colours, a matrix size, a bit
 * count and an image. Each value is exposed through a get/set property over a protected field, so
 * subclasses can reach the raw field directly. No validation or derived values are computed.
 */
using System.Drawing;

namespace Solsatro.ToolKit
{
    public class GradientMatrix
    {
        protected string gradientName;
        protected Color gradientEndColor;
        protected Color gradientStartColor;
        protected Size matrixSize;
        protected int bitCount;
        /// <summary>
        /// The image is stored as given and never disposed here, so whoever assigns it keeps
        /// ownership.
        /// </summary>
        protected Image matrixImage;
        /// <summary>
        /// A public field with no property wrapper, which defaults to false.
        /// </summary>
        public bool dedection;

        public GradientMatrix()
        {
        }

        public string GradientName
        {
            get { return gradientName; }
            set { gradientName = value; }
        }
        public Color GradientEndColor
        {
            get { return gradientEndColor; }
            set { gradientEndColor = value; }
        }
        public Color GradientStartColor
        {
            get { return gradientStartColor; }
            set { gradientStartColor = value; }
        }
        public Size MatrixSize
        {
            get { return matrixSize; }
            set { matrixSize = value; }
        }
        public int BitCount
        {
            get { return bitCount; }
            set { bitCount = value; }
        }
        public Image MatrixImage
        {
            get { return matrixImage; }
            set { matrixImage = value; }
        }
    }
}
