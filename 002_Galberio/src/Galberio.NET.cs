using System;
using System.Runtime.InteropServices;

namespace Galberio
{
    namespace NET
    {
        /// <summary>
        /// Device array of RGBA colors that owns a native array freed by DestroyAndFreeBinding.
        /// This type is internal to the assembly.
        /// </summary>
        class ColorRgbaArray : IDeviceArrayWrapper<ColorRGBA>, IDisposable
        {
            protected unsafe NativeColorRgbaArray* m_pClass;
            protected bool m_isDisposed;

            private void DisposeLocal()
            {
                if (m_isDisposed)
                {
                    return;
                }

                DisposeUnmanaged();
                m_isDisposed = true;
            }

            /// <summary>
            /// The local copy and the null test keep an empty or already freed array from being
            /// passed to the native destroy call.
            /// </summary>
            private unsafe void DisposeUnmanaged()
            {
                NativeColorRgbaArray* ownerPtr = m_pClass;
                if (ownerPtr != null)
                {
                    Module1.DestroyAndFreeBinding(ownerPtr, 1u);
                }
                // Clearing the pointer makes later calls skip the native destroy.
                m_pClass = null;
                GC.KeepAlive(this);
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
            /// The get-only auto properties can be assigned only inside a constructor of this
            /// class. No setter exists, so Dispose leaves their values unchanged.
            /// </summary>
            public virtual ulong Size { get; }
            public virtual ulong SizeInBytes { get; }
            public virtual ComputeBackend Backend { get; }
            public virtual bool IsValid
            {
                // A one-byte bool is used for the native interface contract, the same as
                // IsDisposed.
                [return: MarshalAs(UnmanagedType.U1)]
                get;
            }
            public virtual bool IsEmpty
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get;
            }
            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing) {
                    this.DisposeLocal();
                }
                else {
                    this.DisposeUnmanaged();
                }
            }

            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Device array of BGRA colors, freed with DestroyAndFreeLease rather than the call used
        /// for RGBA.
        /// </summary>
        class ColorBgraArray : IDeviceArrayWrapper<ColorBGRA>, IDisposable
        {
            protected unsafe NativeColorBgraArray* m_pClass;
            protected bool m_isDisposed;

            private void DisposeLocal()
            {
                if (m_isDisposed)
                {
                    return;
                }

                DisposeUnmanaged();
                m_isDisposed = true;
            }

            /// <summary>
            /// Each color format has its own native destroy call, so the wrapper type decides which
            /// release runs.
            /// </summary>
            private unsafe void DisposeUnmanaged()
            {
                NativeColorBgraArray* ownerPtr = m_pClass;
                if (ownerPtr != null)
                {
                    Module1.DestroyAndFreeLease(ownerPtr, 1u);
                }
                m_pClass = null;
                GC.KeepAlive(this);
            }

