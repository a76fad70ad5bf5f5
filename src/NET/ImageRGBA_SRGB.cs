/*
 * Exposes an sRGB RGBA image by handing a new RgbaSrgbImageWrapper to the Image<ColorRGBA_SRGB>
 * base; ToByteArray forwards to that wrapper, and GetNativePtr returns the NativeSrgbImage pointer
 * it owns.
 */
namespace Galberio.NET
{
    public class ImageRGBA_SRGB : Image<ColorRGBA_SRGB>
    {
        public ImageRGBA_SRGB(byte[,,] byteArray)
            : base(new RgbaSrgbImageWrapper(byteArray))
        {
        }

        public ImageRGBA_SRGB(ColorRGBA_SRGB[,] pixelArray)
            : base(new RgbaSrgbImageWrapper(pixelArray))
        {
        }

        public ImageRGBA_SRGB(string fileName)
            : base(new RgbaSrgbImageWrapper(fileName))
        {
        }

        public override byte[,,] ToByteArray()
        {
            return m_pClass.ToByteArray();
        }

        public unsafe NativeSrgbImage* GetNativePtr()
        {
            var dataContainer = (RgbaSrgbImageWrapper)m_pClass;
            return dataContainer.GetNativePtr();
        }
    }
}
