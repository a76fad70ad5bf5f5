using System;
using System.Text;

internal unsafe partial class Module1
{
    // Image<T>::height(): the resolution's height, stored after the width.
    internal static ulong GetColorBgraSrgbArray2DHeight(Galberio.rh* self)
    {
        return *(ulong*)((byte*)self + 8);
    }

    internal static ulong GetColorSrgbArray2DHeight(Galberio.rg* self)
    {
        return *(ulong*)((byte*)self + 8);
    }

    internal static ulong GetColorBgraArray2DHeight(Galberio.rf* self)
    {
        return *(ulong*)((byte*)self + 8);
    }

    internal static ulong GetColorRgbaArray2DHeight(Galberio.re* self)
    {
        return *(ulong*)((byte*)self + 8);
    }

    // Image<T>::data(): the pixels, row after row.
    internal static byte* GetColorBgraSrgbArray2DData(Galberio.rh* self)
    {
        return *(byte**)((byte*)self + 16);
    }

    internal static byte* GetColorSrgbArray2DData(Galberio.rg* self)
    {
        return *(byte**)((byte*)self + 16);
    }

    internal static byte* GetColorBgraArray2DData(Galberio.rf* self)
    {
        return *(byte**)((byte*)self + 16);
    }

    internal static byte* GetColorRgbaArray2DData(Galberio.re* self)
    {
        return *(byte**)((byte*)self + 16);
    }

    // Resolution(width, height).
    internal static Galberio.Resolution* SetResolutionDimensions(Galberio.Resolution* self, ulong width, ulong height)
    {
        *(ulong*)self = width;
        *(ulong*)((byte*)self + 8) = height;
        return self;
    }

    // new Image<T>(resolution, begin, end) and new Image<T>(Image<T>::load(fileName)): the block is
    // freed again when the image cannot be made.
    internal static Galberio.fn* NewColorRgbaImageFromBytes(Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        Galberio.fn* image = (Galberio.fn*)@new(32uL);
        try
        {
            return AssignColorRgbaImageFromBytes(image, resolution, begin, end);
        }
        catch
        {
            delete(image, 32uL);
            throw;
        }
    }

    internal static Galberio.fo* NewColorBgraImageFromBytes(Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        Galberio.fo* image = (Galberio.fo*)@new(32uL);
        try
        {
            return AssignColorBgraImageFromBytes(image, resolution, begin, end);
        }
        catch
        {
            delete(image, 32uL);
            throw;
        }
    }

    internal static Galberio.fp* NewColorSrgbImageFromBytes(Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        Galberio.fp* image = (Galberio.fp*)@new(32uL);
        try
        {
            return AssignColorSrgbImageFromBytes(image, resolution, begin, end);
        }
        catch
        {
            delete(image, 32uL);
            throw;
        }
    }

    internal static Galberio.fq* NewColorBgraSrgbImageFromBytes(Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        Galberio.fq* image = (Galberio.fq*)@new(32uL);
        try
        {
            return AssignColorBgraSrgbImageFromBytes(image, resolution, begin, end);
        }
        catch
        {
            delete(image, 32uL);
            throw;
        }
    }

    internal static Galberio.fn* NewColorRgbaImageFromFile(string fileName)
    {
        NativeLayouts.SignedByteString nativeFileName;
        MarshalToSignedByteString(&nativeFileName, fileName);
        Galberio.fn* image = (Galberio.fn*)@new(32uL);
        try
        {
            LoadImageFile((Galberio.re*)image, &nativeFileName);
        }
        catch
        {
            delete(image, 32uL);
            throw;
        }
        finally
        {
            DestroySignedByteString(&nativeFileName);
        }
        return image;
    }

    internal static Galberio.fo* NewColorBgraImageFromFile(string fileName)
    {
        NativeLayouts.SignedByteString nativeFileName;
        MarshalToSignedByteString(&nativeFileName, fileName);
        Galberio.fo* image = (Galberio.fo*)@new(32uL);
        try
        {
            LoadImageFile((Galberio.rf*)image, &nativeFileName);
        }
        catch
        {
            delete(image, 32uL);
            throw;
        }
        finally
        {
            DestroySignedByteString(&nativeFileName);
        }
        return image;
    }

    internal static Galberio.fp* NewColorSrgbImageFromFile(string fileName)
    {
        NativeLayouts.SignedByteString nativeFileName;
        MarshalToSignedByteString(&nativeFileName, fileName);
        Galberio.fp* image = (Galberio.fp*)@new(32uL);
        try
        {
            LoadImageFile((Galberio.rg*)image, &nativeFileName);
        }
        catch
        {
            delete(image, 32uL);
            throw;
        }
        finally
        {
            DestroySignedByteString(&nativeFileName);
        }
        return image;
    }

