namespace Galberio.NET
{
    using System;
    using System.Runtime.InteropServices;

    /// A 2D image frame for 2D capture.
    public class Frame2D: System.IDisposable
    {
        /// Pointer to class instance in unmanaged memory.
        protected unsafe global::Galberio.Frame2D* m_pClass;

        /// Returns true if instance has been disposed.
        protected bool m_isDisposed;

        /// <summary>
        /// Frees the native frame once and marks it disposed, so repeated Dispose calls never
        /// delete the same pointer twice.
        /// </summary>
        private void DisposeWithCheck()
        {
            if(!this.m_isDisposed)
            {
                this.DisposeWithoutCheck();
                this.m_isDisposed = true;
            }
        }

        /// <summary>
        /// Nulls the pointer after deletion so a second call skips DeleteFrame2D instead of freeing
        /// freed memory.
        /// </summary>
        private unsafe void DisposeWithoutCheck()
        {
            if(m_pClass != null) Module1.DeleteFrame2D(m_pClass, 1u);
            m_pClass = null;
            // Keeps this object reachable until the native delete has returned.
            GC.KeepAlive(this);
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
                // Goes straight to the native delete without the flag check or setting the flag.
                this.DisposeWithoutCheck();
            }
        }

        /// Disposes this.
        public void Dispose()
        {
            this.Dispose(true);
            // The native frame is already released, so finalization is no longer needed.
            GC.SuppressFinalize(this);
        }
    }
}
