/*
 * Managed helpers over native device arrays: deleting-destructor stubs for each array kind, a heap
 * clone, shape and stride queries turned into int arrays, and host copies into fresh one- and
 * two-dimensional managed arrays. The generic helpers accept any unmanaged array type and reach
 * the device through DeviceArrayRank, DeviceArrayShape and DeviceArrayCopyToHost. Each copy first
 * converts the managed stream or queue to its native form.
 */
using System;

internal partial class Module1
{
    internal static unsafe void* DeleteNativeColorRgbaArray(NativeColorRgbaArray* self, uint flags)
    {
        DestroyDeviceArray(self);
        // Bit 1 of flags asks for the 8-byte object itself to be freed after its destructor has
        // run; without that bit only the destructor runs, and the same pointer comes back either
        // way.
        if ((flags & 1u) != 0u)
        {
            delete(self, 8uL);
        }
        return self;
    }

    internal static unsafe void* DeleteNativeColorBgraArray(NativeColorBgraArray* self, uint flags)
    {
        DestroyDeviceArray(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 8uL);
        }
        return self;
    }

    internal static unsafe void* DeleteNativeColorRgbaSrgbArray(NativeColorRgbaSrgbArray* self, uint flags)
    {
        DestroyDeviceArray(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 8uL);
        }
        return self;
    }

    internal static unsafe void* DeleteNativeColorBgraSrgbArray(NativeColorBgraSrgbArray* self, uint flags)
    {
        DestroyDeviceArray(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 8uL);
        }
        return self;
    }

    internal static unsafe void* DeleteNativeColorRgbaFloatArray(NativeColorRgbaFloatArray* self, uint flags)
    {
        DestroyDeviceArray(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 8uL);
        }
        return self;
    }

    internal static unsafe void* DeleteNativePointXyzArray(NativePointXyzArray* self, uint flags)
    {
        DestroyDeviceArray(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 8uL);
        }
        return self;
    }

    internal static unsafe void* DeleteNativePointXyzwArray(NativePointXyzwArray* self, uint flags)
    {
        DestroyDeviceArray(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 8uL);
        }
        return self;
    }

    /// <summary>
    /// A new heap copy of the native array; it shares the device memory of self.
    /// </summary>
    internal static unsafe TArray* CloneDeviceArray<TArray>(TArray* self) where TArray : unmanaged
    {
        // The block is sized from TArray and filled by CopyDeviceArray, so the caller owns the new
        // heap block.
        TArray* copy = (TArray*)@new((ulong)sizeof(TArray));
        return CopyDeviceArray(copy, self);
    }

    internal static unsafe int[] DeviceArrayShapeToArray<TArray>(TArray* self) where TArray : unmanaged
    {
        int[] result = new int[DeviceArrayRank(self)];
        for (int axis = 0; axis < result.Length; axis++)
        {
            // checked turns an axis length above int.MaxValue into an OverflowException instead of
            // a wrapped negative value; the stride helpers below do the same.
            result[axis] = checked((int)DeviceArrayShape(self, axis));
        }
        return result;
    }

    internal static unsafe int[] DeviceArrayStridesToArray<TArray>(TArray* self) where TArray : unmanaged
    {
        int[] result = new int[DeviceArrayRank(self)];
        for (int axis = 0; axis < result.Length; axis++)
        {
            result[axis] = checked((int)DeviceArrayStride(self, axis));
        }
        return result;
    }

    internal static unsafe int[] DeviceArrayStridesInBytesToArray<TArray>(TArray* self) where TArray : unmanaged
    {
        int[] result = new int[DeviceArrayRank(self)];
        for (int axis = 0; axis < result.Length; axis++)
        {
            result[axis] = checked((int)DeviceArrayStrideInBytes(self, axis));
        }
        return result;
    }

    internal static unsafe void CopyDeviceArrayToHost<TArray>(TArray* self, IntPtr destination, ulong sizeInBytes, Galberio.NET.StreamOrQueue streamOrQueue) where TArray : unmanaged
    {
        Galberio.StreamOrQueue nativeStreamOrQueue;
        // The native stream or queue lives on this stack frame, so it only has to last for the
        // copy call.
        ConvertStreamOrQueue(&nativeStreamOrQueue, streamOrQueue);
        DeviceArrayCopyToHost(self, (void*)destination, sizeInBytes, &nativeStreamOrQueue);
    }

    internal static unsafe TElement[] DeviceArrayToArray1D<TArray, TElement>(TArray* self, Galberio.NET.StreamOrQueue streamOrQueue) where TArray : unmanaged where TElement : unmanaged
    {
        TElement[] result = new TElement[checked((int)DeviceArraySize(self))];
        fixed (TElement* destination = result)
        {
            // The byte count is the element count times the element size, so 1000 four-byte
            // elements copy 4000 bytes; the array stays pinned only inside fixed, while the copy
            // runs.
            CopyDeviceArrayToHost(self, (IntPtr)destination, (ulong)result.LongLength * (ulong)sizeof(TElement), streamOrQueue);
        }
        return result;
    }

    /// <summary>
    /// Rows and columns are the first and second axes of the shape.
    /// </summary>
    internal static unsafe TElement[,] DeviceArrayToArray2D<TArray, TElement>(TArray* self, Galberio.NET.StreamOrQueue streamOrQueue) where TArray : unmanaged where TElement : unmanaged
    {
        // A shape of 480 by 640 gives a [480, 640] array, whose row-major layout is filled in one
        // contiguous copy from its pinned first element.
        TElement[,] result = new TElement[checked((int)DeviceArrayShape(self, 0)), checked((int)DeviceArrayShape(self, 1))];
        fixed (TElement* destination = result)
        {
            CopyDeviceArrayToHost(self, (IntPtr)destination, (ulong)result.LongLength * (ulong)sizeof(TElement), streamOrQueue);
        }
        return result;
    }
}
