using System;

namespace Galberio.NET.Calibration
{
    /// <summary>
    /// Input data for Hand-Eye calibration
    /// </summary>
    public class HandEyeInput : global::System.IDisposable
    {
        /// <summary>
        /// Pointer to memory of instance of C++ (native) class
        /// </summary>
        protected unsafe global::Galberio.Calibration.HandEyeInput *m_pClass;
        /// <summary>
        /// Specifies whether Dispose() has been called already.
        /// </summary>
        protected bool m_isDisposed;

        /// <summary>
        /// Returns native/C++ pointer to this class. Should only be used internally.
        /// </summary>
        public unsafe global::Galberio.Calibration.HandEyeInput *GetNativePtr()
        {
            // The wrapper keeps ownership of the pointer. Callers must not free it and must not
            // use it after Dispose, when this returns null.
            return m_pClass;
        }

        /// <summary>
        /// Safely releases the unmanaged resource
        /// </summary>
        private void SafeRelease()
        {
            // Repeated Dispose calls return here, so the native object is freed at most once
            // through this path.
            if (m_isDisposed)
            {
                return;
            }

            ReleaseNative();
            // The flag is set only after ReleaseNative returns. If the release throws, the wrapper
            // still reports itself as not disposed, and a later Dispose tries again.
            m_isDisposed = true;
        }

        /// <summary>
        /// Performs disposal of the class.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (m_pClass != null)
            {
                // The null check means a wrapper that never received a native object, or whose
                // object was already freed, makes no delete call.
                global::Module1.DeleteHandEyeInput(m_pClass, 1);
            }
            // Clearing the pointer makes GetNativePtr return null from now on, so no caller gets a
            // pointer to freed memory, and a second release finds nothing to free.
            m_pClass = null;
            // This keeps the wrapper reachable until the native delete has returned, so the
            // collector cannot finalize it while the call is still running.
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Specifies whether Dispose() have been called already. Used to inform user that the method should only be called once.
        /// </summary>
        public bool IsDisposed
        {
            // The bool is marshalled as a single byte.
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return m_isDisposed;
            }
        }

