using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Galberio.NET.Calibration;

namespace Galberio.NET
{
    public class NetworkConfiguration
    {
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
                    var ownerPtr = m_pClass;
        
                    void* deletedPtr;
                    
                    if(ownerPtr != null)
                    {
                        deletedPtr = Module1.DeleteNetworkConfigurationHostname(ownerPtr, 1U);
                    }
                    else
                    {
                        deletedPtr = (void*)0L;
                    }
                    
                    m_pClass = (Galberio.NetworkConfiguration.Hostname*)0L;
                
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
        
            unsafe public Galberio.NetworkConfiguration.Hostname* GetNativePtr()
            {
                return m_pClass;
            }
        }

        public class IPV4Group
        {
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
            
                private void DisposeUnmanagedState()
                {
                    unsafe
                    {
                        var ownerPtr = m_pClass;
            
                        void* deletedPtr;
                        
                        if(ownerPtr != null)
                        {
                            deletedPtr = Module1.DeleteNetworkConfigurationIpv4Address(ownerPtr, 1U);
                        }
                        else
                        {
                            deletedPtr = (void*)0L;
                        }
                        
                        m_pClass = (Galberio.NetworkConfiguration.IPV4.Address*)0L;
                    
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
            
                private void DisposeUnmanagedState()
                {
                    unsafe
                    {
                        var ownerPtr = m_pClass;
            
                        Module1.delete(ownerPtr, 4U);

                        m_pClass = (Galberio.NetworkConfiguration.IPV4.Mode*)0L;
                    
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
                        var ownerPtr = m_pClass;
            
                        void* deletedPtr;
                        
                        if(ownerPtr != null)
                        {
                            deletedPtr = Module1.DeleteNetworkConfigurationSubnetMask(ownerPtr, 1U);
                        }
                        else
                        {
                            deletedPtr = (void*)0L;
                        }
                        
                        m_pClass = (Galberio.NetworkConfiguration.IPV4.SubnetMask*)0L;
                    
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

            public enum ModeOption
            {
                Dhcp,
                Manual,
            }

            public delegate void CopyWithDelegate(IPV4Group @object);

            private AddressCppWrapperType AddressCppWrapper;
            private ModeCppWrapperType ModeCppWrapper;
            private SubnetMaskCppWrapperType SubnetMaskCppWrapper;

            public IPV4Group()
            {
                AddressCppWrapper = new AddressCppWrapperType();
                ModeCppWrapper = new ModeCppWrapperType();
                SubnetMaskCppWrapper = new SubnetMaskCppWrapperType();
            }

            /// <summary>
            /// Address 0, Mode 40, SubnetMask 48 (see Module1.8.cs); the two strings are copied.
            /// </summary>
            internal unsafe void SetFromCpp(Galberio.NetworkConfiguration.IPV4* source)
            {
                Module1.AssignSdkString(AddressCppWrapper.GetNativePtr(), Module1.CastToIpv4Address(source));
                Module1.AssignMember(ModeCppWrapper.GetNativePtr(), source, 40UL);
                Module1.AssignSdkString(SubnetMaskCppWrapper.GetNativePtr(), (byte*)source + 48);
                GC.KeepAlive(this);
            }
        }
    
        public delegate void CopyWithDelegate(NetworkConfiguration @object);

        private HostnameCppWrapperType HostnameCppWrapper;
        private IPV4Group m_ipv4;

        public IPV4Group IPV4
        {
            get
            {
                return m_ipv4;
            }
            set
            {
                m_ipv4 = value;
            }
        }

        public NetworkConfiguration()
        {
            HostnameCppWrapper = new HostnameCppWrapperType();
            IPV4 = new IPV4Group();
        }

        internal unsafe void SetFromCpp(Galberio.NetworkConfiguration* source)
        {
            Galberio.NetworkConfiguration.IPV4* sourceIPV4;
            Galberio.NetworkConfiguration.Hostname* sourceHostname = Module1.CastToNetworkHostname(source);
            Module1.AssignNetworkConfigurationHostname(HostnameCppWrapper.GetNativePtr(), sourceHostname);
            IPV4.SetFromCpp(sourceIPV4 = Module1.CastToNetworkIpv4(source));
            GC.KeepAlive(this);
        }
    }
}
