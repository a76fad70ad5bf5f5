/*
 * Exposes an sRGB image by handing a new SrgbImageWrapper, built from a byte array, a pixel array
 * or a file, to the Image<ColorSRGB> base; ToByteArray and GetNativePtr forward to that wrapper
 * through m_pClass.
 */
namespace Galberio.NET
{
    public class ImageSRGB : Image<ColorSRGB>
    {
        public ImageSRGB(byte[,,] byteArray)
            : base(new SrgbImageWrapper(byteArray))
        {
        }

        public ImageSRGB(ColorSRGB[,] pixelArray)
            : base(new SrgbImageWrapper(pixelArray))
        {
        }

        public ImageSRGB(string fileName)
            : base(new SrgbImageWrapper(fileName))
        {
        }

        public override byte[,,] ToByteArray()
        {
            return m_pClass.ToByteArray();
        }

        public unsafe NativeSrgbImage* GetNativePtr()
        {
            var dataContainer = (SrgbImageWrapper)m_pClass;
            return dataContainer.GetNativePtr();
        }
    }
}
