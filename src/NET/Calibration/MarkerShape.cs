/*
 * Owns one native calibration MarkerShape, released through Module1.DeleteMarkerShape. Dispose()
 * runs a flag-guarded managed path that calls the unmanaged path once and then sets m_isDisposed.
 * The unmanaged path deletes the pointer only when it is non-null and then clears it. GetNativePtr
 * returns the current pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Galberio.NET.Calibration
{
    public class MarkerShape : IDisposable
    {
        protected unsafe Galberio.Calibration.MarkerShape* m_pClass;
        protected bool m_isDisposed;

        public bool IsDisposed
        {
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return m_isDisposed;
            }
        }

        /// <summary>
        /// With disposing false, only the native object is freed and m_isDisposed stays false. A
        /// later Dispose() therefore still runs, finds a null pointer and just sets the flag.
        /// </summary>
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
            if (m_isDisposed)
            {
                return;
            }

            DisposeUnmanagedState();

            m_isDisposed = true;
        }

        private void DisposeUnmanagedState()
        {
            unsafe
            {
                var ownerPtr = m_pClass;

                if(ownerPtr != null)
                {
                    Module1.DeleteMarkerShape(ownerPtr, 1U);
                }
                
                m_pClass = null;
            
                // Keeps the wrapper reachable until the native delete has returned.
                GC.KeepAlive(this);
            }
        }

        unsafe public Galberio.Calibration.MarkerShape* GetNativePtr()
        {
            return m_pClass;
        }
    }
}
