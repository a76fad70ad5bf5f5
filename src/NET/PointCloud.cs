/*
 * Owns one native PointCloud, frees it through Module1.DeletePointCloud, and declares the
 * Downsampling options. Dispose() takes the flag-guarded managed path, which calls the unmanaged
 * step once and marks the wrapper disposed. The unmanaged step deletes a non-null pointer, nulls
 * it and keeps the wrapper reachable until the call returns. GetNativePtr returns the current
 * pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Galberio.NET
{
    public class PointCloud : IDisposable
    {
        /// <summary>
        /// Default values are By2x2 0, By3x3 1 and By4x4 2.
        /// </summary>
        public enum Downsampling
        {
            By2x2,
            By3x3,
            By4x4,
        }

        protected unsafe Galberio.PointCloud* m_pClass;
        protected bool m_isDisposed;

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

        private void DisposeUnmanagedState()
        {
            unsafe
            {
                var ownerPtr = m_pClass;

                // Skips DeletePointCloud when the pointer is already null, as it is after an
                // earlier disposal.
                if(ownerPtr != null)
                {
                    Module1.DeletePointCloud(ownerPtr, 1U);
                }
                
                m_pClass = null;
            
                GC.KeepAlive(this);
            }
        }

        private void DisposeManagedState()
        {
            if(m_isDisposed)
            {
                return;
            }
            else
            {
                DisposeUnmanagedState();

                m_isDisposed = true;
            }
        }

        unsafe public Galberio.PointCloud* GetNativePtr()
        {
            return m_pClass;
        }
    }
}
