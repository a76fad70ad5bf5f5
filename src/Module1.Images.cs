/*
 * Reads and builds native image objects from managed code through raw offsets: array views store
 * the width at +0, the height at +8 and the pixel pointer at +16, and images live in 32-byte heap
 * blocks. New images come either from a byte range or from a file whose managed name is first
 * marshalled into a native narrow string, which is destroyed once loading ends. Each constructor
 * frees its block and rethrows when the native call fails. A byte-vector assign and allocator
 * casts over vector pairs complete the helpers.
 */
using System;
using System.Text;

internal unsafe partial class Module1
{
    // Image<T>::height(): the resolution's height, stored after the width.
    internal static ulong GetColorBgraSrgbArray2DHeight(Galberio.ColorBgraSrgbArray2D* self)
    {
        // The width sits at +0, as SetResolutionDimensions writes it, so the height is the next
        // 8-byte value.
        return *(ulong*)((byte*)self + 8);
    }

    internal static ulong GetColorSrgbArray2DHeight(Galberio.ColorSrgbArray2D* self)
    {
        return *(ulong*)((byte*)self + 8);
    }

    internal static ulong GetColorBgraArray2DHeight(Galberio.ColorBgraArray2D* self)
    {
        return *(ulong*)((byte*)self + 8);
    }

    internal static ulong GetColorRgbaArray2DHeight(Galberio.ColorRgbaArray2D* self)
    {
        return *(ulong*)((byte*)self + 8);
    }

    // Image<T>::data(): the pixels, row after row.
    internal static byte* GetColorBgraSrgbArray2DData(Galberio.ColorBgraSrgbArray2D* self)
    {
        // The +16 slot holds a pointer, not the pixels themselves, so this returns that stored
        // address rather than self plus 16.
        return *(byte**)((byte*)self + 16);
    }

    internal static byte* GetColorSrgbArray2DData(Galberio.ColorSrgbArray2D* self)
    {
        return *(byte**)((byte*)self + 16);
    }

    internal static byte* GetColorBgraArray2DData(Galberio.ColorBgraArray2D* self)
    {
        return *(byte**)((byte*)self + 16);
    }

    internal static byte* GetColorRgbaArray2DData(Galberio.ColorRgbaArray2D* self)
    {
        return *(byte**)((byte*)self + 16);
    }

    // Resolution(width, height).
    internal static Galberio.Resolution* SetResolutionDimensions(Galberio.Resolution* self, ulong width, ulong height)
    {
        *(ulong*)self = width;
        *(ulong*)((byte*)self + 8) = height;
        // Returning self lets ConstructResolution hand the same pointer straight back to its
        // caller.
        return self;
    }

    // new Image<T>(resolution, begin, end) and new Image<T>(Image<T>::load(fileName)): the block is
    // freed again when the image cannot be made.
    internal static Galberio.ColorRgbaImage* NewColorRgbaImageFromBytes(Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        // The 32 bytes are the image object; on success it is returned to the caller, who then
        // owns it.
        Galberio.ColorRgbaImage* image = (Galberio.ColorRgbaImage*)@new(32uL);
        try
        {
            return AssignColorRgbaImageFromBytes(image, resolution, begin, end);
        }
        catch
        {
            // The block is freed with the same size it was allocated with, and the same exception
            // is rethrown to the caller.
            delete(image, 32uL);
            throw;
        }
    }

