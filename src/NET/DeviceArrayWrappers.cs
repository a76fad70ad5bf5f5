/*
 * Wraps native device arrays in managed classes, one class per element type: five color types and
 * two point types. Each class follows the same flow. Its internal constructor takes ownership of a
 * native pointer and reads the size, byte size, backend, validity and emptiness once. Shape,
 * stride, device-pointer and host-copy calls then go to Module1 helpers on the pointer held at
 * call time. Release goes through Dispose, which calls the type's own Module1 delete and then
 * nulls the pointer, so a second release does nothing. Clone wraps a new native array from
 * CloneDeviceArray in a fresh wrapper of the same type, which has its own lifetime.
 */
using System;
using System.Runtime.InteropServices;

namespace Galberio
{
    namespace NET
    {
        /// <summary>
        /// Device array of RGBA colors that owns a native array freed by DeleteNativeColorRgbaArray.
        /// This type is internal to the assembly.
        /// </summary>
        class ColorRgbaArray : IDeviceArrayWrapper<ColorRGBA>, IDisposable
        {
            /// <summary>
            /// Native array this wrapper deletes. The constructor sets it, and it is cleared to
            /// null once released; DisposeUnmanaged relies on that null to skip a second delete.
            /// </summary>
            protected unsafe NativeColorRgbaArray* m_pClass;
            /// <summary>
            /// Only DisposeLocal sets this. It becomes true on Dispose(), but stays false when
            /// Dispose(false) releases the native array.
            /// </summary>
            protected bool m_isDisposed;

            /// <summary>
            /// Takes ownership of the native array and reads the properties from it.
            /// </summary>
            internal unsafe ColorRgbaArray(NativeColorRgbaArray* nativeArray)
            {
                m_pClass = nativeArray;
                m_isDisposed = false;
                // The five properties are read from the native array here and nowhere else in this
                // class. They keep these values after Dispose, because nothing rereads the native
                // array for them.
                Size = Module1.DeviceArraySize(nativeArray);
                SizeInBytes = Module1.DeviceArraySizeInBytes(nativeArray);
                Backend = Module1.ToNetComputeBackend(Module1.DeviceArrayBackend(nativeArray));
                IsValid = Module1.DeviceArrayIsValid(nativeArray);
                IsEmpty = Module1.DeviceArrayIsEmpty(nativeArray);
            }

            /// <summary>
            /// Release for the explicit Dispose path. The flag check makes a repeated Dispose()
            /// return at once, and the flag is set only after DisposeUnmanaged has returned.
            /// </summary>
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
                // Copies the field to a local so the null test and the delete see the same value.
                // A null pointer means the array was already released, so the delete is skipped.
                NativeColorRgbaArray* ownerPtr = m_pClass;
                if (ownerPtr != null)
                {
                    Module1.DeleteNativeColorRgbaArray(ownerPtr, 1u);
                }
                // Clearing the field after the delete means a later DisposeUnmanaged call,
                // including one through Dispose(false), finds null and does nothing.
                m_pClass = null;
                // Keeps this wrapper reachable until the native delete has returned, so the GC
                // cannot treat it as collectable while its pointer is still in use.
                GC.KeepAlive(this);
            }

