/*
 * Wraps a native in-field correction input object, owns its pointer and frees it through the
 * Dispose pattern, and nests a four-value status enum. Explicit Dispose() takes the guarded path,
 * which deletes once, sets IsDisposed and then suppresses finalization. Dispose(false) deletes
 * directly and leaves the flag false. Nulling the pointer after deletion keeps either path from
 * deleting twice.
 */
namespace Galberio.NET.Experimental.Calibration
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class InfieldCorrectionInput : IDisposable
    {
        /// <summary>
        /// Members take implicit values 0 through 3 in declaration order, so inserting or
        /// reordering entries changes their integers.
        /// </summary>
        public enum DetectionStatus
        {
            Ok,
            DetectionFailed,
            InvalidCaptureMethod,
            InvalidAlignment,
        }

        unsafe Galberio.Experimental.Calibration.InfieldCorrectionInput* m_pClass;

        bool m_isDisposed;

        void DisposeUnmanagedResources()
        {
            if (!m_isDisposed)
            {
                DoDisposeUnmanagedResources();
                m_isDisposed = true;
            }
        }

        static unsafe partial void DeleteNative(Galberio.Experimental.Calibration.InfieldCorrectionInput* nativeObject);

        unsafe void DoDisposeUnmanagedResources()
        {
            Galberio.Experimental.Calibration.InfieldCorrectionInput* ownerPtr = m_pClass;
            if (ownerPtr != null)
            {
                DeleteNative(ownerPtr);
            }
            // Clearing the field after deletion makes GetNativePtr return null instead of a freed
            // address.
            m_pClass = null;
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

        /// <summary>
        /// Returns the raw pointer with no disposal check; after either dispose path it is null.
        /// </summary>
        public unsafe Galberio.Experimental.Calibration.InfieldCorrectionInput* GetNativePtr()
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