    internal static Galberio.ColorBgraImage* NewColorBgraImageFromBytes(Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        Galberio.ColorBgraImage* image = (Galberio.ColorBgraImage*)@new(32uL);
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

    internal static Galberio.ColorSrgbImage* NewColorSrgbImageFromBytes(Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        Galberio.ColorSrgbImage* image = (Galberio.ColorSrgbImage*)@new(32uL);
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

    internal static Galberio.ColorBgraSrgbImage* NewColorBgraSrgbImageFromBytes(Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        Galberio.ColorBgraSrgbImage* image = (Galberio.ColorBgraSrgbImage*)@new(32uL);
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

    internal static Galberio.ColorRgbaImage* NewColorRgbaImageFromFile(string fileName)
    {
        // The name is converted before the image block exists, so a failure during conversion has
        // nothing to free.
        NativeLayouts.SignedByteString nativeFileName;
        MarshalToSignedByteString(&nativeFileName, fileName);
        Galberio.ColorRgbaImage* image = (Galberio.ColorRgbaImage*)@new(32uL);
        try
        {
            LoadImageFile((Galberio.ColorRgbaArray2D*)image, &nativeFileName);
        }
        catch
        {
            delete(image, 32uL);
            throw;
        }
        finally
        {
            // finally runs on success and on failure alike, releasing the native name whether or
            // not loading worked.
            DestroySignedByteString(&nativeFileName);
        }
        return image;
    }

    internal static Galberio.ColorBgraImage* NewColorBgraImageFromFile(string fileName)
    {
        NativeLayouts.SignedByteString nativeFileName;
        MarshalToSignedByteString(&nativeFileName, fileName);
        Galberio.ColorBgraImage* image = (Galberio.ColorBgraImage*)@new(32uL);
        try
        {
            LoadImageFile((Galberio.ColorBgraArray2D*)image, &nativeFileName);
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

    internal static Galberio.ColorSrgbImage* NewColorSrgbImageFromFile(string fileName)
    {
        NativeLayouts.SignedByteString nativeFileName;
        MarshalToSignedByteString(&nativeFileName, fileName);
        Galberio.ColorSrgbImage* image = (Galberio.ColorSrgbImage*)@new(32uL);
        try
        {
            LoadImageFile((Galberio.ColorSrgbArray2D*)image, &nativeFileName);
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

    internal static Galberio.ColorBgraSrgbImage* NewColorBgraSrgbImageFromFile(string fileName)
    {
        NativeLayouts.SignedByteString nativeFileName;
        MarshalToSignedByteString(&nativeFileName, fileName);
        Galberio.ColorBgraSrgbImage* image = (Galberio.ColorBgraSrgbImage*)@new(32uL);
        try
        {
            LoadImageFile((Galberio.ColorBgraSrgbArray2D*)image, &nativeFileName);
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
        // size counts encoded bytes, which can exceed the character count when the encoding uses
        // several bytes per character.
        byte[] chars = Encoding.Default.GetBytes(_from_obj);
        ulong size = (ulong)chars.Length;
        // Short strings keep the in-place capacity of 15, and longer ones get exactly their size:
        // 3 bytes give capacity 15 in place, and 20 bytes give capacity 20 in a 21-byte block.
        ulong capacity = size < 16uL ? 15uL : size;
        byte* data = size < 16uL ? (byte*)self + 8 : (byte*)AllocateStorage(capacity + 1uL);
        for (ulong i = 0uL; i < size; i++)
        {
            data[i] = chars[i];
        }
        // The terminating zero goes one past size, which fits both the 16-byte in-place buffer at
        // +8 and the capacity + 1 block.
        data[size] = 0;
        // Only the heap case stores a pointer at +8; the in-place case has already written its
        // characters there.
        if (size >= 16uL)
        {
            *(byte**)((byte*)self + 8) = data;
        }
        *(ulong*)((byte*)self + 24) = size;
        *(ulong*)((byte*)self + 32) = capacity;
        // A 16-byte proxy is allocated for every string, holding the string's address and a null
        // second slot, and its address goes into the string's first slot.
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
        // Storage is replaced only when count exceeds the current capacity. With capacity 8,
        // assigning 5 bytes reuses the block and sets last to first + 5, while assigning 12 frees
        // the 8-byte block and allocates exactly 12.
        if (count > (ulong)(pointers[2] - pointers[0]))
        {
            if (pointers[0] != null)
            {
                // A null first pointer means there is no storage yet, so nothing is freed.
                DeallocateStorage(pointers[0], (ulong)(pointers[2] - pointers[0]));
            }
            pointers[0] = (byte*)AllocateStorage(count);
            pointers[2] = pointers[0] + count;
        }
        // The old contents are overwritten from the start; bytes past the new last are left as
        // they were but lie outside the vector.
        memcpy(pointers[0], _First, count);
        pointers[1] = pointers[0] + count;
    }

    // The allocators sit at the start of their vectors; Module1.Runtime.cs holds the same casts for the std
    // names of these vectors.
    internal static NativeLayouts.AllocatorAcquisition* AsAcquisitionAllocator(NativeLayouts.AcquisitionVectorPair* self)
    {
        // Each overload casts its layout pointer to the std type, lets the std overload find the
        // allocator and casts the result back.
        return (NativeLayouts.AllocatorAcquisition*)AsAcquisitionAllocator((std.AcquisitionVectorPair*)self);
    }

    internal static NativeLayouts.AllocatorAcquisition* AsAcquisitionAllocatorConst(NativeLayouts.AcquisitionVectorPair* self)
    {
        return (NativeLayouts.AllocatorAcquisition*)AsAcquisitionAllocator((std.AcquisitionVectorPair*)self);
    }

    internal static NativeLayouts.AllocatorAcquisition2D* AsAcquisition2DAllocator(NativeLayouts.Acquisition2DVectorPair* self)
    {
        return (NativeLayouts.AllocatorAcquisition2D*)AsAcquisition2DAllocator((std.Acquisition2DVectorPair*)self);
    }

    internal static NativeLayouts.AllocatorAcquisition2D* AsAcquisition2DAllocatorConst(NativeLayouts.Acquisition2DVectorPair* self)
    {
        return (NativeLayouts.AllocatorAcquisition2D*)AsAcquisition2DAllocatorConst((std.Acquisition2DVectorPair*)self);
    }

    internal static NativeLayouts.AllocatorLocalInterface* AsLocalInterfaceAllocator(NativeLayouts.LocalInterfaceVectorPair* self)
    {
        return (NativeLayouts.AllocatorLocalInterface*)AsLocalInterfaceAllocator((std.LocalInterfaceVectorPair*)self);
    }

    internal static NativeLayouts.AllocatorSubnet* AsSubnetAllocator(NativeLayouts.SubnetVectorPair* self)
    {
        return (NativeLayouts.AllocatorSubnet*)AsSubnetAllocator((std.SubnetVectorPair*)self);
    }

    internal static NativeLayouts.AllocatorInt* AsIntAllocator(NativeLayouts.IntVectorPair* self)
    {
        // The int vector needs no std call: the allocator sits at offset 0, so the pair's own
        // address is returned.
        return (NativeLayouts.AllocatorInt*)self;
    }

    internal static NativeLayouts.AllocatorInt* AsIntAllocatorConst(NativeLayouts.IntVectorPair* self)
    {
        return (NativeLayouts.AllocatorInt*)self;
    }
}
