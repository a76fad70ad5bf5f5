/*
 * Abstract base for managed images keyed by a pixel-format type parameter. A derived class passes
 * one of five concrete wrappers to a private protected constructor, the base stores it as
 * IImageWrapper<NETPixelFormat>, and Dispose releases it if it is disposable.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;

namespace Galberio.NET
{
    public abstract class Image<NETPixelFormat> : IDisposable
    {
        protected IImageWrapper<NETPixelFormat> m_pClass;
        protected bool m_isDisposed;
        private protected Image(RgbaImageWrapper imageWrapper)
        {
            m_isDisposed = false;
            // Casting through object defers the type check to run time, so a wrapper that does not
            // implement IImageWrapper<NETPixelFormat> throws InvalidCastException here.
            m_pClass = (IImageWrapper<NETPixelFormat>)(object)imageWrapper;
        }

        private protected Image(BgraImageWrapper imageWrapper)
        {
            m_isDisposed = false;
            m_pClass = (IImageWrapper<NETPixelFormat>)(object)imageWrapper;
        }

        private protected Image(SrgbImageWrapper imageWrapper)
        {
            m_isDisposed = false;
            m_pClass = (IImageWrapper<NETPixelFormat>)(object)imageWrapper;
        }

        private protected Image(RgbaSrgbImageWrapper imageWrapper)
        {
            m_isDisposed = false;
            m_pClass = (IImageWrapper<NETPixelFormat>)(object)imageWrapper;
        }

        private protected Image(BgraSrgbImageWrapper imageWrapper)
        {
            m_isDisposed = false;
            m_pClass = (IImageWrapper<NETPixelFormat>)(object)imageWrapper;
        }

        private void DisposeCore()
        {
            if (m_isDisposed)
            {
                return;
            }
            // The wrapper is disposed only if it implements IDisposable; either way the field is
            // cleared and the flag set, so a second call does nothing.
            IDisposable disposable = m_pClass as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            m_pClass = null;
            m_isDisposed = true;
        }

        /// <summary>
        /// Only the disposing path does any work; false releases nothing.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeCore();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        public abstract Byte[,,] ToByteArray();
    }
}