        /// <summary>
        /// With this attribute, a corrupted-state exception raised while freeing the native object
        /// can reach a catch block in the caller.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Disposing is true for an explicit Dispose call, which goes through the once-only
            // flag. The false path frees the native memory directly and leaves IsDisposed
            // unchanged.
            if (disposing)
            {
                SafeRelease();
            }
            else
            {
                ReleaseNative();
            }
        }
        /// <summary>
        /// Safely releases the unmanaged resource used by the instance of the class.
        /// This calls Dispose(true). Use IsDisposed to detect if Dispose() have been called already.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The native memory is already freed at this point, so finalization is suppressed for
            // this object.
            global::System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Result of Hand-Eye residual computation
    /// </summary>
    public class HandEyeResidual : global::System.IDisposable
    {
        /// <summary>
        /// Pointer to memory of instance of C++ (native) class
        /// </summary>
        protected unsafe global::Galberio.Calibration.HandEyeResidual *m_pClass;
        /// <summary>
        /// Specifies whether Dispose() has been called already.
        /// </summary>
        protected bool m_isDisposed;

        /// <summary>
        /// Copies the native residual into a block of its own, released on Dispose.
        /// </summary>
        internal unsafe HandEyeResidual(global::Galberio.Calibration.HandEyeResidual nativeResidual)
        {
            m_pClass = (global::Galberio.Calibration.HandEyeResidual*)global::Module1.@new(16);
            *m_pClass = nativeResidual;
        }

        /// <summary>
        /// Returns native/C++ pointer to this class. Should only be used internally.
        /// </summary>
        public unsafe global::Galberio.Calibration.HandEyeResidual *GetNativePtr()
        {
            // This returns null after Dispose. Ownership stays with the wrapper.
            return m_pClass;
        }

        /// <summary>
        /// Safely releases the unmanaged resource
        /// </summary>
        private void SafeRelease()
        {
            // Repeated Dispose calls return here; the flag is set only after a release that did
            // not throw.
            if (m_isDisposed)
            {
                return;
            }

            ReleaseNative();
            m_isDisposed = true;
        }

        /// <summary>
        /// Performs disposal of the class.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            // The pointer is passed to the delete call and then cleared. KeepAlive holds the
            // wrapper until the call returns, as in the other wrappers.
            global::Module1.delete(m_pClass, 16);
            m_pClass = null;
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Specifies whether Dispose() have been called already. Used to inform user that the method should only be called once.
        /// </summary>
        public bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return m_isDisposed;
            }
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the true path records disposal in IsDisposed.
            if (disposing)
            {
                SafeRelease();
            }
            else
            {
                ReleaseNative();
            }
        }
        /// <summary>
        /// Safely releases the unmanaged resource used by the instance of the class.
        /// This calls Dispose(true). Use IsDisposed to detect if Dispose() have been called already.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Output data from hand-eye calibration
    /// </summary>
    public class HandEyeOutput : global::System.IDisposable
    {
        /// <summary>
        /// Pointer to memory of instance of C++ (native) class
        /// </summary>
        protected unsafe global::Galberio.Calibration.HandEyeOutput *m_pClass;
        /// <summary>
        /// Specifies whether Dispose() has been called already.
        /// </summary>
        protected bool m_isDisposed;

        /// <summary>
        /// Safely releases the unmanaged resource
        /// </summary>
        private void SafeRelease()
        {
            // Repeated Dispose calls return here; a release that throws leaves the flag false.
            if (m_isDisposed)
            {
                return;
            }

            ReleaseNative();
            m_isDisposed = true;
        }

        /// <summary>
        /// Performs disposal of the class.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (m_pClass != null)
            {
                // The release runs only for a non-null pointer. The pointer is then cleared so the
                // memory is freed at most once.
                global::Module1.DeleteHandEyeOutput(m_pClass, 1);
            }
            m_pClass = null;
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Specifies whether Dispose() have been called already. Used to inform user that the method should only be called once.
        /// </summary>
        public bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return m_isDisposed;
            }
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the true path records disposal in IsDisposed.
            if (disposing)
            {
                SafeRelease();
            }
            else
            {
                ReleaseNative();
            }
        }
        /// <summary>
        /// Safely releases the unmanaged resource used by the instance of the class.
        /// This calls Dispose(true). Use IsDisposed to detect if Dispose() have been called already.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Status of Hand-Eye calibration
        /// </summary>
        public enum CalibrationStatus
        {
            /// <summary>
            /// Calibration succeeded
            /// </summary>
            Ok = 0,
            /// <summary>
            /// Robot actions contains insufficient movements.
            /// </summary>
            InsufficientMotion = 1,
            /// <summary>
            /// Quality of the input data is insufficient.
            /// </summary>
            InsufficientDataQuality = 2,
        }

    }
    /// <summary>
    /// Result of multi-camera residual computation
    /// </summary>
    public class MultiCameraResidual : global::System.IDisposable
    {
        /// <summary>
        /// Pointer to memory of instance of C++ (native) class
        /// </summary>
        protected unsafe global::Galberio.Calibration.MultiCameraResidual *m_pClass;
        /// <summary>
        /// Specifies whether Dispose() has been called already.
        /// </summary>
        protected bool m_isDisposed;

        /// <summary>
        /// Copies the native residual into a block of its own, released on Dispose.
        /// </summary>
        internal unsafe MultiCameraResidual(global::Galberio.Calibration.MultiCameraResidual nativeResidual)
        {
            m_pClass = (global::Galberio.Calibration.MultiCameraResidual*)global::Module1.@new(4);
            *m_pClass = nativeResidual;
        }

        /// <summary>
        /// Returns native/C++ pointer to this class. Should only be used internally.
        /// </summary>
        public unsafe global::Galberio.Calibration.MultiCameraResidual *GetNativePtr()
        {
            // This returns null after Dispose. Ownership stays with the wrapper.
            return m_pClass;
        }

        /// <summary>
        /// Safely releases the unmanaged resource
        /// </summary>
        private void SafeRelease()
        {
            // Repeated Dispose calls return here; the flag is set only after the release.
            if (m_isDisposed)
            {
                return;
            }

            ReleaseNative();
            m_isDisposed = true;
        }

        /// <summary>
        /// Performs disposal of the class.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            // The pointer is passed to the delete call and then cleared, so later calls to
            // GetNativePtr return null.
            global::Module1.delete(m_pClass, 4);
            m_pClass = null;
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Specifies whether Dispose() have been called already. Used to inform user that the method should only be called once.
        /// </summary>
        public bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return m_isDisposed;
            }
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the true path records disposal in IsDisposed.
            if (disposing)
            {
                SafeRelease();
            }
            else
            {
                ReleaseNative();
            }
        }
        /// <summary>
        /// Safely releases the unmanaged resource used by the instance of the class.
        /// This calls Dispose(true). Use IsDisposed to detect if Dispose() have been called already.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Output data from multi-camera calibration
    /// </summary>
    public class MultiCameraOutput : global::System.IDisposable
    {
        /// <summary>
        /// Pointer to memory of instance of C++ (native) class
        /// </summary>
        protected unsafe global::Galberio.Calibration.MultiCameraOutput *m_pClass;
        /// <summary>
        /// Specifies whether Dispose() has been called already.
        /// </summary>
        protected bool m_isDisposed;

        /// <summary>
        /// Safely releases the unmanaged resource
        /// </summary>
        private void SafeRelease()
        {
            // Repeated Dispose calls return here; a release that throws leaves the flag false.
            if (m_isDisposed)
            {
                return;
            }

            ReleaseNative();
            m_isDisposed = true;
        }

        /// <summary>
        /// Performs disposal of the class.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (m_pClass != null)
            {
                // The release runs only for a non-null pointer, and the pointer is cleared
                // afterwards.
                global::Module1.DeleteMultiCameraOutput(m_pClass, 1);
            }
            m_pClass = null;
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Specifies whether Dispose() have been called already. Used to inform user that the method should only be called once.
        /// </summary>
        public bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return m_isDisposed;
            }
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the true path records disposal in IsDisposed.
            if (disposing)
            {
                SafeRelease();
            }
            else
            {
                ReleaseNative();
            }
        }
        /// <summary>
        /// Safely releases the unmanaged resource used by the instance of the class.
        /// This calls Dispose(true). Use IsDisposed to detect if Dispose() have been called already.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Input data for infield correction
    /// </summary>
    public class InfieldCorrectionInput : global::System.IDisposable
    {
        /// <summary>
        /// Pointer to memory of instance of C++ (native) class
        /// </summary>
        private unsafe global::Galberio.Calibration.InfieldCorrectionInput *m_pClass;
        /// <summary>
        /// Specifies whether Dispose() has been called already.
        /// </summary>
        private bool m_isDisposed;

        /// <summary>
        /// Safely releases the unmanaged resource
        /// </summary>
        private void SafeRelease()
        {
            // Repeated Dispose calls return here; the flag is set only after the release.
            if (m_isDisposed)
            {
                return;
            }

            ReleaseNative();
            m_isDisposed = true;
        }

        /// <summary>
        /// Performs disposal of the class.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (m_pClass != null)
            {
                // The release runs only for a non-null pointer, and the pointer is cleared
                // afterwards.
                global::Module1.DeleteInfieldCorrectionInput(m_pClass, 1);
            }
            m_pClass = null;
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Specifies whether Dispose() have been called already. Used to inform user that the method should only be called once.
        /// </summary>
        public bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return m_isDisposed;
            }
        }

        /// <summary>
        /// Returns native/C++ pointer to this class. Should only be used internally.
        /// </summary>
        public unsafe global::Galberio.Calibration.InfieldCorrectionInput *GetNativePtr()
        {
            // This returns null after Dispose. Ownership stays with the wrapper.
            return m_pClass;
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the true path records disposal in IsDisposed.
            if (disposing)
            {
                SafeRelease();
            }
            else
            {
                ReleaseNative();
            }
        }
        /// <summary>
        /// Safely releases the unmanaged resource used by the instance of the class.
        /// This calls Dispose(true). Use IsDisposed to detect if Dispose() have been called already.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Status of infield correction input
        /// </summary>
        public enum DetectionStatus
        {
            /// <summary>
            /// Detection succeeded
            /// </summary>
            Ok = 0,
            /// <summary>
            /// Failed to detect calibration board
            /// </summary>
            DetectionFailed = 1,
            /// <summary>
            /// Invalid calibration board alignment
            /// </summary>
            InvalidAlignment = 2,
        }

    }
    /// <summary>
    /// Result of camera verification
    /// </summary>
    public class CameraVerification : global::System.IDisposable
    {
        /// <summary>
        /// Pointer to memory of instance of C++ (native) class
        /// </summary>
        private unsafe global::Galberio.Calibration.CameraVerification *m_pClass;
        /// <summary>
        /// Specifies whether Dispose() has been called already.
        /// </summary>
        private bool m_isDisposed;

        /// <summary>
        /// Safely releases the unmanaged resource
        /// </summary>
        private void SafeRelease()
        {
            // Repeated Dispose calls return here; the flag is set only after the release.
            if (m_isDisposed)
            {
                return;
            }

            ReleaseNative();
            m_isDisposed = true;
        }

        /// <summary>
        /// Performs disposal of the class.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (m_pClass != null)
            {
                // The release runs only for a non-null pointer, and the pointer is cleared
                // afterwards.
                global::Module1.DeleteCameraVerification(m_pClass, 1);
            }
            m_pClass = null;
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Specifies whether Dispose() have been called already. Used to inform user that the method should only be called once.
        /// </summary>
        public bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return m_isDisposed;
            }
        }

        /// <summary>
        /// Returns native/C++ pointer to this class. Should only be used internally.
        /// </summary>
        public unsafe global::Galberio.Calibration.CameraVerification *GetNativePtr()
        {
            // This returns null after Dispose. Ownership stays with the wrapper.
            return m_pClass;
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the true path records disposal in IsDisposed.
            if (disposing)
            {
                SafeRelease();
            }
            else
            {
                ReleaseNative();
            }
        }
        /// <summary>
        /// Safely releases the unmanaged resource used by the instance of the class.
        /// This calls Dispose(true). Use IsDisposed to detect if Dispose() have been called already.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Result of accuracy estimation
    /// </summary>
    public class AccuracyEstimate : global::System.IDisposable
    {
        /// <summary>
        /// Pointer to memory of instance of C++ (native) class
        /// </summary>
        private unsafe global::Galberio.Calibration.AccuracyEstimate *m_pClass;
        /// <summary>
        /// Specifies whether Dispose() has been called already.
        /// </summary>
        private bool m_isDisposed;

        /// <summary>
        /// Safely releases the unmanaged resource
        /// </summary>
        private void SafeRelease()
        {
            // Repeated Dispose calls return here; the flag is set only after the release.
            if (m_isDisposed)
            {
                return;
            }

            ReleaseNative();
            m_isDisposed = true;
        }

        /// <summary>
        /// Performs disposal of the class.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (m_pClass != null)
            {
                // The release runs only for a non-null pointer, and the pointer is cleared
                // afterwards.
                global::Module1.DeleteAccuracyEstimate(m_pClass, 1);
            }
            m_pClass = null;
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Specifies whether Dispose() have been called already. Used to inform user that the method should only be called once.
        /// </summary>
        public bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return m_isDisposed;
            }
        }

        /// <summary>
        /// Returns native/C++ pointer to this class. Should only be used internally.
        /// </summary>
        public unsafe global::Galberio.Calibration.AccuracyEstimate *GetNativePtr()
        {
            // This returns null after Dispose. Ownership stays with the wrapper.
            return m_pClass;
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the true path records disposal in IsDisposed.
            if (disposing)
            {
                SafeRelease();
            }
            else
            {
                ReleaseNative();
            }
        }
        /// <summary>
        /// Safely releases the unmanaged resource used by the instance of the class.
        /// This calls Dispose(true). Use IsDisposed to detect if Dispose() have been called already.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Result of infield correction calculation
    /// </summary>
    public class CameraCorrection : global::System.IDisposable
    {
        /// <summary>
        /// Pointer to memory of instance of C++ (native) class
        /// </summary>
        private unsafe global::Galberio.Calibration.CameraCorrection *m_pClass;
        /// <summary>
        /// Specifies whether Dispose() has been called already.
        /// </summary>
        private bool m_isDisposed;

        /// <summary>
        /// Safely releases the unmanaged resource
        /// </summary>
        private void SafeRelease()
        {
            // Repeated Dispose calls return here; the flag is set only after the release.
            if (m_isDisposed)
            {
                return;
            }

            ReleaseNative();
            m_isDisposed = true;
        }

        /// <summary>
        /// Performs disposal of the class.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (m_pClass != null)
            {
                // The release runs only for a non-null pointer, and the pointer is cleared
                // afterwards.
                global::Module1.DeleteCameraCorrection(m_pClass, 1);
            }
            m_pClass = null;
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Specifies whether Dispose() have been called already. Used to inform user that the method should only be called once.
        /// </summary>
        public bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return m_isDisposed;
            }
        }

        /// <summary>
        /// Returns native/C++ pointer to this class. Should only be used internally.
        /// </summary>
        public unsafe global::Galberio.Calibration.CameraCorrection *GetNativePtr()
        {
            // This returns null after Dispose. Ownership stays with the wrapper.
            return m_pClass;
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the true path records disposal in IsDisposed.
            if (disposing)
            {
                SafeRelease();
            }
            else
            {
                ReleaseNative();
            }
        }
        /// <summary>
        /// Safely releases the unmanaged resource used by the instance of the class.
        /// This calls Dispose(true). Use IsDisposed to detect if Dispose() have been called already.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

    }
}

