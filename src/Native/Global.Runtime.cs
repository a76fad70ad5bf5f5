/*
 * Declares field-less structs in the global namespace, each with sequential layout and an explicit
 * Size, so every file can name them without a using directive and each has a fixed byte width.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct HDC__
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct HGLRC__
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct HWND__
{
}

/// <summary>
/// At 44 bytes this is the widest type here; in unsafe code p + 1 on a pointer to it advances 44
/// bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal struct _Cvtvec
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _EXCEPTION_POINTERS
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _Mbstatet
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct __std_exception_data
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _s__ThrowInfo
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ManagedStringHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct tagPIXELFORMATDESCRIPTOR
{
}
