/*
 * Builds the managed counterpart of the sampling section: SamplingGroup wraps color and pixel
 * values directly and holds an IntervalGroup with duration and enabled values. SetFromCpp copies
 * color through a cast helper, fills Interval from its own cast, then copies pixel through
 * AssignMember with 32. IntervalGroup in turn copies duration by cast and enabled with 16. The
 * public ColorOption and PixelOption enums sit beside private wrappers that share one disposal
 * pattern and pass 8, 16 or 2 to Module1.delete.
 */
using System;
using Galberio.NET;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Galberio.NET
{
    public partial class Settings2D
    {
        public partial class SamplingGroup
        {
            /// <summary>
            /// Color and pixel have no public accessor here; Interval is the only member exposed as
            /// a property.
            /// </summary>
            private ColorCppWrapperType ColorCppWrapper;
            private PixelCppWrapperType PixelCppWrapper;
            private IntervalGroup interval_;

            /// <summary>
            /// Four members numbered 0 to 3 in declaration order, so inserting one before the end
            /// renumbers those after it.
            /// </summary>
            public enum ColorOption
            {
                Rgb,
                Grayscale,
                RgbStrongAmbientLight,
                RgbAmbientSuppression,
            }

            public delegate void CopyWithDelegate(Settings2D.SamplingGroup @object);

            /// <summary>
            /// Seven members numbered 0 to 6 by declaration order; All is 0 and is therefore the
            /// default of an unassigned PixelOption.
            /// </summary>
            public enum PixelOption
            {
                All,
                BlueSubsample2x2,
                RedSubsample2x2,
                BlueSubsample4x4,
                RedSubsample4x4,
                By2x2,
                By4x4,
            }

            /// <summary>
            /// Builds its members in the order SetFromCpp uses them: color wrapper, Interval, pixel
            /// wrapper. All three must exist before that call.
            /// </summary>
            public SamplingGroup()
            {
                ColorCppWrapper = new ColorCppWrapperType();
                Interval = new IntervalGroup();
                PixelCppWrapper = new PixelCppWrapperType();
            }

            /// <summary>
            /// Interval is filled between the two direct copies, so if its SetFromCpp throws, color
            /// has already been copied and pixel has not. The pixel constant, 32, is the only
            /// AssignMember step at this level.
            /// </summary>
            unsafe internal void SetFromCpp(Galberio.Settings2D.Sampling* source)
            {
                Module1.AssignValue(ColorCppWrapper.GetNativePtr(), Module1.CastToSamplingColor(source));
                Interval.SetFromCpp(Module1.CastToSamplingInterval(source));
                Module1.AssignMember(PixelCppWrapper.GetNativePtr(), source, 32UL);
                GC.KeepAlive(this);
            }

            /// <summary>
            /// The setter accepts null without a check; SetFromCpp would then throw after copying
            /// color.
            /// </summary>
            public IntervalGroup Interval
            {
                get
                {
                    return interval_;
                }

                set
                {
                    interval_ = value;
                }
            }

            /// <summary>
            /// Holds the color pointer; its release passes 8 to Module1.delete, the same as the
            /// pixel holder.
            /// </summary>
            private class ColorCppWrapperType : IDisposable
            {
                unsafe protected Galberio.Settings2D.Sampling.Color* m_pClass;

                protected bool m_isDisposed;

                private void DisposeOnce()
                {
                    // Only the first Dispose() passes this check and reaches Module1.delete.
                    if (m_isDisposed)
                    {
                        return;
                    }
                    ReleaseNative();
                    m_isDisposed = true;
                }

                private unsafe void ReleaseNative()
                {
                    // Clearing after the delete means GetNativePtr returns null afterwards, and
                    // the color copy in SetFromCpp would get a null destination.
                    Module1.delete(m_pClass, 8UL);
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                unsafe public Galberio.Settings2D.Sampling.Color* GetNativePtr()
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
                    // Disposing false bypasses the guard, so IsDisposed stays false even though
                    // the pointer is cleared.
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
            /// Holds two private wrappers, duration and enabled; values reach them only through
            /// SetFromCpp.
            /// </summary>
            public class IntervalGroup
            {
                private DurationCppWrapperType DurationCppWrapper;
                private EnabledCppWrapperType EnabledCppWrapper;

                public delegate void CopyWithDelegate(Settings2D.SamplingGroup.IntervalGroup @object);

                /// <summary>
                /// Both wrappers are created here because SetFromCpp calls GetNativePtr on each
                /// without a null check.
                /// </summary>
                public IntervalGroup()
                {
                    DurationCppWrapper = new DurationCppWrapperType();
                    EnabledCppWrapper = new EnabledCppWrapperType();
                }

                /// <summary>
                /// Duration is located with CastToIntervalDuration and copied by AssignValue;
                /// enabled follows through AssignMember with 16.
                /// </summary>
                unsafe internal void SetFromCpp(Galberio.Settings2D.Sampling.Interval* source)
                {
                    Module1.AssignValue(DurationCppWrapper.GetNativePtr(), Module1.CastToIntervalDuration(source));
                    Module1.AssignMember(EnabledCppWrapper.GetNativePtr(), source, 16UL);
                    GC.KeepAlive(this);
                }

                /// <summary>
                /// Holds the duration pointer; its release passes 16.
                /// </summary>
                private class DurationCppWrapperType : IDisposable
                {
                    unsafe protected Galberio.Settings2D.Sampling.Interval.Duration* m_pClass;

                    protected bool m_isDisposed;

                    private void DisposeOnce()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }
                        // The flag is set after the release returns, so a throwing delete leaves
                        // it false and Dispose() can retry.
                        ReleaseNative();
                        m_isDisposed = true;
                    }

                    private unsafe void ReleaseNative()
                    {
                        Module1.delete(m_pClass, 16UL);
                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    unsafe public Galberio.Settings2D.Sampling.Interval.Duration* GetNativePtr()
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
                        // With disposing true the once-guard applies; with false, each call runs
                        // ReleaseNative again.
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
                /// Holds the enabled pointer; its release passes 2, as with the other Enabled
                /// holders in the settings tree.
                /// </summary>
                private class EnabledCppWrapperType : IDisposable
                {
                    unsafe protected Galberio.Settings2D.Sampling.Interval.Enabled* m_pClass;

                    protected bool m_isDisposed;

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
                        // Nulls the pointer after the delete and keeps this holder reachable until
                        // both steps finish.
                        Module1.delete(m_pClass, 2UL);
                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    unsafe public Galberio.Settings2D.Sampling.Interval.Enabled* GetNativePtr()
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
            } // End of class IntervalGroup

            /// <summary>
            /// Holds the pixel pointer, written last by SamplingGroup.SetFromCpp through
            /// AssignMember with 32; its release passes 8.
            /// </summary>
            private class PixelCppWrapperType : IDisposable
            {
                unsafe protected Galberio.Settings2D.Sampling.Pixel* m_pClass;

                protected bool m_isDisposed;

                private void DisposeOnce()
                {
                    // A repeated Dispose() returns here, so the pixel pointer is deleted once
                    // through this path.
                    if (m_isDisposed)
                    {
                        return;
                    }
                    ReleaseNative();
                    m_isDisposed = true;
                }

                private unsafe void ReleaseNative()
                {
                    Module1.delete(m_pClass, 8UL);
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                unsafe public Galberio.Settings2D.Sampling.Pixel* GetNativePtr()
                {
                    return m_pClass;
                }

                /// <summary>
                /// Set only through Dispose(); MarshalAs U1 marshals the result as one byte.
                /// </summary>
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

                /// <summary>
                /// Runs the guarded release first, then SuppressFinalize so the GC skips finalizing
                /// this holder.
                /// </summary>
                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }
            }
        } // End of class SamplingGroup
    }
} // namespace Galberio.NET
