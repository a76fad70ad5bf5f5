using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Galberio.NET
{
    public class Frame : IDisposable
    {
        public bool IsDisposed
        {
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return m_isDisposed;
            }
        }

        private unsafe Galberio.Frame* m_pClass;
        private bool m_isDisposed;
        private PointCloud m_pointCloud;
        private Frame2D m_frame2D;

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

        private void DisposeManagedState()
        {
            if (m_isDisposed)
            {
                return;
            }

            var temp9_ = m_pointCloud;
            
            if(temp9_ != null)
            {
                var temp10_ = m_pointCloud;
                
                if(temp10_ != null)
                {
                    temp10_.Dispose();
                }
                
                m_pointCloud = null;
            }

            var temp13_ = m_frame2D;
            
            if(temp13_ != null)
            {
                var temp14_ = m_frame2D;
                
                if(temp14_ != null)
                {
                    ((IDisposable)temp14_).Dispose();
                }
                
                m_frame2D = null;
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
                    temp1_ = Module1.DeleteFrame(temp0_, 1U);
                }
                else
                {
                    temp1_ = (void*)0L;
                }
                
                m_pClass = (Galberio.Frame*)0L;
            
                GC.KeepAlive(this);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        unsafe public Galberio.Frame* GetNativePtr()
        {
            return m_pClass;
        }
    }
}
