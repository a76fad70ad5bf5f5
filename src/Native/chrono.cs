/*
 * Declares global-namespace chrono versions of ChronoTime and TimeValue, 8 bytes each and separate
 * from NativeLayouts.chrono.
 */
namespace chrono
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ChronoTime
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TimeValue
    {
    }
}
