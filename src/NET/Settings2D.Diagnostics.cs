/*
 * Gives the diagnostics section a managed counterpart with one private wrapper for its Enabled
 * value. SetFromCpp finds that value in a native Diagnostics through a cast helper and copies it
 * into the wrapper's pointer. The wrapper releases its pointer through Module1.delete with the
 * constant 2.
 */
using System;
using Galberio.NET;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Galberio.NET
{
    public partial class Settings2D
    {
        public partial class DiagnosticsGroup
        {
            private EnabledCppWrapperType EnabledCppWrapper;

            public delegate void CopyWithDelegate(Settings2D.DiagnosticsGroup @object);

            public DiagnosticsGroup()
            {
                // The wrapper must exist before SetFromCpp, which calls GetNativePtr on it with no
                // null check.
                EnabledCppWrapper = new EnabledCppWrapperType();
            }

            /// <summary>
            /// Uses a single cast and AssignValue with no AssignMember step, since Enabled is the
            /// group's only field; GC.KeepAlive holds the group reachable until the copy ends.
            /// </summary>
            unsafe internal void SetFromCpp(Galberio.Settings2D.Diagnostics* source)
            {
                Module1.AssignValue(EnabledCppWrapper.GetNativePtr(), Module1.CastToSettings2DDiagnosticsEnabled(source));
                GC.KeepAlive(this);
            }

            private class EnabledCppWrapperType : IDisposable
            {
                unsafe protected Galberio.Settings2D.Diagnostics.Enabled* m_pClass;

                protected bool m_isDisposed;

                /// <summary>
                /// Early-return form of the once-guard: repeated Dispose() calls reach
                /// ReleaseNative once, and a release that throws leaves the flag false for a retry.
                /// </summary>
                private void DisposeOnce()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    ReleaseNative();
                    m_isDisposed = true;
                }

                private unsafe void ReleaseNative()
                {
                    // Passes 2 where the acquisition holders pass 16; the constant is fixed per
                    // wrapper type.
                    Module1.delete(m_pClass, 2UL);
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                unsafe public Galberio.Settings2D.Diagnostics.Enabled* GetNativePtr()
                {
                    return m_pClass;
                }

                public bool IsDisposed
                {
                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                    get
                    {
                        return m_isDisposed;
                    }
                }

                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)]
				bool disposing)
                {
                    // With disposing false the guard is skipped, so the pointer is cleared while
                    // IsDisposed still reports false.
                    if (disposing)
                    {
                        // Call managed.
                        DisposeOnce();
                    }
                    else
                    {
                        // Call native C++ instance destructor.
                        ReleaseNative();
                    }
                }

                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }
            }
        } // End of class DiagnosticsGroup
    }
} // namespace Galberio.NET
