/*
 * Declares more global-namespace structs that have no fields and are defined only by their
 * StructLayout size. The public ones can be named from other assemblies, while the internal ones
 * stay within this assembly.
 */
using System.Runtime.InteropServices;

/// <summary>
/// This struct is public and 32 bytes wide. With no members to set, C# code sees it as an opaque
/// 32-byte block that default() zero-fills and that assignment copies whole.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
public struct NativeBgraImage
{
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
public struct NativeBgraSrgbImage
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeColorBgraArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeColorBgraSrgbArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeColorRgbaArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeColorRgbaFloatArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeColorRgbaSrgbArray
{
}

/// <summary>
/// At 64 bytes this is the widest type in this file, so an array of four of them spans 256 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)]
public struct NativeMatrix
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativePointXyzArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativePointXyzwArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
public struct NativeRgbaImage
{
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
public struct NativeSrgbImage
{
}

/// <summary>
/// This struct is 36 bytes, which is not a multiple of 8, so an array of two spans 72 bytes and the
/// second element starts at byte 36.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct tm
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ProgressCallbackHandle
{
}
