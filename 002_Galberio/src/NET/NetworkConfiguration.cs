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
            protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
            {
                if (A_0)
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
                    var temp0_ = m_pClass;
        
                    void* temp1_;
                    
                    if(temp0_ != null)
                    {
                        temp1_ = Module1.DeleteNetworkConfigurationHostname(temp0_, 1U);
                    }
                    else
                    {
                        temp1_ = (void*)0L;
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
                protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
                {
                    if (A_0)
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
                        var temp0_ = m_pClass;
            
                        void* temp1_;
                        
                        if(temp0_ != null)
                        {
                            temp1_ = Module1.DeleteNetworkConfigurationIpv4Address(temp0_, 1U);
                        }
                        else
                        {
                            temp1_ = (void*)0L;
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
                protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
                {
                    if (A_0)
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
                        var temp0_ = m_pClass;
            
                        Module1.delete(temp0_, 4U);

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
                protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
                {
                    if (A_0)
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
                        var temp0_ = m_pClass;
            
                        void* temp1_;
                        
                        if(temp0_ != null)
                        {
                            temp1_ = Module1.DeleteNetworkConfigurationSubnetMask(temp0_, 1U);
                        }
                        else
                        {
                            temp1_ = (void*)0L;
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
        private IPV4Group m_iPV4;

        public IPV4Group IPV4
        {
            get
            {
                return m_iPV4;
            }
            set
            {
                m_iPV4 = value;
            }
        }

        public NetworkConfiguration()
        {
            HostnameCppWrapper = new HostnameCppWrapperType();
            IPV4 = new IPV4Group();
        }

        internal unsafe void SetFromCpp(Galberio.NetworkConfiguration* source)
        {
            Galberio.NetworkConfiguration.IPV4* temp0_;
            Galberio.NetworkConfiguration.Hostname* temp1_ = Module1.CastToNetworkHostname(source);
            Module1.AssignNetworkConfigurationHostname(HostnameCppWrapper.GetNativePtr(), temp1_);
            IPV4.SetFromCpp(temp0_ = Module1.CastToNetworkIpv4(source));
            GC.KeepAlive(this);
        }
    }
}
