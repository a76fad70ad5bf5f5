/*
 * Mirrors one native acquisition entry on the managed side through four private wrappers, one each
 * for aperture, brightness, exposure time and gain. SetFromCpp copies the matching native fields
 * into the pointers these wrappers hand out. Aperture goes through a cast helper and AssignValue,
 * and the other three go through Module1.AssignMember with a constant per field. The four wrapper
 * types share one disposal pattern: Dispose() takes a once-guarded path that passes the pointer to
 * Module1.delete and then clears it, while Dispose(false) releases without the guard.
 */
using System;
using Galberio.NET;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Galberio.NET
{
    public partial class Settings2D
    {
        public class Acquisition
        {
            /// <summary>
            /// The four wrappers are private and created in the constructor; the only use shown for
            /// them is as destination pointers inside SetFromCpp.
            /// </summary>
            private ApertureCppWrapperType ApertureCppWrapper;
            private BrightnessCppWrapperType BrightnessCppWrapper;
            private ExposureTimeCppWrapperType ExposureTimeCppWrapper;
            private GainCppWrapperType GainCppWrapper;

            public delegate void CopyWithDelegate(Settings2D.Acquisition @object);

            /// <summary>
            /// All four wrappers must exist before SetFromCpp runs, because it calls GetNativePtr
            /// on each without a null check.
            /// </summary>
            public Acquisition()
            {
                ApertureCppWrapper = new ApertureCppWrapperType();
                BrightnessCppWrapper = new BrightnessCppWrapperType();
                ExposureTimeCppWrapper = new ExposureTimeCppWrapperType();
                GainCppWrapper = new GainCppWrapperType();
            }

            /// <summary>
            /// Reads source four times in a fixed order and stores no reference to it, so source
            /// only has to stay valid for the length of this call. Aperture is found with
            /// CastToAcquisitionAperture; brightness, exposure time and gain are addressed by
            /// AssignMember with 16, 32 and 48.
            /// </summary>
            unsafe internal void SetFromCpp(Galberio.Settings2D.Acquisition* source)
            {
                Module1.AssignValue(ApertureCppWrapper.GetNativePtr(), Module1.CastToAcquisitionAperture(source));
                // Each constant is tied to one wrapper, rising in steps of 16 from brightness to
                // gain; nothing here checks that a constant matches its wrapper.
                Module1.AssignMember(BrightnessCppWrapper.GetNativePtr(), source, 16UL);
                Module1.AssignMember(ExposureTimeCppWrapper.GetNativePtr(), source, 32UL);
                Module1.AssignMember(GainCppWrapper.GetNativePtr(), source, 48UL);
                // GC.KeepAlive holds this Acquisition, and through its fields the four wrappers,
                // reachable until every copy above has finished.
                GC.KeepAlive(this);
            }

            /// <summary>
            /// Holds the aperture pointer. The brightness, exposure-time and gain holders below
            /// repeat this shape with their own pointee type, and all four pass 16 to
            /// Module1.delete.
            /// </summary>
            private class ApertureCppWrapperType : IDisposable
            {
                /// <summary>
                /// Returned unchanged by GetNativePtr and reset to null by ReleaseNative, so after
                /// a release callers receive a null pointer.
                /// </summary>
                unsafe protected Galberio.Settings2D.Acquisition.Aperture* m_pClass;

                /// <summary>
                /// Written only by DisposeOnce, after ReleaseNative returns; if the release throws,
                /// the flag stays false and a later Dispose() tries again.
                /// </summary>
                protected bool m_isDisposed;

                /// <summary>
                /// The first Dispose() call releases and sets the flag; a second call finds the
                /// flag true and skips Module1.delete.
                /// </summary>
                private void DisposeOnce()
                {
                    if (!m_isDisposed)
                    {
                        ReleaseNative();
                        m_isDisposed = true;
                    }
                }

                /// <summary>
                /// Clears m_pClass right after the delete so GetNativePtr stops returning the
                /// released address; GC.KeepAlive keeps this wrapper reachable until both steps are
                /// done.
                /// </summary>
                private unsafe void ReleaseNative()
                {
                    Module1.delete(m_pClass, 16UL);
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                unsafe public Galberio.Settings2D.Acquisition.Aperture* GetNativePtr()
                {
                    return m_pClass;
                }

                /// <summary>
                /// Reflects only the guarded path: Dispose(false) clears the pointer but leaves
                /// this false. MarshalAs U1 marshals the bool as a single byte.
                /// </summary>
                public bool IsDisposed
                {
                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                    get
                    {
                        return m_isDisposed;
                    }
                }

                /// <summary>
                /// True arrives from Dispose() and goes through the once-guard; false calls
                /// ReleaseNative directly and neither reads nor sets m_isDisposed.
                /// </summary>
                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
                {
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
                    // SuppressFinalize runs after the release, so it is skipped if Dispose(true)
                    // throws.
                    GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// Holds the brightness pointer; SetFromCpp reaches it through AssignMember with 16.
            /// </summary>
            private class BrightnessCppWrapperType : IDisposable
            {
                unsafe protected Galberio.Settings2D.Acquisition.Brightness* m_pClass;

                protected bool m_isDisposed;

                private void DisposeOnce()
                {
                    if (!m_isDisposed)
                    {
                        ReleaseNative();
                        m_isDisposed = true;
                    }
                }

                private unsafe void ReleaseNative()
                {
                    Module1.delete(m_pClass, 16UL);
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                unsafe public Galberio.Settings2D.Acquisition.Brightness* GetNativePtr()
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
                protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
                {
                    // As in the aperture holder, two calls with disposing false run ReleaseNative
                    // twice, the second time with m_pClass already null.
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

            /// <summary>
            /// Holds the exposure-time pointer, written by AssignMember with 32.
            /// </summary>
            private class ExposureTimeCppWrapperType : IDisposable
            {
                unsafe protected Galberio.Settings2D.Acquisition.ExposureTime* m_pClass;

                protected bool m_isDisposed;

                private void DisposeOnce()
                {
                    if (!m_isDisposed)
                    {
                        ReleaseNative();
                        m_isDisposed = true;
                    }
                }

                private unsafe void ReleaseNative()
                {
                    Module1.delete(m_pClass, 16UL);
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                unsafe public Galberio.Settings2D.Acquisition.ExposureTime* GetNativePtr()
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
                protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
                {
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

            /// <summary>
            /// Holds the gain pointer, written by AssignMember with 48, the last field SetFromCpp
            /// copies.
            /// </summary>
            private class GainCppWrapperType : IDisposable
            {
                unsafe protected Galberio.Settings2D.Acquisition.Gain* m_pClass;

                protected bool m_isDisposed;

                private void DisposeOnce()
                {
                    if (!m_isDisposed)
                    {
                        ReleaseNative();
                        m_isDisposed = true;
                    }
                }

                private unsafe void ReleaseNative()
                {
                    // After this call GetNativePtr returns null, so a later SetFromCpp would hand
                    // AssignMember a null destination for gain.
                    Module1.delete(m_pClass, 16UL);
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                unsafe public Galberio.Settings2D.Acquisition.Gain* GetNativePtr()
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
                protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
                {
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
        } // End of class Acquisition
    }
} // namespace Galberio.NET
