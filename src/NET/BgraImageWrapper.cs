/*
 * Wraps one native BGRA image held as a raw pointer, built from a byte array, a pixel array or a
 * file, and frees it on dispose. Each getter passes m_pClass to a Module1 call and then calls
 * GC.KeepAlive(this), so the wrapper stays reachable until that call returns. ToByteArray and
 * ToArray read Height, Width and DataPtr, then memcpy the native pixels into a new managed array.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace Galberio.NET
{
    internal class BgraImageWrapper : IImageWrapper<ColorBGRA>, System.IDisposable
    {
        /// <summary>
        /// The owned native image; a constructor sets it, and ReleaseNative sets it back to null.
        /// </summary>
        protected unsafe NativeBgraImage* m_pClass;
        protected bool m_isDisposed;

        public unsafe BgraImageWrapper(byte[,,] byteArray)
        {
            Galberio.Resolution resolution;
            Module1.SetResolutionFromByteArray(&resolution, byteArray);
            // The array is pinned only inside this block, so both pointers are valid just for the
            // native call; LongLength counts every byte, so a [2,3,4] array passes begin and begin
            // + 24.
            fixed (byte* begin = byteArray)
            {
                m_pClass = (NativeBgraImage*)Module1.NewColorBgraImageFromBytes(&resolution, begin, begin + byteArray.LongLength);
            }
        }

        public unsafe BgraImageWrapper(ColorBGRA[,] pixelArray)
        {
            Galberio.Resolution resolution;
            Module1.SetResolutionFromBgraArray(&resolution, pixelArray);
            fixed (ColorBGRA* pixels = pixelArray)
            {
                byte* begin = (byte*)pixels;
                // The end pointer is measured in bytes, not pixels: a [2,3] array of 4-byte pixels
                // gives 6 * 4 = 24, so begin + 24.
                m_pClass = (NativeBgraImage*)Module1.NewColorBgraImageFromBytes(&resolution, begin, begin + pixelArray.LongLength * sizeof(ColorBGRA));
            }
        }

        public unsafe BgraImageWrapper(string fileName)
        {
            m_pClass = (NativeBgraImage*)Module1.NewColorBgraImageFromFile(fileName);
        }

        private void DisposeOnce()
        {
            if (m_isDisposed)
            {
                return;
            }
            ReleaseNative();
            m_isDisposed = true;
        }

        private unsafe void ReleaseNative()
        {
            NativeBgraImage* ownerPtr = m_pClass;
            // The null check and the clearing of m_pClass below mean the native delete runs at
            // most once per image, whichever dispose path reaches here first.
            if (ownerPtr != null)
            {
                Module1.DeleteColorBgraImage((Galberio.ColorBgraImage*)ownerPtr, 1u);
            }
            m_pClass = null;
            GC.KeepAlive(this);
        }

        public virtual unsafe nint DataPtr
        {
            get
            {
                // The image pointer is reinterpreted as its 2-D array pointer for the data, width,
                // height and pixel-count calls; the returned address points into native memory
                // owned by this wrapper.
                nint data = (nint)Module1.GetColorBgraArray2DData((Galberio.ColorBgraArray2D*)m_pClass);
                GC.KeepAlive(this);
                return data;
            }
        }

        public virtual unsafe Resolution Resolution
        {
            get
            {
                // Allocates a 16-byte native block, has the image fill it, and hands it to the
                // managed Resolution constructor; this getter does not free it.
                Galberio.Resolution* resolution = (Galberio.Resolution*)Module1.@new(16uL);
                Module1.GetColorBgraImageResolution((Galberio.ColorBgraImage*)m_pClass, resolution);
                GC.KeepAlive(this);
                return new Resolution(resolution);
            }
        }

        public unsafe NativeBgraImage* GetNativePtr()
        {
            return m_pClass;
        }

        public virtual unsafe ulong Width
        {
            get
            {
                ulong width = Module1.GetColorBgraArray2DWidth((Galberio.ColorBgraArray2D*)m_pClass);
                GC.KeepAlive(this);
                return width;
            }
        }

        public virtual unsafe ulong Height
        {
            get
            {
                ulong height = Module1.GetColorBgraArray2DHeight((Galberio.ColorBgraArray2D*)m_pClass);
                GC.KeepAlive(this);
                return height;
            }
        }

        public virtual unsafe ulong Size
        {
            get
            {
                ulong size = Module1.GetColorBgraArray2DPixelCount((Galberio.ColorBgraArray2D*)m_pClass);
                GC.KeepAlive(this);
                return size;
            }
        }

        public unsafe void Save(string fileName)
        {
            NativeLayouts.SignedByteString nativeFileName;
            // The marshalled name lives in native memory, so the finally below destroys it even
            // when the save throws.
            Module1.MarshalToSignedByteString(&nativeFileName, fileName);
            try
            {
                Module1.SaveColorBgraImageToFile((Galberio.ColorBgraImage*)m_pClass, &nativeFileName);
            }
            finally
            {
                Module1.DestroySignedByteString(&nativeFileName);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Copies the pixels into a new [height, width, 4] array, the channels in the image's order.
        /// </summary>
        public unsafe byte[,,] ToByteArray()
        {
            // Height and Width are separate native reads; for Height 2 and Width 3 this allocates
            // 24 bytes and memcpy copies all 24 from DataPtr, so the native buffer must hold that
            // many contiguous bytes.
            byte[,,] byteArray = new byte[Height, Width, 4];
            fixed (byte* destination = byteArray)
            {
                Module1.memcpy(destination, (void*)DataPtr, (ulong)byteArray.LongLength);
            }
            return byteArray;
        }

        public unsafe ColorBGRA[,] ToArray()
        {
            ColorBGRA[,] pixelArray = new ColorBGRA[Height, Width];
            fixed (ColorBGRA* destination = pixelArray)
            {
                // The byte count is pixels times struct size: 2 * 3 pixels of a 4-byte struct copy
                // 24 bytes, the same span ToByteArray copies.
                Module1.memcpy(destination, (void*)DataPtr, (ulong)pixelArray.LongLength * (ulong)sizeof(ColorBGRA));
            }
            return pixelArray;
        }

        public bool IsDisposed
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_isDisposed;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // With disposing true the release goes through DisposeOnce and sets m_isDisposed; with
            // false it only frees the native image, so IsDisposed stays false while m_pClass is
            // null.
            if (disposing)
            {
                DisposeOnce();
                return;
            }
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