namespace Galberio.NET.CaptureAssistant
{
    /// <summary>
    /// This class holds one wrapper for ambient light frequency and one for maximum capture time.
    /// Both are private, so only this class reaches their native pointers.
    /// </summary>
    public class SuggestSettingsParameters
    {
        private AmbientLightFrequencyCppWrapperType AmbientLightFrequencyCppWrapper;
        private MaxCaptureTimeCppWrapperType MaxCaptureTimeCppWrapper;
        public SuggestSettingsParameters()
        {
            // Each instance creates its own pair of wrappers, so two parameter objects never share
            // native state through these fields.
            AmbientLightFrequencyCppWrapper = new AmbientLightFrequencyCppWrapperType();
            MaxCaptureTimeCppWrapper = new MaxCaptureTimeCppWrapperType();
        }
        /// <summary>
        /// Frequency of the ambient light in the environment.
        /// </summary>
        private class AmbientLightFrequencyCppWrapperType : global::System.IDisposable
        {
            /// <summary>
            /// Pointer to memory of instance of C++ (native) class
            /// </summary>
            protected unsafe global::Galberio.CaptureAssistant.SuggestSettingsParameters.AmbientLightFrequency *m_pClass;
            /// <summary>
            /// This flag is true only after SafeRelease has freed the native object.
            /// </summary>
            protected bool m_isDisposed;
            /// <summary>
            /// Safely releases the unmanaged resource
            /// </summary>
            private void SafeRelease()
            {
                // Repeated Dispose calls return here; the flag is set only after the release.
                if (m_isDisposed)
                {
                    return;
                }

                ReleaseNative();
                m_isDisposed = true;
            }

