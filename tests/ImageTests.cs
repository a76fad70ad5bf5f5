/*
 * Checks that each image type gives back the bytes it should, whether it is built from a byte
 * array, a pixel-struct array or a PNG file, and that native memory is returned. Bytes makes one
 * 2×3 RGBA grid in which every value is distinct. Ordered rearranges that grid into a type's
 * channel order to form the expected result. AssertPixels compares the result and then disposes
 * the image. The block-count tests read Module1.LiveBlockCount before and after, so they run in a
 * collection that does not run in parallel.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

namespace Galberio.NET.Tests
{
    // The native heap count is shared by the whole process: these tests run alone.
    [CollectionDefinition("Image native heap", DisableParallelization = true)]
    public class ImageNativeHeapCollection
    {
    }

    [Collection("Image native heap")]
    public class ImageTests
    {
        /// <summary>
        /// Arrays are indexed [row, column], so Height comes first in every shape.
        /// </summary>
        private const int Height = 2;
        private const int Width = 3;

        // Every channel of every pixel differs: [row, column, channel].
        private static byte[,,] Bytes()
        {
            var bytes = new byte[Height, Width, 4];
            for (int y = 0; y < Height; y++)
            {
                for (int x = 0; x < Width; x++)
                {
                    for (int c = 0; c < 4; c++)
                    {
                        // Worked example: row 1, column 2, channel 3 gives 10 + 40 + 20 + 3 = 73,
                        // the largest value. Because 10x + c stays below 40, all 24 values differ
                        // and each fits in a byte.
                        bytes[y, x, c] = (byte)(10 + 40 * y + 10 * x + c);
                    }
                }
            }
            return bytes;
        }

        private static T[,] Pixels<T>(Func<byte, byte, byte, byte, T> make)
        {
            byte[,,] bytes = Bytes();
            var pixels = new T[Height, Width];
            for (int y = 0; y < Height; y++)
            {
                for (int x = 0; x < Width; x++)
                {
                    // make receives the four channels in Bytes' red, green, blue, alpha order.
                    pixels[y, x] = make(bytes[y, x, 0], bytes[y, x, 1], bytes[y, x, 2], bytes[y, x, 3]);
                }
            }
            return pixels;
        }

        // The pixels in the channel order given by the indices of red, green, blue and alpha.
        private static byte[,,] Ordered(int r, int g, int b, int a)
        {
            byte[,,] rgba = Bytes();
            var bytes = new byte[Height, Width, 4];
            for (int y = 0; y < Height; y++)
            {
                for (int x = 0; x < Width; x++)
                {
                    // Index r receives red, and so on; Ordered(2, 1, 0, 3) turns pixel (0, 0) from
                    // 10, 11, 12, 13 into 12, 11, 10, 13.
                    bytes[y, x, r] = rgba[y, x, 0];
                    bytes[y, x, g] = rgba[y, x, 1];
                    bytes[y, x, b] = rgba[y, x, 2];
                    bytes[y, x, a] = rgba[y, x, 3];
                }
            }
            return bytes;
        }

        private static void AssertPixels<T>(byte[,,] expected, Image<T> image)
        {
            // The using block disposes the image even when an assertion throws.
            using (image)
            {
                byte[,,] actual = image.ToByteArray();
                // The shape is checked first, so a wrong layout fails on its lengths before any
                // values are compared.
                Assert.Equal(new[] { Height, Width, 4 }, new[] { actual.GetLength(0), actual.GetLength(1), actual.GetLength(2) });
                Assert.Equal(expected, actual);
            }
        }

        private static string TempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        [Fact]
        public void EachImageGivesBackItsBytes()
        {
            // Raw bytes come back exactly as given for every type, so the constructor swaps no
            // channels, even for the BGRA types.
            AssertPixels(Bytes(), new ImageRGBA(Bytes()));
            AssertPixels(Bytes(), new ImageBGRA(Bytes()));
            AssertPixels(Bytes(), new ImageSRGB(Bytes()));
            AssertPixels(Bytes(), new ImageRGBA_SRGB(Bytes()));
            AssertPixels(Bytes(), new ImageBGRA_SRGB(Bytes()));
        }

        [Fact]
        public void EachImageGivesBackItsPixelArray()
        {
            byte[,,] rgba = Ordered(0, 1, 2, 3);
            // The structs are filled by field name from the same values, so the BGRA types must
            // yield blue, green, red, alpha bytes and the other three yield RGBA.
            byte[,,] bgra = Ordered(2, 1, 0, 3);
            AssertPixels(rgba, new ImageRGBA(Pixels((r, g, b, a) => new ColorRGBA { r = r, g = g, b = b, a = a })));
            AssertPixels(bgra, new ImageBGRA(Pixels((r, g, b, a) => new ColorBGRA { r = r, g = g, b = b, a = a })));
            AssertPixels(rgba, new ImageSRGB(Pixels((r, g, b, a) => new ColorSRGB { r = r, g = g, b = b, a = a })));
            AssertPixels(rgba, new ImageRGBA_SRGB(Pixels((r, g, b, a) => new ColorRGBA_SRGB { r = r, g = g, b = b, a = a })));
            AssertPixels(bgra, new ImageBGRA_SRGB(Pixels((r, g, b, a) => new ColorBGRA_SRGB { r = r, g = g, b = b, a = a })));
        }

        [Fact]
        public void EachImageGivesBackThePixelsOfAPngFile()
        {
            string fileName = TempFile(".png");
            byte[,,] rgba = Bytes();
            using (var bitmap = new Bitmap(Width, Height, PixelFormat.Format32bppArgb))
            {
                for (int y = 0; y < Height; y++)
                {
                    for (int x = 0; x < Width; x++)
                    {
                        // Color.FromArgb takes alpha first, so channel 3 leads and the bitmap
                        // holds Bytes' colours unchanged.
                        bitmap.SetPixel(x, y, Color.FromArgb(rgba[y, x, 3], rgba[y, x, 0], rgba[y, x, 1], rgba[y, x, 2]));
                    }
                }
                bitmap.Save(fileName, ImageFormat.Png);
            }
            // The temp file is deleted in finally, even when an assertion fails.
            try
            {
                byte[,,] bgra = Ordered(2, 1, 0, 3);
                AssertPixels(rgba, new ImageRGBA(fileName));
                AssertPixels(bgra, new ImageBGRA(fileName));
                AssertPixels(rgba, new ImageSRGB(fileName));
                AssertPixels(rgba, new ImageRGBA_SRGB(fileName));
                AssertPixels(bgra, new ImageBGRA_SRGB(fileName));
            }
            finally
            {
                File.Delete(fileName);
            }
        }

        [Fact]
        public unsafe void DisposeFreesTheNativeImageOnce()
        {
            // The baseline is taken before any image exists, so the final check covers all five
            // constructions and all ten Dispose calls.
            int before = Module1.LiveBlockCount;
            var rgba = new ImageRGBA(Bytes());
            var bgra = new ImageBGRA(Bytes());
            var srgb = new ImageSRGB(Bytes());
            var rgbaSrgb = new ImageRGBA_SRGB(Bytes());
            var bgraSrgb = new ImageBGRA_SRGB(Bytes());
            Assert.True(rgba.GetNativePtr() != null && bgra.GetNativePtr() != null && srgb.GetNativePtr() != null
                && rgbaSrgb.GetNativePtr() != null && bgraSrgb.GetNativePtr() != null);
            foreach (IDisposable image in new IDisposable[] { rgba, bgra, srgb, rgbaSrgb, bgraSrgb })
            {
                image.Dispose();
                // The second Dispose must leave the count alone, so the count can return to the
                // baseline only if each image frees its block exactly once.
                image.Dispose();
            }
            Assert.Equal(before, Module1.LiveBlockCount);
        }

        [Fact]
        public void BytesThatDoNotFillTheResolutionAreRejectedAndNothingIsKept()
        {
            int before = Module1.LiveBlockCount;
            // Three channels cannot fill a four-channel 2×3 image; the native failure surfaces as
            // SEHException, and the unchanged count shows the failed constructor left no block
            // behind.
            Assert.Throws<SEHException>(() => new ImageRGBA(new byte[Height, Width, 3]));
            Assert.Equal(before, Module1.LiveBlockCount);
        }

        [Fact]
        public void AFileThatCannotBeReadIsRejectedAndNothingIsKept()
        {
            int before = Module1.LiveBlockCount;
            // The name is fresh and nothing is written to it, so there is no file to read.
            Assert.Throws<SEHException>(() => new ImageBGRA(TempFile(".png")));
            Assert.Equal(before, Module1.LiveBlockCount);
        }
    }
}
