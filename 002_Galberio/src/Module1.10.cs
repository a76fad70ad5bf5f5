using System;
using System.Text;

internal unsafe partial class Module1
{
    // Image<T>::height(): the resolution's height, stored after the width.
    internal static ulong ghx(Galberio.rh* self)
    {
        return *(ulong*)((byte*)self + 8);
    }

    internal static ulong gif(Galberio.rg* self)
    {
        return *(ulong*)((byte*)self + 8);
    }

    internal static ulong gin(Galberio.rf* self)
    {
        return *(ulong*)((byte*)self + 8);
    }

    internal static ulong giv(Galberio.re* self)
    {
        return *(ulong*)((byte*)self + 8);
    }

    // Image<T>::data(): the pixels, row after row.
    internal static byte* GetRhData(Galberio.rh* self)
    {
        return *(byte**)((byte*)self + 16);
    }

    internal static byte* GetRgData(Galberio.rg* self)
    {
        return *(byte**)((byte*)self + 16);
    }

    internal static byte* GetRfData(Galberio.rf* self)
    {
        return *(byte**)((byte*)self + 16);
    }

    internal static byte* GetReData(Galberio.re* self)
    {
        return *(byte**)((byte*)self + 16);
    }

    // Resolution(width, height).
    internal static Galberio.Resolution* juy(Galberio.Resolution* self, ulong width, ulong height)
    {
        *(ulong*)self = width;
        *(ulong*)((byte*)self + 8) = height;
        return self;
    }

    // new Image<T>(resolution, begin, end) and new Image<T>(Image<T>::load(fileName)): the block is
    // freed again when the image cannot be made.
    internal static Galberio.fn* NewFnFromBytes(Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        Galberio.fn* image = (Galberio.fn*)@new(32uL);
        try
        {
            return AssignFnFromBytes(image, resolution, begin, end);
        }
        catch
        {
            delete(image, 32uL);
            throw;
        }
    }

    internal static Galberio.fo* NewFoFromBytes(Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        Galberio.fo* image = (Galberio.fo*)@new(32uL);
        try
        {
            return AssignFoFromBytes(image, resolution, begin, end);
        }
        catch
        {
            delete(image, 32uL);
            throw;
        }
    }

    internal static Galberio.fp* NewFpFromBytes(Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        Galberio.fp* image = (Galberio.fp*)@new(32uL);
        try
        {
            return AssignFpFromBytes(image, resolution, begin, end);
        }
        catch
        {
            delete(image, 32uL);
            throw;
        }
    }

    internal static Galberio.fq* NewFqFromBytes(Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        Galberio.fq* image = (Galberio.fq*)@new(32uL);
        try
        {
            return AssignFqFromBytes(image, resolution, begin, end);
        }
        catch
        {
            delete(image, 32uL);
            throw;
        }
    }

    internal static Galberio.fn* NewFnFromFile(string fileName)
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
            gdq(&nativeFileName);
        }
        return image;
    }

    internal static Galberio.fo* NewFoFromFile(string fileName)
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
            gdq(&nativeFileName);
        }
        return image;
    }

    internal static Galberio.fp* NewFpFromFile(string fileName)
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
            gdq(&nativeFileName);
        }
        return image;
    }

    internal static Galberio.fq* NewFqFromFile(string fileName)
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
            gdq(&nativeFileName);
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
    internal static void gny(NativeLayouts.ByteVector* self, byte* _First, byte* _Last)
    {
        byte** pointers = (byte**)((byte*)self + 8);
        ulong count = (ulong)(_Last - _First);
        if (count > (ulong)(pointers[2] - pointers[0]))
        {
            if (pointers[0] != null)
            {
                cho(pointers[0], (ulong)(pointers[2] - pointers[0]));
            }
            pointers[0] = (byte*)AllocateStorage(count);
            pointers[2] = pointers[0] + count;
        }
        memcpy(pointers[0], _First, count);
        pointers[1] = pointers[0] + count;
    }

    // The allocators sit at the start of their vectors; 001_part holds the same casts for the std
    // names of these vectors.
    internal static NativeLayouts.WideBuffer* gof(NativeLayouts.StdRecord_58* self)
    {
        return (NativeLayouts.WideBuffer*)AsAcquisitionAllocator((std.ue*)self);
    }

    internal static NativeLayouts.WideBuffer* nht(NativeLayouts.StdRecord_58* self)
    {
        return (NativeLayouts.WideBuffer*)AsAcquisitionAllocator((std.ue*)self);
    }

    internal static NativeLayouts.WideBufferAlt* goj(NativeLayouts.StdRecord_57* self)
    {
        return (NativeLayouts.WideBufferAlt*)AsAcquisition2DAllocator((std.ui*)self);
    }

    internal static NativeLayouts.WideBufferAlt* nhu(NativeLayouts.StdRecord_57* self)
    {
        return (NativeLayouts.WideBufferAlt*)AsAcquisition2DAllocatorConst((std.ui*)self);
    }

    internal static NativeLayouts.AllocatorLocalInterface* gon(NativeLayouts.StdRecord_48* self)
    {
        return (NativeLayouts.AllocatorLocalInterface*)AsLocalInterfaceAllocator((std.uo*)self);
    }

    internal static NativeLayouts.AllocatorSubnet* goq(NativeLayouts.StdRecord_47* self)
    {
        return (NativeLayouts.AllocatorSubnet*)AsSubnetAllocator((std.up*)self);
    }

    internal static NativeLayouts.AllocatorInt* got(NativeLayouts.StdRecord_62* self)
    {
        return (NativeLayouts.AllocatorInt*)self;
    }

    internal static NativeLayouts.AllocatorInt* nhx(NativeLayouts.StdRecord_62* self)
    {
        return (NativeLayouts.AllocatorInt*)self;
    }
}
