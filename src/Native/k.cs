/*
 * Holds an 8-byte field-less struct; the namespace keeps it distinct from the same-named types in
 * f and i.
 */
namespace k
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct __clr_placement_new_t
    {
    }
}