    internal static Galberio.fq* NewColorBgraSrgbImageFromFile(string fileName)
    {
        NativeLayouts.SignedByteString nativeFileName;
        MarshalToSignedByteString(&nativeFileName, fileName);
        Galberio.fq* image = (Galberio.fq*)@new(32uL);
        try
        {
            LoadImageFile((Galberio.rh*)image, &nativeFileName);
        }
        catch
        {
            delete(image, 32uL);
            throw;
        }
        finally
        {
            DestroySignedByteString(&nativeFileName);
        }
        return image;
    }

    // marshal_as<std::string>(String^): the characters in the default code page, in place while
    // fewer than 16, else in a block of capacity + 1; the container proxy points back at the string.
    internal static NativeLayouts.SignedByteString* MarshalToSignedByteString(NativeLayouts.SignedByteString* self, string _from_obj)
    {
        byte[] chars = Encoding.Default.GetBytes(_from_obj);
        ulong size = (ulong)chars.Length;
        ulong capacity = size < 16uL ? 15uL : size;
        byte* data = size < 16uL ? (byte*)self + 8 : (byte*)AllocateStorage(capacity + 1uL);
        for (ulong i = 0uL; i < size; i++)
        {
            data[i] = chars[i];
        }
        data[size] = 0;
        if (size >= 16uL)
        {
            *(byte**)((byte*)self + 8) = data;
        }
        *(ulong*)((byte*)self + 24) = size;
        *(ulong*)((byte*)self + 32) = capacity;
        void** proxy = (void**)AllocateBytes(16uL);
        proxy[0] = self;
        proxy[1] = null;
        *(void***)self = proxy;
        return self;
    }

    // vector<unsigned char>::assign(first, last): +8 first, +16 last, +24 end of storage.
    internal static void CopyIntoByteVector(NativeLayouts.ByteVector* self, byte* _First, byte* _Last)
    {
        byte** pointers = (byte**)((byte*)self + 8);
        ulong count = (ulong)(_Last - _First);
        if (count > (ulong)(pointers[2] - pointers[0]))
        {
            if (pointers[0] != null)
            {
                DeallocateStorage(pointers[0], (ulong)(pointers[2] - pointers[0]));
            }
            pointers[0] = (byte*)AllocateStorage(count);
            pointers[2] = pointers[0] + count;
        }
        memcpy(pointers[0], _First, count);
        pointers[1] = pointers[0] + count;
    }

    // The allocators sit at the start of their vectors; 001_part holds the same casts for the std
    // names of these vectors.
    internal static NativeLayouts.WideBuffer* AsAcquisitionAllocator(NativeLayouts.StdRecord_58* self)
    {
        return (NativeLayouts.WideBuffer*)AsAcquisitionAllocator((std.ue*)self);
    }

    internal static NativeLayouts.WideBuffer* AsAcquisitionAllocatorConst(NativeLayouts.StdRecord_58* self)
    {
        return (NativeLayouts.WideBuffer*)AsAcquisitionAllocator((std.ue*)self);
    }

    internal static NativeLayouts.WideBufferAlt* AsAcquisition2DAllocator(NativeLayouts.StdRecord_57* self)
    {
        return (NativeLayouts.WideBufferAlt*)AsAcquisition2DAllocator((std.ui*)self);
    }

    internal static NativeLayouts.WideBufferAlt* AsAcquisition2DAllocatorConst(NativeLayouts.StdRecord_57* self)
    {
        return (NativeLayouts.WideBufferAlt*)AsAcquisition2DAllocatorConst((std.ui*)self);
    }

    internal static NativeLayouts.AllocatorLocalInterface* AsLocalInterfaceAllocator(NativeLayouts.StdRecord_48* self)
    {
        return (NativeLayouts.AllocatorLocalInterface*)AsLocalInterfaceAllocator((std.uo*)self);
    }

    internal static NativeLayouts.AllocatorSubnet* AsSubnetAllocator(NativeLayouts.StdRecord_47* self)
    {
        return (NativeLayouts.AllocatorSubnet*)AsSubnetAllocator((std.up*)self);
    }

    internal static NativeLayouts.AllocatorInt* AsIntAllocator(NativeLayouts.StdRecord_62* self)
    {
        return (NativeLayouts.AllocatorInt*)self;
    }

    internal static NativeLayouts.AllocatorInt* AsIntAllocatorConst(NativeLayouts.StdRecord_62* self)
    {
        return (NativeLayouts.AllocatorInt*)self;
    }
}
