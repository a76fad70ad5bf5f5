/*
 * Sequential layout keeps fields in declaration order, so each struct's field order is its memory
 * order. The point-with-colour structs nest a PointXYZ followed by a four-byte colour.
 */
namespace Galberio.NET
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Three floats at offsets 0, 4 and 8, so 12 bytes in total.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PointXYZ
    {
        public float x;
        public float y;
        public float z;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct PointZ
    {
        public float z;
    }

    /// <summary>
    /// Four floats, so 16 bytes, with w at byte offset 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PointXYZW
    {
        public float x;

        public float y;

        public float z;

        public float w;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct PointXY
    {
        public float x;
        public float y;
    }

    /// <summary>
    /// Declared order puts blue at byte offset 0 and alpha at offset 3; ColorRGBA swaps red and
    /// blue.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ColorBGRA
    {
        public byte b;

        public byte g;

        public byte r;

        public byte a;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ColorBGRA_SRGB
    {
        public byte b;

        public byte g;

        public byte r;

        public byte a;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ColorRGBA
    {
        public byte r;

        public byte g;

        public byte b;

        public byte a;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ColorRGBA_SRGB
    {
        public byte r;

        public byte g;

        public byte b;

        public byte a;
    }

    /// <summary>
    /// Four floats, so 16 bytes, unlike the four-byte colour structs built from bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ColorRGBAf
    {
        public float r;

        public float g;

        public float b;

        public float a;
    }

    /// <summary>
    /// Same r, g, b, a byte layout as ColorRGBA_SRGB.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ColorSRGB
    {
        public byte r;

        public byte g;

        public byte b;

        public byte a;
    }

    /// <summary>
    /// Same 12-byte float layout as PointXYZ.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NormalXYZ
    {
        public float x;

        public float y;

        public float z;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct SNR
    {
        public float value;
    }

    /// <summary>
    /// Twelve bytes of float coordinates followed by four colour bytes give 16 bytes per element
    /// with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PointXYZColorBGRA
    {
        public PointXYZ point;
        public ColorBGRA color;
    }


    [StructLayout(LayoutKind.Sequential)]
    public struct PointXYZColorBGRA_SRGB
    {
        public PointXYZ point;
        public ColorBGRA_SRGB color;
    }


    [StructLayout(LayoutKind.Sequential)]
    public struct PointXYZColorRGBA
    {
        public PointXYZ point;
        public ColorRGBA color;
    }


    [StructLayout(LayoutKind.Sequential)]
    public struct PointXYZColorRGBA_SRGB
    {
        public PointXYZ point;
        public ColorRGBA_SRGB color;
    }
}
