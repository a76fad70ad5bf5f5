/*
 * Managed owner of a native resolution pointer, released through Module1.delete, with a
 * flag-guarded Dispose and a direct release path.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;

namespace Galberio.NET
{
    public class Resolution: IDisposable
    {
        protected unsafe Galberio.Resolution* m_pClass;
        protected bool m_isDisposed;

        /// <summary>
        /// Leaves m_pClass null, so GetNativePtr returns null for an object made this way.
        /// </summary>
        public Resolution()
        {
        }

        /// <summary>
        /// Takes over a native resolution allocated with new; Dispose frees it.
        /// </summary>
        internal unsafe Resolution(Galberio.Resolution* native)
        {
            m_pClass = native;
        }

        private void DisposeCore()
        {
            if (m_isDisposed)
            {
                return;
            }
            ReleaseNative();
            m_isDisposed = true;
        }

        private void ReleaseNative()
        {
            unsafe
            {
                // Passes 16 as the second argument with no null check, so a default-constructed
                // Resolution still reaches this call on disposal.
                Module1.delete(m_pClass, 16);
                m_pClass = null;
                GC.KeepAlive(this);
            }
        }

        public bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)] 
            get
            {
                return m_isDisposed;
            }
        }

        public unsafe Galberio.Resolution* GetNativePtr()
        {
            return m_pClass;
        }

        [HandleProcessCorruptedStateExceptionsAttribute()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeCore();
                return;
            }

            // The false branch frees without setting m_isDisposed, so IsDisposed stays false
            // afterwards.
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
