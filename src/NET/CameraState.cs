/*
 * Mirrors a camera's state, held in native memory, as a tree of managed objects. CameraState owns
 * a NetworkGroup and a TemperatureGroup. The network side nests Ethernet, IPV4 and a list of
 * LocalInterface entries, each with its own Ethernet and IPV4 groups holding subnets. Data flows
 * downward through the internal SetFromCpp methods: a parent fetches each native sub-object
 * through a Module1 accessor and hands it to the matching child, and the list types clear and
 * rebuild one managed element per native element. Leaf values stay in native memory behind private
 * wrapper classes, which expose a raw pointer through GetNativePtr and free it on Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Galberio
{
    namespace NET
    {
        public class CameraState
        {
            /// <summary>
            /// Backing field for Network. It is filled once by the constructor and is replaced only
            /// through the Network setter.
            /// </summary>
            private NetworkGroup NetworkField;

            /// <summary>
            /// Backing field for Temperature. Like NetworkField, it is filled by the constructor,
            /// so it is non-null unless a caller assigns null through the setter.
            /// </summary>
            private TemperatureGroup TemperatureField;

            /// <summary>
            /// Builds the four top-level native wrappers and both groups up front, so a fresh
            /// CameraState already has a full Network and Temperature tree. The group constructors
            /// in turn create their own children and wrappers.
            /// </summary>
            public CameraState()
            {
                AvailableCppWrapper = new AvailableCppWrapperType();
                ConnectedCppWrapper = new ConnectedCppWrapperType();
                InaccessibleReasonCppWrapper = new InaccessibleReasonCppWrapperType();
                Network = new NetworkGroup();
                StatusCppWrapper = new StatusCppWrapperType();
                Temperature = new TemperatureGroup();
            }

            /// <summary>
            /// Plain pass-through property. Assigning a new NetworkGroup swaps the whole network
            /// subtree at once. The previous instance is only dropped, with no Dispose call on its
            /// wrappers.
            /// </summary>
            public NetworkGroup Network
            {
                get
                {
                    return NetworkField;
                }

                set
                {
                    NetworkField = value;
                }
            }

            /// <summary>
            /// Plain pass-through property for the temperature subtree. Replacing it drops the old
            /// TemperatureGroup together with its five private native wrappers.
            /// </summary>
            public TemperatureGroup Temperature
            {
                get
                {
                    return TemperatureField;
                }

                set
                {
                    TemperatureField = value;
                }
            }

            /// <summary>
            /// Callback shape that receives a whole CameraState. Each nested group declares its own
            /// CopyWithDelegate that takes that group's type instead.
            /// </summary>
            public delegate void CopyWithDelegate(CameraState @object);

            /// <summary>
            /// Members carry implicit values starting at zero: IpConflictWithAnotherCamera is 0 and
            /// IpInMultipleLocalSubnets is 3. Inserting or reordering members shifts every later
            /// value.
            /// </summary>
            public enum InaccessibleReasonOption
            {
                IpConflictWithAnotherCamera,

                IpConflictWithLocalNetworkAdapter,

                IpNotInLocalSubnet,

                IpInMultipleLocalSubnets
            }

            /// <summary>
            /// Implicit values run from Inaccessible = 0 to Disappeared = 9, so
            /// default(StatusOption) is Inaccessible. Any reordering changes the numeric meaning of
            /// the later members.
            /// </summary>
            public enum StatusOption
            {
                Inaccessible,

                Busy,

                ApplyingNetworkConfiguration,

                FirmwareUpdateRequired,

                UpdatingFirmware,

                Available,

                Connecting,

                Connected,

                Disconnecting,

                Disappeared
            }

            /// <summary>
            /// Network subtree, with the camera's own Ethernet and IPV4 settings, a native hostname
            /// and the list of LocalInterface entries. Its SetFromCpp fills all four parts from one
            /// native Network object.
            /// </summary>
            public class NetworkGroup
            {
                /// <summary>
                /// Holds NetworkGroup.EthernetGroup, not the LocalInterface.EthernetGroup of the
                /// same name. The two are distinct types bound to different native pointer types.
                /// </summary>
                private EthernetGroup EthernetField;

                /// <summary>
                /// Holds NetworkGroup.IPV4Group, which carries a single address, unlike the
                /// subnet-based IPV4Group nested in LocalInterface.
                /// </summary>
                private IPV4Group IPV4Field;

                /// <summary>
                /// List of LocalInterface entries. SetFromCpp refills this same list in place
                /// rather than assigning a new one.
                /// </summary>
                private LocalInterfacesList LocalInterfacesField;

                /// <summary>
                /// Creates every child and the hostname wrapper before any SetFromCpp call, because
                /// SetFromCpp dereferences Ethernet, IPV4 and LocalInterfaces without null checks.
                /// </summary>
                public NetworkGroup()
                {
                    Ethernet = new EthernetGroup();
                    HostnameCppWrapper = new HostnameCppWrapperType();
                    IPV4 = new IPV4Group();
                    LocalInterfaces = new LocalInterfacesList();
                }

                /// <summary>
                /// If a caller sets this to null, the next NetworkGroup.SetFromCpp throws
                /// NullReferenceException when it calls Ethernet.SetFromCpp. Keep the value
                /// non-null.
                /// </summary>
                public EthernetGroup Ethernet
                {
                    get
                    {
                        return EthernetField;
                    }

                    set
                    {
                        EthernetField = value;
                    }
                }

                /// <summary>
                /// Same rule as Ethernet: SetFromCpp calls IPV4.SetFromCpp directly, so this must
                /// not be null when a refresh runs.
                /// </summary>
                public IPV4Group IPV4
                {
                    get
                    {
                        return IPV4Field;
                    }

                    set
                    {
                        IPV4Field = value;
                    }
                }

                /// <summary>
                /// Assigning another list here makes the next SetFromCpp clear and refill that list
                /// instead. A list taken from the old value keeps its last contents.
                /// </summary>
                public LocalInterfacesList LocalInterfaces
                {
                    get
                    {
                        return LocalInterfacesField;
                    }

                    set
                    {
                        LocalInterfacesField = value;
                    }
                }

                /// <summary>
                /// Callback that receives a NetworkGroup.
                /// </summary>
                public delegate void CopyWithDelegate(NetworkGroup @object);

                /// <summary>
                /// One local interface as reported by native code. Its nested EthernetGroup and
                /// IPV4Group hide the NetworkGroup types of the same names, so inside this class
                /// those names refer to the interface-level versions.
                /// </summary>
                public class LocalInterface
                {
                    private EthernetGroup EthernetField;

                    private IPV4Group IPV4Field;

                    /// <summary>
                    /// Builds the interface-level Ethernet and IPV4 groups and the native
                    /// interface-name wrapper, so SetFromCpp can use all three at once.
                    /// </summary>
                    public LocalInterface()
                    {
                        this.Ethernet = new EthernetGroup();
                        this.IPV4 = new IPV4Group();
                        this.InterfaceNameCppWrapper = new InterfaceNameCppWrapperType();
                    }

                    public EthernetGroup Ethernet
                    {
                        get
                        {
                            return EthernetField;
                        }

                        set
                        {
                            EthernetField = value;
                        }
                    }

                    public IPV4Group IPV4
                    {
                        get
                        {
                            return IPV4Field;
                        }

                        set
                        {
                            IPV4Field = value;
                        }
                    }

                    /// <summary>
                    /// Copies one native LocalInterface into this object in three steps: Ethernet
                    /// first, then IPV4 with its subnets, then the interface name. The list type
                    /// calls this once per freshly created element, so each instance is filled
                    /// exactly once there.
                    /// </summary>
                    internal unsafe void SetFromCpp(Galberio.CameraState.Network.LocalInterface* source)
                    {
                        // Fetch the native Ethernet sub-object and let the managed Ethernet group
                        // copy its link speed into its own wrapper.
                        var sourceEthernet = Module1.GetLocalInterfaceEthernet(source);
                        Ethernet.SetFromCpp(sourceEthernet);

                        // Same pattern for IPV4. The nested SetFromCpp rebuilds the Subnets list
                        // from the native subnet vector.
                        var sourceIPV4 = Module1.GetLocalInterfaceIPV4(source);
                        IPV4.SetFromCpp(sourceIPV4);

                        // The interface name is not turned into a managed string. It is copied
                        // natively into the memory owned by InterfaceNameCppWrapper, so the data
                        // stays behind that wrapper's pointer.
                        Galberio.CameraState.Network.LocalInterface.InterfaceName* sourceInterfaceName = Module1.GetInterfaceName(source);
                        Module1.InterfaceNameCopy(InterfaceNameCppWrapper.GetNativePtr(), sourceInterfaceName);

                        // Keeps this object, and so its wrappers, reachable until the native
                        // copies above have finished using the wrapper pointers.
                        GC.KeepAlive(this);
                    }

                    /// <summary>
                    /// Link-speed holder for one local interface. The value lives in native memory
                    /// owned by LinkSpeedCppWrapper rather than in a managed field.
                    /// </summary>
                    public class EthernetGroup
                    {
                        /// <summary>
                        /// Created in the constructor and never replaced, so GetNativePtr on it is
                        /// always reachable from SetFromCpp.
                        /// </summary>
                        private LinkSpeedCppWrapperType LinkSpeedCppWrapper;

                        public EthernetGroup()
                        {
                            LinkSpeedCppWrapper = new LinkSpeedCppWrapperType();
                        }

                        /// <summary>
                        /// Copies the link speed from the native Ethernet object into the wrapper's
                        /// native storage through Module1.AssignMember, passing the constant 0 as
                        /// its last argument.
                        /// </summary>
                        internal unsafe void SetFromCpp(Galberio.CameraState.Network.LocalInterface.Ethernet* source)
                        {
                            Module1.AssignMember(LinkSpeedCppWrapper.GetNativePtr(), source, 0UL);
                            GC.KeepAlive(this);
                        }

                        /// <summary>
                        /// Owns one native link-speed object. Dispose frees it at most once through
                        /// Module1.@delete, passing the constant 4 with the pointer, and nulls the
                        /// pointer. Nothing in the owning EthernetGroup calls Dispose, so release
                        /// depends on whoever holds the wrapper.
                        /// </summary>
                        private class LinkSpeedCppWrapperType : IDisposable
                        {
                            /// <summary>
                            /// Raw pointer to the owned native object. The null checks in
                            /// DisposeUnsafely treat null as "nothing to free".
                            /// </summary>
                            protected unsafe Galberio.CameraState.Network.LocalInterface.Ethernet.LinkSpeed* m_pClass;

                            /// <summary>
                            /// Set only by DisposeOnce. The Dispose(false) path frees memory
                            /// without setting it.
                            /// </summary>
                            protected bool m_isDisposed;

                            /// <summary>
                            /// Guard for the managed disposal path. The flag is set after
                            /// DisposeUnsafely returns, so if that call throws, the flag stays
                            /// false and a later Dispose tries again.
                            /// </summary>
                            private void DisposeOnce()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }

                                DisposeUnsafely();
                                m_isDisposed = true;
                            }

                            /// <summary>
                            /// Frees the native object when present and always nulls the pointer,
                            /// so repeated calls are harmless: the second call finds null and skips
                            /// the delete.
                            /// </summary>
                            private unsafe void DisposeUnsafely()
                            {
                                if (m_pClass != null)
                                {
                                    Module1.@delete(m_pClass, 4ul);
                                }

                                m_pClass = null;
                                // Keeps the wrapper alive until the delete has completed with the
                                // pointer read from this instance.
                                GC.KeepAlive(this);
                            }

                            /// <summary>
                            /// Returns the raw pointer with no ownership transfer. After disposal
                            /// this returns null, so callers must not cache it beyond the wrapper's
                            /// lifetime.
                            /// </summary>
                            public unsafe Galberio.CameraState.Network.LocalInterface.Ethernet.LinkSpeed* GetNativePtr()
                            {
                                return m_pClass;
                            }

                            public bool IsDisposed
                            {
                                // Marshals the bool as a single byte when this getter is called
                                // across an interop boundary.
                                [return: MarshalAs(UnmanagedType.U1)]
                                get
                                {
                                    return m_isDisposed;
                                }
                            }

                            /// <summary>
                            /// Standard dispose split. true comes from Dispose() and goes through
                            /// the once-only guard. false frees the pointer directly but leaves
                            /// m_isDisposed false, so IsDisposed keeps reporting false even though
                            /// the pointer is gone.
                            /// </summary>
                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                            {
                                if (disposing)
                                {
                                    this.DisposeOnce();
                                }
                                else
                                {
                                    this.DisposeUnsafely();
                                }
                            }

                            /// <summary>
                            /// Public entry point: frees the native object once, then tells the
                            /// runtime it need not finalize this instance.
                            /// </summary>
                            public void Dispose()
                            {
                                this.Dispose(true);
                                GC.SuppressFinalize(this);
                            }
                        }

                        /// <summary>
                        /// Implicit values from Unknown = 0 through Link1600Gbps = 18, with
                        /// Link1Gbps = 3 and Link10Gbps = 6. The same list appears in
                        /// NetworkGroup.EthernetGroup as a separate type.
                        /// </summary>
                        public enum LinkSpeedOption
                        {
                            Unknown,

                            Link10Mbps,

                            Link100Mbps,

                            Link1Gbps,

                            Link2_5Gbps,

                            Link5Gbps,

                            Link10Gbps,

                            Link14Gbps,

                            Link20Gbps,

                            Link25Gbps,

                            Link40Gbps,

                            Link50Gbps,

                            Link56Gbps,

                            Link80Gbps,

                            Link100Gbps,

                            Link200Gbps,

                            Link400Gbps,

                            Link800Gbps,

                            Link1600Gbps
                        }

                        /// <summary>
                        /// Callback that receives the interface-level EthernetGroup.
                        /// </summary>
                        public delegate void CopyWithDelegate(EthernetGroup @object);
                    }

                    /// <summary>
                    /// Interface-level IPv4 data, which is a list of subnets, unlike the
                    /// single-address IPV4Group directly under NetworkGroup.
                    /// </summary>
                    public class IPV4Group
                    {
                        private SubnetsList SubnetsField;

                        /// <summary>
                        /// Creates the list so SetFromCpp can refill it without a null check.
                        /// </summary>
                        public IPV4Group()
                        {
                            this.Subnets = new SubnetsList();
                        }

                        /// <summary>
                        /// Delegates entirely to Subnets.SetFromCpp, which replaces the list
                        /// contents with fresh Subnet objects.
                        /// </summary>
                        internal unsafe void SetFromCpp(Galberio.CameraState.Network.LocalInterface.IPV4* source)
                        {
                            var sourceSubnets = Module1.GetSubnets(source);
                            Subnets.SetFromCpp(sourceSubnets);

                            GC.KeepAlive(this);
                        }

                        /// <summary>
                        /// Replacing the list through the setter means later refreshes fill the new
                        /// list. Code holding the old list sees it frozen at its last contents.
                        /// </summary>
                        public SubnetsList Subnets
                        {
                            get
                            {
                                return SubnetsField;
                            }

                            set
                            {
                                SubnetsField = value;
                            }
                        }

                        /// <summary>
                        /// One IPv4 subnet of a local interface. Address and mask both stay in
                        /// native memory behind their own wrappers, and no public member exposes
                        /// them.
                        /// </summary>
                        public class Subnet
                        {
                            /// <summary>
                            /// Both wrappers must exist before SetFromCpp, which reads their
                            /// pointers unconditionally.
                            /// </summary>
                            public Subnet()
                            {
                                AddressCppWrapper = new AddressCppWrapperType();
                                MaskCppWrapper = new MaskCppWrapperType();
                            }

                            /// <summary>
                            /// Copies the address and then the mask from the native subnet into the
                            /// two wrapper-owned native objects. The two copies are independent, so
                            /// their order carries no dependency.
                            /// </summary>
                            internal unsafe void SetFromCpp(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* source)
                            {
                                // Module1.GetSubnetAddress reads the source field, and
                                // Module1.SubnetAddressCopy writes it into the memory owned by
                                // AddressCppWrapper.
                                Module1.SubnetAddressCopy(AddressCppWrapper.GetNativePtr(), Module1.GetSubnetAddress(source));
                                Module1.SubnetMaskCopy(MaskCppWrapper.GetNativePtr(), Module1.GetSubnetMask(source));

                                GC.KeepAlive(this);
                            }

                            /// <summary>
                            /// Owns the native subnet address for this Subnet. It is created in the
                            /// constructor and never reassigned.
                            /// </summary>
                            private AddressCppWrapperType AddressCppWrapper;

                            private class AddressCppWrapperType : IDisposable
                            {
                                protected unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Address* m_pClass;

                                protected bool m_isDisposed;

                                /// <summary>
                                /// Runs DisposeUnsafely only on the first managed Dispose, then
                                /// marks the wrapper disposed.
                                /// </summary>
                                private void DisposeOnce()
                                {
                                    if (m_isDisposed)
                                    {
                                        return;
                                    }

                                    DisposeUnsafely();
                                    m_isDisposed = true;
                                }

                                /// <summary>
                                /// Frees through the type-specific delete helper only when a
                                /// pointer is held, then nulls it so any later call becomes a
                                /// no-op.
                                /// </summary>
                                private unsafe void DisposeUnsafely()
                                {
                                    if (m_pClass != null)
                                    {
                                        Module1.DeleteSubnetAddress(m_pClass, 1u);
                                    }

                                    m_pClass = null;
                                    GC.KeepAlive(this);
                                }

                                public unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Address* GetNativePtr()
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
                                /// true goes through the once-only guard. false frees immediately
                                /// and leaves IsDisposed false.
                                /// </summary>
                                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                                {
                                    if (disposing)
                                    {
                                        this.DisposeOnce();
                                    }
                                    else
                                    {
                                        this.DisposeUnsafely();
                                    }
                                }

                                public void Dispose()
                                {
                                    this.Dispose(true);
                                    GC.SuppressFinalize(this);
                                }
                            }

                            /// <summary>
                            /// Owns the native subnet mask for this Subnet, paired with
                            /// AddressCppWrapper.
                            /// </summary>
                            private MaskCppWrapperType MaskCppWrapper;

                            /// <summary>
                            /// Same ownership pattern as AddressCppWrapperType, for the mask. It
                            /// frees through Module1.DeleteSubnetMask with the constant 1.
                            /// </summary>
                            private class MaskCppWrapperType : IDisposable
                            {
                                protected unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Mask* m_pClass;

                                protected bool m_isDisposed;

                                private void DisposeOnce()
                                {
                                    if (m_isDisposed)
                                    {
                                        return;
                                    }

                                    DisposeUnsafely();
                                    m_isDisposed = true;
                                }

                                /// <summary>
                                /// Deletes the mask only if present and always clears the pointer,
                                /// so a second dispose skips the delete.
                                /// </summary>
                                private unsafe void DisposeUnsafely()
                                {
                                    if (m_pClass != null)
                                    {
                                        Module1.DeleteSubnetMask(m_pClass, 1u);
                                    }

                                    m_pClass = null;
                                    GC.KeepAlive(this);
                                }

                                public unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Mask* GetNativePtr()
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
                                /// Managed disposal is guarded by m_isDisposed. The false path
                                /// frees without setting the flag.
                                /// </summary>
                                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                                {
                                    if (disposing)
                                    {
                                        this.DisposeOnce();
                                    }
                                    else
                                    {
                                        this.DisposeUnsafely();
                                    }
                                }

                                public void Dispose()
                                {
                                    this.Dispose(true);
                                    GC.SuppressFinalize(this);
                                }
                            }

                            /// <summary>
                            /// Callback that receives a Subnet.
                            /// </summary>
                            public delegate void CopyWithDelegate(Subnet @object);
                        }

                        /// <summary>
                        /// Names the indexer, Item, as the default member for reflection-based
                        /// callers. Ordinary List&lt;Subnet&gt; indexing is unaffected.
                        /// </summary>
                        [System.Reflection.DefaultMember("Item")]
                        public class SubnetsList : List<Subnet>
                        {
                            /// <summary>
                            /// Rebuilds the list from the native vector, one new Subnet per
                            /// element.
                            /// </summary>
                            internal unsafe void SetFromCpp(NativeLayouts.SubnetVector* source)
                            {
                                // Drops every existing Subnet first, so the list afterwards
                                // matches the native vector exactly. The old Subnet objects are
                                // released without Dispose calls on their wrappers.
                                Clear();
                                // The native size is re-read on each pass, and a native vector of
                                // size 0 leaves the list empty. For a vector of size 2, indexes 0
                                // and 1 each produce one new Subnet, so Count becomes 2.
                                for (ulong index = 0UL; index < Module1.VectorSize<Galberio.CameraState.Network.LocalInterface.IPV4.Subnet>(source); index++)
                                {
                                    // A new Subnet is created for every element instead of reusing
                                    // old ones, so references held from before the refresh point
                                    // at objects no longer in the list.
                                    Subnet subnet = new Subnet();
                                    subnet.SetFromCpp(Module1.VectorElement<Galberio.CameraState.Network.LocalInterface.IPV4.Subnet>(source, index));
                                    Add(subnet);
                                }

                                // Keeps the list reachable until the loop's native reads have
                                // completed.
                                GC.KeepAlive(this);
                            }
                        }

                        public delegate void CopyWithDelegate(IPV4Group @object);
                    }

                    /// <summary>
                    /// Owns the native interface name. LocalInterface.SetFromCpp copies into it on
                    /// every refresh rather than allocating a new one.
                    /// </summary>
                    private InterfaceNameCppWrapperType InterfaceNameCppWrapper;

                    /// <summary>
                    /// Owns one native interface-name object and frees it with
                    /// Module1.DeleteInterfaceName, passing the constant 1.
                    /// </summary>
                    private class InterfaceNameCppWrapperType : IDisposable
                    {
                        protected unsafe Galberio.CameraState.Network.LocalInterface.InterfaceName* m_pClass;

                        protected bool m_isDisposed;

                        private void DisposeOnce()
                        {
                            if (m_isDisposed)
                            {
                                return;
                            }

                            DisposeUnsafely();
                            m_isDisposed = true;
                        }

                        /// <summary>
                        /// Frees only a non-null pointer, then nulls it, so a second call, from
                        /// either dispose path, does nothing.
                        /// </summary>
                        private unsafe void DisposeUnsafely()
                        {
                            if (m_pClass != null)
                            {
                                Module1.DeleteInterfaceName(m_pClass, 1u);
                            }

                            m_pClass = null;
                            GC.KeepAlive(this);
                        }

                        public unsafe Galberio.CameraState.Network.LocalInterface.InterfaceName* GetNativePtr()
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
                        /// Dispose(true) is idempotent through DisposeOnce. Dispose(false) frees
                        /// directly and does not mark the wrapper disposed.
                        /// </summary>
                        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                        {
                            if (disposing)
                            {
                                this.DisposeOnce();
                            }
                            else
                            {
                                this.DisposeUnsafely();
                            }
                        }

                        public void Dispose()
                        {
                            this.Dispose(true);
                            GC.SuppressFinalize(this);
                        }
                    }

                    /// <summary>
                    /// Callback that receives a LocalInterface.
                    /// </summary>
                    public delegate void CopyWithDelegate(LocalInterface @object);
                }

                /// <summary>
                /// The camera's own Ethernet settings, which hold only a link speed. It has the
                /// same shape as LocalInterface.EthernetGroup but works on the Network.Ethernet
                /// native type.
                /// </summary>
                public class EthernetGroup
                {
                    private LinkSpeedCppWrapperType LinkSpeedCppWrapper;

                    /// <summary>
                    /// The wrapper must exist before SetFromCpp, which reads its pointer without a
                    /// check.
                    /// </summary>
                    public EthernetGroup()
                    {
                        LinkSpeedCppWrapper = new LinkSpeedCppWrapperType();
                    }

                    /// <summary>
                    /// Copies the native link speed into the wrapper's native storage with
                    /// Module1.AssignMember and the constant 0. NetworkGroup.SetFromCpp calls it
                    /// first among its four steps.
                    /// </summary>
                    internal unsafe void SetFromCpp(Galberio.CameraState.Network.Ethernet* source)
                    {
                        Module1.AssignMember(LinkSpeedCppWrapper.GetNativePtr(), source, 0UL);
                        GC.KeepAlive(this);
                    }

                    /// <summary>
                    /// Owns one native link-speed object for the camera's Ethernet, freed through
                    /// Module1.@delete with the constant 4.
                    /// </summary>
                    private class LinkSpeedCppWrapperType : IDisposable
                    {
                        protected unsafe Galberio.CameraState.Network.Ethernet.LinkSpeed* m_pClass;

                        protected bool m_isDisposed;

                        private void DisposeOnce()
                        {
                            if (m_isDisposed)
                            {
                                return;
                            }

                            DisposeUnsafely();
                            m_isDisposed = true;
                        }

                        /// <summary>
                        /// Deletes only a non-null pointer and then clears it, so repeated disposal
                        /// is harmless.
                        /// </summary>
                        private unsafe void DisposeUnsafely()
                        {
                            if (m_pClass != null)
                            {
                                Module1.@delete(m_pClass, 4ul);
                            }

                            m_pClass = null;
                            GC.KeepAlive(this);
                        }

                        public unsafe Galberio.CameraState.Network.Ethernet.LinkSpeed* GetNativePtr()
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
                        /// The disposing flag chooses between the guarded path and the immediate
                        /// free. Only the guarded path records IsDisposed.
                        /// </summary>
                        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                        {
                            if (disposing)
                            {
                                this.DisposeOnce();
                            }
                            else
                            {
                                this.DisposeUnsafely();
                            }
                        }

                        public void Dispose()
                        {
                            this.Dispose(true);
                            GC.SuppressFinalize(this);
                        }
                    }

                    /// <summary>
                    /// Callback that receives the network-level EthernetGroup.
                    /// </summary>
                    public delegate void CopyWithDelegate(EthernetGroup @object);

                    /// <summary>
                    /// Implicit values, Unknown = 0 to Link1600Gbps = 18. This is a separate type
                    /// from LocalInterface.EthernetGroup.LinkSpeedOption, so values of one need a
                    /// cast to be used as the other.
                    /// </summary>
                    public enum LinkSpeedOption
                    {
                        Unknown,

                        Link10Mbps,

                        Link100Mbps,

                        Link1Gbps,

                        Link2_5Gbps,

                        Link5Gbps,

                        Link10Gbps,

                        Link14Gbps,

                        Link20Gbps,

                        Link25Gbps,

                        Link40Gbps,

                        Link50Gbps,

                        Link56Gbps,

                        Link80Gbps,

                        Link100Gbps,

                        Link200Gbps,

                        Link400Gbps,

                        Link800Gbps,

                        Link1600Gbps
                    }
                }

                /// <summary>
                /// The camera's own IPv4 setting, which is a single address kept natively behind
                /// AddressCppWrapper.
                /// </summary>
                public class IPV4Group
                {
                    /// <summary>
                    /// Creates the address wrapper so SetFromCpp can copy into it right away.
                    /// </summary>
                    public IPV4Group()
                    {
                        AddressCppWrapper = new AddressCppWrapperType();
                    }

                    /// <summary>
                    /// Reads the address field from the native IPV4 object and copies it into the
                    /// wrapper-owned native address. NetworkGroup.SetFromCpp calls this after the
                    /// hostname copy.
                    /// </summary>
                    internal unsafe void SetFromCpp(Galberio.CameraState.Network.IPV4* source)
                    {
                        Module1.Ipv4AddressCopy(AddressCppWrapper.GetNativePtr(), Module1.GetIpv4Address(source));

                        GC.KeepAlive(this);
                    }

                    /// <summary>
                    /// Owns the native IPv4 address for this group. It is set once in the
                    /// constructor.
                    /// </summary>
                    private AddressCppWrapperType AddressCppWrapper;

                    /// <summary>
                    /// Owns one native IPv4 address, freed with Module1.DeleteIpv4Address and the
                    /// constant 1.
                    /// </summary>
                    private class AddressCppWrapperType : IDisposable
                    {
                        protected unsafe Galberio.CameraState.Network.IPV4.Address* m_pClass;

                        protected bool m_isDisposed;

                        private void DisposeOnce()
                        {
                            if (m_isDisposed)
                            {
                                return;
                            }

                            DisposeUnsafely();
                            m_isDisposed = true;
                        }

                        /// <summary>
                        /// Deletes when a pointer is held, then nulls it. A second call skips the
                        /// delete.
                        /// </summary>
                        private unsafe void DisposeUnsafely()
                        {
                            if (m_pClass != null)
                            {
                                Module1.DeleteIpv4Address(m_pClass, 1u);
                            }

                            m_pClass = null;
                            GC.KeepAlive(this);
                        }

                        public unsafe Galberio.CameraState.Network.IPV4.Address* GetNativePtr()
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
                        /// true routes through the once-only guard. false frees at once and leaves
                        /// m_isDisposed unset.
                        /// </summary>
                        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                        {
                            if (disposing)
                            {
                                this.DisposeOnce();
                            }
                            else
                            {
                                this.DisposeUnsafely();
                            }
                        }

                        public void Dispose()
                        {
                            this.Dispose(true);
                            GC.SuppressFinalize(this);
                        }
                    }

                    /// <summary>
                    /// Callback that receives the network-level IPV4Group.
                    /// </summary>
                    public delegate void CopyWithDelegate(IPV4Group @object);
                }

                /// <summary>
                /// Owns the native hostname. NetworkGroup.SetFromCpp copies the camera's hostname
                /// into it instead of building a managed string.
                /// </summary>
                private HostnameCppWrapperType HostnameCppWrapper;

                /// <summary>
                /// Owns one native hostname object and frees it through Module1.DeleteHostname with
                /// the constant 1.
                /// </summary>
                private class HostnameCppWrapperType : IDisposable
                {
                    protected unsafe Galberio.CameraState.Network.Hostname* m_pClass;

                    protected bool m_isDisposed;

                    private void DisposeOnce()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }

                        DisposeUnsafely();
                        m_isDisposed = true;
                    }

                    /// <summary>
                    /// Deletes only a non-null pointer and always clears it, so double disposal has
                    /// no effect.
                    /// </summary>
                    private unsafe void DisposeUnsafely()
                    {
                        if (m_pClass != null)
                        {
                            Module1.DeleteHostname(m_pClass, 1u);
                        }

                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    public unsafe Galberio.CameraState.Network.Hostname* GetNativePtr()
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
                    /// Dispose(true) is guarded by m_isDisposed. Dispose(false) frees without
                    /// recording disposal.
                    /// </summary>
                    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            this.DisposeOnce();
                        }
                        else
                        {
                            this.DisposeUnsafely();
                        }
                    }

                    public void Dispose()
                    {
                        this.Dispose(true);
                        GC.SuppressFinalize(this);
                    }
                }

                /// <summary>
                /// Refreshes the whole network subtree from one native Network object, in this
                /// order: Ethernet link speed, hostname, camera IPv4 address, then the
                /// local-interface list. Any child set to null through its setter makes the
                /// matching step throw.
                /// </summary>
                internal unsafe void SetFromCpp(Galberio.CameraState.Network* source)
                {
                    // Fetch the native Ethernet part and let the managed group copy its link
                    // speed.
                    var sourceEthernet = Module1.GetEthernet(source);
                    Ethernet.SetFromCpp(sourceEthernet);

                    // The hostname is copied natively into HostnameCppWrapper's memory. Its
                    // pointer comes from the wrapper on each call, so disposing that wrapper first
                    // would hand a null destination to the copy.
                    Galberio.CameraState.Network.Hostname* sourceHostname = Module1.GetHostname(source);
                    Module1.HostnameCopy(HostnameCppWrapper.GetNativePtr(), sourceHostname);

                    // Copies the camera's single IPv4 address into the network-level IPV4Group's
                    // native storage.
                    var sourceIPV4 = Module1.GetIPV4(source);
                    IPV4.SetFromCpp(sourceIPV4);

                    // Rebuilds LocalInterfaces from the native vector, discarding every previous
                    // LocalInterface object.
                    var sourceLocalInterfaces = Module1.GetLocalInterfaces(source);
                    LocalInterfaces.SetFromCpp(sourceLocalInterfaces);

                    // Keeps this group and its wrappers alive until all four native copies above
                    // have finished.
                    GC.KeepAlive(this);
                }

                /// <summary>
                /// Makes the indexer, Item, the default member for reflection. Normal list indexing
                /// works as usual.
                /// </summary>
                [System.Reflection.DefaultMember("Item")]
                public class LocalInterfacesList : List<LocalInterface>
                {
                    /// <summary>
                    /// Rebuilds the list from the native vector, one new LocalInterface per
                    /// element.
                    /// </summary>
                    internal unsafe void SetFromCpp(NativeLayouts.LocalInterfaceVector* source)
                    {
                        // Starts from an empty list so the result mirrors the native vector
                        // exactly. Old entries are dropped, not disposed.
                        Clear();
                        // The bound is read from native code on each iteration, and an empty
                        // native vector yields an empty list. With three native interfaces,
                        // indexes 0, 1 and 2 each produce one new LocalInterface, which fills its
                        // own Ethernet, IPV4 subnets and name.
                        for (ulong index = 0UL; index < Module1.VectorSize<Galberio.CameraState.Network.LocalInterface>(source); index++)
                        {
                            // Each element gets a brand-new LocalInterface with fresh wrappers, so
                            // managed references taken before the refresh no longer refer to list
                            // members.
                            LocalInterface localInterface = new LocalInterface();
                            localInterface.SetFromCpp(Module1.VectorElement<Galberio.CameraState.Network.LocalInterface>(source, index));
                            Add(localInterface);
                        }

                        // Holds the list reachable until the native vector reads in the loop are
                        // done.
                        GC.KeepAlive(this);
                    }
                }
            }

            /// <summary>
            /// Holds five native temperature values, each behind its own private wrapper. No public
            /// member exposes these wrappers, and this group has no SetFromCpp of its own.
            /// </summary>
            public class TemperatureGroup
            {
                /// <summary>
                /// Creates all five wrappers up front, which makes each temperature pointer
                /// reachable from the group as soon as it is constructed.
                /// </summary>
                public TemperatureGroup()
                {
                    DMDCppWrapper = new DMDCppWrapperType();
                    GeneralCppWrapper = new GeneralCppWrapperType();
                    LEDCppWrapper = new LEDCppWrapperType();
                    LensCppWrapper = new LensCppWrapperType();
                    PCBCppWrapper = new PCBCppWrapperType();
                }

                /// <summary>
                /// Callback that receives a TemperatureGroup.
                /// </summary>
                public delegate void CopyWithDelegate(TemperatureGroup @object);

                private DMDCppWrapperType DMDCppWrapper;

                /// <summary>
                /// Owns one native temperature object and frees it with Module1.@delete and the
                /// constant 8, as do the other four temperature wrappers.
                /// </summary>
                private class DMDCppWrapperType : IDisposable
                {
                    protected unsafe Galberio.CameraState.Temperature.DMD* m_pClass;

                    protected bool m_isDisposed;

                    private void DisposeOnce()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }

                        DisposeUnsafely();
                        m_isDisposed = true;
                    }

                    /// <summary>
                    /// Deletes only when a pointer is held, then nulls it, so a second dispose does
                    /// nothing.
                    /// </summary>
                    private unsafe void DisposeUnsafely()
                    {
                        if (m_pClass != null)
                        {
                            Module1.@delete(m_pClass, 8ul);
                        }

                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    public unsafe Galberio.CameraState.Temperature.DMD* GetNativePtr()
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
                    /// Managed disposal goes through DisposeOnce. The false path frees directly and
                    /// leaves IsDisposed false.
                    /// </summary>
                    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            this.DisposeOnce();
                        }
                        else
                        {
                            this.DisposeUnsafely();
                        }
                    }

                    public void Dispose()
                    {
                        this.Dispose(true);
                        GC.SuppressFinalize(this);
                    }
                }

                /// <summary>
                /// Second of the five temperature wrappers, set once in the constructor.
                /// </summary>
                private GeneralCppWrapperType GeneralCppWrapper;

                /// <summary>
                /// Same ownership and disposal pattern as DMDCppWrapperType, over a different
                /// native temperature type.
                /// </summary>
                private class GeneralCppWrapperType : IDisposable
                {
                    protected unsafe Galberio.CameraState.Temperature.General* m_pClass;

                    protected bool m_isDisposed;

                    private void DisposeOnce()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }

                        DisposeUnsafely();
                        m_isDisposed = true;
                    }

                    /// <summary>
                    /// Delete-if-present followed by an unconditional null, so repeated calls are
                    /// safe to make.
                    /// </summary>
                    private unsafe void DisposeUnsafely()
                    {
                        if (m_pClass != null)
                        {
                            Module1.@delete(m_pClass, 8ul);
                        }

                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    public unsafe Galberio.CameraState.Temperature.General* GetNativePtr()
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
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            this.DisposeOnce();
                        }
                        else
                        {
                            this.DisposeUnsafely();
                        }
                    }

                    public void Dispose()
                    {
                        this.Dispose(true);
                        GC.SuppressFinalize(this);
                    }
                }

                /// <summary>
                /// Third temperature wrapper, created in the constructor and never replaced.
                /// </summary>
                private LEDCppWrapperType LEDCppWrapper;

                private class LEDCppWrapperType : IDisposable
                {
                    protected unsafe Galberio.CameraState.Temperature.LED* m_pClass;

                    protected bool m_isDisposed;

                    private void DisposeOnce()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }

                        DisposeUnsafely();
                        m_isDisposed = true;
                    }

                    /// <summary>
                    /// Null check before delete and a reset afterwards keep a second call from
                    /// freeing the same memory again.
                    /// </summary>
                    private unsafe void DisposeUnsafely()
                    {
                        if (m_pClass != null)
                        {
                            Module1.@delete(m_pClass, 8ul);
                        }

                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    public unsafe Galberio.CameraState.Temperature.LED* GetNativePtr()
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
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            this.DisposeOnce();
                        }
                        else
                        {
                            this.DisposeUnsafely();
                        }
                    }

                    public void Dispose()
                    {
                        this.Dispose(true);
                        GC.SuppressFinalize(this);
                    }
                }

                /// <summary>
                /// Fourth temperature wrapper, created in the constructor.
                /// </summary>
                private LensCppWrapperType LensCppWrapper;

                /// <summary>
                /// Same disposal pattern as the other temperature wrappers. It differs only in the
                /// native pointer type it holds.
                /// </summary>
                private class LensCppWrapperType : IDisposable
                {
                    protected unsafe Galberio.CameraState.Temperature.Lens* m_pClass;

                    protected bool m_isDisposed;

                    private void DisposeOnce()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }

                        DisposeUnsafely();
                        m_isDisposed = true;
                    }

                    /// <summary>
                    /// Frees only a non-null pointer and then clears it.
                    /// </summary>
                    private unsafe void DisposeUnsafely()
                    {
                        if (m_pClass != null)
                        {
                            Module1.@delete(m_pClass, 8ul);
                        }

                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    public unsafe Galberio.CameraState.Temperature.Lens* GetNativePtr()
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
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            this.DisposeOnce();
                        }
                        else
                        {
                            this.DisposeUnsafely();
                        }
                    }

                    public void Dispose()
                    {
                        this.Dispose(true);
                        GC.SuppressFinalize(this);
                    }
                }

                /// <summary>
                /// Fifth temperature wrapper, created in the constructor.
                /// </summary>
                private PCBCppWrapperType PCBCppWrapper;

                private class PCBCppWrapperType : IDisposable
                {
                    protected unsafe Galberio.CameraState.Temperature.PCB* m_pClass;

                    protected bool m_isDisposed;

                    private void DisposeOnce()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }

                        DisposeUnsafely();
                        m_isDisposed = true;
                    }

                    /// <summary>
                    /// Deletes when present and always resets the pointer, making repeat disposal a
                    /// no-op.
                    /// </summary>
                    private unsafe void DisposeUnsafely()
                    {
                        if (m_pClass != null)
                        {
                            Module1.@delete(m_pClass, 8ul);
                        }

                        m_pClass = null;
                        GC.KeepAlive(this);
                    }

                    public unsafe Galberio.CameraState.Temperature.PCB* GetNativePtr()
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
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            this.DisposeOnce();
                        }
                        else
                        {
                            this.DisposeUnsafely();
                        }
                    }

                    public void Dispose()
                    {
                        this.Dispose(true);
                        GC.SuppressFinalize(this);
                    }
                }
            }

            /// <summary>
            /// Top-level native value owned directly by CameraState, created in its constructor.
            /// </summary>
            private AvailableCppWrapperType AvailableCppWrapper;

            /// <summary>
            /// Owns one native object of type CameraState.Available, freed with Module1.@delete and
            /// the constant 1.
            /// </summary>
            private class AvailableCppWrapperType : IDisposable
            {
                protected unsafe Galberio.CameraState.Available* m_pClass;

                protected bool m_isDisposed;

                private void DisposeOnce()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }

                    DisposeUnsafely();
                    m_isDisposed = true;
                }

                /// <summary>
                /// Null-checked delete followed by a pointer reset, so a second call skips the
                /// delete.
                /// </summary>
                private unsafe void DisposeUnsafely()
                {
                    if (m_pClass != null)
                    {
                        Module1.@delete(m_pClass, 1ul);
                    }

                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                public unsafe Galberio.CameraState.Available* GetNativePtr()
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
                /// Dispose(true) runs once through the flag. Dispose(false) frees and leaves the
                /// flag false.
                /// </summary>
                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        this.DisposeOnce();
                    }
                    else
                    {
                        this.DisposeUnsafely();
                    }
                }

                public void Dispose()
                {
                    this.Dispose(true);
                    GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// Top-level native value owned by CameraState, created in its constructor.
            /// </summary>
            private ConnectedCppWrapperType ConnectedCppWrapper;

            private class ConnectedCppWrapperType : IDisposable
            {
                protected unsafe Galberio.CameraState.Connected* m_pClass;

                protected bool m_isDisposed;

                private void DisposeOnce()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }

                    DisposeUnsafely();
                    m_isDisposed = true;
                }

                /// <summary>
                /// Frees only a held pointer and always clears it afterwards.
                /// </summary>
                private unsafe void DisposeUnsafely()
                {
                    if (m_pClass != null)
                    {
                        Module1.@delete(m_pClass, 1ul);
                    }

                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                public unsafe Galberio.CameraState.Connected* GetNativePtr()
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
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        this.DisposeOnce();
                    }
                    else
                    {
                        this.DisposeUnsafely();
                    }
                }

                public void Dispose()
                {
                    this.Dispose(true);
                    GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// Top-level native value owned by CameraState, created in its constructor.
            /// </summary>
            private InaccessibleReasonCppWrapperType InaccessibleReasonCppWrapper;

            private class InaccessibleReasonCppWrapperType : IDisposable
            {
                protected unsafe Galberio.CameraState.InaccessibleReason* m_pClass;

                protected bool m_isDisposed;

                private void DisposeOnce()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }

                    DisposeUnsafely();
                    m_isDisposed = true;
                }

                /// <summary>
                /// Delete-if-present, then null, so double disposal is harmless.
                /// </summary>
                private unsafe void DisposeUnsafely()
                {
                    if (m_pClass != null)
                    {
                        Module1.@delete(m_pClass, 8ul);
                    }

                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                public unsafe Galberio.CameraState.InaccessibleReason* GetNativePtr()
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
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        this.DisposeOnce();
                    }
                    else
                    {
                        this.DisposeUnsafely();
                    }
                }

                public void Dispose()
                {
                    this.Dispose(true);
                    GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// Top-level native value owned by CameraState, created in its constructor.
            /// </summary>
            private StatusCppWrapperType StatusCppWrapper;

            private class StatusCppWrapperType : IDisposable
            {
                protected unsafe Galberio.CameraState.Status* m_pClass;

                protected bool m_isDisposed;

                private void DisposeOnce()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }

                    DisposeUnsafely();
                    m_isDisposed = true;
                }

                /// <summary>
                /// Frees the native object when present and resets the pointer, so any later call
                /// finds null and returns without a delete.
                /// </summary>
                private unsafe void DisposeUnsafely()
                {
                    if (m_pClass != null)
                    {
                        Module1.@delete(m_pClass, 4ul);
                    }

                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                public unsafe Galberio.CameraState.Status* GetNativePtr()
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
                /// true takes the guarded once-only path that sets IsDisposed. false frees
                /// immediately without marking the wrapper disposed.
                /// </summary>
                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        this.DisposeOnce();
                    }
                    else
                    {
                        this.DisposeUnsafely();
                    }
                }

                public void Dispose()
                {
                    this.Dispose(true);
                    GC.SuppressFinalize(this);
                }
            }
        }
    }
}
