/*
 * Builds the managed tree for the processing section: ProcessingGroup holds a ColorGroup, which
 * holds BalanceGroup, ExperimentalGroup and a private gamma wrapper, and ExperimentalGroup holds
 * HighlightSuppressionGroup and a mode wrapper. SetFromCpp runs top-down: each level narrows the
 * native pointer with a Module1 cast helper, passes it to the child's SetFromCpp, and copies any
 * leaf values of its own through AssignValue or AssignMember. Leaf values sit behind private
 * wrapper classes that share one disposal pattern and differ in pointee type and in the constant
 * given to Module1.delete. Child groups are exposed through plain get/set properties, so
 * SetFromCpp fills whichever instance a property holds at call time.
 */
using System;
using Galberio.NET;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Galberio.NET
{
    public partial class Settings2D
    {
        /// <summary>
        /// ProcessingGroup keeps no leaf values of its own; its only state is the Color group, and
        /// its SetFromCpp only forwards to it.
        /// </summary>
        public class ProcessingGroup
        {
            private ColorGroup color_;

            public delegate void CopyWithDelegate(Settings2D.ProcessingGroup @object);

            /// <summary>
            /// Assigns through the setter, so a new ProcessingGroup already owns a ColorGroup and
            /// SetFromCpp can forward to it at once.
            /// </summary>
            public ProcessingGroup()
            {
                Color = new ColorGroup();
            }

            /// <summary>
            /// The setter accepts any value, null included, without a check; SetFromCpp calls
            /// through this property and throws NullReferenceException if it holds null. Giving one
            /// ColorGroup to two ProcessingGroups makes both fill the same object.
            /// </summary>
            public ColorGroup Color
            {
                get
                {
                    return color_;
                }

                set
                {
                    color_ = value;
                }
            }

            /// <summary>
            /// Narrows source to its color part with CastToProcessingColor; the processing section
            /// is read only through that child, and the group stays reachable until the child
            /// returns.
            /// </summary>
            unsafe internal void SetFromCpp(Galberio.Settings2D.Processing* source)
            {
                Color.SetFromCpp(Module1.CastToProcessingColor(source));
                GC.KeepAlive(this);
            }

            public partial class ColorGroup
            {
                /// <summary>
                /// Private, with no property; gamma is reachable only as a destination pointer in
                /// SetFromCpp, while the two child groups are public.
                /// </summary>
                private GammaCppWrapperType GammaCppWrapper;
                private BalanceGroup balance_;
                private ExperimentalGroup experimental_;

                public delegate void CopyWithDelegate(Settings2D.ProcessingGroup.ColorGroup @object);

                /// <summary>
                /// All three members must exist before SetFromCpp, which calls into each without a
                /// null check.
                /// </summary>
                public ColorGroup()
                {
                    Balance = new BalanceGroup();
                    Experimental = new ExperimentalGroup();
                    GammaCppWrapper = new GammaCppWrapperType();
                }

                /// <summary>
                /// Fills the children before the group's own field: Balance and Experimental each
                /// get a pointer from their own cast helper, and gamma is copied last through
                /// AssignMember with 64. Nothing here catches, so if Balance throws, Experimental
                /// and gamma are not copied.
                /// </summary>
                unsafe internal void SetFromCpp(Galberio.Settings2D.Processing.Color* source)
                {
                    Balance.SetFromCpp(Module1.CastToColorBalance(source));
                    Experimental.SetFromCpp(Module1.CastToColorExperimental(source));
                    Module1.AssignMember(GammaCppWrapper.GetNativePtr(), source, 64UL);
                    GC.KeepAlive(this);
                }

                /// <summary>
                /// Has the same unchecked setter as Color; a null here makes the next SetFromCpp
                /// throw before Experimental or gamma are touched.
                /// </summary>
                public BalanceGroup Balance
                {
                    get
                    {
                        return balance_;
                    }

                    set
                    {
                        balance_ = value;
                    }
                }

                /// <summary>
                /// Replacing this object detaches the old instance: later SetFromCpp calls write
                /// only into the one assigned at the time.
                /// </summary>
                public ExperimentalGroup Experimental
                {
                    get
                    {
                        return experimental_;
                    }

                    set
                    {
                        experimental_ = value;
                    }
                }

                /// <summary>
                /// Holds three private wrappers, blue, green and red, with no public accessors;
                /// they receive values only through SetFromCpp.
                /// </summary>
                public class BalanceGroup
                {
                    private BlueCppWrapperType BlueCppWrapper;
                    private GreenCppWrapperType GreenCppWrapper;
                    private RedCppWrapperType RedCppWrapper;

                    public delegate void CopyWithDelegate(Settings2D.ProcessingGroup.ColorGroup.BalanceGroup @object);

                    /// <summary>
                    /// Builds the wrappers in the order blue, green, red, the same order SetFromCpp
                    /// writes them.
                    /// </summary>
                    public BalanceGroup()
                    {
                        BlueCppWrapper = new BlueCppWrapperType();
                        GreenCppWrapper = new GreenCppWrapperType();
                        RedCppWrapper = new RedCppWrapperType();
                    }

                    /// <summary>
                    /// Blue is located with CastToColorBalanceBlue and copied with AssignValue;
                    /// green and red go through AssignMember with 16 and 32, the same stepping used
                    /// for the acquisition fields.
                    /// </summary>
                    unsafe internal void SetFromCpp(Galberio.Settings2D.Processing.Color.Balance* source)
                    {
                        Module1.AssignValue(BlueCppWrapper.GetNativePtr(), Module1.CastToColorBalanceBlue(source));
                        Module1.AssignMember(GreenCppWrapper.GetNativePtr(), source, 16UL);
                        Module1.AssignMember(RedCppWrapper.GetNativePtr(), source, 32UL);
                        GC.KeepAlive(this);
                    }

                    /// <summary>
                    /// Holds the blue pointer; like the green and red holders, its release passes
                    /// 16 to Module1.delete.
                    /// </summary>
                    private class BlueCppWrapperType : IDisposable
                    {
                        unsafe protected Galberio.Settings2D.Processing.Color.Balance.Blue* m_pClass;

                        protected bool m_isDisposed;

                        /// <summary>
                        /// A second Dispose() returns here at once, so Module1.delete sees the
                        /// pointer only on the first call.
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
                            // The pointer is nulled after the delete, so GetNativePtr returns null
                            // from then on and a later SetFromCpp would pass a null destination to
                            // AssignValue.
                            Module1.delete(m_pClass, 16UL);
                            m_pClass = null;
                            GC.KeepAlive(this);
                        }

                        unsafe public Galberio.Settings2D.Processing.Color.Balance.Blue* GetNativePtr()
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
                            // Disposing false skips the guard; two such calls reach Module1.delete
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
                    /// Holds the green pointer, written by AssignMember with 16; otherwise it has
                    /// the same shape as the blue holder.
                    /// </summary>
                    private class GreenCppWrapperType : IDisposable
                    {
                        unsafe protected Galberio.Settings2D.Processing.Color.Balance.Green* m_pClass;

                        protected bool m_isDisposed;

                        private void DisposeOnce()
                        {
                            if (m_isDisposed)
                            {
                                return;
                            }
                            // The flag is set only after ReleaseNative returns, so a release that
                            // throws leaves IsDisposed false.
                            ReleaseNative();
                            m_isDisposed = true;
                        }

                        private unsafe void ReleaseNative()
                        {
                            Module1.delete(m_pClass, 16UL);
                            m_pClass = null;
                            GC.KeepAlive(this);
                        }

                        unsafe public Galberio.Settings2D.Processing.Color.Balance.Green* GetNativePtr()
                        {
                            return m_pClass;
                        }

                        /// <summary>
                        /// MarshalAs U1 marshals this bool as one byte; the value reflects only
                        /// Dispose() calls, not Dispose(false).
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

                        public void Dispose()
                        {
                            Dispose(true);
                            GC.SuppressFinalize(this);
                        }
                    }

                    /// <summary>
                    /// Holds the red pointer, the last field BalanceGroup.SetFromCpp copies,
                    /// through AssignMember with 32.
                    /// </summary>
                    private class RedCppWrapperType : IDisposable
                    {
                        unsafe protected Galberio.Settings2D.Processing.Color.Balance.Red* m_pClass;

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
                            // GC.KeepAlive keeps this holder reachable until the delete and the
                            // null assignment have both run.
                            Module1.delete(m_pClass, 16UL);
                            m_pClass = null;
                            GC.KeepAlive(this);
                        }

                        unsafe public Galberio.Settings2D.Processing.Color.Balance.Red* GetNativePtr()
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
                            // Finalization is suppressed only after the guarded release, so it is
                            // skipped if that release throws.
                            GC.SuppressFinalize(this);
                        }
                    }
                }

                /// <summary>
                /// Holds the HighlightSuppression group and a private mode wrapper, which
                /// SetFromCpp fills in that order.
                /// </summary>
                public class ExperimentalGroup
                {
                    private ModeCppWrapperType ModeCppWrapper;

                    public delegate void CopyWithDelegate(Settings2D.ProcessingGroup.ColorGroup.ExperimentalGroup @object);

                    /// <summary>
                    /// The two members take the values 0 and 1 in declaration order, so Automatic
                    /// is the default of an unassigned ModeOption.
                    /// </summary>
                    public enum ModeOption
                    {
                        Automatic,
                        ToneMapping,
                    }

                    private HighlightSuppressionGroup highlightSuppression_;

                    /// <summary>
                    /// HighlightSuppression is created through its setter before the mode wrapper;
                    /// both must exist before SetFromCpp uses them.
                    /// </summary>
                    public ExperimentalGroup()
                    {
                        HighlightSuppression = new HighlightSuppressionGroup();
                        ModeCppWrapper = new ModeCppWrapperType();
                    }

                    /// <summary>
                    /// Fills the child first: HighlightSuppression gets the pointer from
                    /// CastToExperimentalHighlightSuppression, then mode is copied through
                    /// AssignMember with 4, the smallest such constant in this section.
                    /// </summary>
                    unsafe internal void SetFromCpp(Galberio.Settings2D.Processing.Color.Experimental* source)
                    {
                        HighlightSuppression.SetFromCpp(Module1.CastToExperimentalHighlightSuppression(source));
                        Module1.AssignMember(ModeCppWrapper.GetNativePtr(), source, 4UL);
                        GC.KeepAlive(this);
                    }

                    /// <summary>
                    /// The public setter has no check; SetFromCpp reaches the child only through
                    /// this property, so the instance assigned at call time is the one filled.
                    /// </summary>
                    public HighlightSuppressionGroup HighlightSuppression
                    {
                        get
                        {
                            return highlightSuppression_;
                        }

                        set
                        {
                            highlightSuppression_ = value;
                        }
                    }

                    /// <summary>
                    /// Leaf group with a single Enabled value, so its SetFromCpp needs one cast and
                    /// no AssignMember step.
                    /// </summary>
                    public class HighlightSuppressionGroup
                    {
                        private EnabledCppWrapperType EnabledCppWrapper;

                        public delegate void CopyWithDelegate(Settings2D.ProcessingGroup.ColorGroup.ExperimentalGroup.HighlightSuppressionGroup @object);

                        public HighlightSuppressionGroup()
                        {
                            EnabledCppWrapper = new EnabledCppWrapperType();
                        }

                        /// <summary>
                        /// Reads source once through CastToHighlightSuppressionEnabled and keeps
                        /// the group reachable until the copy ends.
                        /// </summary>
                        unsafe internal void SetFromCpp(Galberio.Settings2D.Processing.Color.Experimental.HighlightSuppression* source)
                        {
                            Module1.AssignValue(EnabledCppWrapper.GetNativePtr(), Module1.CastToHighlightSuppressionEnabled(source));
                            GC.KeepAlive(this);
                        }

                        /// <summary>
                        /// Releases with the constant 2, like the diagnostics Enabled holder, while
                        /// the other holders in this section pass 16 or 8.
                        /// </summary>
                        private class EnabledCppWrapperType : IDisposable
                        {
                            unsafe protected Galberio.Settings2D.Processing.Color.Experimental.HighlightSuppression.Enabled* m_pClass;

                            protected bool m_isDisposed;

                            /// <summary>
                            /// Once-guard: only the first Dispose() reaches ReleaseNative.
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
                                Module1.delete(m_pClass, 2UL);
                                m_pClass = null;
                                GC.KeepAlive(this);
                            }

                            unsafe public Galberio.Settings2D.Processing.Color.Experimental.HighlightSuppression.Enabled* GetNativePtr()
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
                                // Disposing false bypasses the guard and leaves m_isDisposed
                                // untouched.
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
                    } // End of class ExperimentalGroup.HighlightSuppressionGroup

                    /// <summary>
                    /// Holds the mode pointer; its release passes 8 to Module1.delete, unlike the
                    /// 16 of the color-balance and gamma holders.
                    /// </summary>
                    private class ModeCppWrapperType : IDisposable
                    {
                        unsafe protected Galberio.Settings2D.Processing.Color.Experimental.Mode* m_pClass;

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
                            // After this call GetNativePtr yields null, so the mode copy in
                            // SetFromCpp would receive a null destination.
                            Module1.delete(m_pClass, 8UL);
                            m_pClass = null;
                            GC.KeepAlive(this);
                        }

                        unsafe public Galberio.Settings2D.Processing.Color.Experimental.Mode* GetNativePtr()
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
                } // End of class ExperimentalGroup

                /// <summary>
                /// Holds the gamma pointer, written last by ColorGroup.SetFromCpp through
                /// AssignMember with 64; its release passes 16.
                /// </summary>
                private class GammaCppWrapperType : IDisposable
                {
                    unsafe protected Galberio.Settings2D.Processing.Color.Gamma* m_pClass;

                    protected bool m_isDisposed;

                    private void DisposeOnce()
                    {
                        // Returns early once disposed, so repeated Dispose() calls delete the
                        // gamma pointer only once.
                        if (m_isDisposed)
                        {
                            return;
                        }
                        ReleaseNative();
                        m_isDisposed = true;
                    }

                    private unsafe void ReleaseNative()
                    {
                        // Nulling the field after the delete keeps GetNativePtr from handing out
                        // the released address.
                        Module1.delete(m_pClass, 16UL);
                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    unsafe public Galberio.Settings2D.Processing.Color.Gamma* GetNativePtr()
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
                        // True comes from Dispose() and uses the guard; false calls ReleaseNative
                        // directly on every call.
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
                    /// Public entry point: guarded release, then SuppressFinalize so the GC skips
                    /// finalizing this holder.
                    /// </summary>
                    public void Dispose()
                    {
                        Dispose(true);
                        GC.SuppressFinalize(this);
                    }
                }
            } // End of class ColorGroup
        }
    }
} // namespace Galberio.NET