            /// <summary>
            /// Performs disposal of the class.
            /// </summary>
            private unsafe void ReleaseNative()
            {
                // The pointer is passed to the delete call and then cleared, so GetNativePtr
                // returns null afterwards.
                global::Module1.delete(m_pClass, 4);
                m_pClass = null;
                global::System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Returns native/C++ pointer to this class. Should only be used internally.
            /// </summary>
            public unsafe global::Galberio.CaptureAssistant.SuggestSettingsParameters.AmbientLightFrequency *GetNativePtr()
            {
                return m_pClass;
            }

            public bool IsDisposed
            {
                [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    return m_isDisposed;
                }
            }

            [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
            protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                // Only the true path records disposal in IsDisposed.
                if (disposing)
                {
                    SafeRelease();
                }
                else
                {
                    ReleaseNative();
                }
            }
            public void Dispose()
            {
                Dispose(true);
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Maximum time that is allowed for a capture to complete.
        /// </summary>
        private class MaxCaptureTimeCppWrapperType : global::System.IDisposable
        {
            /// <summary>
            /// Pointer to memory of instance of C++ (native) class
            /// </summary>
            protected unsafe global::Galberio.CaptureAssistant.SuggestSettingsParameters.MaxCaptureTime *m_pClass;
            /// <summary>
            /// This flag is true only after SafeRelease has freed the native object.
            /// </summary>
            protected bool m_isDisposed;
            /// <summary>
            /// Safely releases the unmanaged resource
            /// </summary>
            private void SafeRelease()
            {
                // Repeated Dispose calls return here; the flag is set only after the release.
                if (m_isDisposed)
                {
                    return;
                }

                ReleaseNative();
                m_isDisposed = true;
            }

            /// <summary>
            /// Performs disposal of the class.
            /// </summary>
            private unsafe void ReleaseNative()
            {
                // The pointer is passed to the delete call and then cleared, so GetNativePtr
                // returns null afterwards.
                global::Module1.delete(m_pClass, 8);
                m_pClass = null;
                global::System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Returns native/C++ pointer to this class. Should only be used internally.
            /// </summary>
            public unsafe global::Galberio.CaptureAssistant.SuggestSettingsParameters.MaxCaptureTime *GetNativePtr()
            {
                return m_pClass;
            }

            public bool IsDisposed
            {
                [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    return m_isDisposed;
                }
            }

            [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
            protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                // Only the true path records disposal in IsDisposed.
                if (disposing)
                {
                    SafeRelease();
                }
                else
                {
                    ReleaseNative();
                }
            }
            public void Dispose()
            {
                Dispose(true);
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Frequency choice for the light in the scene, for cases where the background scene is flickering.
        /// </summary>
        public enum AmbientLightFrequencyOption
        {
            /// <summary>
            /// No flicker in light of the scene.
            /// </summary>
            none = 0,
            /// <summary>
            /// 50 Hz mains flicker will be considered.
            /// </summary>
            hz50 = 1,
            /// <summary>
            /// 60 Hz mains flicker will be considered.
            /// </summary>
            hz60 = 2,
        }

        /// <summary>
        /// Modifies the parameters of a new object.
        /// </summary>
        /// <param name="object">The parameters to modify.</param>
        public delegate void CopyWithDelegate(SuggestSettingsParameters @object);
    }
}

namespace Galberio.NET.Experimental.Calibration.HandEyeLowDOF
{
    /// <summary>
    /// Fixed placement of a fiducial marker
    /// </summary>
    public class FixedPlacementOfFiducialMarker : global::System.IDisposable
    {
        /// <summary>
        /// Pointer to memory of instance of C++ (native) class
        /// </summary>
        protected unsafe global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker *m_pClass;
        /// <summary>
        /// Specifies whether Dispose() has been called already.
        /// </summary>
        protected bool m_isDisposed;

        /// <summary>
        /// Returns native/C++ pointer to this class. Should only be used internally.
        /// </summary>
        public unsafe global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker *GetNativePtr()
        {
            // This returns null after Dispose. Ownership stays with the wrapper.
            return m_pClass;
        }

        /// <summary>
        /// Safely releases the unmanaged resource
        /// </summary>
        private void SafeRelease()
        {
            // Repeated Dispose calls return here; a release that throws leaves the flag false.
            if (m_isDisposed)
            {
                return;
            }

            ReleaseNative();
            m_isDisposed = true;
        }

        /// <summary>
        /// Performs disposal of the class.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (m_pClass != null)
            {
                // The release runs only for a non-null pointer, and the pointer is cleared
                // afterwards.
                global::Module1.DeleteFixedPlacementOfFiducialMarker(m_pClass, 1);
            }
            m_pClass = null;
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Specifies whether Dispose() have been called already. Used to inform user that the method should only be called once.
        /// </summary>
        public bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return m_isDisposed;
            }
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the true path records disposal in IsDisposed.
            if (disposing)
            {
                SafeRelease();
            }
            else
            {
                ReleaseNative();
            }
        }
        /// <summary>
        /// Safely releases the unmanaged resource used by the instance of the class.
        /// This calls Dispose(true). Use IsDisposed to detect if Dispose() have been called already.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// List of fixed placements of fiducial markers
    /// </summary>
    public class FixedPlacementOfFiducialMarkers : global::System.IDisposable
    {
        /// <summary>
        /// Pointer to memory of instance of C++ (native) class
        /// </summary>
        protected unsafe global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarkers *m_pClass;
        /// <summary>
        /// Specifies whether Dispose() has been called already.
        /// </summary>
        protected bool m_isDisposed;

        /// <summary>
        /// Returns native/C++ pointer to this class. Should only be used internally.
        /// </summary>
        public unsafe global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarkers *GetNativePtr()
        {
            return m_pClass;
        }

        /// <summary>
        /// Safely releases the unmanaged resource
        /// </summary>
        private void SafeRelease()
        {
            // Repeated Dispose calls return here; the flag is set only after the release.
            if (m_isDisposed)
            {
                return;
            }

            ReleaseNative();
            m_isDisposed = true;
        }

        /// <summary>
        /// Performs disposal of the class.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (m_pClass != null)
            {
                // The release runs only for a non-null pointer, and the pointer is cleared
                // afterwards.
                global::Module1.DeleteFixedPlacementOfFiducialMarkers(m_pClass, 1);
            }
            m_pClass = null;
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Specifies whether Dispose() have been called already. Used to inform user that the method should only be called once.
        /// </summary>
        public bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return m_isDisposed;
            }
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the true path records disposal in IsDisposed.
            if (disposing)
            {
                SafeRelease();
            }
            else
            {
                ReleaseNative();
            }
        }
        /// <summary>
        /// Safely releases the unmanaged resource used by the instance of the class.
        /// This calls Dispose(true). Use IsDisposed to detect if Dispose() have been called already.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Fixed placement of a calibration board.
    /// </summary>
    public class FixedPlacementOfCalibrationBoard : global::System.IDisposable
    {
        /// <summary>
        /// Pointer to memory of instance of C++ (native) class
        /// </summary>
        protected unsafe global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfCalibrationBoard *m_pClass;
        /// <summary>
        /// Specifies whether Dispose() has been called already.
        /// </summary>
        protected bool m_isDisposed;

        /// <summary>
        /// Returns native/C++ pointer to this class. Should only be used internally.
        /// </summary>
        public unsafe global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfCalibrationBoard *GetNativePtr()
        {
            return m_pClass;
        }

        /// <summary>
        /// Safely releases the unmanaged resource
        /// </summary>
        private void SafeRelease()
        {
            // Repeated Dispose calls return here; the flag is set only after the release.
            if (m_isDisposed)
            {
                return;
            }

            ReleaseNative();
            m_isDisposed = true;
        }

        /// <summary>
        /// Performs disposal of the class.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (m_pClass != null)
            {
                // The release runs only for a non-null pointer, and the pointer is cleared
                // afterwards.
                global::Module1.DeleteFixedPlacementOfCalibrationBoard(m_pClass, 1);
            }
            m_pClass = null;
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Specifies whether Dispose() have been called already. Used to inform user that the method should only be called once.
        /// </summary>
        public bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return m_isDisposed;
            }
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the true path records disposal in IsDisposed.
            if (disposing)
            {
                SafeRelease();
            }
            else
            {
                ReleaseNative();
            }
        }
        /// <summary>
        /// Safely releases the unmanaged resource used by the instance of the class.
        /// This calls Dispose(true). Use IsDisposed to detect if Dispose() have been called already.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Fixed placement of calibration objects.
    /// </summary>
    public class FixedPlacementOfCalibrationObjects : global::System.IDisposable
    {
        /// <summary>
        /// Pointer to memory of instance of C++ (native) class
        /// </summary>
        protected unsafe global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfCalibrationObjects *m_pClass;
        /// <summary>
        /// Specifies whether Dispose() has been called already.
        /// </summary>
        protected bool m_isDisposed;

        /// <summary>
        /// Returns native/C++ pointer to this class. Should only be used internally.
        /// </summary>
        public unsafe global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfCalibrationObjects *GetNativePtr()
        {
            return m_pClass;
        }

        /// <summary>
        /// Safely releases the unmanaged resource
        /// </summary>
        private void SafeRelease()
        {
            // Repeated Dispose calls return here; the flag is set only after the release.
            if (m_isDisposed)
            {
                return;
            }

            ReleaseNative();
            m_isDisposed = true;
        }

        /// <summary>
        /// Performs disposal of the class.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (m_pClass != null)
            {
                // The release runs only for a non-null pointer, and the pointer is cleared
                // afterwards.
                global::Module1.DeleteFixedPlacementOfCalibrationObjects(m_pClass, 1);
            }
            m_pClass = null;
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Specifies whether Dispose() have been called already. Used to inform user that the method should only be called once.
        /// </summary>
        public bool IsDisposed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return m_isDisposed;
            }
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the true path records disposal in IsDisposed.
            if (disposing)
            {
                SafeRelease();
            }
            else
            {
                ReleaseNative();
            }
        }
        /// <summary>
        /// Safely releases the unmanaged resource used by the instance of the class.
        /// This calls Dispose(true). Use IsDisposed to detect if Dispose() have been called already.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

    }
}

namespace Galberio.NET.Experimental
{
    /// <summary>
    /// This static class only groups the export format wrappers with the colour space and normals
    /// options shared by them.
    /// </summary>
    public static class PointCloudExport
    {
        public static class FileFormat
        {
            /// <summary>
            /// This wrapper holds a native ZDF export format and frees it through ReleaseZdfFormat
            /// at most once through Dispose.
            /// </summary>
            public class ZDF : global::System.IDisposable
            {
                protected unsafe global::Galberio.Experimental.PointCloudExport.FileFormat.ZDF *m_pClass;
                protected bool m_isDisposed;
                public bool IsDisposed
                {
                    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                    get {
                        return m_isDisposed;
                    }
                }
                public unsafe global::Galberio.Experimental.PointCloudExport.FileFormat.ZDF *GetNativePtr()
                {
                    return m_pClass;
                }
                private void SafeRelease()
                {
                    // Repeated Dispose calls return here; a release that throws leaves the flag
                    // false.
                    if (m_isDisposed)
                    {
                        return;
                    }

                    ReleaseNative();
                    m_isDisposed = true;
                }

