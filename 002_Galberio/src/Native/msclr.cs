namespace msclr.interop.details
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct InteropHandle8A
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct InteropHandle8B
    {
    }
}
