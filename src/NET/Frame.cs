/*
 * Owns a native Frame together with cached PointCloud and Frame2D wrappers, and releases them
 * together. The managed dispose path returns if already disposed. Otherwise it disposes and clears
 * each non-null child, then deletes the native frame through Module1.DeleteFrame, nulls the
 * pointer and sets the flag. Dispose(false) frees only the native frame and leaves the children
 * untouched.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Galberio.NET
{
    public class Frame : IDisposable
    {
        public bool IsDisposed
        {
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return m_isDisposed;
            }
        }

        private unsafe Galberio.Frame* m_pClass;
        private bool m_isDisposed;
        private PointCloud m_pointCloud;
        private Frame2D m_frame2D;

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

        private void DisposeManagedState()
        {
            if (m_isDisposed)
            {
                return;
            }

            // The children are released first, so by the time DeleteFrame runs this Frame no
            // longer references either cached wrapper.
            if(m_pointCloud != null)
            {
                m_pointCloud.Dispose();
                m_pointCloud = null;
            }

            if(m_frame2D != null)
            {
                m_frame2D.Dispose();
                m_frame2D = null;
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
                    Module1.DeleteFrame(ownerPtr, 1U);
                }
                
                m_pClass = null;
            
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Public entry point. A second call does nothing because of the m_isDisposed check.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        unsafe public Galberio.Frame* GetNativePtr()
        {
            return m_pClass;
        }
    }
}
