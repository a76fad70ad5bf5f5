using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Galberio.NET.Calibration
{
    public class Pose : IDisposable
    {
        protected unsafe Galberio.Calibration.Pose* m_pClass;
        protected bool m_isDisposed;

        private void CheckArrayHasCorrectSize(float[] t)
        {
            if (t.Length != 16)
            {
                int temp0_ = t.Length;
                
                string temp2_ = ")";
                
                string temp3_ = "Given pose array should have 16 elements (Got " + temp0_ + temp2_;
                
                throw new System.ArgumentException(temp3_);
            }
        }
        
        private void CheckArrayHasCorrectSize(float[,] t)
        {
            if (t.Length != 16)
            {
                string temp0_ = ")";
                int temp1_ = t.Length;
                
                string temp3_ = "Given pose array should have 16 elements (Got " + temp1_ + temp0_;
                
                throw new System.ArgumentException(temp3_);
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
                Module1.delete(m_pClass, 64U);
            
                m_pClass = (Galberio.Calibration.Pose*)0L;
            
                GC.KeepAlive(this);
            }
        }

        unsafe public Galberio.Calibration.Pose* GetNativePtr()
        {
            return m_pClass;
        }
    }
}
