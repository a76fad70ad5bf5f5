/*
 * Builds a Settings object with two default acquisitions, then makes an RGBA image from a 2x3x4
 * byte array and another from a 2x2 PNG written to the temporary folder, and prints each image's
 * pixels as read back through ToByteArray.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Galberio.NET;

// Capture settings with two acquisitions, then an RGBA image from bytes and one from a PNG file.
internal static class Program
{
    private static void Main()
    {
        var settings = new Settings();
        settings.Acquisitions.Add(new Settings.Acquisition());
        settings.Acquisitions.Add(new Settings.Acquisition());
        Console.WriteLine("Settings: " + settings.Acquisitions.Count + " acquisitions");

        // Two rows of three pixels, four channels each: red, green, blue, alpha.
        var bytes = new byte[2, 3, 4];
        for (int y = 0; y < 2; y++)
        {
            for (int x = 0; x < 3; x++)
            {
                // Red follows the row and green the column, so pixel x=2, y=1 becomes
                // (100,200,50,255); with y below 2 and x below 3, no value passes 255.
                bytes[y, x, 0] = (byte)(100 * y);
                bytes[y, x, 1] = (byte)(100 * x);
                bytes[y, x, 2] = 50;
                bytes[y, x, 3] = 255;
            }
        }
        using (var image = new ImageRGBA(bytes))
        {
            Print("ImageRGBA from bytes", image.ToByteArray());
        }

        string fileName = Path.Combine(Path.GetTempPath(), "galberio-example.png");
        using (var bitmap = new Bitmap(2, 2, PixelFormat.Format32bppArgb))
        {
            // Color.Lime is pure green (0,255,0), so the four pixels are red, green, blue and
            // white.
            bitmap.SetPixel(0, 0, Color.Red);
            bitmap.SetPixel(1, 0, Color.Lime);
            bitmap.SetPixel(0, 1, Color.Blue);
            bitmap.SetPixel(1, 1, Color.White);
            bitmap.Save(fileName, ImageFormat.Png);
        }
        using (var image = new ImageRGBA(fileName))
        {
            Print("ImageRGBA from " + fileName, image.ToByteArray());
        }
        // The file is removed only after the image built from it has been disposed; an exception
        // before this line would leave it in the temporary folder.
        File.Delete(fileName);
    }

    private static void Print(string title, byte[,,] pixels)
    {
        // Dimension 1 is the width and dimension 0 the height, so the image built from bytes
        // prints as 3x2.
        Console.WriteLine(title + ": " + pixels.GetLength(1) + "x" + pixels.GetLength(0) + " pixels (RGBA)");
        for (int y = 0; y < pixels.GetLength(0); y++)
        {
            var row = new string[pixels.GetLength(1)];
            for (int x = 0; x < row.Length; x++)
            {
                row[x] = "(" + pixels[y, x, 0] + "," + pixels[y, x, 1] + "," + pixels[y, x, 2] + "," + pixels[y, x, 3] + ")";
            }
            Console.WriteLine("  " + string.Join(" ", row));
        }
    }
}
