/*
 * Wraps a single native Application pointer held in a static field, so all instances of this
 * wrapper share it. Dispose() takes the managed path: if this instance is not yet disposed, it
 * deletes the shared native object through Module1.DeleteApplication when the pointer is non-null,
 * nulls the field and sets this instance's flag. Dispose(false) changes nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Galberio.NET
{
    public class Application : IDisposable
    {
        /// <summary>
        /// Because this field is static, disposing any one instance frees the object for all of
        /// them. Instances disposed later find null and skip the delete.
        /// </summary>
        static unsafe private Galberio.Application* m_pClass;

        private bool m_isDisposed;

        static Application()
        {
            unsafe
            {
                m_pClass = null;
            }
        }

        public bool IsDisposed
        {
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return m_isDisposed;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeManagedState();
            }
            else
            {
                DisposeUnmanagedState();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void DisposeManagedState()
        {
           unsafe
           {
                if (m_isDisposed)
                    return;

                Galberio.Application* ownerPtr = m_pClass;

                if(ownerPtr != null)
                {
                    Module1.DeleteApplication(ownerPtr, 1U);
                }
                
                m_pClass = null;
            
                m_isDisposed = true;
            }
        }

        private void DisposeUnmanagedState()
        {
        }
    }
}