                private unsafe void ReleaseNative()
                {
                    if (m_pClass != null)
                    {
                        // The release runs only for a non-null pointer. The pointer is cleared
                        // afterwards, and KeepAlive holds the wrapper until the call returns.
                        global::Module1.ReleaseZdfFormat(m_pClass, 1);
                    }
                    m_pClass = null;
                    global::System.GC.KeepAlive(this);
                }
                [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    // Only the true path records disposal in IsDisposed.
                    if (disposing)
                    {
                        SafeRelease();
                    }
                    else
                    {
                        ReleaseNative();
                    }
                }
                public void Dispose()
                {
                    Dispose(true);
                    global::System.GC.SuppressFinalize(this);
                }
            }
            /// <summary>
            /// This wrapper holds a native PLY export format, released through ReleasePlyFormat.
            /// </summary>
            public class PLY : global::System.IDisposable
            {
                protected unsafe global::Galberio.Experimental.PointCloudExport.FileFormat.PLY *m_pClass;
                protected bool m_isDisposed;
                public bool IsDisposed
                {
                    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                    get {
                        return m_isDisposed;
                    }
                }
                public unsafe global::Galberio.Experimental.PointCloudExport.FileFormat.PLY *GetNativePtr()
                {
                    return m_pClass;
                }
                private void SafeRelease()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }

                    ReleaseNative();
                    m_isDisposed = true;
                }

                private unsafe void ReleaseNative()
                {
                    if (m_pClass != null)
                    {
                        // The release runs only for a non-null pointer, and the pointer is cleared
                        // afterwards.
                        global::Module1.ReleasePlyFormat(m_pClass, 1);
                    }
                    m_pClass = null;
                    global::System.GC.KeepAlive(this);
                }
                [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    // Only the true path records disposal in IsDisposed.
                    if (disposing)
                    {
                        SafeRelease();
                    }
                    else
                    {
                        ReleaseNative();
                    }
                }
                public void Dispose()
                {
                    Dispose(true);
                    global::System.GC.SuppressFinalize(this);
                }

                /// <summary>
                /// Specifying which PLY layout should be used.
                /// </summary>
                public enum Layout
                {
                    /// <summary>
                    /// Ordered layout.
                    /// </summary>
                    Ordered = 0,
                    /// <summary>
                    /// Unordered layout.
                    /// </summary>
                    Unordered = 1,
                }

            }
            /// <summary>
            /// This wrapper holds a native XYZ export format, released through ReleaseXyzFormat.
            /// </summary>
            public class XYZ : global::System.IDisposable
            {
                protected unsafe global::Galberio.Experimental.PointCloudExport.FileFormat.XYZ *m_pClass;
                protected bool m_isDisposed;
                public bool IsDisposed
                {
                    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                    get {
                        return m_isDisposed;
                    }
                }
                public unsafe global::Galberio.Experimental.PointCloudExport.FileFormat.XYZ *GetNativePtr()
                {
                    return m_pClass;
                }
                private void SafeRelease()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }

