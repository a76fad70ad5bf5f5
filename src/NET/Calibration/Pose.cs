/*
 * Owns one native calibration Pose, frees it through Module1.delete with the constant 64U, and
 * checks that pose arrays have 16 elements. Disposal follows the flag-guarded pattern: the managed
 * path returns if already disposed, and otherwise deletes the native object, nulls the pointer and
 * sets the flag.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Galberio.NET.Calibration
{
    public class Pose : IDisposable
    {
        protected unsafe Galberio.Calibration.Pose* m_pClass;
        protected bool m_isDisposed;

        /// <summary>
        /// Throws ArgumentException unless the flat array holds exactly 16 floats; for example, a
        /// 12-element array produces the message ending "Got 12". A null array throws
        /// NullReferenceException when Length is read.
        /// </summary>
        private void CheckArrayHasCorrectSize(float[] poseArray)
        {
            if (poseArray.Length != 16)
            {
                throw new System.ArgumentException("Given pose array should have 16 elements (Got " + poseArray.Length + ")");
            }
        }
        
        /// <summary>
        /// For a 2D array, Length counts every element. So a 4x4 array passes, a 2x8 array also
        /// passes, and a 3x4 array (12 elements) fails.
        /// </summary>
        private void CheckArrayHasCorrectSize(float[,] poseArray)
        {
            if (poseArray.Length != 16)
            {
                throw new System.ArgumentException("Given pose array should have 16 elements (Got " + poseArray.Length + ")");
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
                Module1.delete(m_pClass, 64U);
            
                m_pClass = null;
            
                GC.KeepAlive(this);
            }
        }

        unsafe public Galberio.Calibration.Pose* GetNativePtr()
        {
            return m_pClass;
        }
    }
}
