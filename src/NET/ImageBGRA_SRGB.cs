/*
 * Exposes an sRGB BGRA image by handing a new BgraSrgbImageWrapper, built from a byte array, a
 * pixel array or a file, to the Image<ColorBGRA_SRGB> base; ToByteArray and GetNativePtr forward
 * to that wrapper through m_pClass.
 */
namespace Galberio.NET
{
    public class ImageBGRA_SRGB : Image<ColorBGRA_SRGB>
    {
        public ImageBGRA_SRGB(byte[,,] byteArray)
            : base(new BgraSrgbImageWrapper(byteArray))
        {
        }

        public ImageBGRA_SRGB(ColorBGRA_SRGB[,] pixelArray)
            : base(new BgraSrgbImageWrapper(pixelArray))
        {
        }

        public ImageBGRA_SRGB(string fileName)
            : base(new BgraSrgbImageWrapper(fileName))
        {
        }

        public override byte[,,] ToByteArray()
        {
            return m_pClass.ToByteArray();
        }

        public unsafe NativeBgraSrgbImage* GetNativePtr()
        {
            var dataContainer = (BgraSrgbImageWrapper)m_pClass;
            return dataContainer.GetNativePtr();
        }
    }
}
