namespace Galberio.NET
{
    using System;
    using System.Runtime.InteropServices;

    public class Mask: System.IDisposable
    {
        /// Pointer to class instance in unmanaged memory.
        protected unsafe global::Galberio.Mask* m_pClass;

        /// Returns true if instance has been disposed.
        protected bool m_isDisposed;

        /// <summary>
        /// Deletes the native mask only on the first call and sets the flag, making Dispose
        /// idempotent.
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
            // Nulls the pointer so a later call sees null and skips DeleteMask.
            if(m_pClass != null) Module1.DeleteMask(m_pClass, 1u);
            m_pClass = null;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indexed as [x, y] here but passed to the native call as row y, column x; negative values
        /// wrap to huge unsigned indices when cast.
        /// </summary>
        public unsafe byte this[int x, int y]
        {
            get
            {
                // Reads through the native element pointer; after disposal m_pClass is null and
                // this dereferences whatever the native call returns for it.
                byte element = *Module1.GetMaskElement(m_pClass, (UInt64)y, (UInt64)x);
                // Keeps the wrapper alive until the read is done.
                GC.KeepAlive(this);
                return element;
            }
            set
            {
                *Module1.GetMaskElement(m_pClass, (UInt64)y, (UInt64)x) = value;
                // Keeps the wrapper alive until the write is done.
                GC.KeepAlive(this);
            }
        }

        /// Get the IsDisposed flag.
        public bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this.m_isDisposed; }
        }

        /// Gets native pointer to instance in unmanaged memory.
        public unsafe global::Galberio.Mask* GetNativePtr()
        {
            // Returns null after disposal.
            return this.m_pClass;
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
            GC.SuppressFinalize(this);
        }
    }
}