            /// <summary>
            /// Reflects only the explicit-dispose flag. The U1 attribute marshals the bool as a
            /// single byte.
            /// </summary>
            public bool IsDisposed
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return m_isDisposed;
                }
            }

            /// <summary>
            /// Value DeviceArraySize returned when the wrapper was built. SizeInBytes below is the
            /// matching byte figure from DeviceArraySizeInBytes.
            /// </summary>
            public virtual ulong Size { get; }
            public virtual ulong SizeInBytes { get; }
            /// <summary>
            /// ToNetComputeBackend converts the native backend value into the managed
            /// ComputeBackend enum, once, at construction.
            /// </summary>
            public virtual ComputeBackend Backend { get; }
            /// <summary>
            /// IsValid and IsEmpty hold what DeviceArrayIsValid and DeviceArrayIsEmpty reported at
            /// construction, marshalled as one-byte bools.
            /// </summary>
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
            /// <summary>
            /// Unlike the cached properties, Shape, Strides and StridesInBytes query the native
            /// array on every call. Each returns the int array built by its Module1 converter.
            /// </summary>
            public virtual unsafe int[] Shape()
            {
                return Module1.DeviceArrayShapeToArray(m_pClass);
            }
            public virtual unsafe int[] Strides()
            {
                return Module1.DeviceArrayStridesToArray(m_pClass);
            }
            public virtual unsafe int[] StridesInBytes()
            {
                return Module1.DeviceArrayStridesInBytesToArray(m_pClass);
            }
            /// <summary>
            /// Returns the raw device address cast to IntPtr without copying any data. The wrapper
            /// keeps ownership and still deletes the native array on Dispose.
            /// </summary>
            public virtual unsafe IntPtr DevicePointer()
            {
                return (IntPtr)Module1.DeviceArrayPointer(m_pClass);
            }
            /// <summary>
            /// The first type argument tells DeviceArrayToArray2D which native array type it reads;
            /// the second gives the managed element type of the result. streamOrQueue is passed
            /// through to the transfer.
            /// </summary>
            public virtual unsafe ColorRGBA[,] ToArray2D(StreamOrQueue streamOrQueue)
            {
                return Module1.DeviceArrayToArray2D<NativeColorRgbaArray, ColorRGBA>(m_pClass, streamOrQueue);
            }
            /// <summary>
            /// Same transfer as ToArray2D, but the result is a one-dimensional ColorRGBA array.
            /// </summary>
            public virtual unsafe ColorRGBA[] ToArray1D(StreamOrQueue streamOrQueue)
            {
                return Module1.DeviceArrayToArray1D<NativeColorRgbaArray, ColorRGBA>(m_pClass, streamOrQueue);
            }
            /// <summary>
            /// sizeInBytes goes to CopyDeviceArrayToHost unchanged, so the caller must size the
            /// unmanaged buffer at destination. SizeInBytes holds the byte count read at
            /// construction.
            /// </summary>
            public virtual unsafe void CopyToHost(IntPtr destination, ulong sizeInBytes, StreamOrQueue streamOrQueue)
            {
                Module1.CopyDeviceArrayToHost(m_pClass, destination, sizeInBytes, streamOrQueue);
            }
            /// <summary>
            /// The clone owns its own native array, which shares the device memory.
            /// </summary>
            public virtual unsafe IDeviceArrayWrapper<ColorRGBA> Clone()
            {
                // The new wrapper's constructor takes the cloned pointer and reads its own cached
                // properties. Disposing either wrapper leaves the other's m_pClass untouched.
                return new ColorRgbaArray(Module1.CloneDeviceArray(m_pClass));
            }
            /// <summary>
            /// With disposing true, the call goes through DisposeLocal and sets m_isDisposed. With
            /// false, it calls DisposeUnmanaged directly and leaves the flag unchanged.
            /// HandleProcessCorruptedStateExceptions applies only on .NET Framework; later runtimes
            /// ignore it.
            /// </summary>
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
            /// SuppressFinalize runs after the release, so once Dispose() has freed the native
            /// array the runtime does not also queue this object for finalization.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Device array of BGRA colors, freed with DeleteNativeColorBgraArray rather than the call used
        /// for RGBA.
        /// </summary>
        class ColorBgraArray : IDeviceArrayWrapper<ColorBGRA>, IDisposable
        {
            /// <summary>
            /// Owning pointer to the native BGRA array. It is null once DisposeUnmanaged has
            /// deleted it.
            /// </summary>
            protected unsafe NativeColorBgraArray* m_pClass;
            /// <summary>
            /// Becomes true only through Dispose() and DisposeLocal, never through Dispose(false).
            /// </summary>
            protected bool m_isDisposed;

            internal unsafe ColorBgraArray(NativeColorBgraArray* nativeArray)
            {
                m_pClass = nativeArray;
                m_isDisposed = false;
                // Same snapshot as the RGBA wrapper: size, byte size, backend, validity and
                // emptiness are fixed here from the native array.
                Size = Module1.DeviceArraySize(nativeArray);
                SizeInBytes = Module1.DeviceArraySizeInBytes(nativeArray);
                Backend = Module1.ToNetComputeBackend(Module1.DeviceArrayBackend(nativeArray));
                IsValid = Module1.DeviceArrayIsValid(nativeArray);
                IsEmpty = Module1.DeviceArrayIsEmpty(nativeArray);
            }

            /// <summary>
            /// A repeated call returns early. Otherwise it releases the native array and only then
            /// records the disposal.
            /// </summary>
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
                // A null pointer means the array is already released, so the delete is skipped.
                // The field is cleared after the delete so repeated calls do nothing.
                NativeColorBgraArray* ownerPtr = m_pClass;
                if (ownerPtr != null)
                {
                    Module1.DeleteNativeColorBgraArray(ownerPtr, 1u);
                }
                m_pClass = null;
                // Stops the GC from deeming this object unreachable before
                // DeleteNativeColorBgraArray returns.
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
            /// <summary>
            /// Reads the shape from the native array at call time, not from a cached value.
            /// </summary>
            public virtual unsafe int[] Shape()
            {
                return Module1.DeviceArrayShapeToArray(m_pClass);
            }
            public virtual unsafe int[] Strides()
            {
                return Module1.DeviceArrayStridesToArray(m_pClass);
            }
            public virtual unsafe int[] StridesInBytes()
            {
                return Module1.DeviceArrayStridesInBytesToArray(m_pClass);
            }
            /// <summary>
            /// Exposes the device address as IntPtr. The memory stays owned by the native array
            /// this wrapper deletes.
            /// </summary>
            public virtual unsafe IntPtr DevicePointer()
            {
                return (IntPtr)Module1.DeviceArrayPointer(m_pClass);
            }
            /// <summary>
            /// Reads the device data into a two-dimensional ColorBGRA array. The generic arguments
            /// pair NativeColorBgraArray with the managed ColorBGRA element type.
            /// </summary>
            public virtual unsafe ColorBGRA[,] ToArray2D(StreamOrQueue streamOrQueue)
            {
                return Module1.DeviceArrayToArray2D<NativeColorBgraArray, ColorBGRA>(m_pClass, streamOrQueue);
            }
            public virtual unsafe ColorBGRA[] ToArray1D(StreamOrQueue streamOrQueue)
            {
                return Module1.DeviceArrayToArray1D<NativeColorBgraArray, ColorBGRA>(m_pClass, streamOrQueue);
            }
            /// <summary>
            /// Copies sizeInBytes bytes, as given by the caller, into host memory at destination,
            /// on the supplied stream or queue.
            /// </summary>
            public virtual unsafe void CopyToHost(IntPtr destination, ulong sizeInBytes, StreamOrQueue streamOrQueue)
            {
                Module1.CopyDeviceArrayToHost(m_pClass, destination, sizeInBytes, streamOrQueue);
            }
            public virtual unsafe IDeviceArrayWrapper<ColorBGRA> Clone()
            {
                // Wraps the result of CloneDeviceArray. The clone is released through its own
                // Dispose, separately from this wrapper.
                return new ColorBgraArray(Module1.CloneDeviceArray(m_pClass));
            }
            /// <summary>
            /// Dispose(true) marks the wrapper disposed; Dispose(false) only frees the native
            /// array.
            /// </summary>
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
            /// Releases once and then opts out of finalization.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Device array of sRGB RGBA colors, freed with DeleteNativeColorRgbaSrgbArray.
        /// </summary>
        class ColorRgbaSrgbArray : IDeviceArrayWrapper<ColorRGBA_SRGB>, IDisposable
        {
            /// <summary>
            /// Owning pointer to the native sRGB RGBA array. DeleteNativeColorRgbaSrgbArray frees
            /// it, and it is then set to null.
            /// </summary>
            protected unsafe NativeColorRgbaSrgbArray* m_pClass;
            protected bool m_isDisposed;

            internal unsafe ColorRgbaSrgbArray(NativeColorRgbaSrgbArray* nativeArray)
            {
                m_pClass = nativeArray;
                m_isDisposed = false;
                // The cached properties come from the native array at this point and are not
                // refreshed by any later call in this class.
                Size = Module1.DeviceArraySize(nativeArray);
                SizeInBytes = Module1.DeviceArraySizeInBytes(nativeArray);
                Backend = Module1.ToNetComputeBackend(Module1.DeviceArrayBackend(nativeArray));
                IsValid = Module1.DeviceArrayIsValid(nativeArray);
                IsEmpty = Module1.DeviceArrayIsEmpty(nativeArray);
            }

            /// <summary>
            /// Guards against repeated Dispose() calls. m_isDisposed is set only once the native
            /// release has finished.
            /// </summary>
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
                // Deletes only when the pointer is non-null. Clearing it afterwards keeps later
                // releases from deleting again.
                NativeColorRgbaSrgbArray* ownerPtr = m_pClass;
                if (ownerPtr != null)
                {
                    Module1.DeleteNativeColorRgbaSrgbArray(ownerPtr, 1u);
                }
                m_pClass = null;
                // Holds this object alive across the native delete above.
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
            /// <summary>
            /// Shape, Strides and StridesInBytes each ask the native array at call time through the
            /// matching Module1 converter.
            /// </summary>
            public virtual unsafe int[] Shape()
            {
                return Module1.DeviceArrayShapeToArray(m_pClass);
            }
            public virtual unsafe int[] Strides()
            {
                return Module1.DeviceArrayStridesToArray(m_pClass);
            }
            public virtual unsafe int[] StridesInBytes()
            {
                return Module1.DeviceArrayStridesInBytesToArray(m_pClass);
            }
            public virtual unsafe IntPtr DevicePointer()
            {
                return (IntPtr)Module1.DeviceArrayPointer(m_pClass);
            }
            /// <summary>
            /// Device-to-host read that returns a two-dimensional ColorRGBA_SRGB array, using
            /// NativeColorRgbaSrgbArray as the native source type.
            /// </summary>
            public virtual unsafe ColorRGBA_SRGB[,] ToArray2D(StreamOrQueue streamOrQueue)
            {
                return Module1.DeviceArrayToArray2D<NativeColorRgbaSrgbArray, ColorRGBA_SRGB>(m_pClass, streamOrQueue);
            }
            /// <summary>
            /// One-dimensional counterpart of ToArray2D for the same element type.
            /// </summary>
            public virtual unsafe ColorRGBA_SRGB[] ToArray1D(StreamOrQueue streamOrQueue)
            {
                return Module1.DeviceArrayToArray1D<NativeColorRgbaSrgbArray, ColorRGBA_SRGB>(m_pClass, streamOrQueue);
            }
            public virtual unsafe void CopyToHost(IntPtr destination, ulong sizeInBytes, StreamOrQueue streamOrQueue)
            {
                Module1.CopyDeviceArrayToHost(m_pClass, destination, sizeInBytes, streamOrQueue);
            }
            public virtual unsafe IDeviceArrayWrapper<ColorRGBA_SRGB> Clone()
            {
                // The clone gets its own native array from CloneDeviceArray and its own cached
                // properties.
                return new ColorRgbaSrgbArray(Module1.CloneDeviceArray(m_pClass));
            }
            /// <summary>
            /// The disposing flag picks between DisposeLocal, which sets IsDisposed, and a bare
            /// DisposeUnmanaged.
            /// </summary>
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
        /// Device array of sRGB BGRA colors, freed with DeleteNativeColorBgraSrgbArray.
        /// </summary>
        class ColorBgraSrgbArray : IDeviceArrayWrapper<ColorBGRA_SRGB>, IDisposable
        {
            /// <summary>
            /// Owning pointer to the native sRGB BGRA array. It is null after release.
            /// </summary>
            protected unsafe NativeColorBgraSrgbArray* m_pClass;
            protected bool m_isDisposed;

            internal unsafe ColorBgraSrgbArray(NativeColorBgraSrgbArray* nativeArray)
            {
                m_pClass = nativeArray;
                m_isDisposed = false;
                // Properties cached here describe the array as it was when the wrapper was built.
                Size = Module1.DeviceArraySize(nativeArray);
                SizeInBytes = Module1.DeviceArraySizeInBytes(nativeArray);
                Backend = Module1.ToNetComputeBackend(Module1.DeviceArrayBackend(nativeArray));
                IsValid = Module1.DeviceArrayIsValid(nativeArray);
                IsEmpty = Module1.DeviceArrayIsEmpty(nativeArray);
            }

            /// <summary>
            /// Second and later Dispose() calls stop at the flag check.
            /// </summary>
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
                // The null test skips the delete for an already-released array. The field is
                // cleared afterwards so later calls do the same.
                NativeColorBgraSrgbArray* ownerPtr = m_pClass;
                if (ownerPtr != null)
                {
                    Module1.DeleteNativeColorBgraSrgbArray(ownerPtr, 1u);
                }
                m_pClass = null;
                // Keeps the wrapper reachable until DeleteNativeColorBgraSrgbArray has returned.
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
            public virtual unsafe int[] Shape()
            {
                return Module1.DeviceArrayShapeToArray(m_pClass);
            }
            public virtual unsafe int[] Strides()
            {
                return Module1.DeviceArrayStridesToArray(m_pClass);
            }
            public virtual unsafe int[] StridesInBytes()
            {
                return Module1.DeviceArrayStridesInBytesToArray(m_pClass);
            }
            public virtual unsafe IntPtr DevicePointer()
            {
                return (IntPtr)Module1.DeviceArrayPointer(m_pClass);
            }
            /// <summary>
            /// Generic arguments name NativeColorBgraSrgbArray as the native source and
            /// ColorBGRA_SRGB as the managed element type.
            /// </summary>
            public virtual unsafe ColorBGRA_SRGB[,] ToArray2D(StreamOrQueue streamOrQueue)
            {
                return Module1.DeviceArrayToArray2D<NativeColorBgraSrgbArray, ColorBGRA_SRGB>(m_pClass, streamOrQueue);
            }
            public virtual unsafe ColorBGRA_SRGB[] ToArray1D(StreamOrQueue streamOrQueue)
            {
                return Module1.DeviceArrayToArray1D<NativeColorBgraSrgbArray, ColorBGRA_SRGB>(m_pClass, streamOrQueue);
            }
            /// <summary>
            /// The caller provides the host buffer at destination and its byte count. Both are
            /// forwarded with the stream or queue.
            /// </summary>
            public virtual unsafe void CopyToHost(IntPtr destination, ulong sizeInBytes, StreamOrQueue streamOrQueue)
            {
                Module1.CopyDeviceArrayToHost(m_pClass, destination, sizeInBytes, streamOrQueue);
            }
            public virtual unsafe IDeviceArrayWrapper<ColorBGRA_SRGB> Clone()
            {
                // The new wrapper owns the cloned native array independently of this one.
                return new ColorBgraSrgbArray(Module1.CloneDeviceArray(m_pClass));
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
            /// Frees the native array through Dispose(true), then suppresses finalization.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Device array of float RGBA colors, freed with DeleteNativeColorRgbaFloatArray.
        /// </summary>
        class ColorRgbaFloatArray : IDeviceArrayWrapper<ColorRGBAf>, IDisposable
        {
            /// <summary>
            /// Owning pointer to the native float RGBA array. DeleteNativeColorRgbaFloatArray frees
            /// it, and it is then set to null.
            /// </summary>
            protected unsafe NativeColorRgbaFloatArray* m_pClass;
            protected bool m_isDisposed;

            internal unsafe ColorRgbaFloatArray(NativeColorRgbaFloatArray* nativeArray)
            {
                m_pClass = nativeArray;
                m_isDisposed = false;
                // Size and SizeInBytes are both read here. Because they come from separate native
                // calls, both describe the array at construction time.
                Size = Module1.DeviceArraySize(nativeArray);
                SizeInBytes = Module1.DeviceArraySizeInBytes(nativeArray);
                Backend = Module1.ToNetComputeBackend(Module1.DeviceArrayBackend(nativeArray));
                IsValid = Module1.DeviceArrayIsValid(nativeArray);
                IsEmpty = Module1.DeviceArrayIsEmpty(nativeArray);
            }

            /// <summary>
            /// Runs the native release at most once through this path, then sets the flag.
            /// </summary>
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
                // The pointer is tested, deleted if present, and then cleared.
                NativeColorRgbaFloatArray* ownerPtr = m_pClass;
                if (ownerPtr != null)
                {
                    Module1.DeleteNativeColorRgbaFloatArray(ownerPtr, 1u);
                }
                m_pClass = null;
                // Keeps this wrapper alive until the delete has finished.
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
            /// <summary>
            /// Queries the native array each time rather than using a stored shape.
            /// </summary>
            public virtual unsafe int[] Shape()
            {
                return Module1.DeviceArrayShapeToArray(m_pClass);
            }
            public virtual unsafe int[] Strides()
            {
                return Module1.DeviceArrayStridesToArray(m_pClass);
            }
            public virtual unsafe int[] StridesInBytes()
            {
                return Module1.DeviceArrayStridesInBytesToArray(m_pClass);
            }
            public virtual unsafe IntPtr DevicePointer()
            {
                return (IntPtr)Module1.DeviceArrayPointer(m_pClass);
            }
            /// <summary>
            /// Returns a two-dimensional ColorRGBAf array read from the device through the given
            /// stream or queue.
            /// </summary>
            public virtual unsafe ColorRGBAf[,] ToArray2D(StreamOrQueue streamOrQueue)
            {
                return Module1.DeviceArrayToArray2D<NativeColorRgbaFloatArray, ColorRGBAf>(m_pClass, streamOrQueue);
            }
            public virtual unsafe ColorRGBAf[] ToArray1D(StreamOrQueue streamOrQueue)
            {
                return Module1.DeviceArrayToArray1D<NativeColorRgbaFloatArray, ColorRGBAf>(m_pClass, streamOrQueue);
            }
            public virtual unsafe void CopyToHost(IntPtr destination, ulong sizeInBytes, StreamOrQueue streamOrQueue)
            {
                Module1.CopyDeviceArrayToHost(m_pClass, destination, sizeInBytes, streamOrQueue);
            }
            public virtual unsafe IDeviceArrayWrapper<ColorRGBAf> Clone()
            {
                // Wraps CloneDeviceArray's result in a separately owned ColorRgbaFloatArray.
                return new ColorRgbaFloatArray(Module1.CloneDeviceArray(m_pClass));
            }
            /// <summary>
            /// The disposing flag decides whether IsDisposed is updated as well as the native array
            /// being freed.
            /// </summary>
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
        /// Device array of XYZ points, freed with DeleteNativePointXyzArray.
        /// </summary>
        class PointXyzArray : IDeviceArrayWrapper<PointXYZ>, IDisposable
        {
            /// <summary>
            /// Owning pointer to the native XYZ point array. DeleteNativePointXyzArray frees it.
            /// </summary>
            protected unsafe NativePointXyzArray* m_pClass;
            protected bool m_isDisposed;

            internal unsafe PointXyzArray(NativePointXyzArray* nativeArray)
            {
                m_pClass = nativeArray;
                m_isDisposed = false;
                // The point array's size, byte size, backend, validity and emptiness are captured
                // once here.
                Size = Module1.DeviceArraySize(nativeArray);
                SizeInBytes = Module1.DeviceArraySizeInBytes(nativeArray);
                Backend = Module1.ToNetComputeBackend(Module1.DeviceArrayBackend(nativeArray));
                IsValid = Module1.DeviceArrayIsValid(nativeArray);
                IsEmpty = Module1.DeviceArrayIsEmpty(nativeArray);
            }

            /// <summary>
            /// The explicit-dispose path: it returns at once when already disposed, and otherwise
            /// releases and then marks the wrapper disposed.
            /// </summary>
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
            /// Every call after the first finds m_pClass null and skips DeleteNativePointXyzArray.
            /// </summary>
            private unsafe void DisposeUnmanaged()
            {
                NativePointXyzArray* ownerPtr = m_pClass;
                if (ownerPtr != null)
                {
                    Module1.DeleteNativePointXyzArray(ownerPtr, 1u);
                }
                m_pClass = null;
                // Ensures the wrapper outlives the native delete call.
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
            /// <summary>
            /// Shape and both stride queries go to the native array on each call.
            /// </summary>
            public virtual unsafe int[] Shape()
            {
                return Module1.DeviceArrayShapeToArray(m_pClass);
            }
            public virtual unsafe int[] Strides()
            {
                return Module1.DeviceArrayStridesToArray(m_pClass);
            }
            public virtual unsafe int[] StridesInBytes()
            {
                return Module1.DeviceArrayStridesInBytesToArray(m_pClass);
            }
            public virtual unsafe IntPtr DevicePointer()
            {
                return (IntPtr)Module1.DeviceArrayPointer(m_pClass);
            }
            /// <summary>
            /// Reads device points into a two-dimensional PointXYZ array, pairing
            /// NativePointXyzArray with PointXYZ.
            /// </summary>
            public virtual unsafe PointXYZ[,] ToArray2D(StreamOrQueue streamOrQueue)
            {
                return Module1.DeviceArrayToArray2D<NativePointXyzArray, PointXYZ>(m_pClass, streamOrQueue);
            }
            /// <summary>
            /// Reads the same points into a one-dimensional PointXYZ array.
            /// </summary>
            public virtual unsafe PointXYZ[] ToArray1D(StreamOrQueue streamOrQueue)
            {
                return Module1.DeviceArrayToArray1D<NativePointXyzArray, PointXYZ>(m_pClass, streamOrQueue);
            }
            public virtual unsafe void CopyToHost(IntPtr destination, ulong sizeInBytes, StreamOrQueue streamOrQueue)
            {
                Module1.CopyDeviceArrayToHost(m_pClass, destination, sizeInBytes, streamOrQueue);
            }
            public virtual unsafe IDeviceArrayWrapper<PointXYZ> Clone()
            {
                // The cloned wrapper manages its own native array and is disposed separately.
                return new PointXyzArray(Module1.CloneDeviceArray(m_pClass));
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
            /// Dispose(true) releases and marks disposed; SuppressFinalize follows.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Device array of XYZW points, freed with DeleteNativePointXyzwArray.
        /// </summary>
        class PointXyzwArray : IDeviceArrayWrapper<PointXYZW>, IDisposable
        {
            /// <summary>
            /// Owning pointer to the native XYZW point array. DeleteNativePointXyzwArray frees it.
            /// </summary>
            protected unsafe NativePointXyzwArray* m_pClass;
            protected bool m_isDisposed;

            internal unsafe PointXyzwArray(NativePointXyzwArray* nativeArray)
            {
                m_pClass = nativeArray;
                m_isDisposed = false;
                // Cached values describe the XYZW array at construction and are not reread.
                Size = Module1.DeviceArraySize(nativeArray);
                SizeInBytes = Module1.DeviceArraySizeInBytes(nativeArray);
                Backend = Module1.ToNetComputeBackend(Module1.DeviceArrayBackend(nativeArray));
                IsValid = Module1.DeviceArrayIsValid(nativeArray);
                IsEmpty = Module1.DeviceArrayIsEmpty(nativeArray);
            }

            /// <summary>
            /// Stops at the flag on repeated calls, so the release and the flag update happen once.
            /// </summary>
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
                // Null means already freed, so the delete is skipped. The field is set to null
                // after the delete.
                NativePointXyzwArray* ownerPtr = m_pClass;
                if (ownerPtr != null)
                {
                    Module1.DeleteNativePointXyzwArray(ownerPtr, 1u);
                }
                m_pClass = null;
                // Keeps this object alive until DeleteNativePointXyzwArray returns.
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
            public virtual unsafe int[] Shape()
            {
                return Module1.DeviceArrayShapeToArray(m_pClass);
            }
            public virtual unsafe int[] Strides()
            {
                return Module1.DeviceArrayStridesToArray(m_pClass);
            }
            public virtual unsafe int[] StridesInBytes()
            {
                return Module1.DeviceArrayStridesInBytesToArray(m_pClass);
            }
            public virtual unsafe IntPtr DevicePointer()
            {
                return (IntPtr)Module1.DeviceArrayPointer(m_pClass);
            }
            /// <summary>
            /// Pairs NativePointXyzwArray with PointXYZW for the two-dimensional device-to-host
            /// read.
            /// </summary>
            public virtual unsafe PointXYZW[,] ToArray2D(StreamOrQueue streamOrQueue)
            {
                return Module1.DeviceArrayToArray2D<NativePointXyzwArray, PointXYZW>(m_pClass, streamOrQueue);
            }
            public virtual unsafe PointXYZW[] ToArray1D(StreamOrQueue streamOrQueue)
            {
                return Module1.DeviceArrayToArray1D<NativePointXyzwArray, PointXYZW>(m_pClass, streamOrQueue);
            }
            /// <summary>
            /// Host copy of sizeInBytes bytes to destination, as supplied by the caller.
            /// </summary>
            public virtual unsafe void CopyToHost(IntPtr destination, ulong sizeInBytes, StreamOrQueue streamOrQueue)
            {
                Module1.CopyDeviceArrayToHost(m_pClass, destination, sizeInBytes, streamOrQueue);
            }
            public virtual unsafe IDeviceArrayWrapper<PointXYZW> Clone()
            {
                // Returns a new XYZW wrapper that owns the cloned native array.
                return new PointXyzwArray(Module1.CloneDeviceArray(m_pClass));
            }
            /// <summary>
            /// Chooses between the flagging DisposeLocal and the bare DisposeUnmanaged, based on
            /// disposing.
            /// </summary>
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
            /// Explicit release followed by SuppressFinalize.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
    }
}
