/*
 * Owns a native projected image and frees it with Module1.ReleaseProjectedImage. Dispose() frees
 * it at most once and suppresses finalization. The pointer is cleared after release, so no later
 * call frees it again, while Dispose(false) frees it without setting IsDisposed.
 */
using System;
using System.Runtime.InteropServices;

namespace Galberio
{
    namespace NET
    {
        namespace Projection
        {
            public class ProjectedImage : IDisposable
            {
                /// <summary>
                /// Native image pointer, protected so derived classes can use it. It is null after
                /// release.
                /// </summary>
                protected unsafe Galberio.Projection.ProjectedImage* m_pClass;
                protected bool m_isDisposed;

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
                /// Calls ReleaseProjectedImage only on a non-null pointer, clears the field
                /// afterwards, and keeps this object alive until the call returns.
                /// </summary>
                private unsafe void DisposeUnmanaged()
                {
                    Galberio.Projection.ProjectedImage* ownerPtr = m_pClass;
                    if (ownerPtr != null)
                    {
                        Module1.ReleaseProjectedImage(ownerPtr, 1u);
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
                /// disposing true also sets IsDisposed. false only releases the native image.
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
