using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Galberio.NET
{
    public class CameraAddress : IDisposable
    {       
        protected unsafe Galberio.CameraAddress* m_pClass;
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
                    temp1_ = Module1.DeleteCameraAddress(temp0_, 1U);
                }
                else
                {
                    temp1_ = (void*)0L;
                }
                
                m_pClass = (Galberio.CameraAddress*)0L;
            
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

        unsafe public Galberio.CameraAddress* GetNativePtr()
        {
            return m_pClass;
        }
    }
}
