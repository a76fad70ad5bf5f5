using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace Galberio.NET
{
    /// <summary>
    /// Owns one native sRGB image through m_pClass and frees it once on dispose; the pointer is
    /// null after release.
    /// </summary>
    internal class SrgbImageWrapper : IImageWrapper<ColorSRGB>, System.IDisposable
    {
        protected unsafe NativeSrgbImage* m_pClass;
        protected bool m_isDisposed;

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
            // Copy the field so the null test and the release both act on the same pointer.
            NativeSrgbImage* __ptr = m_pClass;
            if (__ptr != null)
            {
                Module1.ReleaseFp(__ptr, 1u);
            }
            // Clearing the pointer stops a later call from releasing the same native image twice.
            m_pClass = null;
            // Keeps this object reachable until the native release has returned, so a finalizer
            // cannot run during it.
            GC.KeepAlive(this);
        }

        public virtual nint DataPtr { get; }

        public virtual Resolution Resolution { get; }

        public unsafe NativeSrgbImage* GetNativePtr()
        {
            NativeSrgbImage* __ptr = m_pClass;
            return __ptr;
        }

        public virtual ulong Width { get; }

        public virtual ulong Height { get; }

        public virtual ulong Size { get; }

        public bool IsDisposed
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                bool checkIsDisposed = m_isDisposed;
                return checkIsDisposed;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only the explicit path sets m_isDisposed; the other path frees native memory without
            // marking the wrapper disposed.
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
            // Native memory is already freed here, so the finalizer need not run.
            System.GC.SuppressFinalize(this);
        }
    }
}
