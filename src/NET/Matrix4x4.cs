namespace Galberio.NET
{
    using System;
    using System.Runtime.InteropServices;

    public class Matrix4x4: System.IDisposable
    {
        /// Pointer to class instance in unmanaged memory.
        private unsafe NativeMatrix* m_pClass;

        /// Returns true if instance has been disposed.
        private bool m_isDisposed;

        /// <summary>
        /// Frees the native matrix once and sets the disposed flag so later calls do nothing.
        /// </summary>
        private void DisposeWithCheck()
        {
            if(!this.m_isDisposed)
            {
                this.DisposeWithoutCheck();
                this.m_isDisposed = true;
            }
        }

        private unsafe void DisposeWithoutCheck()
        {
            // Deletes 64 bytes, the size of sixteen 4-byte floats, with no null check before the
            // call.
            Module1.delete(m_pClass, 64ul);
            // Nulling the pointer stops a stale pointer being passed on later.
            m_pClass = null;
            // Keeps this object reachable until the native delete has finished.
            GC.KeepAlive(this);
        }

        /// Gets native pointer to instance in unmanaged memory.
        public unsafe NativeMatrix* GetNativePtr()
        {
            return this.m_pClass;
        }

        /// Get the IsDisposed flag.
        public bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this.m_isDisposed; }
        }

        /// Disposes this.
        /// True if managed resources are to be disposed of, false otherwise.
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                this.DisposeWithCheck();
            }
            else
            {
                this.DisposeWithoutCheck();
            }
        }

        /// Disposes this.
        public void Dispose()
        {
            this.Dispose(true);
            // No finalizer work remains once the native matrix is freed.
            GC.SuppressFinalize(this);
        }
    }
}