            public bool IsDisposed
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return m_isDisposed;
                }
            }

            public virtual ulong Size { get; }
            public virtual ulong SizeInBytes { get; }
            public virtual ComputeBackend Backend { get; }
            public virtual bool IsValid
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get;
            }
            public virtual bool IsEmpty
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get;
            }
            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing) {
                    this.DisposeLocal();
                }
                else {
                    this.DisposeUnmanaged();
                }
            }

            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Device array of sRGB RGBA colors, freed with DestroyAndFreeCursor.
        /// </summary>
        class ColorRgbaSrgbArray : IDeviceArrayWrapper<ColorRGBA_SRGB>, IDisposable
        {
            protected unsafe NativeColorRgbaSrgbArray* m_pClass;
            protected bool m_isDisposed;

            private void DisposeLocal()
            {
                if (m_isDisposed)
                {
                    return;
                }

                DisposeUnmanaged();
                m_isDisposed = true;
            }

            private unsafe void DisposeUnmanaged()
            {
                NativeColorRgbaSrgbArray* ownerPtr = m_pClass;
                if (ownerPtr != null)
                {
                    Module1.DestroyAndFreeCursor(ownerPtr, 1u);
                }
                m_pClass = null;
                GC.KeepAlive(this);
            }

            public bool IsDisposed
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return m_isDisposed;
                }
            }

            public virtual ulong Size { get; }
            public virtual ulong SizeInBytes { get; }
            public virtual ComputeBackend Backend { get; }
            public virtual bool IsValid
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get;
            }
            public virtual bool IsEmpty
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get;
            }
            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing) {
                    this.DisposeLocal();
                }
                else {
                    this.DisposeUnmanaged();
                }
            }

            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Device array of sRGB BGRA colors, freed with DestroyAndFreeToken.
        /// </summary>
        class ColorBgraSrgbArray : IDeviceArrayWrapper<ColorBGRA_SRGB>, IDisposable
        {
            protected unsafe NativeColorBgraSrgbArray* m_pClass;
            protected bool m_isDisposed;

            private void DisposeLocal()
            {
                if (m_isDisposed)
                {
                    return;
                }

                DisposeUnmanaged();
                m_isDisposed = true;
            }

            private unsafe void DisposeUnmanaged()
            {
                NativeColorBgraSrgbArray* ownerPtr = m_pClass;
                if (ownerPtr != null)
                {
                    Module1.DestroyAndFreeToken(ownerPtr, 1u);
                }
                m_pClass = null;
                GC.KeepAlive(this);
            }

            public bool IsDisposed
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return m_isDisposed;
                }
            }

            public virtual ulong Size { get; }
            public virtual ulong SizeInBytes { get; }
            public virtual ComputeBackend Backend { get; }
            public virtual bool IsValid
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get;
            }
            public virtual bool IsEmpty
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get;
            }
            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing) {
                    this.DisposeLocal();
                }
                else {
                    this.DisposeUnmanaged();
                }
            }

            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Device array of float RGBA colors, freed with DestroyAndFreeTicket.
        /// </summary>
        class ColorRgbaFloatArray : IDeviceArrayWrapper<ColorRGBAf>, IDisposable
        {
            protected unsafe NativeColorRgbaFloatArray* m_pClass;
            protected bool m_isDisposed;

            private void DisposeLocal()
            {
                if (m_isDisposed)
                {
                    return;
                }

                DisposeUnmanaged();
                m_isDisposed = true;
            }

            private unsafe void DisposeUnmanaged()
            {
                NativeColorRgbaFloatArray* ownerPtr = m_pClass;
                if (ownerPtr != null)
                {
                    Module1.DestroyAndFreeTicket(ownerPtr, 1u);
                }
                m_pClass = null;
                GC.KeepAlive(this);
            }

            public bool IsDisposed
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return m_isDisposed;
                }
            }

            public virtual ulong Size { get; }
            public virtual ulong SizeInBytes { get; }
            public virtual ComputeBackend Backend { get; }
            public virtual bool IsValid
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get;
            }
            public virtual bool IsEmpty
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get;
            }
            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing) {
                    this.DisposeLocal();
                }
                else {
                    this.DisposeUnmanaged();
                }
            }

            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Device array of XYZ points, freed with DestroyAndFreeCell.
        /// </summary>
        class PointXyzArray : IDeviceArrayWrapper<PointXYZ>, IDisposable
        {
            protected unsafe NativePointXyzArray* m_pClass;
            protected bool m_isDisposed;

            private void DisposeLocal()
            {
                if (m_isDisposed)
                {
                    return;
                }

                DisposeUnmanaged();
                m_isDisposed = true;
            }

            /// <summary>
            /// Every call after the first finds m_pClass null and skips DestroyAndFreeCell.
            /// </summary>
            private unsafe void DisposeUnmanaged()
            {
                NativePointXyzArray* ownerPtr = m_pClass;
                if (ownerPtr != null)
                {
                    Module1.DestroyAndFreeCell(ownerPtr, 1u);
                }
                m_pClass = null;
                GC.KeepAlive(this);
            }

            public bool IsDisposed
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return m_isDisposed;
                }
            }

            public virtual ulong Size { get; }
            public virtual ulong SizeInBytes { get; }
            public virtual ComputeBackend Backend { get; }
            public virtual bool IsValid
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get;
            }
            public virtual bool IsEmpty
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get;
            }
            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing) {
                    this.DisposeLocal();
                }
                else {
                    this.DisposeUnmanaged();
                }
            }

            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Device array of XYZW points, freed with DestroyAndFreeHandle.
        /// </summary>
        class PointXyzwArray : IDeviceArrayWrapper<PointXYZW>, IDisposable
        {
            protected unsafe NativePointXyzwArray* m_pClass;
            protected bool m_isDisposed;

            private void DisposeLocal()
            {
                if (m_isDisposed)
                {
                    return;
                }

                DisposeUnmanaged();
                m_isDisposed = true;
            }

            /// <summary>
            /// Reads the pointer once, releases it if present, then clears it. Freeing the native
            /// array twice through this path is not possible.
            /// </summary>
            private unsafe void DisposeUnmanaged()
            {
                NativePointXyzwArray* ownerPtr = m_pClass;
                if (ownerPtr != null)
                {
                    Module1.DestroyAndFreeHandle(ownerPtr, 1u);
                }
                m_pClass = null;
                GC.KeepAlive(this);
            }

            public bool IsDisposed
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return m_isDisposed;
                }
            }

            public virtual ulong Size { get; }
            public virtual ulong SizeInBytes { get; }
            public virtual ComputeBackend Backend { get; }
            public virtual bool IsValid
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get;
            }
            public virtual bool IsEmpty
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get;
            }
            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing) {
                    this.DisposeLocal();
                }
                else {
                    this.DisposeUnmanaged();
                }
            }

            /// <summary>
            /// The native array is freed first, and the finalizer is suppressed after that.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
    }
}
