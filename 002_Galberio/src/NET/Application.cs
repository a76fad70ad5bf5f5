using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Galberio.NET
{
    public class Application : IDisposable
    {
        static unsafe private Galberio.Application* m_pClass;

        private bool m_isDisposed;

        static Application()
        {
            unsafe
            {
                m_pClass = (Galberio.Application*)0L;
            }
        }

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

        private void DisposeManagedState()
        {
           unsafe
           {
                if (m_isDisposed)
                    return;

                Galberio.Application* temp0_ = m_pClass;

                void* temp1_;
                
                if(temp0_ != null)
                {
                    temp1_ = Module1.DeleteApplication(temp0_, 1U);
                }
                else
                {
                    temp1_ = (void*)0L;
                }
                
                m_pClass = (Galberio.Application*)0L;
            
                m_isDisposed = true;
            }
        }

        private void DisposeUnmanagedState()
        {
        }
    }
}
