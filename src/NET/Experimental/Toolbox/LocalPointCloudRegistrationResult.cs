/*
 * Manages the lifetime of a native local point-cloud registration result. The wrapper stores the
 * native pointer, returns it through GetNativePtr and frees it with
 * Module1.ReleaseRegistrationResult. Dispose() frees it at most once and suppresses finalization,
 * and Dispose(false) frees it without setting IsDisposed.
 */
using System;
using System.Runtime.InteropServices;

namespace Galberio
{
    namespace NET
    {
        namespace Experimental
        {
            namespace Toolbox
            {
                public class LocalPointCloudRegistrationResult : IDisposable
                {
                    protected unsafe Galberio.Experimental.Toolbox.LocalPointCloudRegistrationResult* m_pClass;
                    protected bool m_isDisposed;
                    /// <summary>
                    /// Returns the raw pointer without a disposed check. It is null after release,
                    /// because DisposeUnmanaged clears the field.
                    /// </summary>
                    public unsafe Galberio.Experimental.Toolbox.LocalPointCloudRegistrationResult* GetNativePtr()
                    {
                        return m_pClass;
                    }

                    private void DisposeLocal()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }

                        DisposeUnmanaged();
                        m_isDisposed = true;
                    }

                    /// <summary>
                    /// Skips the release when the pointer is already null, clears the field after
                    /// the release, and keeps this object alive until ReleaseRegistrationResult
                    /// returns.
                    /// </summary>
                    private unsafe void DisposeUnmanaged()
                    {
                        Galberio.Experimental.Toolbox.LocalPointCloudRegistrationResult* ownerPtr = m_pClass;
                        if (ownerPtr != null)
                        {
                            Module1.ReleaseRegistrationResult(ownerPtr, 1u);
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

                    /// <summary>
                    /// disposing true runs DisposeLocal, which sets IsDisposed. false only frees
                    /// the native result.
                    /// </summary>
                    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing) {
                            this.DisposeLocal();
                        }
                        else {
                            this.DisposeUnmanaged();
                        }
                    }

                    public void Dispose()
                    {
                        Dispose(true);
                        System.GC.SuppressFinalize(this);
                    }
                }
            }
        }
    }
}
