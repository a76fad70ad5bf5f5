namespace Galberio.NET
{
    /// <summary>
    /// Public BGRA sRGB image; each constructor hands its source to a new BgraSrgbImageWrapper that
    /// owns the native data.
    /// </summary>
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
            var byteArray = m_pClass.ToByteArray();
            return byteArray;
        }

        public unsafe NativeBgraSrgbImage* GetNativePtr()
        {
            // The cast holds because every constructor here stores a BgraSrgbImageWrapper.
            var dataContainer = (BgraSrgbImageWrapper)m_pClass;
            // The pointer belongs to the wrapper and is null once it has been released.
            var pDataContainer = dataContainer.GetNativePtr();
            return pDataContainer;
        }
    }
}
