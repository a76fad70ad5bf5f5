/*
 * Holds local point-cloud registration parameters as a managed object tree. The outer parameters
 * object creates a ConvergenceCriteriaGroup and two private wrapper objects, and the group creates
 * two more wrappers of its own. Each wrapper holds a protected pointer to a native setting type,
 * returns it through GetNativePtr and releases it with Module1.@delete through one shared Dispose
 * pattern. Dispose() runs DisposeLocal once and suppresses finalization, while Dispose(false)
 * releases without setting the flag. Only the convergence group is reachable from outside, through
 * a read-write property; the four wrappers stay private to their containing class.
 */
using System;
using System.Runtime.InteropServices;

namespace Galberio
{
    namespace NET
    {
        namespace Experimental
        {
            public class LocalPointCloudRegistrationParameters
            {
                /// <summary>
                /// The convergence group is built first, then the two outer wrappers. The wrapper
                /// types declare no constructor, so each is created through the parameterless
                /// default one.
                /// </summary>
                public LocalPointCloudRegistrationParameters()
                {
                    ConvergenceCriteria = new ConvergenceCriteriaGroup();
                    MaxCorrespondenceDistanceCppWrapper = new MaxCorrespondenceDistanceCppWrapperType();
                    MaxIterationCountCppWrapper = new MaxIterationCountCppWrapperType();
                }

                /// <summary>
                /// The setter stores whatever reference it is given, null included, and the getter
                /// returns it unchanged.
                /// </summary>
                public ConvergenceCriteriaGroup ConvergenceCriteria
                {
                    get
                    {
                        return m_convergenceCriteria;
                    }
                    set
                    {
                        m_convergenceCriteria = value;
                    }
                }

                /// <summary>
                /// Nested group holding two private wrappers, for RMSEDiffThreshold and
                /// SourceCoverageDiffThreshold. It creates both in its own constructor.
                /// </summary>
                public class ConvergenceCriteriaGroup
                {
                    /// <summary>
                    /// Private wrapper instances. Nothing outside ConvergenceCriteriaGroup can
                    /// reach them.
                    /// </summary>
                    private RMSEDiffThresholdCppWrapperType RMSEDiffThresholdCppWrapper;
                    private SourceCoverageDiffThresholdCppWrapperType SourceCoverageDiffThresholdCppWrapper;

                    public ConvergenceCriteriaGroup()
                    {
                        RMSEDiffThresholdCppWrapper = new RMSEDiffThresholdCppWrapperType();
                        SourceCoverageDiffThresholdCppWrapper = new SourceCoverageDiffThresholdCppWrapperType();
                    }

                    /// <summary>
                    /// Delegate type that receives a ConvergenceCriteriaGroup. Only its signature
                    /// is declared here.
                    /// </summary>
                    public delegate void CopyWithDelegate(ConvergenceCriteriaGroup @object);

                    private class RMSEDiffThresholdCppWrapperType : IDisposable
                    {
                        /// <summary>
                        /// Native RMSEDiffThreshold pointer. Release passes it to Module1.@delete
                        /// and then clears it to null.
                        /// </summary>
                        protected unsafe Galberio.Experimental.LocalPointCloudRegistrationParameters.ConvergenceCriteria.RMSEDiffThreshold* m_pClass;
                        protected bool m_isDisposed;

                        /// <summary>
                        /// Returns at once when already disposed. Otherwise it frees the native
                        /// value and then sets the flag.
                        /// </summary>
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
                        /// Passes m_pClass together with 4ul to Module1.@delete, clears the field,
                        /// then keeps this wrapper alive until that call has returned.
                        /// </summary>
                        private unsafe void DisposeUnmanaged()
                        {
                            Module1.@delete(m_pClass, 4ul);
                            m_pClass = null;
                            GC.KeepAlive(this);
                        }

                        /// <summary>
                        /// Returns the stored pointer without a disposed check. After release it
                        /// returns null, because DisposeUnmanaged clears the field.
                        /// </summary>
                        public unsafe Galberio.Experimental.LocalPointCloudRegistrationParameters.ConvergenceCriteria.RMSEDiffThreshold* GetNativePtr()
                        {
                            return m_pClass;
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
                        /// disposing true goes through DisposeLocal and sets IsDisposed. false
                        /// calls DisposeUnmanaged directly and leaves IsDisposed false.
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

                        /// <summary>
                        /// Releases through Dispose(true), then tells the runtime not to finalize
                        /// this wrapper.
                        /// </summary>
                        public void Dispose()
                        {
                            Dispose(true);
                            System.GC.SuppressFinalize(this);
                        }
                    }
                    private class SourceCoverageDiffThresholdCppWrapperType : IDisposable
                    {
                        /// <summary>
                        /// Native SourceCoverageDiffThreshold pointer, released the same way as the
                        /// RMSEDiffThreshold pointer.
                        /// </summary>
                        protected unsafe Galberio.Experimental.LocalPointCloudRegistrationParameters.ConvergenceCriteria.SourceCoverageDiffThreshold* m_pClass;
                        protected bool m_isDisposed;

