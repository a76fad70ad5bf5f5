/*
 * Declares two 8-byte field-less structs under a nested namespace. Other code reaches them through
 * the full msclr.interop.details path or a using directive.
 */
namespace msclr.interop.details
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NarrowCharBuffer
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct WideCharBuffer
    {
    }
}
