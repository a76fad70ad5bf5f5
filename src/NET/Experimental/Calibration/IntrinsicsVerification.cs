/*
 * Holds two wrappers, and each owns a pointer to its own native object and frees it through the
 * same Dispose pattern. For each one, Dispose() calls Dispose(true), which deletes once behind the
 * flag guard, records disposal and suppresses finalization. Dispose(false) deletes directly
 * without recording it. The classes share no state. Each pointer is nulled after deletion, so a
 * later dispose call finds nothing to free.
 */
namespace Galberio.NET.Experimental.Calibration
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class AccuracyEstimate : IDisposable
    {
        /// <summary>
        /// Pointer to the native accuracy estimate this instance owns; disposal sets it to null.
        /// </summary>
        unsafe Galberio.Experimental.Calibration.AccuracyEstimate* m_pClass;

        bool m_isDisposed;

        void DisposeUnmanagedResources()
        {
            // Once the flag is set, this guard makes a second Dispose(true) do nothing.
            if (!m_isDisposed)
            {
                DoDisposeUnmanagedResources();
                m_isDisposed = true;
            }
        }

        static unsafe partial void DeleteNative(Galberio.Experimental.Calibration.AccuracyEstimate* nativeObject);

        unsafe void DoDisposeUnmanagedResources()
        {
            Galberio.Experimental.Calibration.AccuracyEstimate* ownerPtr = m_pClass;
            if (ownerPtr != null)
            {
                DeleteNative(ownerPtr);
            }
            m_pClass = null;
            // Prevents collection of this wrapper while the native delete is still running.
            GC.KeepAlive(this);
        }

        public bool IsDisposed
        {
            // Returns the flag as a one-byte value when it is marshaled across interop.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_isDisposed;
            }
        }

        public unsafe Galberio.Experimental.Calibration.AccuracyEstimate* GetNativePtr()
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

    public partial class CameraVerification : IDisposable
    {
        /// <summary>
        /// Owned native camera verification pointer; GetNativePtr exposes it and returns null after
        /// disposal.
        /// </summary>
        unsafe Galberio.Experimental.Calibration.CameraVerification* m_pClass;

        bool m_isDisposed;

        void DisposeUnmanagedResources()
        {
            if (!m_isDisposed)
            {
                DoDisposeUnmanagedResources();
                m_isDisposed = true;
            }
        }

        static unsafe partial void DeleteNative(Galberio.Experimental.Calibration.CameraVerification* nativeObject);

        unsafe void DoDisposeUnmanagedResources()
        {
            Galberio.Experimental.Calibration.CameraVerification* ownerPtr = m_pClass;
            if (ownerPtr != null)
            {
                // Runs only for a non-null pointer, so an instance whose pointer was never set, or
                // was already cleared, deletes nothing.
                DeleteNative(ownerPtr);
            }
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

        public unsafe Galberio.Experimental.Calibration.CameraVerification* GetNativePtr()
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
                // Bypasses the flag, so after Dispose(false) alone IsDisposed still reports false,
                // though the pointer is already cleared.
                DoDisposeUnmanagedResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization is no longer needed once native memory has been released explicitly.
            GC.SuppressFinalize(this);
        }
    }
}