                    ReleaseNative();
                    m_isDisposed = true;
                }

                private unsafe void ReleaseNative()
                {
                    if (m_pClass != null)
                    {
                        // The release runs only for a non-null pointer, and the pointer is cleared
                        // afterwards.
                        global::Module1.ReleaseXyzFormat(m_pClass, 1);
                    }
                    m_pClass = null;
                    global::System.GC.KeepAlive(this);
                }
                [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    // Only the true path records disposal in IsDisposed.
                    if (disposing)
                    {
                        SafeRelease();
                    }
                    else
                    {
                        ReleaseNative();
                    }
                }
                public void Dispose()
                {
                    Dispose(true);
                    global::System.GC.SuppressFinalize(this);
                }
            }
            /// <summary>
            /// This wrapper holds a native PCD export format, released through ReleasePcdFormat.
            /// </summary>
            public class PCD : global::System.IDisposable
            {
                protected unsafe global::Galberio.Experimental.PointCloudExport.FileFormat.PCD *m_pClass;
                protected bool m_isDisposed;
                public bool IsDisposed
                {
                    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                    get {
                        return m_isDisposed;
                    }
                }
                public unsafe global::Galberio.Experimental.PointCloudExport.FileFormat.PCD *GetNativePtr()
                {
                    return m_pClass;
                }
                private void SafeRelease()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }

                    ReleaseNative();
                    m_isDisposed = true;
                }

                private unsafe void ReleaseNative()
                {
                    if (m_pClass != null)
                    {
                        // The release runs only for a non-null pointer, and the pointer is cleared
                        // afterwards.
                        global::Module1.ReleasePcdFormat(m_pClass, 1);
                    }
                    m_pClass = null;
                    global::System.GC.KeepAlive(this);
                }
                [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    // Only the true path records disposal in IsDisposed.
                    if (disposing)
                    {
                        SafeRelease();
                    }
                    else
                    {
                        ReleaseNative();
                    }
                }
                public void Dispose()
                {
                    Dispose(true);
                    global::System.GC.SuppressFinalize(this);
                }

                /// <summary>
                /// Specifying which PCD layout should be used
                /// </summary>
                public enum Layout
                {
                    /// <summary>
                    /// It indicates that the file is an image with one point per pixel, the points are stored in the row order of the pixels.
                    /// </summary>
                    Organized = 0,
                    /// <summary>
                    /// It indicates that there is no relationship between the points (e.g. a list).
                    /// </summary>
                    Unorganized = 1,
                }

            }
        }

        /// <summary>
        /// Specifying which color space should be used.
        /// </summary>
        public enum ColorSpace
        {
            /// <summary>
            /// Non-linear sRGB color space.
            /// </summary>
            SRGB = 0,
            /// <summary>
            /// Linear RGB color space.
            /// </summary>
            LinearRGB = 1,
        }

        /// <summary>
        /// Specifying if normals should be included in the file.
        /// </summary>
        public enum IncludeNormals
        {
            /// <summary>
            /// Normals not included in file.
            /// </summary>
            No = 0,
            /// <summary>
            /// Normals included in file.
            /// </summary>
            Yes = 1,
        }

    }
}
