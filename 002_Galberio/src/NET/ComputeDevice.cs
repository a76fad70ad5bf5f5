using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Galberio.NET
{
    public class ComputeDevice : IDisposable
    {
        public bool IsDisposed
        {
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return m_isDisposed;
            }
        }

        unsafe private Galberio.ComputeDevice* m_pClass;
        private bool m_isDisposed;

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

        private void DisposeManagedState()
        {
            if (m_isDisposed)
            {
                return;
            }

            DisposeUnmanagedState();

            m_isDisposed = true;
        }

        private void DisposeUnmanagedState()
        {
            unsafe
            {
                var temp0_ = m_pClass;

                void* temp1_;
                
                if(temp0_ != null)
                {
                    temp1_ = Module1.DeleteComputeDevice(temp0_, 1U);
                }
                else
                {
                    temp1_ = (void*)0L;
                }
                
                m_pClass = (Galberio.ComputeDevice*)0L;
            
                GC.KeepAlive(this);
            }
        }

        unsafe public Galberio.ComputeDevice* GetNativePtr()
        {
            return m_pClass;
        }
    }
}
