/*
 * Exposes a BGRA image by handing a new BgraImageWrapper, built from a byte array, a pixel array
 * or a file, to the Image<ColorBGRA> base; ToByteArray and GetNativePtr forward to that wrapper
 * through m_pClass.
 */
namespace Galberio.NET
{
    public class ImageBGRA : Image<ColorBGRA>
    {
        public ImageBGRA(byte[,,] byteArray)
            : base(new BgraImageWrapper(byteArray))
        {
        }

        public ImageBGRA(ColorBGRA[,] pixelArray)
            : base(new BgraImageWrapper(pixelArray))
        {
        }

        public ImageBGRA(string fileName)
            : base(new BgraImageWrapper(fileName))
        {
        }

        public override byte[,,] ToByteArray()
        {
            return m_pClass.ToByteArray();
        }

        public unsafe NativeBgraImage* GetNativePtr()
        {
            var dataContainer = (BgraImageWrapper)m_pClass;
            return dataContainer.GetNativePtr();
        }
    }
}
