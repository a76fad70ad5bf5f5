namespace std.ios_base
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct failure
    {
    }
}