                        /// <summary>
                        /// The flag check makes repeated Dispose() calls return at once.
                        /// </summary>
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
                        /// Hands the pointer and 4ul to Module1.@delete, sets the field to null,
                        /// and keeps this object reachable across the call.
                        /// </summary>
                        private unsafe void DisposeUnmanaged()
                        {
                            Module1.@delete(m_pClass, 4ul);
                            m_pClass = null;
                            GC.KeepAlive(this);
                        }

                        /// <summary>
                        /// Gives callers the raw native pointer. It reads null once the wrapper has
                        /// released it.
                        /// </summary>
                        public unsafe Galberio.Experimental.LocalPointCloudRegistrationParameters.ConvergenceCriteria.SourceCoverageDiffThreshold* GetNativePtr()
                        {
                            return m_pClass;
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
                        /// The disposing argument decides whether IsDisposed is updated as well as
                        /// the native value being freed.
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


                /// <summary>
                /// Delegate type that receives a whole LocalPointCloudRegistrationParameters. Only
                /// its signature is declared.
                /// </summary>
                public delegate void CopyWithDelegate(LocalPointCloudRegistrationParameters @object);
                /// <summary>
                /// Private wrappers created by the outer constructor for MaxCorrespondenceDistance
                /// and MaxIterationCount.
                /// </summary>
                private MaxCorrespondenceDistanceCppWrapperType MaxCorrespondenceDistanceCppWrapper;
                private MaxIterationCountCppWrapperType MaxIterationCountCppWrapper;

                private class MaxCorrespondenceDistanceCppWrapperType : IDisposable
                {
                    /// <summary>
                    /// Native MaxCorrespondenceDistance pointer. It is cleared after
                    /// Module1.@delete.
                    /// </summary>
                    protected unsafe Galberio.Experimental.LocalPointCloudRegistrationParameters.MaxCorrespondenceDistance* m_pClass;
                    protected bool m_isDisposed;

                    /// <summary>
                    /// Releases at most once through the explicit path, setting the flag after the
                    /// native release.
                    /// </summary>
                    private void DisposeLocal()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }

                        DisposeUnmanaged();
                        m_isDisposed = true;
                    }

                    private unsafe void DisposeUnmanaged()
                    {
                        // Calls Module1.@delete with the pointer and 4ul, nulls the field, and
                        // keeps this wrapper alive until the call returns.
                        Module1.@delete(m_pClass, 4ul);
                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    /// <summary>
                    /// Returns the current pointer, which is null after release.
                    /// </summary>
                    public unsafe Galberio.Experimental.LocalPointCloudRegistrationParameters.MaxCorrespondenceDistance* GetNativePtr()
                    {
                        return m_pClass;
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
                    /// Routes to DisposeLocal when disposing is true, and to a bare
                    /// DisposeUnmanaged otherwise.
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
                private class MaxIterationCountCppWrapperType : IDisposable
                {
                    /// <summary>
                    /// Native MaxIterationCount pointer, released and cleared the same way as the
                    /// other three wrappers.
                    /// </summary>
                    protected unsafe Galberio.Experimental.LocalPointCloudRegistrationParameters.MaxIterationCount* m_pClass;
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
                    /// Passes the pointer and 4ul to Module1.@delete, then clears it and holds this
                    /// object alive across the call.
                    /// </summary>
                    private unsafe void DisposeUnmanaged()
                    {
                        Module1.@delete(m_pClass, 4ul);
                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    /// <summary>
                    /// No disposed check: it reads whatever m_pClass currently holds.
                    /// </summary>
                    public unsafe Galberio.Experimental.LocalPointCloudRegistrationParameters.MaxIterationCount* GetNativePtr()
                    {
                        return m_pClass;
                    }

                    public bool IsDisposed
                    {
                        [return: MarshalAs(UnmanagedType.U1)]
                        get
                        {
                            return m_isDisposed;
                        }
                    }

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

                    /// <summary>
                    /// Dispose(true) followed by SuppressFinalize.
                    /// </summary>
                    public void Dispose()
                    {
                        Dispose(true);
                        System.GC.SuppressFinalize(this);
                    }
                }
                /// <summary>
                /// Backing field for ConvergenceCriteria. The constructor assigns it a new group.
                /// </summary>
                private ConvergenceCriteriaGroup m_convergenceCriteria;
            }
        }
    }
}
