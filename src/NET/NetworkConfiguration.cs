/*
 * Mirrors a native NetworkConfiguration as a managed object: a hostname held in a private native
 * wrapper, plus an IPV4Group holding address, mode and subnet-mask wrappers. Each wrapper owns one
 * native value and frees it on Dispose through a Module1 delete routine. Data flows from native to
 * managed: NetworkConfiguration.SetFromCpp copies the hostname out of the native source, then
 * hands the IPV4 part to IPV4Group.SetFromCpp, which fills its three wrappers. The constructors
 * create every wrapper before any SetFromCpp call reads its native pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Galberio.NET.Calibration;

namespace Galberio.NET
{
    public class NetworkConfiguration
    {
        /// <summary>
        /// Private owner of the native hostname value. Its disposal follows the same flag-guarded
        /// pattern, with the pointer nulled after DeleteNetworkConfigurationHostname.
        /// </summary>
        private class HostnameCppWrapperType : IDisposable
        {
            protected unsafe Galberio.NetworkConfiguration.Hostname* m_pClass;
            protected bool m_isDisposed;
        
            public bool IsDisposed
            {
                [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                get
                {
                    return m_isDisposed;
                }
            }
        
            /// <summary>
            /// True takes the flag-guarded managed path; false frees only the native object and
            /// leaves the flag unset.
            /// </summary>
            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    DisposeManagedState();
                }
                else
                {
                    DisposeUnmanagedState();
                }
            }
        
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        
            private void DisposeUnmanagedState()
            {
                unsafe
                {
                    // Tests the field directly rather than a local copy. The effect is the same,
                    // because the field is nulled right after.
                    if (m_pClass != null)
                    {
                        Module1.DeleteNetworkConfigurationHostname(m_pClass, 1U);
                    }
                    
                    m_pClass = null;
                
                    GC.KeepAlive(this);
                }
            }
        
            /// <summary>
            /// Returns early on the second call, so on this path the native hostname is deleted at
            /// most once.
            /// </summary>
            private void DisposeManagedState()
            {
                if(m_isDisposed)
                {
                    return;
                }
                else
                {
                    DisposeUnmanagedState();

                    m_isDisposed = true;
                }
            }
        
            /// <summary>
            /// The returned pointer stays owned by this wrapper and becomes null after disposal.
            /// </summary>
            unsafe public Galberio.NetworkConfiguration.Hostname* GetNativePtr()
            {
                return m_pClass;
            }
        }

        /// <summary>
        /// Managed view of the IPV4 settings. It has three private wrappers, one per native field,
        /// which SetFromCpp fills from a native IPV4 source.
        /// </summary>
        public class IPV4Group
        {
            /// <summary>
            /// Owns the native address value, which is freed with
            /// DeleteNetworkConfigurationIpv4Address after a null test.
            /// </summary>
            class AddressCppWrapperType : IDisposable
            {
                protected unsafe Galberio.NetworkConfiguration.IPV4.Address* m_pClass;
                protected bool m_isDisposed;
            
                public bool IsDisposed
                {
                    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        return m_isDisposed;
                    }
                }
            
                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeManagedState();
                    }
                    else
                    {
                        DisposeUnmanagedState();
                    }
                }
            
                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }
            
                /// <summary>
                /// Unmanaged path: deletes only a non-null pointer, nulls the field, and leaves
                /// m_isDisposed unchanged.
                /// </summary>
                private void DisposeUnmanagedState()
                {
                    unsafe
                    {
                        if (m_pClass != null)
                        {
                            Module1.DeleteNetworkConfigurationIpv4Address(m_pClass, 1U);
                        }
                        
                        m_pClass = null;
                    
                        GC.KeepAlive(this);
                    }
                }
            
                private void DisposeManagedState()
                {
                    if(m_isDisposed)
                    {
                        return;
                    }
                    else
                    {
                        DisposeUnmanagedState();
            
                        m_isDisposed = true;
                    }
                }
            
                unsafe public Galberio.NetworkConfiguration.IPV4.Address* GetNativePtr()
                {
                    return m_pClass;
                }
            }

            /// <summary>
            /// Owns the native mode value and frees it through Module1.delete with the constant 4U.
            /// The address and mask wrappers use their own Delete routines instead.
            /// </summary>
            class ModeCppWrapperType : IDisposable
            {
                protected unsafe Galberio.NetworkConfiguration.IPV4.Mode* m_pClass;
                protected bool m_isDisposed;
            
                public bool IsDisposed
                {
                    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        return m_isDisposed;
                    }
                }
            
                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeManagedState();
                    }
                    else
                    {
                        DisposeUnmanagedState();
                    }
                }
            
                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }
            
                /// <summary>
                /// Reached directly by Dispose(false), and through the flag check by Dispose().
                /// </summary>
                private void DisposeUnmanagedState()
                {
                    unsafe
                    {
                        // The field is cleared after this call, so any later pass hands null, not
                        // the old address, to Module1.delete.
                        Module1.delete(m_pClass, 4U);

                        m_pClass = null;
                    
                        GC.KeepAlive(this);
                    }
                }
            
                private void DisposeManagedState()
                {
                    if(m_isDisposed)
                    {
                        return;
                    }
                    else
                    {
                        DisposeUnmanagedState();
            
                        m_isDisposed = true;
                    }
                }
            
                unsafe public Galberio.NetworkConfiguration.IPV4.Mode* GetNativePtr()
                {
                    return m_pClass;
                }
            }

            /// <summary>
            /// Owns the native subnet-mask value. It follows the same flag-guarded pattern and is
            /// released by DeleteNetworkConfigurationSubnetMask.
            /// </summary>
            class SubnetMaskCppWrapperType : IDisposable
            {
                protected unsafe Galberio.NetworkConfiguration.IPV4.SubnetMask* m_pClass;
                protected bool m_isDisposed;
            
                public bool IsDisposed
                {
                    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        return m_isDisposed;
                    }
                }
            
                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeManagedState();
                    }
                    else
                    {
                        DisposeUnmanagedState();
                    }
                }
            
                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }
            
                private void DisposeUnmanagedState()
                {
                    unsafe
                    {
                        if (m_pClass != null)
                        {
                            Module1.DeleteNetworkConfigurationSubnetMask(m_pClass, 1U);
                        }
                        
                        m_pClass = null;
                    
                        GC.KeepAlive(this);
                    }
                }
            
                private void DisposeManagedState()
                {
                    if(m_isDisposed)
                    {
                        return;
                    }
                    else
                    {
                        DisposeUnmanagedState();
            
                        m_isDisposed = true;
                    }
                }
            
                unsafe public Galberio.NetworkConfiguration.IPV4.SubnetMask* GetNativePtr()
                {
                    return m_pClass;
                }
            }

            /// <summary>
            /// Declared order gives Dhcp the value 0 and Manual the value 1.
            /// </summary>
            public enum ModeOption
            {
                Dhcp,
                Manual,
            }

            /// <summary>
            /// Delegate type for a callback that receives an IPV4Group.
            /// </summary>
            public delegate void CopyWithDelegate(IPV4Group @object);

            private AddressCppWrapperType AddressCppWrapper;
            private ModeCppWrapperType ModeCppWrapper;
            private SubnetMaskCppWrapperType SubnetMaskCppWrapper;

            /// <summary>
            /// Each wrapper is created here, so SetFromCpp does not meet a null wrapper field.
            /// </summary>
            public IPV4Group()
            {
                AddressCppWrapper = new AddressCppWrapperType();
                ModeCppWrapper = new ModeCppWrapperType();
                SubnetMaskCppWrapper = new SubnetMaskCppWrapperType();
            }

            /// <summary>
            /// Address 0, Mode 40, SubnetMask 48 (see Module1.ValueAccess.cs); the two strings are copied.
            /// </summary>
            internal unsafe void SetFromCpp(Galberio.NetworkConfiguration.IPV4* source)
            {
                // Steps run in field order (address, mode, then mask), and each one writes into
                // its own wrapper's native object.
                Module1.AssignSdkString(AddressCppWrapper.GetNativePtr(), Module1.CastToIpv4Address(source));
                Module1.AssignMember(ModeCppWrapper.GetNativePtr(), source, 40UL);
                // The byte* cast makes 48 a byte count. On the IPV4 pointer type, the same
                // addition would step by whole structures.
                Module1.AssignSdkString(SubnetMaskCppWrapper.GetNativePtr(), (byte*)source + 48);
                // Keeps this group, and through it the three wrappers, reachable until all three
                // native writes have finished.
                GC.KeepAlive(this);
            }
        }
    
        /// <summary>
        /// Delegate type for a callback that receives a NetworkConfiguration.
        /// </summary>
        public delegate void CopyWithDelegate(NetworkConfiguration @object);

        private HostnameCppWrapperType HostnameCppWrapper;
        /// <summary>
        /// Backing field of IPV4; the setter accepts any group, including null.
        /// </summary>
        private IPV4Group m_ipv4;

        public IPV4Group IPV4
        {
            get
            {
                return m_ipv4;
            }
            set
            {
                // Replacing the group changes which object the next SetFromCpp fills. If it is set
                // to null, SetFromCpp throws NullReferenceException.
                m_ipv4 = value;
            }
        }

        /// <summary>
        /// The hostname wrapper and a fresh IPV4Group are built before any native copy can target
        /// them.
        /// </summary>
        public NetworkConfiguration()
        {
            HostnameCppWrapper = new HostnameCppWrapperType();
            IPV4 = new IPV4Group();
        }

        /// <summary>
        /// Copies the native hostname into the local wrapper, then passes the IPV4 part of the same
        /// source to the current IPV4 group.
        /// </summary>
        internal unsafe void SetFromCpp(Galberio.NetworkConfiguration* source)
        {
            Module1.AssignNetworkConfigurationHostname(HostnameCppWrapper.GetNativePtr(), Module1.CastToNetworkHostname(source));
            IPV4.SetFromCpp(Module1.CastToNetworkIpv4(source));
            // Keeps this object and its wrappers reachable until both copies are done.
            GC.KeepAlive(this);
        }
    }
}
