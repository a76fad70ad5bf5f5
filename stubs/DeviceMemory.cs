// Stand-in for the camera SDK's device array storage behind NativeColorRgbaArray ...
// NativePointXyzwArray: shape, strides, device pointer, backend, copy to host on a CUDA stream or
// OpenCL queue, shallow copy and destroy-and-free. Host memory plays the device memory. A native
// array is one pointer (8 bytes) to a reference-counted storage block that its copies share; the
// last one destroyed frees the memory. Host copies finish at once, so the stream or queue has
// nothing to wait on.

using System;
using System.Runtime.InteropServices;
using System.Threading;

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct DeviceArrayStorage
{
    internal long References;
    internal void* Memory;
    internal ulong ElementSize;
    internal Galberio.ComputeBackend Backend;
    internal int Rank;
    internal fixed ulong Shape[2];
}

internal partial class Module1
{
    internal static unsafe void DestroyDeviceArray<TArray>(TArray* self) where TArray : unmanaged
    {
        DeviceArrayStorage* storage = *(DeviceArrayStorage**)self;
        if (storage != null && Interlocked.Decrement(ref storage->References) == 0L)
        {
            delete(storage->Memory, DeviceArraySizeInBytes(self));
            delete(storage, (ulong)sizeof(DeviceArrayStorage));
        }
        *(DeviceArrayStorage**)self = null;
    }

    /// <summary>
    /// Copy constructor: self shares other's memory.
    /// </summary>
    internal static unsafe TArray* CopyDeviceArray<TArray>(TArray* self, TArray* other) where TArray : unmanaged
    {
        DeviceArrayStorage* storage = *(DeviceArrayStorage**)other;
        if (storage != null)
        {
            Interlocked.Increment(ref storage->References);
        }
        *(DeviceArrayStorage**)self = storage;
        return self;
    }

    internal static unsafe int DeviceArrayRank<TArray>(TArray* self) where TArray : unmanaged
    {
        DeviceArrayStorage* storage = *(DeviceArrayStorage**)self;
        return storage != null ? storage->Rank : 0;
    }

    internal static unsafe ulong DeviceArrayShape<TArray>(TArray* self, int axis) where TArray : unmanaged
    {
        if (axis < 0 || axis >= DeviceArrayRank(self))
        {
            throw new ArgumentOutOfRangeException(nameof(axis));
        }
        return (*(DeviceArrayStorage**)self)->Shape[axis];
    }

    /// <summary>
    /// Elements are stored densely, last axis fastest.
    /// </summary>
    internal static unsafe ulong DeviceArrayStride<TArray>(TArray* self, int axis) where TArray : unmanaged
    {
        int rank = DeviceArrayRank(self);
        if (axis < 0 || axis >= rank)
        {
            throw new ArgumentOutOfRangeException(nameof(axis));
        }
        ulong stride = 1uL;
        for (int next = axis + 1; next < rank; next++)
        {
            stride *= DeviceArrayShape(self, next);
        }
        return stride;
    }

    internal static unsafe ulong DeviceArrayStrideInBytes<TArray>(TArray* self, int axis) where TArray : unmanaged
    {
        return DeviceArrayStride(self, axis) * (*(DeviceArrayStorage**)self)->ElementSize;
    }

    internal static unsafe ulong DeviceArraySize<TArray>(TArray* self) where TArray : unmanaged
    {
        int rank = DeviceArrayRank(self);
        ulong size = rank != 0 ? 1uL : 0uL;
        for (int axis = 0; axis < rank; axis++)
        {
            size *= DeviceArrayShape(self, axis);
        }
        return size;
    }

    internal static unsafe ulong DeviceArraySizeInBytes<TArray>(TArray* self) where TArray : unmanaged
    {
        DeviceArrayStorage* storage = *(DeviceArrayStorage**)self;
        return storage != null ? DeviceArraySize(self) * storage->ElementSize : 0uL;
    }

    internal static unsafe Galberio.ComputeBackend DeviceArrayBackend<TArray>(TArray* self) where TArray : unmanaged
    {
        DeviceArrayStorage* storage = *(DeviceArrayStorage**)self;
        return storage != null ? storage->Backend : Galberio.ComputeBackend.Cuda;
    }

    internal static unsafe bool DeviceArrayIsValid<TArray>(TArray* self) where TArray : unmanaged
    {
        return *(DeviceArrayStorage**)self != null;
    }

    internal static unsafe bool DeviceArrayIsEmpty<TArray>(TArray* self) where TArray : unmanaged
    {
        return DeviceArraySize(self) == 0uL;
    }

    internal static unsafe void* DeviceArrayPointer<TArray>(TArray* self) where TArray : unmanaged
    {
        DeviceArrayStorage* storage = *(DeviceArrayStorage**)self;
        return storage != null ? storage->Memory : null;
    }

    /// <summary>
    /// Copies the first sizeInBytes bytes of the array to destination.
    /// </summary>
    internal static unsafe void DeviceArrayCopyToHost<TArray>(TArray* self, void* destination, ulong sizeInBytes, Galberio.StreamOrQueue* streamOrQueue) where TArray : unmanaged
    {
        if (sizeInBytes > DeviceArraySizeInBytes(self))
        {
            throw new ArgumentOutOfRangeException(nameof(sizeInBytes), "More bytes requested than the device array holds.");
        }
        if (sizeInBytes != 0uL)
        {
            memcpy(destination, DeviceArrayPointer(self), sizeInBytes);
        }
    }
}
