/*
 * Exposes an RGBA image by handing a new RgbaImageWrapper, built from a byte array, a pixel array
 * or a file, to the Image<ColorRGBA> base; ToByteArray and GetNativePtr forward to that wrapper
 * through m_pClass.
 */
namespace Galberio.NET
{
    public class ImageRGBA : Image<ColorRGBA>
    {
        public ImageRGBA(byte[,,] byteArray)
            : base(new RgbaImageWrapper(byteArray))
        {
        }

        public ImageRGBA(ColorRGBA[,] pixelArray)
            : base(new RgbaImageWrapper(pixelArray))
        {
        }

        public ImageRGBA(string fileName)
            : base(new RgbaImageWrapper(fileName))
        {
        }

        public override byte[,,] ToByteArray()
        {
            return m_pClass.ToByteArray();
        }

        public unsafe NativeRgbaImage* GetNativePtr()
        {
            var dataContainer = (RgbaImageWrapper)m_pClass;
            return dataContainer.GetNativePtr();
        }
    }
}
