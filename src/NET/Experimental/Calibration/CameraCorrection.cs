/*
 * Owns a pointer to a native camera correction object and frees it through the Dispose pattern.
 * Dispose() routes to Dispose(true), which takes the flag-guarded path and then suppresses
 * finalization. Dispose(false) runs the deletion step directly and does not set the flag. Because
 * deletion nulls the pointer, sequential calls never pass one address to DeleteNative twice.
 */
namespace Galberio.NET.Experimental.Calibration
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class CameraCorrection : IDisposable
    {
        /// <summary>
        /// Native object owned by this wrapper; it is null once either dispose path has run.
        /// </summary>
        unsafe Galberio.Experimental.Calibration.CameraCorrection* m_pClass;

        bool m_isDisposed;

        /// <summary>
        /// Runs deletion at most once and records it, so IsDisposed becomes true only through this
        /// path.
        /// </summary>
        void DisposeUnmanagedResources()
        {
            if (!m_isDisposed)
            {
                DoDisposeUnmanagedResources();
                m_isDisposed = true;
            }
        }

        static unsafe partial void DeleteNative(Galberio.Experimental.Calibration.CameraCorrection* nativeObject);

        unsafe void DoDisposeUnmanagedResources()
        {
            Galberio.Experimental.Calibration.CameraCorrection* ownerPtr = m_pClass;
            if (ownerPtr != null)
            {
                DeleteNative(ownerPtr);
            }
            m_pClass = null;
            // Keeps this wrapper reachable until the native delete has returned.
            GC.KeepAlive(this);
        }

        public bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_isDisposed;
            }
        }

        public unsafe Galberio.Experimental.Calibration.CameraCorrection* GetNativePtr()
        {
            return m_pClass;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeUnmanagedResources();
            }
            else
            {
                // Deletes without setting m_isDisposed, so IsDisposed stays false afterward.
                DoDisposeUnmanagedResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
