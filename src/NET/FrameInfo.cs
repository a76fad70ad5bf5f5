/*
 * Builds a managed tree of groups that mirrors a native frame-information structure. FrameInfo
 * holds Diagnostics, Metrics, SoftwareVersion and SystemInfo groups plus a private time-stamp
 * wrapper, and SystemInfo in turn nests CPU and ComputeDevice groups. Each leaf value lives behind
 * a private wrapper class that holds a native pointer, hands it out through GetNativePtr and frees
 * it through Module1 on disposal. Data comes in through the internal SetFromCpp methods: they pull
 * sub-objects out of a native source with Module1 cast or getter calls, then pass them, together
 * with a wrapper's pointer, to a Module1 setter. Every wrapper shares one disposal pattern: a
 * flag-guarded DisposeCore, a ReleaseNative that frees and nulls the pointer, and GC.KeepAlive to
 * hold the wrapper reachable across the native call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;

namespace Galberio.NET
{
    /// <summary>
    /// Root of the managed tree; it reaches native memory only through its groups and the private
    /// time-stamp wrapper.
    /// </summary>
    public class FrameInfo
    {
        /// <summary>
        ///  Delegate for copy-with (construct a copy with one or more given fields changed)
        /// </summary>
        /// <param name="object">
        ///  Object whose copy we'll make
        /// </param>
        public delegate void CopyWithDelegate(Galberio.NET.FrameInfo @object);

        /// <summary>
        /// Private and without an accessor, so the time-stamp pointer is reachable only inside
        /// FrameInfo; the constructor always creates it.
        /// </summary>
        private TimeStampCppWrapperType TimeStampCppWrapper;

        /// <summary>
        /// Builds the whole tree in one go. The four group constructors each create their own
        /// wrappers, and SystemInfoGroup also creates its CPU and ComputeDevice groups, which gives
        /// thirteen wrapper objects per FrameInfo.
        /// </summary>
        public FrameInfo()
        {
            Diagnostics = new Galberio.NET.FrameInfo.DiagnosticsGroup();
            Metrics = new Galberio.NET.FrameInfo.MetricsGroup();
            SoftwareVersion = new Galberio.NET.FrameInfo.SoftwareVersionGroup();
            SystemInfo = new Galberio.NET.FrameInfo.SystemInfoGroup();
            TimeStampCppWrapper = new TimeStampCppWrapperType();
        }
        /// <summary>
        /// Public setter: a caller can replace the group or set it to null, and nothing in this
        /// class checks for that.
        /// </summary>
        public DiagnosticsGroup Diagnostics
        {
            get;
            set;
        }

        /// <summary>
        /// Replaceable like Diagnostics; the constructor's instance is only the starting value.
        /// </summary>
        public MetricsGroup Metrics
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the group that SetFromCpp fills from a native software-version object.
        /// </summary>
        public SoftwareVersionGroup SoftwareVersion
        {
            get;
            set;
        }

        /// <summary>
        /// SystemInfoGroup.SetFromCpp dereferences its own CPU and ComputeDevice, so a replacement
        /// group whose nested properties were set to null makes that call throw
        /// NullReferenceException.
        /// </summary>
        public SystemInfoGroup SystemInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Holds only the private packet-loss wrapper. It has no public member besides the delegate
        /// type, so its native value is reached only from inside this class.
        /// </summary>
        public class DiagnosticsGroup
        {
            /// <summary>
            ///  Delegate for copy-with (construct a copy with one or more given fields changed)
            /// </summary>
            /// <param name="object">
            ///  Object whose copy we'll make
            /// </param>
            public delegate void CopyWithDelegate(Galberio.NET.FrameInfo.DiagnosticsGroup @object);

            /// <summary>
            /// Assigned only in the constructor, so it is non-null for the life of the group.
            /// </summary>
            private PacketLossCppWrapperType PacketLossCppWrapper;

            public DiagnosticsGroup()
            {
                PacketLossCppWrapper = new PacketLossCppWrapperType();
            }
            /// <summary>
            /// Owns one native packet-loss object through m_pClass; GetNativePtr hands the pointer
            /// out, and disposal frees it with Module1.delete, passing 1 as the second argument.
            /// </summary>
            private unsafe class PacketLossCppWrapperType: IDisposable
            {
                /// <summary>
                /// Starts as null like any unassigned pointer field, and ReleaseNative resets it to
                /// null, so after disposal GetNativePtr returns null rather than a freed address.
                /// </summary>
                protected unsafe Galberio.FrameInfo.Diagnostics.PacketLoss* m_pClass;
                /// <summary>
                /// True once the disposing path has completed; read through IsDisposed.
                /// </summary>
                protected bool m_isDisposed;

                /// <summary>
                /// Once a first call has succeeded, later calls return at this check without
                /// reaching Module1.delete.
                /// </summary>
                private void DisposeCore()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    // Release comes first and the flag second, so a failed release leaves the
                    // wrapper marked as not disposed and a later Dispose tries again.
                    ReleaseNative();
                    m_isDisposed = true;
                }

                /// <summary>
                /// Shared by both disposal paths. It hands the current pointer to Module1.delete,
                /// then nulls the field so any later call passes null instead of the freed address.
                /// </summary>
                private void ReleaseNative()
                {
                    Module1.delete(m_pClass, 1);
                    m_pClass = (Galberio.FrameInfo.Diagnostics.PacketLoss*)0;
                    // Keeps the wrapper reachable until the native delete has returned, so the
                    // garbage collector cannot consider it dead while its pointer is still in use.
                    GC.KeepAlive(this);
                }


                /// <summary>
                /// Returns the raw pointer with no disposal check; callers get null after disposal.
                /// </summary>
                public Galberio.FrameInfo.Diagnostics.PacketLoss* GetNativePtr()
                {
                    return m_pClass;
                }

                /// <summary>
                /// True only after DisposeCore finishes; the Dispose(false) path frees the native
                /// object but leaves this false.
                /// </summary>
                public bool IsDisposed
                {
                    // Marshals the bool as one byte wherever this getter is called across an
                    // interop boundary.
                    [return: MarshalAs(UnmanagedType.U1)] 
                    get
                    {
                        return m_isDisposed;
                    }
                }

                /// <summary>
                /// With disposing true it goes through the guarded DisposeCore and returns. With
                /// false it calls ReleaseNative directly, which skips the flag check and leaves
                /// m_isDisposed unchanged.
                /// </summary>
                [HandleProcessCorruptedStateExceptionsAttribute()]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeCore();
                        return;
                    }

                    ReleaseNative();
                }

                /// <summary>
                /// Runs the guarded path, then tells the runtime not to run a finalizer for this
                /// object.
                /// </summary>
                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }
            }
        }
        /// <summary>
        /// Groups six timing wrappers, one per metric, all private and all created together in the
        /// constructor; the class exposes none of their pointers.
        /// </summary>
        public class MetricsGroup
        {
            /// <summary>
            ///  Delegate for copy-with (construct a copy with one or more given fields changed)
            /// </summary>
            /// <param name="object">
            ///  Object whose copy we'll make
            /// </param>
            public delegate void CopyWithDelegate(Galberio.NET.FrameInfo.MetricsGroup @object);

            private AcquisitionTimeCppWrapperType AcquisitionTimeCppWrapper;
            private CaptureTimeCppWrapperType CaptureTimeCppWrapper;
            private KernelComputeTimeCppWrapperType KernelComputeTimeCppWrapper;
            private ReprocessingTimeCppWrapperType ReprocessingTimeCppWrapper;
            private ThrottlingTimeCppWrapperType ThrottlingTimeCppWrapper;
            private TransferTimeCppWrapperType TransferTimeCppWrapper;

            /// <summary>
            /// Creates the six wrappers in declaration order, and each one keeps its own separate
            /// pointer field.
            /// </summary>
            public MetricsGroup()
            {
                AcquisitionTimeCppWrapper = new AcquisitionTimeCppWrapperType();
                CaptureTimeCppWrapper = new CaptureTimeCppWrapperType();
                KernelComputeTimeCppWrapper = new KernelComputeTimeCppWrapperType();
                ReprocessingTimeCppWrapper = new ReprocessingTimeCppWrapperType();
                ThrottlingTimeCppWrapper = new ThrottlingTimeCppWrapperType();
                TransferTimeCppWrapper = new TransferTimeCppWrapperType();
            }
            /// <summary>
            /// Follows the same ownership pattern as the packet-loss wrapper, for a native
            /// acquisition-time object; its Module1.delete call passes 8 as the second argument.
            /// </summary>
            private unsafe class AcquisitionTimeCppWrapperType: IDisposable
            {
                protected unsafe Galberio.FrameInfo.Metrics.AcquisitionTime* m_pClass;
                protected bool m_isDisposed;

                /// <summary>
                /// Once the first disposing call succeeds, later ones stop at the flag and make no
                /// native call.
                /// </summary>
                private void DisposeCore()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    ReleaseNative();
                    m_isDisposed = true;
                }

                private void ReleaseNative()
                {
                    Module1.delete(m_pClass, 8);
                    m_pClass = (Galberio.FrameInfo.Metrics.AcquisitionTime*)0;
                    // Holds the wrapper alive across the native delete above.
                    GC.KeepAlive(this);
                }


                public Galberio.FrameInfo.Metrics.AcquisitionTime* GetNativePtr()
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
                /// The false branch frees without setting m_isDisposed, so IsDisposed can read
                /// false after the pointer is gone.
                /// </summary>
                [HandleProcessCorruptedStateExceptionsAttribute()]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeCore();
                        return;
                    }

                    ReleaseNative();
                }

                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }
            }
            /// <summary>
            /// Wraps a native capture-time object with the same pattern; its delete call also
            /// passes 8.
            /// </summary>
            private unsafe class CaptureTimeCppWrapperType: IDisposable
            {
                protected unsafe Galberio.FrameInfo.Metrics.CaptureTime* m_pClass;
                protected bool m_isDisposed;

                private void DisposeCore()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    ReleaseNative();
                    m_isDisposed = true;
                }

                /// <summary>
                /// Deletes, nulls, then keeps the wrapper alive: the same three steps as the
                /// packet-loss, other metric and time-stamp wrappers.
                /// </summary>
                private void ReleaseNative()
                {
                    Module1.delete(m_pClass, 8);
                    m_pClass = (Galberio.FrameInfo.Metrics.CaptureTime*)0;
                    GC.KeepAlive(this);
                }


                /// <summary>
                /// After disposal this returns null, since ReleaseNative clears the field.
                /// </summary>
                public Galberio.FrameInfo.Metrics.CaptureTime* GetNativePtr()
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

                [HandleProcessCorruptedStateExceptionsAttribute()]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeCore();
                        return;
                    }

                    ReleaseNative();
                }

                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }
            }
            /// <summary>
            /// Wraps a native kernel-compute-time object; its delete call passes 8, like the
            /// acquisition and capture wrappers.
            /// </summary>
            private unsafe class KernelComputeTimeCppWrapperType: IDisposable
            {
                protected unsafe Galberio.FrameInfo.Metrics.KernelComputeTime* m_pClass;
                protected bool m_isDisposed;

                /// <summary>
                /// Checks the flag before touching native memory; the flag is set only after the
                /// release completes.
                /// </summary>
                private void DisposeCore()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    ReleaseNative();
                    m_isDisposed = true;
                }

                private void ReleaseNative()
                {
                    Module1.delete(m_pClass, 8);
                    m_pClass = (Galberio.FrameInfo.Metrics.KernelComputeTime*)0;
                    GC.KeepAlive(this);
                }


                public Galberio.FrameInfo.Metrics.KernelComputeTime* GetNativePtr()
                {
                    return m_pClass;
                }

                /// <summary>
                /// Reflects only the disposing path; a Dispose(false) release is not recorded here.
                /// </summary>
                public bool IsDisposed
                {
                    [return: MarshalAs(UnmanagedType.U1)] 
                    get
                    {
                        return m_isDisposed;
                    }
                }

                [HandleProcessCorruptedStateExceptionsAttribute()]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeCore();
                        return;
                    }

                    ReleaseNative();
                }

                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }
            }
            /// <summary>
            /// Wraps a native reprocessing-time object. Unlike the acquisition, capture,
            /// kernel-compute and throttling wrappers, its delete call passes 16.
            /// </summary>
            private unsafe class ReprocessingTimeCppWrapperType: IDisposable
            {
                protected unsafe Galberio.FrameInfo.Metrics.ReprocessingTime* m_pClass;
                protected bool m_isDisposed;

                private void DisposeCore()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    ReleaseNative();
                    m_isDisposed = true;
                }

                /// <summary>
                /// Frees with 16 as the second argument and then nulls the field, so a repeated
                /// release passes null.
                /// </summary>
                private void ReleaseNative()
                {
                    Module1.delete(m_pClass, 16);
                    m_pClass = (Galberio.FrameInfo.Metrics.ReprocessingTime*)0;
                    GC.KeepAlive(this);
                }


                public Galberio.FrameInfo.Metrics.ReprocessingTime* GetNativePtr()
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

                [HandleProcessCorruptedStateExceptionsAttribute()]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeCore();
                        return;
                    }

                    ReleaseNative();
                }

                /// <summary>
                /// Public disposal: guarded release, then finalization suppressed.
                /// </summary>
                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }
            }
            /// <summary>
            /// Wraps a native throttling-time object; its delete call passes 8.
            /// </summary>
            private unsafe class ThrottlingTimeCppWrapperType: IDisposable
            {
                protected unsafe Galberio.FrameInfo.Metrics.ThrottlingTime* m_pClass;
                protected bool m_isDisposed;

                private void DisposeCore()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    ReleaseNative();
                    m_isDisposed = true;
                }

                /// <summary>
                /// If Module1.delete throws, the field keeps its old pointer and the KeepAlive
                /// below is not reached.
                /// </summary>
                private void ReleaseNative()
                {
                    Module1.delete(m_pClass, 8);
                    m_pClass = (Galberio.FrameInfo.Metrics.ThrottlingTime*)0;
                    GC.KeepAlive(this);
                }


                public Galberio.FrameInfo.Metrics.ThrottlingTime* GetNativePtr()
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
                /// Shared by the public and non-disposing paths; only the first goes through the
                /// disposed flag.
                /// </summary>
                [HandleProcessCorruptedStateExceptionsAttribute()]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeCore();
                        return;
                    }

                    ReleaseNative();
                }

                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }
            }
            /// <summary>
            /// Wraps a native transfer-time object; like the reprocessing wrapper, its delete call
            /// passes 16.
            /// </summary>
            private unsafe class TransferTimeCppWrapperType: IDisposable
            {
                protected unsafe Galberio.FrameInfo.Metrics.TransferTime* m_pClass;
                protected bool m_isDisposed;

                private void DisposeCore()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    ReleaseNative();
                    m_isDisposed = true;
                }

                private void ReleaseNative()
                {
                    Module1.delete(m_pClass, 16);
                    m_pClass = (Galberio.FrameInfo.Metrics.TransferTime*)0;
                    GC.KeepAlive(this);
                }


                /// <summary>
                /// Gives read access to the pointer only; ownership stays with this wrapper, whose
                /// disposal frees it.
                /// </summary>
                public Galberio.FrameInfo.Metrics.TransferTime* GetNativePtr()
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

                [HandleProcessCorruptedStateExceptionsAttribute()]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeCore();
                        return;
                    }

                    ReleaseNative();
                }

                /// <summary>
                /// Calls Dispose(true) and then SuppressFinalize, the order every wrapper in this
                /// file uses.
                /// </summary>
                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }
            }
        }
        /// <summary>
        /// Holds one private core wrapper, filled from a native software-version object through
        /// SetFromCpp.
        /// </summary>
        public class SoftwareVersionGroup
        {
            /// <summary>
            ///  Delegate for copy-with (construct a copy with one or more given fields changed)
            /// </summary>
            /// <param name="object">
            ///  Object whose copy we'll make
            /// </param>
            public delegate void CopyWithDelegate(Galberio.NET.FrameInfo.SoftwareVersionGroup @object);

            private CoreCppWrapperType CoreCppWrapper;

            /// <summary>
            /// Creates the wrapper up front, so SetFromCpp always has a wrapper object to read a
            /// pointer from.
            /// </summary>
            public SoftwareVersionGroup()
            {
                CoreCppWrapper = new CoreCppWrapperType();
            }
            /// <summary>
            /// Takes a native software-version pointer and derives its core with
            /// Module1.CastToSoftwareVersionCore. It then passes the wrapper's pointer as the first
            /// argument and that core as the second to Module1._SetCore. Nothing here checks for
            /// null; source goes straight to the cast call. The trailing KeepAlive keeps this
            /// group, and through its field the wrapper, reachable until _SetCore returns.
            /// </summary>
            internal unsafe void SetFromCpp(Galberio.FrameInfo.SoftwareVersion* source)
            {
                var sourceCore = Module1.CastToSoftwareVersionCore(source);
                Module1._SetCore(CoreCppWrapper.GetNativePtr(), sourceCore);
                GC.KeepAlive(this);
            }
            /// <summary>
            /// Owns the native core object. Unlike the wrappers in MetricsGroup, it frees through a
            /// dedicated Module1.DeleteSoftwareVersionCore call.
            /// </summary>
            private unsafe class CoreCppWrapperType: IDisposable
            {
                protected unsafe Galberio.FrameInfo.SoftwareVersion.Core* m_pClass;
                protected bool m_isDisposed;

                private void DisposeCore()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    ReleaseNative();
                    m_isDisposed = true;
                }

                /// <summary>
                /// Checks for null first, so releasing an already-cleared pointer makes no native
                /// call; the field is nulled either way.
                /// </summary>
                private void ReleaseNative()
                {
                    if (m_pClass != (Galberio.FrameInfo.SoftwareVersion.Core*)0)
                    {
                        Module1.DeleteSoftwareVersionCore(m_pClass, 1);
                    }
                    m_pClass = (Galberio.FrameInfo.SoftwareVersion.Core*)0;
                    GC.KeepAlive(this);
                }


                public Galberio.FrameInfo.SoftwareVersion.Core* GetNativePtr()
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
                /// Uses the same two-branch release as the other wrappers. The false branch can run
                /// repeatedly without a second native call because ReleaseNative checks for null.
                /// </summary>
                [HandleProcessCorruptedStateExceptionsAttribute()]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeCore();
                        return;
                    }

                    ReleaseNative();
                }

                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }
            }
        }
        /// <summary>
        /// Combines two nested groups, CPU and ComputeDevice, with a private operating-system
        /// wrapper, and refreshes all three from one native system-info pointer.
        /// </summary>
        public class SystemInfoGroup
        {
            /// <summary>
            ///  Delegate for copy-with (construct a copy with one or more given fields changed)
            /// </summary>
            /// <param name="object">
            ///  Object whose copy we'll make
            /// </param>
            public delegate void CopyWithDelegate(Galberio.NET.FrameInfo.SystemInfoGroup @object);

            /// <summary>
            /// Private; within this class it is used only by SetFromCpp.
            /// </summary>
            private OperatingSystemCppWrapperType OperatingSystemCppWrapper;

            /// <summary>
            /// Creates both nested groups before the wrapper; their own constructors create their
            /// model and vendor wrappers.
            /// </summary>
            public SystemInfoGroup()
            {
                CPU = new Galberio.NET.FrameInfo.SystemInfoGroup.CPUGroup();
                ComputeDevice = new Galberio.NET.FrameInfo.SystemInfoGroup.ComputeDeviceGroup();
                OperatingSystemCppWrapper = new OperatingSystemCppWrapperType();
            }
            /// <summary>
            /// Replaceable; SetFromCpp calls through it without a null check.
            /// </summary>
            public CPUGroup CPU
            {
                get;
                set;
            }

            /// <summary>
            /// Same as CPU: a null value here makes SetFromCpp throw once it reaches the
            /// compute-device step.
            /// </summary>
            public ComputeDeviceGroup ComputeDevice
            {
                get;
                set;
            }

            /// <summary>
            /// Refreshes the three parts in a fixed order. First the CPU group from
            /// Module1.CastToSystemInfoCpu(source), then the compute-device group from
            /// Module1._GetcomputeDevice(source), then the operating-system wrapper, by passing its
            /// pointer and Module1._Getos(source) to Module1._Setos. If a step throws, earlier
            /// parts already hold the new data and later parts keep the old, so the group can end
            /// up mixed. GC.KeepAlive keeps the group and its wrapper reachable until the last
            /// native call returns.
            /// </summary>
            internal unsafe void SetFromCpp(Galberio.FrameInfo.SystemInfo* source)
            {
                CPU.SetFromCpp(Module1.CastToSystemInfoCpu(source));
                ComputeDevice.SetFromCpp(Module1._GetcomputeDevice(source));
                var sourceOperatingSystem = Module1._Getos(source);
                Module1._Setos(OperatingSystemCppWrapper.GetNativePtr(), sourceOperatingSystem);
                GC.KeepAlive(this);
            }
            /// <summary>
            /// Holds one private model wrapper, filled from the native CPU object passed to
            /// SetFromCpp.
            /// </summary>
            public class CPUGroup
            {
                /// <summary>
                ///  Delegate for copy-with (construct a copy with one or more given fields changed)
                /// </summary>
                /// <param name="object">
                ///  Object whose copy we'll make
                /// </param>
                public delegate void CopyWithDelegate(Galberio.NET.FrameInfo.SystemInfoGroup.CPUGroup @object);

                private ModelCppWrapperType ModelCppWrapper;

                public CPUGroup()
                {
                    ModelCppWrapper = new ModelCppWrapperType();
                }
                /// <summary>
                /// Called from SystemInfoGroup.SetFromCpp with the CPU part already extracted. It
                /// derives the model with Module1.CastToCpuModel and passes it, along with the
                /// wrapper's pointer, to Module1._SetModel.
                /// </summary>
                internal unsafe void SetFromCpp(Galberio.FrameInfo.SystemInfo.CPU* source)
                {
                    var sourceModel = Module1.CastToCpuModel(source);
                    Module1._SetModel(ModelCppWrapper.GetNativePtr(), sourceModel);
                    // Keeps the group alive until _SetModel returns, since the wrapper pointer
                    // came from one of its fields.
                    GC.KeepAlive(this);
                }
                /// <summary>
                /// Owns the native CPU-model object and frees it with Module1.DeleteCpuModel,
                /// guarded by a null check.
                /// </summary>
                private unsafe class ModelCppWrapperType: IDisposable
                {
                    protected unsafe Galberio.FrameInfo.SystemInfo.CPU.Model* m_pClass;
                    protected bool m_isDisposed;

                    /// <summary>
                    /// Guarded by the flag, which is set only after ReleaseNative completes.
                    /// </summary>
                    private void DisposeCore()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }
                        ReleaseNative();
                        m_isDisposed = true;
                    }

                    private void ReleaseNative()
                    {
                        if (m_pClass != (Galberio.FrameInfo.SystemInfo.CPU.Model*)0)
                        {
                            Module1.DeleteCpuModel(m_pClass, 1);
                        }
                        m_pClass = (Galberio.FrameInfo.SystemInfo.CPU.Model*)0;
                        GC.KeepAlive(this);
                    }


                    public Galberio.FrameInfo.SystemInfo.CPU.Model* GetNativePtr()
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
                    /// The false branch bypasses the flag; the null check in ReleaseNative is what
                    /// stops a repeat from reaching DeleteCpuModel.
                    /// </summary>
                    [HandleProcessCorruptedStateExceptionsAttribute()]
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            DisposeCore();
                            return;
                        }

                        ReleaseNative();
                    }

                    public void Dispose()
                    {
                        Dispose(true);
                        GC.SuppressFinalize(this);
                    }
                }
            }
            /// <summary>
            /// Holds separate model and vendor wrappers, both filled by one SetFromCpp call.
            /// </summary>
            public class ComputeDeviceGroup
            {
                /// <summary>
                ///  Delegate for copy-with (construct a copy with one or more given fields changed)
                /// </summary>
                /// <param name="object">
                ///  Object whose copy we'll make
                /// </param>
                public delegate void CopyWithDelegate(Galberio.NET.FrameInfo.SystemInfoGroup.ComputeDeviceGroup @object);

                private ModelCppWrapperType ModelCppWrapper;
                private VendorCppWrapperType VendorCppWrapper;

                /// <summary>
                /// Creates both wrappers, so SetFromCpp never finds either field null.
                /// </summary>
                public ComputeDeviceGroup()
                {
                    ModelCppWrapper = new ModelCppWrapperType();
                    VendorCppWrapper = new VendorCppWrapperType();
                }
                /// <summary>
                /// Fills the model first, from Module1.CastToComputeDeviceModel(source) via
                /// Module1._SetComputeDeviceModel, then the vendor, from Module1._Getvendor(source)
                /// via Module1._SetVendor. If the model step throws, the vendor is left unchanged.
                /// </summary>
                internal unsafe void SetFromCpp(Galberio.FrameInfo.SystemInfo.ComputeDevice* source)
                {
                    var sourceModel = Module1.CastToComputeDeviceModel(source);
                    Module1._SetComputeDeviceModel(ModelCppWrapper.GetNativePtr(), sourceModel);
                    var sourceVendor = Module1._Getvendor(source);
                    Module1._SetVendor(VendorCppWrapper.GetNativePtr(), sourceVendor);
                    GC.KeepAlive(this);
                }
                /// <summary>
                /// Owns the native compute-device model and frees it with
                /// Module1.DeleteComputeDeviceModel.
                /// </summary>
                private unsafe class ModelCppWrapperType: IDisposable
                {
                    protected unsafe Galberio.FrameInfo.SystemInfo.ComputeDevice.Model* m_pClass;
                    protected bool m_isDisposed;

                    private void DisposeCore()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }
                        ReleaseNative();
                        m_isDisposed = true;
                    }

                    /// <summary>
                    /// Null-checked like the other dedicated-delete wrappers; the field is cleared
                    /// whether or not a delete ran.
                    /// </summary>
                    private void ReleaseNative()
                    {
                        if (m_pClass != (Galberio.FrameInfo.SystemInfo.ComputeDevice.Model*)0)
                        {
                            Module1.DeleteComputeDeviceModel(m_pClass, 1);
                        }
                        m_pClass = (Galberio.FrameInfo.SystemInfo.ComputeDevice.Model*)0;
                        GC.KeepAlive(this);
                    }


                    public Galberio.FrameInfo.SystemInfo.ComputeDevice.Model* GetNativePtr()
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

                    [HandleProcessCorruptedStateExceptionsAttribute()]
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            DisposeCore();
                            return;
                        }

                        ReleaseNative();
                    }

                    public void Dispose()
                    {
                        Dispose(true);
                        GC.SuppressFinalize(this);
                    }
                }
                /// <summary>
                /// Owns the native compute-device vendor object, with the same pattern as the model
                /// wrapper beside it and Module1.DeleteComputeDeviceVendor as the release call.
                /// </summary>
                private unsafe class VendorCppWrapperType: IDisposable
                {
                    protected unsafe Galberio.FrameInfo.SystemInfo.ComputeDevice.Vendor* m_pClass;
                    protected bool m_isDisposed;

                    private void DisposeCore()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }
                        ReleaseNative();
                        m_isDisposed = true;
                    }

                    /// <summary>
                    /// Skips the native call when the pointer is already null, then clears it and
                    /// keeps the wrapper reachable.
                    /// </summary>
                    private void ReleaseNative()
                    {
                        if (m_pClass != (Galberio.FrameInfo.SystemInfo.ComputeDevice.Vendor*)0)
                        {
                            Module1.DeleteComputeDeviceVendor(m_pClass, 1);
                        }
                        m_pClass = (Galberio.FrameInfo.SystemInfo.ComputeDevice.Vendor*)0;
                        GC.KeepAlive(this);
                    }


                    public Galberio.FrameInfo.SystemInfo.ComputeDevice.Vendor* GetNativePtr()
                    {
                        return m_pClass;
                    }

                    /// <summary>
                    /// Reads false after a Dispose(false) release, as in every wrapper here.
                    /// </summary>
                    public bool IsDisposed
                    {
                        [return: MarshalAs(UnmanagedType.U1)] 
                        get
                        {
                            return m_isDisposed;
                        }
                    }

                    [HandleProcessCorruptedStateExceptionsAttribute()]
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            DisposeCore();
                            return;
                        }

                        ReleaseNative();
                    }

                    public void Dispose()
                    {
                        Dispose(true);
                        GC.SuppressFinalize(this);
                    }
                }
            }
            /// <summary>
            /// Owns the native operating-system object that SystemInfoGroup.SetFromCpp writes
            /// through Module1._Setos; it is released with Module1.DeleteOperatingSystem.
            /// </summary>
            private unsafe class OperatingSystemCppWrapperType: IDisposable
            {
                protected unsafe Galberio.FrameInfo.SystemInfo.OperatingSystem* m_pClass;
                protected bool m_isDisposed;

                private void DisposeCore()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    ReleaseNative();
                    m_isDisposed = true;
                }

                /// <summary>
                /// Runs the null check first, then the delete, then the clear; the clear and the
                /// KeepAlive run even when no delete was needed.
                /// </summary>
                private void ReleaseNative()
                {
                    if (m_pClass != (Galberio.FrameInfo.SystemInfo.OperatingSystem*)0)
                    {
                        Module1.DeleteOperatingSystem(m_pClass, 1);
                    }
                    m_pClass = (Galberio.FrameInfo.SystemInfo.OperatingSystem*)0;
                    GC.KeepAlive(this);
                }


                public Galberio.FrameInfo.SystemInfo.OperatingSystem* GetNativePtr()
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

                [HandleProcessCorruptedStateExceptionsAttribute()]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeCore();
                        return;
                    }

                    ReleaseNative();
                }

                /// <summary>
                /// Disposes through the guarded path and suppresses finalization.
                /// </summary>
                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }
            }
        }
        /// <summary>
        /// Wraps the native time stamp held by FrameInfo. Like the Metrics wrappers, it calls
        /// Module1.delete without a null check, passing 8 as the second argument.
        /// </summary>
        private unsafe class TimeStampCppWrapperType: IDisposable
        {
            protected unsafe Galberio.FrameInfo.TimeStamp* m_pClass;
            protected bool m_isDisposed;

            private void DisposeCore()
            {
                if (m_isDisposed)
                {
                    return;
                }
                ReleaseNative();
                m_isDisposed = true;
            }

            /// <summary>
            /// Deletes, clears the field, then keeps the wrapper alive through the call.
            /// </summary>
            private void ReleaseNative()
            {
                Module1.delete(m_pClass, 8);
                m_pClass = (Galberio.FrameInfo.TimeStamp*)0;
                GC.KeepAlive(this);
            }


            public Galberio.FrameInfo.TimeStamp* GetNativePtr()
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
            /// With disposing true it takes the flagged, idempotent path; with false it releases
            /// directly and leaves IsDisposed unchanged.
            /// </summary>
            [HandleProcessCorruptedStateExceptionsAttribute()]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    DisposeCore();
                    return;
                }

                ReleaseNative();
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

    }

}
