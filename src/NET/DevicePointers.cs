namespace Galberio.NET
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sequential layout keeps the single IntPtr field at offset zero, so the struct has the size
    /// and layout of a raw pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CUDADevicePointer
    {
        public IntPtr Pointer;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct CUDAStreamPtr
    {
        public IntPtr Stream;
    }

    /// <summary>
    /// Same single-handle layout as the CUDA types, so each backend handle passes as one pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct OpenCLCommandQueuePtr
    {
        public IntPtr CommandQueue;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct OpenCLMemPointer
    {
        public IntPtr Memory;
    }

    /// <summary>
    /// The CUDA stream or the OpenCL command queue that a device copy runs on; a non-zero command
    /// queue is used before the stream.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct StreamOrQueue
    {
        public CUDAStreamPtr Stream;
        public OpenCLCommandQueuePtr CommandQueue;
    }
}
