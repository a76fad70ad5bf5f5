/*
 * Generic public interface over an image: its dimensions, raw data pointer, resolution, saving,
 * and conversion to managed arrays.
 */
namespace Galberio.NET
{
    using System;

    public interface IImageWrapper<NETPixelFormat>
    {
        ulong Width { get; }

        ulong Height { get; }

        ulong Size { get; }

        IntPtr DataPtr { get; }

        Resolution Resolution { get; }

        void Save(string fileName);

        byte[,,] ToByteArray();

        NETPixelFormat[,] ToArray();
    }
}
