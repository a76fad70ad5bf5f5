/*
 * Owns one native calibration MarkerDictionary and frees it through
 * Module1.DeleteMarkerDictionary. Dispose() calls the managed path, which returns if already
 * disposed; otherwise it deletes a non-null pointer through the unmanaged path, clears it and sets
 * the flag. Dispose(false) performs only the unmanaged step and leaves IsDisposed false.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Galberio.NET
{
    public class MarkerDictionary : IDisposable
    {
        unsafe private Galberio.Calibration.MarkerDictionary* m_pClass;
        private bool m_isDisposed;

        /// <summary>
        /// Returns the owned pointer, or null after disposal; callers must not free it themselves.
        /// </summary>
        unsafe public Galberio.Calibration.MarkerDictionary* GetNativePtr()
        {
            return m_pClass;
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

        /// <summary>
        /// Also reached directly by Dispose(false), which does not set m_isDisposed.
        /// </summary>
        private void DisposeUnmanagedState()
        {
            unsafe
            {
                var ownerPtr = m_pClass;

                if(ownerPtr != null)
                {
                    Module1.DeleteMarkerDictionary(ownerPtr, 1U);
                }
                
                m_pClass = null;
            
                GC.KeepAlive(this);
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
    }
}
