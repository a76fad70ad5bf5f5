/*
 * Models a camera health report as a tree of managed groups (Fan, InfieldVerification,
 * MaxTransferSpeed, Memory and Temperature with its DMD, LED and Lens subgroups), and the
 * constructors build that whole tree at once. Each group keeps private wrapper objects that own
 * one native pointer apiece and free it through a matching NativeMethods destructor when disposed.
 * Native readings come in through TemperatureGroup.SetFromCpp, which fetches the DMD, LED and Lens
 * sub-objects from a native Temperature pointer. It hands each to its subgroup, and each subgroup
 * then passes its own wrapper pointers with that source to Module1.AssignMember.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Galberio.NET
{
    public partial class CameraHealth
    {
        /// <summary>
        /// Delegate type whose callback receives a CameraHealth instance; each nested group
        /// declares its own delegate of the same shape, typed to that group.
        /// </summary>
        public delegate void CopyWithDelegate(global::Galberio.NET.CameraHealth @object);

        /// <summary>
        /// Four-state health scale with explicit values, so casting the integer 2 gives Error. A
        /// cast from any int outside 0 to 3 still succeeds in C# and gives an unnamed value that
        /// matches none of these names.
        /// </summary>
        public enum OverallOption
        {
            OK = 0,
            Suboptimal = 1,
            Error = 2,
            Unknown = 3
        }

        /// <summary>
        /// Private wrapper for the native Overall object, created in the constructor; being
        /// private, only CameraHealth code can reach it or dispose it.
        /// </summary>
        private OverallCppWrapperType OverallCppWrapper;

        /// <summary>
        /// Owns one native Overall pointer and frees it through NativeMethods.Overall_Dtor. Every
        /// other wrapper type in this file repeats this exact shape with its own pointer type and
        /// destructor call, so a change to the disposal logic here has to be repeated in each of
        /// them.
        /// </summary>
        private class OverallCppWrapperType : IDisposable
        {
            /// <summary>
            /// Raw native pointer; protected so a derived wrapper can reach it. ReleaseNative
            /// resets it to null after the destructor call, so GetNativePtr yields null once the
            /// wrapper has been released.
            /// </summary>
            unsafe protected global::Galberio.CameraHealth.Overall* m_pClass;
            /// <summary>
            /// Set only by DisposeOnce, after the native release has returned; IsDisposed reports
            /// it, and it makes repeated Dispose() calls return without touching native memory.
            /// </summary>
            protected bool m_isDisposed;

            /// <summary>
            /// Guarded release for the disposing path: the first call frees the native object and
            /// sets the flag, and any later call sees the flag and returns at once. The flag is set
            /// after ReleaseNative, so if the destructor call throws, the flag stays false and a
            /// later Dispose() calls the destructor again.
            /// </summary>
            private void DisposeOnce()
            {
                if (m_isDisposed)
                    return;
                ReleaseNative();
                m_isDisposed = true;
            }

            /// <summary>
            /// Passes the pointer to the native destructor, then clears the field so the freed
            /// address cannot be handed out again through GetNativePtr. GC.KeepAlive(this) keeps
            /// the wrapper reachable until the native call has returned, so the runtime cannot
            /// treat it as collectable while its pointer is still in use.
            /// </summary>
            private unsafe void ReleaseNative()
            {
                NativeMethods.Overall_Dtor(m_pClass);
                m_pClass = null;
                GC.KeepAlive(this);
            }

            /// <summary>
            /// Returns the current pointer without giving up ownership: callers must not free it
            /// and must not hold it past Dispose, because the wrapper frees it. After a release the
            /// result is null.
            /// </summary>
            unsafe public global::Galberio.CameraHealth.Overall* GetNativePtr()
            {
                return m_pClass;
            }

            /// <summary>
            /// True only after Dispose() has gone through DisposeOnce; a Dispose(false) call
            /// releases the native object without setting this flag.
            /// </summary>
            public bool IsDisposed
            {
                // Marshals the bool as a single byte when it crosses an interop boundary.
                [return:MarshalAs(UnmanagedType.U1)]
                get { return m_isDisposed; }
            }

            /// <summary>
            /// Dispose-pattern split: disposing == true, which is what Dispose() passes, goes
            /// through the guarded DisposeOnce. False calls ReleaseNative directly, skipping the
            /// m_isDisposed check, so the flag neither blocks nor records that release.
            /// </summary>
            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    DisposeOnce();
                }
                else
                {
                    ReleaseNative();
                }
            }

            /// <summary>
            /// Public entry point: runs the guarded release, then GC.SuppressFinalize tells the
            /// runtime not to run a finalizer for this object, since its native object has already
            /// been handed to the destructor.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

        }

        /// <summary>
        /// Builds the whole tree eagerly, so every group property is non-null right after
        /// construction. TemperatureGroup's constructor in turn creates DMD, LED and Lens, which
        /// TemperatureGroup.SetFromCpp calls into without a null check.
        /// </summary>
        public CameraHealth()
        {
            Fan = new Galberio.NET.CameraHealth.FanGroup();
            InfieldVerification = new Galberio.NET.CameraHealth.InfieldVerificationGroup();
            MaxTransferSpeed = new Galberio.NET.CameraHealth.MaxTransferSpeedGroup();
            Memory = new Galberio.NET.CameraHealth.MemoryGroup();
            OverallCppWrapper = new OverallCppWrapperType();
            Temperature = new Galberio.NET.CameraHealth.TemperatureGroup();
        }

        /// <summary>
        /// Backing field for Fan; the setter accepts null, and code that later reads Fan must then
        /// cope with null.
        /// </summary>
        private FanGroup fan;

        /// <summary>
        /// Plain get/set with no validation. Assigning a new group only replaces the reference:
        /// this setter does not dispose the old group's wrappers.
        /// </summary>
        public FanGroup Fan
        {
            get
            {
                return fan;
            }
            set
            {
                fan = value;
            }
        }

        /// <summary>
        /// Fan health: a StatusOption on the shared four-state scale and a fan-specific
        /// ValueOption, each paired with a private native wrapper that the constructor creates.
        /// </summary>
        public class FanGroup
        {
            /// <summary>
            /// Callback type taking a FanGroup instance.
            /// </summary>
            public delegate void CopyWithDelegate(global::Galberio.NET.CameraHealth.FanGroup @object);

            /// <summary>
            /// Same 0 to 3 scale as OverallOption but a separate type, so converting between them
            /// needs an explicit cast, which maps by number (Suboptimal 1 becomes Suboptimal 1).
            /// </summary>
            public enum StatusOption
            {
                OK = 0,
                Suboptimal = 1,
                Error = 2,
                Unknown = 3
            }

            /// <summary>
            /// Fan condition code: 0 is Ok and 1 is UnexpectedFanStop. default(ValueOption) is Ok
            /// because Ok holds the zero value.
            /// </summary>
            public enum ValueOption
            {
                Ok = 0,
                UnexpectedFanStop = 1
            }


            /// <summary>
            /// Created once in the constructor and never reassigned in this class, so it lives as
            /// long as the FanGroup.
            /// </summary>
            private StatusCppWrapperType StatusCppWrapper;

            /// <summary>
            /// Same ownership pattern as OverallCppWrapperType; the native object is freed through
            /// Fan_Status_Dtor.
            /// </summary>
            private class StatusCppWrapperType : IDisposable
            {
                unsafe protected global::Galberio.CameraHealth.Fan.Status* m_pClass;
                protected bool m_isDisposed;

                /// <summary>
                /// A second Dispose() returns here without calling Fan_Status_Dtor again.
                /// </summary>
                private void DisposeOnce()
                {
                    if (m_isDisposed)
                        return;
                    ReleaseNative();
                    m_isDisposed = true;
                }

                private unsafe void ReleaseNative()
                {
                    // Frees the fan status object, then nulls the field so a stale address is
                    // never returned.
                    NativeMethods.Fan_Status_Dtor(m_pClass);
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                unsafe public global::Galberio.CameraHealth.Fan.Status* GetNativePtr()
                {
                    return m_pClass;
                }

                public bool IsDisposed
                {
                    [return:MarshalAs(UnmanagedType.U1)]
                    get { return m_isDisposed; }
                }

                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    // Only the disposing path checks and sets m_isDisposed; the other branch goes
                    // straight to ReleaseNative.
                    if (disposing)
                    {
                        DisposeOnce();
                    }
                    else
                    {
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
            /// Wrapper for the native fan value object, paired with StatusCppWrapper and built in
            /// the same constructor.
            /// </summary>
            private ValueCppWrapperType ValueCppWrapper;

            /// <summary>
            /// Same pattern as the status wrapper, but with Fan.Value as the pointer type and
            /// Fan_Value_Dtor as the release call.
            /// </summary>
            private class ValueCppWrapperType : IDisposable
            {
                unsafe protected global::Galberio.CameraHealth.Fan.Value* m_pClass;
                protected bool m_isDisposed;

                /// <summary>
                /// The flag is set only after Fan_Value_Dtor returns, so a throwing destructor
                /// leaves the wrapper marked as not disposed.
                /// </summary>
                private void DisposeOnce()
                {
                    if (m_isDisposed)
                        return;
                    ReleaseNative();
                    m_isDisposed = true;
                }

                private unsafe void ReleaseNative()
                {
                    // Pointer goes to the native destructor first, and is cleared only after that
                    // call returns.
                    NativeMethods.Fan_Value_Dtor(m_pClass);
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                unsafe public global::Galberio.CameraHealth.Fan.Value* GetNativePtr()
                {
                    return m_pClass;
                }

                public bool IsDisposed
                {
                    [return:MarshalAs(UnmanagedType.U1)]
                    get { return m_isDisposed; }
                }

                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeOnce();
                    }
                    else
                    {
                        ReleaseNative();
                    }
                }

                /// <summary>
                /// Guarded release followed by finalizer suppression, in that order.
                /// </summary>
                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }

            }

            /// <summary>
            /// Creates both wrappers; they are private, so nothing outside FanGroup can reach their
            /// pointers.
            /// </summary>
            public FanGroup()
            {
                StatusCppWrapper = new StatusCppWrapperType();
                ValueCppWrapper = new ValueCppWrapperType();
            }
        }

        /// <summary>
        /// Backing field for InfieldVerification; null is accepted by the setter.
        /// </summary>
        private InfieldVerificationGroup infieldVerification;

        /// <summary>
        /// Unvalidated property; replacing the group does not dispose the previous group's
        /// wrappers.
        /// </summary>
        public InfieldVerificationGroup InfieldVerification
        {
            get
            {
                return infieldVerification;
            }
            set
            {
                infieldVerification = value;
            }
        }

        /// <summary>
        /// In-field verification health: a StatusOption on the four-state scale plus status and
        /// value wrappers. It declares no ValueOption enum, unlike FanGroup.
        /// </summary>
        public class InfieldVerificationGroup
        {
            /// <summary>
            /// Callback type taking an InfieldVerificationGroup instance.
            /// </summary>
            public delegate void CopyWithDelegate(global::Galberio.NET.CameraHealth.InfieldVerificationGroup @object);

            /// <summary>
            /// Same numeric scale as the other StatusOption enums; values outside 0 to 3 survive a
            /// cast but match no name.
            /// </summary>
            public enum StatusOption
            {
                OK = 0,
                Suboptimal = 1,
                Error = 2,
                Unknown = 3
            }


            /// <summary>
            /// Set only by the constructor below.
            /// </summary>
            private StatusCppWrapperType StatusCppWrapper;

            /// <summary>
            /// Owns a native InfieldVerification.Status pointer, freed through
            /// InfieldVerification_Status_Dtor.
            /// </summary>
            private class StatusCppWrapperType : IDisposable
            {
                unsafe protected global::Galberio.CameraHealth.InfieldVerification.Status* m_pClass;
                protected bool m_isDisposed;

                /// <summary>
                /// Repeat calls return early once m_isDisposed is true.
                /// </summary>
                private void DisposeOnce()
                {
                    if (m_isDisposed)
                        return;
                    ReleaseNative();
                    m_isDisposed = true;
                }

                private unsafe void ReleaseNative()
                {
                    // Native release of the status object; the null assignment that follows makes
                    // GetNativePtr return null from then on.
                    NativeMethods.InfieldVerification_Status_Dtor(m_pClass);
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                unsafe public global::Galberio.CameraHealth.InfieldVerification.Status* GetNativePtr()
                {
                    return m_pClass;
                }

                public bool IsDisposed
                {
                    [return:MarshalAs(UnmanagedType.U1)]
                    get { return m_isDisposed; }
                }

                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    // true comes from Dispose() and is guarded; false releases without consulting
                    // the flag.
                    if (disposing)
                    {
                        DisposeOnce();
                    }
                    else
                    {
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
            /// Value-side wrapper, built together with StatusCppWrapper.
            /// </summary>
            private ValueCppWrapperType ValueCppWrapper;

            /// <summary>
            /// Same pattern, with InfieldVerification.Value as the pointer type and
            /// InfieldVerification_Value_Dtor as the release call.
            /// </summary>
            private class ValueCppWrapperType : IDisposable
            {
                unsafe protected global::Galberio.CameraHealth.InfieldVerification.Value* m_pClass;
                protected bool m_isDisposed;

                private void DisposeOnce()
                {
                    if (m_isDisposed)
                        return;
                    ReleaseNative();
                    m_isDisposed = true;
                }

                private unsafe void ReleaseNative()
                {
                    // Frees the value object; the pointer is then cleared so it is not handed out
                    // again.
                    NativeMethods.InfieldVerification_Value_Dtor(m_pClass);
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                unsafe public global::Galberio.CameraHealth.InfieldVerification.Value* GetNativePtr()
                {
                    return m_pClass;
                }

                public bool IsDisposed
                {
                    [return:MarshalAs(UnmanagedType.U1)]
                    get { return m_isDisposed; }
                }

                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeOnce();
                    }
                    else
                    {
                        ReleaseNative();
                    }
                }

                /// <summary>
                /// Guarded release, then GC.SuppressFinalize.
                /// </summary>
                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }

            }

            /// <summary>
            /// Creates the status and value wrappers once, for the lifetime of the group.
            /// </summary>
            public InfieldVerificationGroup()
            {
                StatusCppWrapper = new StatusCppWrapperType();
                ValueCppWrapper = new ValueCppWrapperType();
            }
        }

        /// <summary>
        /// Backing field for MaxTransferSpeed.
        /// </summary>
        private MaxTransferSpeedGroup maxTransferSpeed;

        /// <summary>
        /// Plain accessor; the setter does no null check and no disposal of the old group.
        /// </summary>
        public MaxTransferSpeedGroup MaxTransferSpeed
        {
            get
            {
                return maxTransferSpeed;
            }
            set
            {
                maxTransferSpeed = value;
            }
        }

        /// <summary>
        /// Maximum transfer speed health: a StatusOption plus status and value wrappers, with the
        /// same layout as InfieldVerificationGroup.
        /// </summary>
        public class MaxTransferSpeedGroup
        {
            public delegate void CopyWithDelegate(global::Galberio.NET.CameraHealth.MaxTransferSpeedGroup @object);

            /// <summary>
            /// Four-state scale, 0 to 3, numerically identical to the other status enums.
            /// </summary>
            public enum StatusOption
            {
                OK = 0,
                Suboptimal = 1,
                Error = 2,
                Unknown = 3
            }


            private StatusCppWrapperType StatusCppWrapper;

            /// <summary>
            /// Owns a MaxTransferSpeed.Status pointer and frees it through
            /// MaxTransferSpeed_Status_Dtor.
            /// </summary>
            private class StatusCppWrapperType : IDisposable
            {
                unsafe protected global::Galberio.CameraHealth.MaxTransferSpeed.Status* m_pClass;
                protected bool m_isDisposed;

                /// <summary>
                /// Returns early after the first successful release, so a second Dispose() does not
                /// reach the destructor.
                /// </summary>
                private void DisposeOnce()
                {
                    if (m_isDisposed)
                        return;
                    ReleaseNative();
                    m_isDisposed = true;
                }

                private unsafe void ReleaseNative()
                {
                    // Native release first, then the field is cleared; swapping these two steps
                    // would pass null to the destructor.
                    NativeMethods.MaxTransferSpeed_Status_Dtor(m_pClass);
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                unsafe public global::Galberio.CameraHealth.MaxTransferSpeed.Status* GetNativePtr()
                {
                    return m_pClass;
                }

                public bool IsDisposed
                {
                    [return:MarshalAs(UnmanagedType.U1)]
                    get { return m_isDisposed; }
                }

                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    // Only this branch sets m_isDisposed, through DisposeOnce.
                    if (disposing)
                    {
                        DisposeOnce();
                    }
                    else
                    {
                        ReleaseNative();
                    }
                }

                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }

            }


            private ValueCppWrapperType ValueCppWrapper;

            /// <summary>
            /// Same ownership pattern for the MaxTransferSpeed.Value pointer, released through
            /// MaxTransferSpeed_Value_Dtor.
            /// </summary>
            private class ValueCppWrapperType : IDisposable
            {
                unsafe protected global::Galberio.CameraHealth.MaxTransferSpeed.Value* m_pClass;
                protected bool m_isDisposed;

                private void DisposeOnce()
                {
                    if (m_isDisposed)
                        return;
                    ReleaseNative();
                    m_isDisposed = true;
                }

                private unsafe void ReleaseNative()
                {
                    // Frees the native value object before the pointer is cleared.
                    NativeMethods.MaxTransferSpeed_Value_Dtor(m_pClass);
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                unsafe public global::Galberio.CameraHealth.MaxTransferSpeed.Value* GetNativePtr()
                {
                    return m_pClass;
                }

                public bool IsDisposed
                {
                    [return:MarshalAs(UnmanagedType.U1)]
                    get { return m_isDisposed; }
                }

                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeOnce();
                    }
                    else
                    {
                        ReleaseNative();
                    }
                }

                /// <summary>
                /// Guarded release, then the runtime is told not to finalize this object.
                /// </summary>
                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }

            }

            /// <summary>
            /// Builds the pair of wrappers that the group keeps for its lifetime.
            /// </summary>
            public MaxTransferSpeedGroup()
            {
                StatusCppWrapper = new StatusCppWrapperType();
                ValueCppWrapper = new ValueCppWrapperType();
            }
        }

        /// <summary>
        /// Backing field for Memory.
        /// </summary>
        private MemoryGroup memory;

        /// <summary>
        /// Unvalidated accessor; assigning null is allowed.
        /// </summary>
        public MemoryGroup Memory
        {
            get
            {
                return memory;
            }
            set
            {
                memory = value;
            }
        }

        /// <summary>
        /// Memory health: a StatusOption plus status and value wrappers, laid out like the other
        /// non-temperature groups.
        /// </summary>
        public class MemoryGroup
        {
            public delegate void CopyWithDelegate(global::Galberio.NET.CameraHealth.MemoryGroup @object);

            /// <summary>
            /// Shared four-state scale; casts map by number.
            /// </summary>
            public enum StatusOption
            {
                OK = 0,
                Suboptimal = 1,
                Error = 2,
                Unknown = 3
            }


            private StatusCppWrapperType StatusCppWrapper;

            /// <summary>
            /// Owns a Memory.Status pointer and frees it through Memory_Status_Dtor.
            /// </summary>
            private class StatusCppWrapperType : IDisposable
            {
                unsafe protected global::Galberio.CameraHealth.Memory.Status* m_pClass;
                protected bool m_isDisposed;

                /// <summary>
                /// The flag check makes Dispose() idempotent for this wrapper.
                /// </summary>
                private void DisposeOnce()
                {
                    if (m_isDisposed)
                        return;
                    ReleaseNative();
                    m_isDisposed = true;
                }

                private unsafe void ReleaseNative()
                {
                    // Native release, then the pointer is nulled and the wrapper is kept alive
                    // past the call.
                    NativeMethods.Memory_Status_Dtor(m_pClass);
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                unsafe public global::Galberio.CameraHealth.Memory.Status* GetNativePtr()
                {
                    return m_pClass;
                }

                public bool IsDisposed
                {
                    [return:MarshalAs(UnmanagedType.U1)]
                    get { return m_isDisposed; }
                }

                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeOnce();
                    }
                    else
                    {
                        ReleaseNative();
                    }
                }

                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }

            }


            private ValueCppWrapperType ValueCppWrapper;

            /// <summary>
            /// Owns a Memory.Value pointer and frees it through Memory_Value_Dtor.
            /// </summary>
            private class ValueCppWrapperType : IDisposable
            {
                unsafe protected global::Galberio.CameraHealth.Memory.Value* m_pClass;
                protected bool m_isDisposed;

                private void DisposeOnce()
                {
                    if (m_isDisposed)
                        return;
                    ReleaseNative();
                    m_isDisposed = true;
                }

                private unsafe void ReleaseNative()
                {
                    // Frees the value object; GetNativePtr returns null afterwards.
                    NativeMethods.Memory_Value_Dtor(m_pClass);
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                unsafe public global::Galberio.CameraHealth.Memory.Value* GetNativePtr()
                {
                    return m_pClass;
                }

                public bool IsDisposed
                {
                    [return:MarshalAs(UnmanagedType.U1)]
                    get { return m_isDisposed; }
                }

                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    // The guarded path goes through DisposeOnce; the unguarded path goes straight
                    // to ReleaseNative.
                    if (disposing)
                    {
                        DisposeOnce();
                    }
                    else
                    {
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
            /// Constructs both wrappers once.
            /// </summary>
            public MemoryGroup()
            {
                StatusCppWrapper = new StatusCppWrapperType();
                ValueCppWrapper = new ValueCppWrapperType();
            }
        }

        /// <summary>
        /// Backing field for Temperature; SetFromCpp is reached through this group.
        /// </summary>
        private TemperatureGroup temperature;

        /// <summary>
        /// Plain accessor. If it is set to null, a caller that goes through Temperature to reach
        /// SetFromCpp gets a NullReferenceException.
        /// </summary>
        public TemperatureGroup Temperature
        {
            get
            {
                return temperature;
            }
            set
            {
                temperature = value;
            }
        }

        public partial class TemperatureGroup
        {
            /// <summary>
            /// Callback type taking a TemperatureGroup instance.
            /// </summary>
            public delegate void CopyWithDelegate(global::Galberio.NET.CameraHealth.TemperatureGroup @object);

            /// <summary>
            /// Copies native temperature data into the three subgroups in a fixed order: DMD, then
            /// LED, then Lens. For each, a NativeMethods accessor gets the sub-object pointer from
            /// source and passes it to the matching subgroup's SetFromCpp. If a subgroup property
            /// has been set to null, the call throws at that step after the earlier subgroups have
            /// already been updated, leaving the group partly refreshed.
            /// </summary>
            internal unsafe void SetFromCpp(global::Galberio.CameraHealth.Temperature* source)
            {
                // The pointer comes from the native accessor, not from pointer arithmetic in
                // managed code, so the native side decides where the DMD part lives.
                global::Galberio.CameraHealth.Temperature.DMD* sourceDmd = NativeMethods.Temperature_dmd(source);
                DMD.SetFromCpp(sourceDmd);
                global::Galberio.CameraHealth.Temperature.LED* sourceLed = NativeMethods.Temperature_led(source);
                // Reads the LED property, so a replacement LEDGroup assigned earlier receives the
                // data instead of the one built in the constructor.
                LED.SetFromCpp(sourceLed);
                global::Galberio.CameraHealth.Temperature.Lens* sourceLens = NativeMethods.Temperature_lens(source);
                // Last step; by this point DMD and LED have both been updated.
                Lens.SetFromCpp(sourceLens);
                // Keeps this group reachable until all three native copies have returned.
                GC.KeepAlive(this);
            }

            public partial class DMDGroup
            {
                /// <summary>
                /// Callback type taking a DMDGroup instance.
                /// </summary>
                public delegate void CopyWithDelegate(global::Galberio.NET.CameraHealth.TemperatureGroup.DMDGroup @object);

                /// <summary>
                /// Four-state scale for the DMD temperature status.
                /// </summary>
                public enum StatusOption
                {
                    OK = 0,
                    Suboptimal = 1,
                    Error = 2,
                    Unknown = 3
                }


                /// <summary>
                /// Its native pointer is the first argument to the first AssignMember call in
                /// SetFromCpp.
                /// </summary>
                private StatusCppWrapperType StatusCppWrapper;

                /// <summary>
                /// Owns a Temperature.DMD.Status pointer and frees it through
                /// Temperature_DMD_Status_Dtor.
                /// </summary>
                private class StatusCppWrapperType : IDisposable
                {
                    unsafe protected global::Galberio.CameraHealth.Temperature.DMD.Status* m_pClass;
                    protected bool m_isDisposed;

                    /// <summary>
                    /// Once m_isDisposed is set, later Dispose() calls return before the
                    /// destructor.
                    /// </summary>
                    private void DisposeOnce()
                    {
                        if (m_isDisposed)
                            return;
                        ReleaseNative();
                        m_isDisposed = true;
                    }

                    private unsafe void ReleaseNative()
                    {
                        // Native release, then the field is cleared, so SetFromCpp would pass null
                        // for this wrapper from then on.
                        NativeMethods.Temperature_DMD_Status_Dtor(m_pClass);
                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    unsafe public global::Galberio.CameraHealth.Temperature.DMD.Status* GetNativePtr()
                    {
                        return m_pClass;
                    }

                    public bool IsDisposed
                    {
                        [return:MarshalAs(UnmanagedType.U1)]
                        get { return m_isDisposed; }
                    }

                    [HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        // The disposing branch is guarded by the flag; the other branch is not.
                        if (disposing)
                        {
                            DisposeOnce();
                        }
                        else
                        {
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
                /// Its pointer is the first argument to the second AssignMember call in SetFromCpp.
                /// </summary>
                private ValueCppWrapperType ValueCppWrapper;

                /// <summary>
                /// Owns a Temperature.DMD.Value pointer and frees it through
                /// Temperature_DMD_Value_Dtor.
                /// </summary>
                private class ValueCppWrapperType : IDisposable
                {
                    unsafe protected global::Galberio.CameraHealth.Temperature.DMD.Value* m_pClass;
                    protected bool m_isDisposed;

                    private void DisposeOnce()
                    {
                        if (m_isDisposed)
                            return;
                        ReleaseNative();
                        m_isDisposed = true;
                    }

                    private unsafe void ReleaseNative()
                    {
                        // Frees the native DMD value object before the pointer is cleared.
                        NativeMethods.Temperature_DMD_Value_Dtor(m_pClass);
                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    unsafe public global::Galberio.CameraHealth.Temperature.DMD.Value* GetNativePtr()
                    {
                        return m_pClass;
                    }

                    public bool IsDisposed
                    {
                        [return:MarshalAs(UnmanagedType.U1)]
                        get { return m_isDisposed; }
                    }

                    [HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            DisposeOnce();
                        }
                        else
                        {
                            ReleaseNative();
                        }
                    }

                    /// <summary>
                    /// Guarded release, then finalizer suppression.
                    /// </summary>
                    public void Dispose()
                    {
                        Dispose(true);
                        GC.SuppressFinalize(this);
                    }

                }

                /// <summary>
                /// Both wrappers must exist before SetFromCpp runs, because it dereferences each
                /// one to call GetNativePtr.
                /// </summary>
                public DMDGroup()
                {
                    StatusCppWrapper = new StatusCppWrapperType();
                    ValueCppWrapper = new ValueCppWrapperType();
                }

                /// <summary>
                /// Makes two Module1.AssignMember calls, each with one wrapper's native pointer,
                /// the same source and a third argument: 0UL goes with the Status wrapper and 8UL
                /// with the Value wrapper. Keep each wrapper paired with its argument when editing.
                /// After a wrapper is disposed, GetNativePtr returns null, and that null is what
                /// gets passed.
                /// </summary>
                internal unsafe void SetFromCpp(global::Galberio.CameraHealth.Temperature.DMD* source)
                {
                    Module1.AssignMember(StatusCppWrapper.GetNativePtr(), source, 0UL);
                    Module1.AssignMember(ValueCppWrapper.GetNativePtr(), source, 8UL);
                    // Keeps this group and its wrappers reachable until both native calls have
                    // returned.
                    GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// Backing field for DMD, set by the TemperatureGroup constructor.
            /// </summary>
            private DMDGroup dmd;

            /// <summary>
            /// Unvalidated accessor; TemperatureGroup.SetFromCpp reads it without a null check.
            /// </summary>
            public DMDGroup DMD
            {
                get
                {
                    return dmd;
                }
                set
                {
                    dmd = value;
                }
            }

            public partial class LEDGroup
            {
                /// <summary>
                /// Callback type taking an LEDGroup instance.
                /// </summary>
                public delegate void CopyWithDelegate(global::Galberio.NET.CameraHealth.TemperatureGroup.LEDGroup @object);

                /// <summary>
                /// Four-state scale for the LED temperature status.
                /// </summary>
                public enum StatusOption
                {
                    OK = 0,
                    Suboptimal = 1,
                    Error = 2,
                    Unknown = 3
                }


                private StatusCppWrapperType StatusCppWrapper;

                /// <summary>
                /// Owns a Temperature.LED.Status pointer and frees it through
                /// Temperature_LED_Status_Dtor.
                /// </summary>
                private class StatusCppWrapperType : IDisposable
                {
                    unsafe protected global::Galberio.CameraHealth.Temperature.LED.Status* m_pClass;
                    protected bool m_isDisposed;

                    /// <summary>
                    /// Guard against releasing the same native object twice through Dispose().
                    /// </summary>
                    private void DisposeOnce()
                    {
                        if (m_isDisposed)
                            return;
                        ReleaseNative();
                        m_isDisposed = true;
                    }

                    private unsafe void ReleaseNative()
                    {
                        // Native release of the LED status object; the field is nulled right
                        // after.
                        NativeMethods.Temperature_LED_Status_Dtor(m_pClass);
                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    unsafe public global::Galberio.CameraHealth.Temperature.LED.Status* GetNativePtr()
                    {
                        return m_pClass;
                    }

                    public bool IsDisposed
                    {
                        [return:MarshalAs(UnmanagedType.U1)]
                        get { return m_isDisposed; }
                    }

                    [HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            DisposeOnce();
                        }
                        else
                        {
                            ReleaseNative();
                        }
                    }

                    public void Dispose()
                    {
                        Dispose(true);
                        GC.SuppressFinalize(this);
                    }

                }


                private ValueCppWrapperType ValueCppWrapper;

                /// <summary>
                /// Owns a Temperature.LED.Value pointer and frees it through
                /// Temperature_LED_Value_Dtor.
                /// </summary>
                private class ValueCppWrapperType : IDisposable
                {
                    unsafe protected global::Galberio.CameraHealth.Temperature.LED.Value* m_pClass;
                    protected bool m_isDisposed;

                    private void DisposeOnce()
                    {
                        if (m_isDisposed)
                            return;
                        ReleaseNative();
                        m_isDisposed = true;
                    }

                    private unsafe void ReleaseNative()
                    {
                        // Frees the native LED value object; the wrapper stays reachable until the
                        // call returns.
                        NativeMethods.Temperature_LED_Value_Dtor(m_pClass);
                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    unsafe public global::Galberio.CameraHealth.Temperature.LED.Value* GetNativePtr()
                    {
                        return m_pClass;
                    }

                    public bool IsDisposed
                    {
                        [return:MarshalAs(UnmanagedType.U1)]
                        get { return m_isDisposed; }
                    }

                    [HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        // The flag is only consulted when disposing is true.
                        if (disposing)
                        {
                            DisposeOnce();
                        }
                        else
                        {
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
                /// Creates the wrappers that SetFromCpp below relies on.
                /// </summary>
                public LEDGroup()
                {
                    StatusCppWrapper = new StatusCppWrapperType();
                    ValueCppWrapper = new ValueCppWrapperType();
                }

                /// <summary>
                /// Same two-call sequence as DMDGroup.SetFromCpp: the Status wrapper's pointer with
                /// 0UL, then the Value wrapper's pointer with 8UL, both against the LED source.
                /// </summary>
                internal unsafe void SetFromCpp(global::Galberio.CameraHealth.Temperature.LED* source)
                {
                    Module1.AssignMember(StatusCppWrapper.GetNativePtr(), source, 0UL);
                    Module1.AssignMember(ValueCppWrapper.GetNativePtr(), source, 8UL);
                    GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// Backing field for LED, created in the TemperatureGroup constructor.
            /// </summary>
            private LEDGroup led;

            /// <summary>
            /// Plain accessor; a null assignment makes TemperatureGroup.SetFromCpp throw at its LED
            /// step.
            /// </summary>
            public LEDGroup LED
            {
                get
                {
                    return led;
                }
                set
                {
                    led = value;
                }
            }

            public partial class LensGroup
            {
                /// <summary>
                /// Callback type taking a LensGroup instance.
                /// </summary>
                public delegate void CopyWithDelegate(global::Galberio.NET.CameraHealth.TemperatureGroup.LensGroup @object);

                /// <summary>
                /// Four-state scale for the lens temperature status.
                /// </summary>
                public enum StatusOption
                {
                    OK = 0,
                    Suboptimal = 1,
                    Error = 2,
                    Unknown = 3
                }


                private StatusCppWrapperType StatusCppWrapper;

                /// <summary>
                /// Owns a Temperature.Lens.Status pointer and frees it through
                /// Temperature_Lens_Status_Dtor.
                /// </summary>
                private class StatusCppWrapperType : IDisposable
                {
                    unsafe protected global::Galberio.CameraHealth.Temperature.Lens.Status* m_pClass;
                    protected bool m_isDisposed;

                    /// <summary>
                    /// Repeated Dispose() calls stop here once the flag is set.
                    /// </summary>
                    private void DisposeOnce()
                    {
                        if (m_isDisposed)
                            return;
                        ReleaseNative();
                        m_isDisposed = true;
                    }

                    private unsafe void ReleaseNative()
                    {
                        // Native release, then the pointer is cleared.
                        NativeMethods.Temperature_Lens_Status_Dtor(m_pClass);
                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    unsafe public global::Galberio.CameraHealth.Temperature.Lens.Status* GetNativePtr()
                    {
                        return m_pClass;
                    }

                    public bool IsDisposed
                    {
                        [return:MarshalAs(UnmanagedType.U1)]
                        get { return m_isDisposed; }
                    }

                    [HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            DisposeOnce();
                        }
                        else
                        {
                            ReleaseNative();
                        }
                    }

                    public void Dispose()
                    {
                        Dispose(true);
                        GC.SuppressFinalize(this);
                    }

                }


                private ValueCppWrapperType ValueCppWrapper;

                /// <summary>
                /// Owns a Temperature.Lens.Value pointer and frees it through
                /// Temperature_Lens_Value_Dtor.
                /// </summary>
                private class ValueCppWrapperType : IDisposable
                {
                    unsafe protected global::Galberio.CameraHealth.Temperature.Lens.Value* m_pClass;
                    protected bool m_isDisposed;

                    private void DisposeOnce()
                    {
                        if (m_isDisposed)
                            return;
                        ReleaseNative();
                        m_isDisposed = true;
                    }

                    private unsafe void ReleaseNative()
                    {
                        // Frees the native lens value object before the field is nulled.
                        NativeMethods.Temperature_Lens_Value_Dtor(m_pClass);
                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    unsafe public global::Galberio.CameraHealth.Temperature.Lens.Value* GetNativePtr()
                    {
                        return m_pClass;
                    }

                    public bool IsDisposed
                    {
                        [return:MarshalAs(UnmanagedType.U1)]
                        get { return m_isDisposed; }
                    }

                    [HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            DisposeOnce();
                        }
                        else
                        {
                            ReleaseNative();
                        }
                    }

                    /// <summary>
                    /// Guarded release, then GC.SuppressFinalize.
                    /// </summary>
                    public void Dispose()
                    {
                        Dispose(true);
                        GC.SuppressFinalize(this);
                    }

                }

                /// <summary>
                /// Builds both wrappers before any SetFromCpp call can reach them.
                /// </summary>
                public LensGroup()
                {
                    StatusCppWrapper = new StatusCppWrapperType();
                    ValueCppWrapper = new ValueCppWrapperType();
                }

                /// <summary>
                /// Mirrors the DMD and LED versions: Status wrapper with 0UL, Value wrapper with
                /// 8UL, same Lens source, then GC.KeepAlive(this).
                /// </summary>
                internal unsafe void SetFromCpp(global::Galberio.CameraHealth.Temperature.Lens* source)
                {
                    Module1.AssignMember(StatusCppWrapper.GetNativePtr(), source, 0UL);
                    Module1.AssignMember(ValueCppWrapper.GetNativePtr(), source, 8UL);
                    GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// Backing field for Lens.
            /// </summary>
            private LensGroup lens;

            /// <summary>
            /// Unvalidated accessor, read last by TemperatureGroup.SetFromCpp.
            /// </summary>
            public LensGroup Lens
            {
                get
                {
                    return lens;
                }
                set
                {
                    lens = value;
                }
            }

            /// <summary>
            /// Creates the three subgroups through their properties, so SetFromCpp finds them
            /// non-null unless they are replaced later.
            /// </summary>
            public TemperatureGroup()
            {
                DMD = new Galberio.NET.CameraHealth.TemperatureGroup.DMDGroup();
                LED = new Galberio.NET.CameraHealth.TemperatureGroup.LEDGroup();
                Lens = new Galberio.NET.CameraHealth.TemperatureGroup.LensGroup();
            }
        }
    }
}
