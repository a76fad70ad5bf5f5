/*
 * Two internal generic interfaces describe a device-resident array of a managed element type: its
 * sizes, backend, validity, shape, strides, raw device pointer and copies to host memory. Every
 * copy method takes a StreamOrQueue naming the CUDA stream or OpenCL command queue for the
 * transfer. The second interface repeats the first and adds Clone.
 */
namespace Galberio.NET
{
    using System;
    using System.Runtime.InteropServices;

    internal interface IDeviceArrayViewWrapper<NETFormat>
    {
        ulong Size { get; }

        ulong SizeInBytes { get; }

        ComputeBackend Backend { get; }

        bool IsValid
        {
            // Marshaled as a one-byte boolean when returned across an interop boundary.
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        int[] Shape();

        int[] Strides();

        int[] StridesInBytes();

        IntPtr DevicePointer();

        NETFormat[,] ToArray2D(StreamOrQueue streamOrQueue);

        NETFormat[] ToArray1D(StreamOrQueue streamOrQueue);

        void CopyToHost(IntPtr destination, ulong sizeInBytes, StreamOrQueue streamOrQueue);
    }

    internal interface IDeviceArrayWrapper<NETFormat>
    {
        ulong Size { get; }

        ulong SizeInBytes { get; }

        ComputeBackend Backend { get; }

        bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        int[] Shape();

        int[] Strides();

        int[] StridesInBytes();

        IntPtr DevicePointer();

        NETFormat[,] ToArray2D(StreamOrQueue streamOrQueue);

        NETFormat[] ToArray1D(StreamOrQueue streamOrQueue);

        void CopyToHost(IntPtr destination, ulong sizeInBytes, StreamOrQueue streamOrQueue);

        IDeviceArrayWrapper<NETFormat> Clone();
    }
}
