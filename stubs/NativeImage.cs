// Stand-in for the camera SDK's image class Image<T> (T = ColorRGBA, ColorBGRA, ColorSRGB,
// ColorBGRA_SRGB): its constructor from a resolution and a byte range, its load from a file and its
// save to a file. The image is 32 bytes: +0 width, +8 height, +16 the pixels (width * height pixels
// of 4 bytes, row after row, in a block from new), +24 unused. Files are read and written through
// System.Drawing, in the format that the file name's extension names (.png, .bmp, .jpg); the
// channels are written as the image holds them, with no colour-space conversion. A failure throws
// the SEHException that a native C++ exception surfaces as.

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe void ConstructImageFromBytes(Galberio.ColorBgraSrgbArray2D* self, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        ConstructImage(self, resolution, begin, end);
    }

    internal static unsafe void ConstructImageFromBytes(Galberio.ColorSrgbArray2D* self, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        ConstructImage(self, resolution, begin, end);
    }

    internal static unsafe void ConstructImageFromBytes(Galberio.ColorBgraArray2D* self, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        ConstructImage(self, resolution, begin, end);
    }

    internal static unsafe void ConstructImageFromBytes(Galberio.ColorRgbaArray2D* self, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        ConstructImage(self, resolution, begin, end);
    }

    internal static unsafe void SaveImageFile(Galberio.ColorRgbaArray2D* self, NativeLayouts.SignedByteString* fileName)
    {
        SaveImage(self, fileName, true);
    }

    internal static unsafe void SaveImageFile(Galberio.ColorBgraArray2D* self, NativeLayouts.SignedByteString* fileName)
    {
        SaveImage(self, fileName, false);
    }

    internal static unsafe void SaveImageFile(Galberio.ColorSrgbArray2D* self, NativeLayouts.SignedByteString* fileName)
    {
        SaveImage(self, fileName, true);
    }

    internal static unsafe void SaveImageFile(Galberio.ColorBgraSrgbArray2D* self, NativeLayouts.SignedByteString* fileName)
    {
        SaveImage(self, fileName, false);
    }

    internal static unsafe void LoadImageFile(Galberio.ColorRgbaArray2D* self, NativeLayouts.SignedByteString* fileName)
    {
        LoadImage(self, fileName, true);
    }

    internal static unsafe void LoadImageFile(Galberio.ColorBgraArray2D* self, NativeLayouts.SignedByteString* fileName)
    {
        LoadImage(self, fileName, false);
    }

    internal static unsafe void LoadImageFile(Galberio.ColorSrgbArray2D* self, NativeLayouts.SignedByteString* fileName)
    {
        LoadImage(self, fileName, true);
    }

    internal static unsafe void LoadImageFile(Galberio.ColorBgraSrgbArray2D* self, NativeLayouts.SignedByteString* fileName)
    {
        LoadImage(self, fileName, false);
    }

    private static unsafe void ConstructImage(void* image, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        ulong width = *(ulong*)resolution;
        ulong height = *((ulong*)resolution + 1);
        ulong bytes = width * height * 4uL;
        if (end < begin || (ulong)(end - begin) != bytes)
        {
            throw new SEHException("The byte range does not match the resolution " + width + "x" + height);
        }

        byte* pixels = (byte*)@new(bytes);
        memcpy(pixels, begin, bytes);
        *(ulong*)image = width;
        *((ulong*)image + 1) = height;
        *((byte**)image + 2) = pixels;
        *((ulong*)image + 3) = 0uL;
    }

    // System.Drawing's 32-bit pixels are B, G, R, A in memory: the RGBA formats swap R and B.
    private static unsafe void CopyPixels(byte* target, byte* source, ulong count, bool swapRedBlue)
    {
        for (ulong i = 0uL; i < count * 4uL; i += 4uL)
        {
            target[i] = source[swapRedBlue ? i + 2uL : i];
            target[i + 1uL] = source[i + 1uL];
            target[i + 2uL] = source[swapRedBlue ? i : i + 2uL];
            target[i + 3uL] = source[i + 3uL];
        }
    }

    private static unsafe void SaveImage(void* image, NativeLayouts.SignedByteString* fileName, bool swapRedBlue)
    {
        string path = ReadOsString(fileName);
        int width = checked((int)*(ulong*)image);
        int height = checked((int)*((ulong*)image + 1));
        byte* pixels = *((byte**)image + 2);
        try
        {
            using (Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                for (int y = 0; y < height; y++)
                {
                    CopyPixels((byte*)data.Scan0 + (long)y * data.Stride, pixels + (long)y * width * 4, (ulong)width, swapRedBlue);
                }

                bitmap.UnlockBits(data);
                bitmap.Save(path, GetImageFormat(path));
            }
        }
        catch (Exception e) when (!(e is SEHException))
        {
            throw new SEHException("Failed to save image to '" + path + "': " + e.Message, e);
        }
    }

    private static unsafe void LoadImage(void* image, NativeLayouts.SignedByteString* fileName, bool swapRedBlue)
    {
        string path = ReadOsString(fileName);
        try
        {
            GetImageFormat(path);
            using (Bitmap bitmap = new Bitmap(path))
            {
                int width = bitmap.Width;
                int height = bitmap.Height;
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                byte* pixels = (byte*)@new((ulong)width * (ulong)height * 4uL);
                for (int y = 0; y < height; y++)
                {
                    CopyPixels(pixels + (long)y * width * 4, (byte*)data.Scan0 + (long)y * data.Stride, (ulong)width, swapRedBlue);
                }

                bitmap.UnlockBits(data);
                *(ulong*)image = (ulong)width;
                *((ulong*)image + 1) = (ulong)height;
                *((byte**)image + 2) = pixels;
                *((ulong*)image + 3) = 0uL;
            }
        }
        catch (Exception e) when (!(e is SEHException))
        {
            throw new SEHException("Failed to load image from '" + path + "': " + e.Message, e);
        }
    }

    private static ImageFormat GetImageFormat(string path)
    {
        switch (Path.GetExtension(path).ToLowerInvariant())
        {
            case ".png":
                return ImageFormat.Png;
            case ".bmp":
                return ImageFormat.Bmp;
            case ".jpg":
            case ".jpeg":
                return ImageFormat.Jpeg;
            default:
                throw new SEHException("Unsupported image file format: '" + path + "'");
        }
    }
}
