/*
 * Implements, over raw memory read as std::vector, std::string and std::shared_ptr layouts, the
 * container operations the wrapper calls. The public methods are thin forwarders. Each hands an
 * element size and, for SDK value types, a copy and a destroy function pointer to a few private
 * workers: VectorStoragePushBack, VectorStorageAssign, VectorStorageReallocate, NarrowStringAppend
 * and the SharedPtr helpers. A vector is read as four words (proxy, first, last, end of storage).
 * A string is read as proxy, a 16-byte buffer, size at +24 and capacity at +32. Every path that
 * moves or frees storage first orphans the container's iterators. Shared-pointer counts are
 * changed atomically with Interlocked.
 */
using System;
using System.Threading;

// The wrapper's own C++ that Module1.Containers.cs calls: iterator copies, vector and string operations,
// shared pointer handling and the allocator accessors.
internal unsafe partial class Module1
{
    // Iterator copy construction: the debug base starts empty and adopts the source's container.
    internal static void CopyConstructSu(NativeLayouts.su* self, NativeLayouts.su* other)
    {
        CopyIteratorBase((std._Iterator_base12*)self, (std._Iterator_base12*)other);
    }

    internal static void CopyConstructSr(NativeLayouts.sr* self, NativeLayouts.sr* other)
    {
        CopyIteratorBase((std._Iterator_base12*)self, (std._Iterator_base12*)other);
    }

    // A vector iterator: the debug base (16 bytes), then the element pointer.
    internal static bool IsEqualVectorIterator(NativeLayouts.VectorIterator* self, NativeLayouts.VectorIterator* _Right)
    {
        // Index 2 of the long view is byte offset 16, the element pointer. The two debug-base
        // words at 0 and 8 take no part in the comparison.
        return ((long*)self)[2] == ((long*)_Right)[2];
    }

    // size() and operator[] of the preset lists (vectors of Preset, Preset2D, Category and
    // Category2D); the element layouts carry their sizes.
    internal static ulong GetPresetCount(NativeLayouts.PresetVector* self)
    {
        // First (+8) and last (+16) are read as a two-element array. Typed pointer subtraction
        // divides the byte distance by the Preset layout size, so first and last 2040 bytes apart
        // with 680-byte presets give 3.
        Galberio.Presets.Preset** storage = (Galberio.Presets.Preset**)((byte*)self + 8);
        return (ulong)(storage[1] - storage[0]);
    }

    internal static Galberio.Presets.Preset* GetPresetAt(NativeLayouts.PresetVector* self, ulong _Pos)
    {
        // The index is used as given, with no check. It must stay below GetPresetCount, as with
        // operator[].
        return *(Galberio.Presets.Preset**)((byte*)self + 8) + _Pos;
    }

    internal static ulong GetPreset2DCount(NativeLayouts.Preset2DVector* self)
    {
        // Same reading as GetPresetCount, scaled by the Preset2D layout (200 bytes per the preset
        // notes), so 600 bytes between first and last give 3.
        Galberio.Presets.Preset2D** storage = (Galberio.Presets.Preset2D**)((byte*)self + 8);
        return (ulong)(storage[1] - storage[0]);
    }

    internal static Galberio.Presets.Preset2D* GetPreset2DAt(NativeLayouts.Preset2DVector* self, ulong _Pos)
    {
        return *(Galberio.Presets.Preset2D**)((byte*)self + 8) + _Pos;
    }

    internal static ulong GetCategoryCount(NativeLayouts.CategoryVector* self)
    {
        // Same reading as GetPresetCount, scaled by the Category layout size.
        Galberio.Presets.Category** storage = (Galberio.Presets.Category**)((byte*)self + 8);
        return (ulong)(storage[1] - storage[0]);
    }

    internal static Galberio.Presets.Category* GetCategoryAt(NativeLayouts.CategoryVector* self, ulong _Pos)
    {
        return *(Galberio.Presets.Category**)((byte*)self + 8) + _Pos;
    }

    internal static ulong GetCategory2DCount(NativeLayouts.Category2DVector* self)
    {
        Galberio.Presets.Category2D** storage = (Galberio.Presets.Category2D**)((byte*)self + 8);
        return (ulong)(storage[1] - storage[0]);
    }

    internal static Galberio.Presets.Category2D* GetCategory2DAt(NativeLayouts.Category2DVector* self, ulong _Pos)
    {
        return *(Galberio.Presets.Category2D**)((byte*)self + 8) + _Pos;
    }

    // vector<PointXYZ>: assign, capacity, max_size, the length error and the exact reallocation.
    internal static void ReplacePointXYZElements(NativeLayouts.PointXYZVector* self, Galberio.PointXYZ* _First, Galberio.PointXYZ* _Last)
    {
        // PointXYZ elements are 12 bytes with neither construct nor destroy. The old elements are
        // dropped without destructor calls, and the range is copied in with memcpy.
        VectorStorageAssign(self, (byte*)_First, (byte*)_Last, 12uL, null, null);
    }

    internal static ulong GetPointXYZVectorCapacity(NativeLayouts.PointXYZVector* self)
    {
        byte** storage = (byte**)((byte*)self + 8);
        // Counts whole 12-byte slots between first and the end of storage: 120 bytes of storage
        // give a capacity of 10.
        return (ulong)(storage[2] - storage[0]) / 12uL;
    }

    internal static ulong GetPointXYZVectorMaxSize(NativeLayouts.PointXYZVector* self)
    {
        // For 12-byte elements, ulong.MaxValue / 12 is smaller than long.MaxValue, so that
        // quotient is the result.
        return VectorStorageMaxSize(12uL);
    }

    internal static void ThrowVectorTooLong()
    {
        // Raised by VectorStoragePushBack when the vector already holds max_size elements. It
        // surfaces as an SEHException carrying the "vector too long" text.
        throw new System.Runtime.InteropServices.SEHException("vector too long");
    }

    internal static void ReallocatePointXYZVector(NativeLayouts.PointXYZVector* self, ulong _Newcapacity)
    {
        // With no appended value and no construct or destroy, the elements move bytewise into a
        // block of exactly _Newcapacity slots. The new capacity must hold the current size, since
        // every existing element is copied into the new block.
        VectorStorageReallocate(self, _Newcapacity, 12uL, null, null, null);
    }

    // push_back and assign(first, last) of the vectors of SDK values, which are copied and
    // destroyed through the SDK's own copy and destructor.
    internal static void EmplaceBackFixedPlacement(NativeLayouts.FiducialMarkerVector* self, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _Val)
    {
        // Elements are 8 bytes each. With spare capacity the value is copy-constructed in place.
        // Otherwise the elements are copied to a larger block and the originals destroyed.
        VectorStoragePushBack(self, _Val, 8uL, &CopyFixedPlacementElement, &DestroyFixedPlacementElement);
    }

    internal static void ReplaceFixedPlacementElements(NativeLayouts.FiducialMarkerVector* self, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _First, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _Last)
    {
        VectorStorageAssign(self, (byte*)_First, (byte*)_Last, 8uL, &CopyFixedPlacementElement, &DestroyFixedPlacementElement);
    }

    internal static void EmplaceBackInfieldCorrectionInput(NativeLayouts.InfieldCorrectionInputVector* self, Galberio.Calibration.InfieldCorrectionInput* _Val)
    {
        // Same scheme as the other SDK vectors, with 16-byte elements.
        VectorStoragePushBack(self, _Val, 16uL, &CopyInfieldElement, &DestroyInfieldElement);
    }

    internal static void ReplaceInfieldCorrectionInputElements(NativeLayouts.InfieldCorrectionInputVector* self, Galberio.Calibration.InfieldCorrectionInput* _First, Galberio.Calibration.InfieldCorrectionInput* _Last)
    {
        VectorStorageAssign(self, (byte*)_First, (byte*)_Last, 16uL, &CopyInfieldElement, &DestroyInfieldElement);
    }

    internal static void EmplaceBackDetectionResult(NativeLayouts.DetectionResultVector* self, Galberio.Calibration.DetectionResult* _Val)
    {
        VectorStoragePushBack(self, _Val, 8uL, &CopyDetectionElement, &DestroyDetectionElement);
    }

    internal static void ReplaceDetectionResultElements(NativeLayouts.DetectionResultVector* self, Galberio.Calibration.DetectionResult* _First, Galberio.Calibration.DetectionResult* _Last)
    {
        VectorStorageAssign(self, (byte*)_First, (byte*)_Last, 8uL, &CopyDetectionElement, &DestroyDetectionElement);
    }

    internal static void EmplaceBackHandEyeInput(NativeLayouts.HandEyeInputVector* self, Galberio.Calibration.HandEyeInput* _Val)
    {
        VectorStoragePushBack(self, _Val, 8uL, &CopyHandEyeElement, &DestroyHandEyeElement);
    }

    internal static void ReplaceHandEyeInputElements(NativeLayouts.HandEyeInputVector* self, Galberio.Calibration.HandEyeInput* _First, Galberio.Calibration.HandEyeInput* _Last)
    {
        VectorStorageAssign(self, (byte*)_First, (byte*)_Last, 8uL, &CopyHandEyeElement, &DestroyHandEyeElement);
    }

    private static void CopyFixedPlacementElement(void* target, void* source)
    {
        // Copy-constructs source into the raw slot target, which holds no object before the call.
        AppendFixedPlacement(null, (Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker*)target, (Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker*)source);
    }

    private static void DestroyFixedPlacementElement(void* element)
    {
        // Called once per live element by VectorStorageTidy or VectorStorageAssign, before their
        // storage is freed or reused.
        DeleteFixedPlacementOfFiducialMarker((Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker*)element, 0u);
    }

    private static void CopyInfieldElement(void* target, void* source)
    {
        AppendInfieldCorrectionInput(null, (Galberio.Calibration.InfieldCorrectionInput*)target, (Galberio.Calibration.InfieldCorrectionInput*)source);
    }

    private static void DestroyInfieldElement(void* element)
    {
        DestroyInfieldCorrectionInput((Galberio.Calibration.InfieldCorrectionInput*)element);
    }

    private static void CopyDetectionElement(void* target, void* source)
    {
        AppendDetectionResult(null, (Galberio.Calibration.DetectionResult*)target, (Galberio.Calibration.DetectionResult*)source);
    }

    private static void DestroyDetectionElement(void* element)
    {
        DeleteDetectionResult((Galberio.Calibration.DetectionResult*)element, 0u);
    }

    private static void CopyHandEyeElement(void* target, void* source)
    {
        ConstructHandEyeInputCopy(null, (Galberio.Calibration.HandEyeInput*)target, (Galberio.Calibration.HandEyeInput*)source);
    }

    private static void DestroyHandEyeElement(void* element)
    {
        DeleteHandEyeInput((Galberio.Calibration.HandEyeInput*)element, 0u);
    }

    // push_back of vector<unsigned char> and vector<int>.
    internal static void EmplaceBackByte(NativeLayouts.ByteVector* self, byte* _Val)
    {
        // One-byte elements with no construct or destroy. While capacity remains, each push_back
        // is a single one-byte memcpy.
        VectorStoragePushBack(self, _Val, 1uL, null, null);
    }

    internal static void EmplaceBackInt(NativeLayouts.IntVector* self, int* _Val)
    {
        VectorStoragePushBack(self, _Val, 4uL, null, null);
    }

    // Destructors of vector<PointXY> and vector<PointXYZ>.
    internal static void DestroyPointXYVector(NativeLayouts.aca* self)
    {
        // PointXY elements are 8 bytes and need no destructor. Tidy only frees the storage, and
        // then the proxy is freed.
        VectorStorageDestroy(self, 8uL, null);
    }

    internal static void DestroyPointXYZVector(NativeLayouts.acb* self)
    {
        VectorStorageDestroy(self, 12uL, null);
    }

    // Array2D<PointXY> and Array2D<PointXYZ>: +0 width, +8 height, +16 the points, row after row.
    internal static ulong GetPointXYArrayHeight(Galberio.PointXYArray2D* self)
    {
        // The height is the second word. The width at +0 is not read here.
        return *(ulong*)((byte*)self + 8);
    }

    internal static Galberio.PointXY* GetPointXYArrayData(Galberio.PointXYArray2D* self)
    {
        // Returns the first point of row 0. Point (row, col) sits at data + row * width + col, the
        // same scheme GetMaskElement uses for masks.
        return *(Galberio.PointXY**)((byte*)self + 16);
    }

    internal static ulong GetPointXYZArrayHeight(Galberio.PointXYZArray2D* self)
    {
        return *(ulong*)((byte*)self + 8);
    }

    internal static Galberio.PointXYZ* GetPointXYZArrayData(Galberio.PointXYZArray2D* self)
    {
        return *(Galberio.PointXYZ**)((byte*)self + 16);
    }

    // Shared pointers (point clouds, handles and the like): the empty state the constructors start
    // from, the destructor, the copy and move constructors and the copy assignment.
    internal static void ConstructEmptyVectorSettingBase(NativeLayouts.VectorSettingBase* self)
    {
        // Both words are zeroed: no object and no control block. A later release of this value
        // therefore does nothing.
        SharedPtrZero(self);
    }

    internal static void ConstructEmptyVectorProfileBase(NativeLayouts.VectorProfileBase* self)
    {
        SharedPtrZero(self);
    }

    internal static void ConstructEmptyVectorBundleBase(NativeLayouts.VectorBundleBase* self)
    {
        SharedPtrZero(self);
    }

    internal static void ConstructEmptyVectorCollectionBase(NativeLayouts.VectorCollectionBase* self)
    {
        SharedPtrZero(self);
    }

    internal static void ConstructEmptyPointCloudSharedPtrBase(NativeLayouts.PointCloudSharedPtrBase* self)
    {
        SharedPtrZero(self);
    }

    internal static void ConstructEmptyUnorganizedPointCloudSharedPtrBase(NativeLayouts.UnorganizedPointCloudSharedPtrBase* self)
    {
        SharedPtrZero(self);
    }

    internal static void ConstructEmptyZz(NativeLayouts.zz* self)
    {
        SharedPtrZero(self);
    }

    internal static void ConstructEmptyHandleSharedPtrBase(NativeLayouts.HandleSharedPtrBase* self)
    {
        SharedPtrZero(self);
    }

    internal static void ConstructEmptyVx(NativeLayouts.vx* self)
    {
        SharedPtrZero(self);
    }

    internal static void ReleaseVectorSettingBase(NativeLayouts.VectorSettingBase* self)
    {
        // Gives up this value's use count. Self keeps its two words, so the same value must not be
        // released twice without being reset or overwritten.
        SharedPtrRelease(self);
    }

    internal static void ReleaseVectorProfileBase(NativeLayouts.VectorProfileBase* self)
    {
        SharedPtrRelease(self);
    }

    internal static void ReleaseVectorBundleBase(NativeLayouts.VectorBundleBase* self)
    {
        SharedPtrRelease(self);
    }

    internal static void ReleaseVectorCollectionBase(NativeLayouts.VectorCollectionBase* self)
    {
        SharedPtrRelease(self);
    }

    internal static void ReleasePointCloudSharedPtrBase(NativeLayouts.PointCloudSharedPtrBase* self)
    {
        SharedPtrRelease(self);
    }

    internal static void ReleaseUnorganizedPointCloudSharedPtrBase(NativeLayouts.UnorganizedPointCloudSharedPtrBase* self)
    {
        SharedPtrRelease(self);
    }

    internal static void ReleaseZz(NativeLayouts.zz* self)
    {
        SharedPtrRelease(self);
    }

    internal static void ReleaseHandleSharedPtrBase(NativeLayouts.HandleSharedPtrBase* self)
    {
        SharedPtrRelease(self);
    }

    internal static void CopyConstructVectorSettingBase(NativeLayouts.VectorSettingBase* self, NativeLayouts.VectorSettingBase* _Other)
    {
        // Adds one use count and leaves the source unchanged; afterwards both values must be
        // released.
        SharedPtrCopy(self, _Other);
    }

    internal static void CopyConstructVectorProfileBase(NativeLayouts.VectorProfileBase* self, NativeLayouts.VectorProfileBase* _Other)
    {
        SharedPtrCopy(self, _Other);
    }

    internal static void CopyConstructVectorBundleBase(NativeLayouts.VectorBundleBase* self, NativeLayouts.VectorBundleBase* _Other)
    {
        SharedPtrCopy(self, _Other);
    }

    internal static void CopyConstructVectorCollectionBase(NativeLayouts.VectorCollectionBase* self, NativeLayouts.VectorCollectionBase* _Other)
    {
        SharedPtrCopy(self, _Other);
    }

    internal static void CopyConstructPointCloudSharedPtrBase(NativeLayouts.PointCloudSharedPtrBase* self, NativeLayouts.PointCloudSharedPtrBase* _Other)
    {
        SharedPtrCopy(self, _Other);
    }

    internal static void CopyConstructUnorganizedPointCloudSharedPtrBase(NativeLayouts.UnorganizedPointCloudSharedPtrBase* self, NativeLayouts.UnorganizedPointCloudSharedPtrBase* _Other)
    {
        SharedPtrCopy(self, _Other);
    }

    internal static void CopyConstructZz(NativeLayouts.zz* self, NativeLayouts.zz* _Other)
    {
        SharedPtrCopy(self, _Other);
    }

    internal static void CopyConstructHandleSharedPtrBase(NativeLayouts.HandleSharedPtrBase* self, NativeLayouts.HandleSharedPtrBase* _Other)
    {
        SharedPtrCopy(self, _Other);
    }

    internal static void MoveConstructVectorSettingBase(NativeLayouts.VectorSettingBase* self, NativeLayouts.VectorSetting* _Right)
    {
        // Takes both words and empties the source, so the counts stay as they were and the
        // source's later release does nothing.
        SharedPtrMove(self, _Right);
    }

    internal static void MoveConstructVectorProfileBase(NativeLayouts.VectorProfileBase* self, NativeLayouts.VectorProfile* _Right)
    {
        SharedPtrMove(self, _Right);
    }

    internal static void MoveConstructVectorBundleBase(NativeLayouts.VectorBundleBase* self, NativeLayouts.VectorBundle* _Right)
    {
        SharedPtrMove(self, _Right);
    }

    internal static void MoveConstructVectorCollectionBase(NativeLayouts.VectorCollectionBase* self, NativeLayouts.VectorCollection* _Right)
    {
        SharedPtrMove(self, _Right);
    }

    internal static void MoveConstructPointCloudSharedPtrBase(NativeLayouts.PointCloudSharedPtrBase* self, NativeLayouts.PointCloudSharedPtr* _Right)
    {
        SharedPtrMove(self, _Right);
    }

    internal static void MoveConstructUnorganizedPointCloudSharedPtrBase(NativeLayouts.UnorganizedPointCloudSharedPtrBase* self, NativeLayouts.UnorganizedPointCloudSharedPtr* _Right)
    {
        SharedPtrMove(self, _Right);
    }

    internal static void CopyAssignQo(NativeLayouts.qo* self, NativeLayouts.qo* _Right)
    {
        // The source's owner is counted before the target lets go, so self-assignment keeps it.
        long pointer = ((long*)_Right)[0];
        long block = ((long*)_Right)[1];
        // An empty source (block 0) adds no count. The assignment then releases self's old owner
        // and leaves self empty.
        if (block != 0L)
        {
            // The use count sits at +8 of the control block.
            Interlocked.Increment(ref *(int*)(block + 8));
        }
        // Pointer and block were read into locals before this release, so the writes below use
        // _Right's values even when _Right is self.
        SharedPtrRelease(self);
        ((long*)self)[0] = pointer;
        ((long*)self)[1] = block;
    }

    // unique_ptr<ProgressCallbackProxy>: the stored pointer, and the destructor that deletes the
    // proxy (releasing its GCHandle) when one is held.
    internal static void StoreProgressProxyPointer(NativeLayouts.CallbackTable* self, long _Val)
    {
        *(long*)self = _Val;
    }

    internal static void DeleteHeldProgressProxy(NativeLayouts.CallbackTable* self)
    {
        // The unique_ptr's only word is the proxy pointer. Null means nothing is held.
        Galberio.NET.Firmware.ProgressCallbackProxy* proxy = *(Galberio.NET.Firmware.ProgressCallbackProxy**)self;
        if (proxy != null)
        {
            // The handle is freed before the 8-byte proxy block is deleted, because
            // FreeProgressProxy still reads the proxy.
            FreeProgressProxy(proxy);
            delete(proxy, 8uL);
        }
    }

    // Deleters of the arrays held by unique_ptr.
    internal static void DeleteArrayHeldByAak(void* _Ptr)
    {
        // Each array deleter frees its block through delete with size 0, whatever the array's
        // element type.
        delete(_Ptr, 0uL);
    }

    internal static void DeleteArrayHeldByAam(void* _Ptr)
    {
        delete(_Ptr, 0uL);
    }

    internal static void DeleteArrayHeldByAao(void* _Ptr)
    {
        delete(_Ptr, 0uL);
    }

    internal static void DeleteArrayHeldByAap(void* _Ptr)
    {
        delete(_Ptr, 0uL);
    }

    internal static void DeleteArrayHeldByAaq(void* _Ptr)
    {
        delete(_Ptr, 0uL);
    }

    internal static void DeleteArrayHeldByAar(void* _Ptr)
    {
        delete(_Ptr, 0uL);
    }

    internal static void DeleteArrayHeldByAas(void* _Ptr)
    {
        delete(_Ptr, 0uL);
    }

    internal static void DeleteArrayHeldByAat(void* _Ptr)
    {
        delete(_Ptr, 0uL);
    }

    internal static void DeleteArrayHeldByAau(void* _Ptr)
    {
        delete(_Ptr, 0uL);
    }

    // msclr's char buffers: operator new[] and delete[].
    internal static void* AllocateCharBuffer(ulong _Size)
    {
        // Plain operator new of _Size bytes, paired with DeleteCharBuffer.
        return @new(_Size);
    }

    internal static void DeleteCharBuffer(void* _Ptr)
    {
        delete(_Ptr, 0uL);
    }

    // Destructors of the string values (wide and narrow): their buffer unions own nothing.
    internal static void DestroyWideStringValue(NativeLayouts.WideStringValue* self)
    {
        // The buffer union sits at +8, after the container proxy at +0.
        DestroyWideBuffer((std.WideStringValue._Bxty*)((byte*)self + 8));
    }

    internal static void DestroyNarrowStringValue(NativeLayouts.NarrowStringValue* self)
    {
        DestroyNarrowBuffer((std.NarrowStringValue._Bxty*)((byte*)self + 8));
    }

    // std::string: size(), data(), _Eos(), append(count, ch), append(ptr, count), and
    // char_traits<char>::length.
    internal static ulong GetNarrowStringSize(NativeLayouts.SignedByteString* self)
    {
        // Size is the word at +24, after the 8-byte proxy and the 16-byte buffer.
        return *(ulong*)((byte*)self + 24);
    }

    internal static sbyte* GetNarrowStringData(NativeLayouts.NarrowStringValue* self)
    {
        // A large string keeps a heap pointer in the first 8 bytes of the buffer. A small one
        // keeps its characters directly in the 16 bytes at +8.
        return IsLargeNarrowString((std.NarrowStringValue*)self) ? *(sbyte**)((byte*)self + 8) : (sbyte*)self + 8;
    }

    internal static void SetNarrowStringSize(NativeLayouts.SignedByteString* self, ulong _Newsize)
    {
        *(ulong*)((byte*)self + 24) = _Newsize;
        // Writing the terminator at the new size keeps data() a C string. AssignSdkString
        // truncates to 0 this way before appending.
        GetNarrowStringData((NativeLayouts.NarrowStringValue*)self)[_Newsize] = 0;
    }

    internal static NativeLayouts.SignedByteString* AppendRepeatedNarrowChar(NativeLayouts.SignedByteString* self, ulong _Count, sbyte _Ch)
    {
        // A null chars pointer selects the fill mode of NarrowStringAppend.
        NarrowStringAppend(self, null, _Count, _Ch);
        return self;
    }

    internal static NativeLayouts.SignedByteString* AppendNarrowChars(NativeLayouts.SignedByteString* self, sbyte* _Ptr, ulong _Count)
    {
        // The fill argument 0 is ignored because chars is given.
        NarrowStringAppend(self, _Ptr, _Count, 0);
        return self;
    }

    internal static ulong GetCStringLength(sbyte* _First)
    {
        // Counts bytes up to the first zero byte, so _First must be zero-terminated.
        return strlen(_First);
    }

    // Appends _Count characters from chars, or copies of fill when chars is null. A string that
    // outgrows its capacity moves to a block of the grown capacity + 1 (capacity | 15, at least
    // 1.5 times the old one), the new characters written before the old block is freed.
    private static void NarrowStringAppend(NativeLayouts.SignedByteString* self, sbyte* chars, ulong _Count, sbyte fill)
    {
        byte* value = (byte*)self;
        ulong size = *(ulong*)(value + 24);
        ulong capacity = *(ulong*)(value + 32);
        sbyte* data = GetNarrowStringData((NativeLayouts.NarrowStringValue*)self);
        sbyte* target = data;
        ulong newCapacity = capacity;
        // Size never exceeds capacity, so capacity - size cannot wrap. For example, size 10 and
        // capacity 15 leave room for 5, and appending 10 takes the growth path.
        if (_Count > capacity - size)
        {
            ulong maxSize = long.MaxValue;
            // Setting the low four bits rounds up to 16n - 1, so capacity + 1 is a multiple of 16.
            // Size 10 plus 10 gives 20 | 15 = 31, and a 32-byte block.
            newCapacity = (size + _Count) | 15uL;
            // The second test checks whether growing by half would pass maxSize before that sum is
            // computed, so it cannot overflow.
            if (newCapacity > maxSize || capacity > maxSize - capacity / 2uL)
            {
                newCapacity = maxSize;
            }
            else if (newCapacity < capacity + capacity / 2uL)
            {
                // Growth is at least 1.5 times. A full 47-capacity string gaining 1 character
                // gives 48 | 15 = 63, which is raised to 47 + 23 = 70.
                newCapacity = capacity + capacity / 2uL;
            }
            // One byte more than the capacity, for the terminator.
            target = AllocateNarrowChars(null, newCapacity + 1uL);
            // Only the existing characters are copied here. The old block stays alive through the
            // loop, so a source inside it is still readable.
            memcpy(target, data, size);
        }
        for (ulong i = 0uL; i < _Count; i++)
        {
            target[size + i] = chars != null ? chars[i] : fill;
        }
        // The terminator goes right after the new characters, inside the capacity + 1 bytes of
        // either block.
        target[size + _Count] = 0;
        if (target != data)
        {
            // Iterators still point into the old buffer, so they are orphaned before the string
            // switches blocks.
            OrphanAllContainer((std._Container_base12*)self);
            // A small string's old data is the inline buffer inside the string itself, so there is
            // nothing to free.
            if (IsLargeNarrowString((std.NarrowStringValue*)self))
            {
                // The size passed matches the capacity + 1 bytes the block was allocated with.
                DeallocateNarrowChars(null, data, capacity + 1uL);
            }
            *(sbyte**)(value + 8) = target;
            *(ulong*)(value + 32) = newCapacity;
        }
        *(ulong*)(value + 24) = size + _Count;
    }

    // _Getal(): each allocator is the empty first member of its vector's compressed pair.
    internal static NativeLayouts.aax* GetAllocatorOfStdRecord_51(NativeLayouts.StdRecord_51* self)
    {
        // Each allocator is empty, so the address of the vector or pair is also the allocator's.
        // The ForCopy variants below return the same address.
        return (NativeLayouts.aax*)self;
    }

    internal static NativeLayouts.AllocatorCategory2D* GetAllocatorOfCategory2DVectorPair(NativeLayouts.Category2DVectorPair* self)
    {
        return (NativeLayouts.AllocatorCategory2D*)self;
    }

    internal static NativeLayouts.AllocatorCategory* GetAllocatorOfCategoryVectorPair(NativeLayouts.CategoryVectorPair* self)
    {
        return (NativeLayouts.AllocatorCategory*)self;
    }

    internal static NativeLayouts.AllocatorPreset2D* GetAllocatorOfPreset2DVectorPair(NativeLayouts.Preset2DVectorPair* self)
    {
        return (NativeLayouts.AllocatorPreset2D*)self;
    }

    internal static NativeLayouts.AllocatorPreset2D* GetAllocatorOfPreset2DVectorPairForCopy(NativeLayouts.Preset2DVectorPair* self)
    {
        return (NativeLayouts.AllocatorPreset2D*)self;
    }

    internal static NativeLayouts.AllocatorPreset* GetAllocatorOfPresetVectorPair(NativeLayouts.PresetVectorPair* self)
    {
        return (NativeLayouts.AllocatorPreset*)self;
    }

    internal static NativeLayouts.AllocatorPreset* GetAllocatorOfPresetVectorPairForCopy(NativeLayouts.PresetVectorPair* self)
    {
        return (NativeLayouts.AllocatorPreset*)self;
    }

    internal static NativeLayouts.AllocatorFixedPlacement* GetAllocatorOfFiducialMarkerVectorPair(NativeLayouts.FiducialMarkerVectorPair* self)
    {
        return (NativeLayouts.AllocatorFixedPlacement*)self;
    }

    internal static NativeLayouts.AllocatorInfield* GetAllocatorOfInfieldCorrectionInputVectorPair(NativeLayouts.InfieldCorrectionInputVectorPair* self)
    {
        return (NativeLayouts.AllocatorInfield*)self;
    }

    internal static NativeLayouts.AllocatorDetection* GetAllocatorOfDetectionResultVectorPair(NativeLayouts.DetectionResultVectorPair* self)
    {
        return (NativeLayouts.AllocatorDetection*)self;
    }

    internal static NativeLayouts.AllocatorHandEye* GetAllocatorOfHandEyeInputVectorPair(NativeLayouts.HandEyeInputVectorPair* self)
    {
        return (NativeLayouts.AllocatorHandEye*)self;
    }

    internal static NativeLayouts.AllocatorMultiCameraResidual* GetAllocatorOfMultiCameraResidualVectorPair(NativeLayouts.MultiCameraResidualVectorPair* self)
    {
        return (NativeLayouts.AllocatorMultiCameraResidual*)self;
    }

    internal static NativeLayouts.AllocatorMultiCameraResidual* GetAllocatorOfMultiCameraResidualVectorPairForCopy(NativeLayouts.MultiCameraResidualVectorPair* self)
    {
        return (NativeLayouts.AllocatorMultiCameraResidual*)self;
    }

    internal static NativeLayouts.AllocatorFloatMatrix4* GetAllocatorOfFloatMatrix4VectorPair(NativeLayouts.FloatMatrix4VectorPair* self)
    {
        return (NativeLayouts.AllocatorFloatMatrix4*)self;
    }

    internal static NativeLayouts.AllocatorFloatMatrix4* GetAllocatorOfFloatMatrix4VectorPairForCopy(NativeLayouts.FloatMatrix4VectorPair* self)
    {
        return (NativeLayouts.AllocatorFloatMatrix4*)self;
    }

    internal static NativeLayouts.AllocatorHandEyeResidual* GetAllocatorOfHandEyeResidualVectorPair(NativeLayouts.HandEyeResidualVectorPair* self)
    {
        return (NativeLayouts.AllocatorHandEyeResidual*)self;
    }

    internal static NativeLayouts.AllocatorHandEyeResidual* GetAllocatorOfHandEyeResidualVectorPairForCopy(NativeLayouts.HandEyeResidualVectorPair* self)
    {
        return (NativeLayouts.AllocatorHandEyeResidual*)self;
    }

    internal static NativeLayouts.AllocatorMarkerShape* GetAllocatorOfMarkerShapeVectorPair(NativeLayouts.MarkerShapeVectorPair* self)
    {
        return (NativeLayouts.AllocatorMarkerShape*)self;
    }

    internal static NativeLayouts.AllocatorMarkerShape* GetAllocatorOfMarkerShapeVectorPairForCopy(NativeLayouts.MarkerShapeVectorPair* self)
    {
        return (NativeLayouts.AllocatorMarkerShape*)self;
    }

    internal static NativeLayouts.AllocatorCamera* GetAllocatorOfStdRecord_46(NativeLayouts.StdRecord_46* self)
    {
        return (NativeLayouts.AllocatorCamera*)self;
    }

    internal static NativeLayouts.AllocatorByte* GetAllocatorOfByteVectorPair(NativeLayouts.ByteVectorPair* self)
    {
        return (NativeLayouts.AllocatorByte*)self;
    }

    // std::shared_ptr: +0 the object, +8 its control block (std::_Ref_count_base: +0 its virtual
    // table, whose first two entries destroy the object and delete the block, here as managed
    // function pointers; +8 the use count; +12 the weak count).
    private static void SharedPtrZero(void* self)
    {
        ((long*)self)[0] = 0L;
        ((long*)self)[1] = 0L;
    }

    private static void SharedPtrCopy(void* self, void* other)
    {
        // Only the control block is counted. The object pointer is copied as it stands.
        long block = ((long*)other)[1];
        if (block != 0L)
        {
            // Atomic increment of the use count at +8, so copies made on different threads each
            // count.
            Interlocked.Increment(ref *(int*)(block + 8));
        }
        ((long*)self)[0] = ((long*)other)[0];
        ((long*)self)[1] = block;
    }

    private static void SharedPtrMove(void* self, void* other)
    {
        ((long*)self)[0] = ((long*)other)[0];
        ((long*)self)[1] = ((long*)other)[1];
        // The source is zeroed so that its own release finds no block and does not drop the moved
        // count.
        SharedPtrZero(other);
    }

    private static void SharedPtrRelease(void* self)
    {
        byte* block = *(byte**)((byte*)self + 8);
        // An empty pointer skips the whole release. Otherwise only the call that takes the use
        // count to zero goes on.
        if (block != null && Interlocked.Decrement(ref *(int*)(block + 8)) == 0)
        {
            // The first virtual entry destroys the managed object, while the block itself stays
            // alive.
            void** vtable = *(void***)block;
            ((delegate*<void*, void>)vtable[0])(block);
            // Together the uses hold one weak count. The block is deleted only when that count, at
            // +12, also reaches zero, that is, when no weak reference remains.
            if (Interlocked.Decrement(ref *(int*)(block + 12)) == 0)
            {
                ((delegate*<void*, void>)vtable[1])(block);
            }
        }
    }

    // std::vector: +0 container proxy, +8 first, +16 last, +24 end of storage. Elements are copied
    // with construct (bytewise when null) and destroyed with destroy (nothing to do when null).
    private static ulong VectorStorageMaxSize(ulong elementSize)
    {
        // For 1-byte elements the quotient exceeds long.MaxValue, so the result is long.MaxValue.
        // For 12-byte elements it is ulong.MaxValue / 12.
        return Math.Min(long.MaxValue, ulong.MaxValue / elementSize);
    }

    // _Calculate_growth: half as much again as the old capacity, at least newSize, at most max_size.
    private static ulong VectorStorageGrowth(void* vector, ulong newSize, ulong elementSize)
    {
        byte** v = (byte**)((byte*)vector + 8);
        // Capacity in elements, taken from first and end of storage.
        ulong oldCapacity = (ulong)(v[2] - v[0]) / elementSize;
        ulong maxSize = VectorStorageMaxSize(elementSize);
        // This test stops capacity + capacity / 2 from passing maxSize before it is computed.
        if (oldCapacity > maxSize - oldCapacity / 2uL)
        {
            return maxSize;
        }
        ulong geometric = oldCapacity + oldCapacity / 2uL;
        // Capacity 4 asked for 5 gives 6. Capacity 1 asked for 2 gives 1, which is raised to 2. An
        // empty vector asked for 1 gets exactly 1.
        return geometric < newSize ? newSize : geometric;
    }

    private static void VectorStorageConstruct(byte* target, void* source, ulong elementSize, delegate*<void*, void*, void> construct)
    {
        // Plain-data vectors pass null and are copied with memcpy. SDK values go through their
        // copy constructor.
        if (construct != null)
        {
            construct(target, source);
        }
        else
        {
            memcpy(target, source, elementSize);
        }
    }

    // _Tidy(): the iterators are orphaned, the elements destroyed and the storage freed.
    private static void VectorStorageTidy(void* vector, ulong elementSize, delegate*<void*, void> destroy)
    {
        byte** v = (byte**)((byte*)vector + 8);
        // Iterators are orphaned before the elements or the block go away.
        OrphanAllContainer((std._Container_base12*)vector);
        // A vector that never allocated has null first, and only the orphaning takes place.
        if (v[0] != null)
        {
            if (destroy != null)
            {
                for (byte* element = v[0]; element != v[1]; element += elementSize)
                {
                    destroy(element);
                }
            }
            // The size passed is the byte length of the whole block (end of storage minus first),
            // not of the live elements.
            DeallocateStorage(v[0], (ulong)(v[2] - v[0]));
            v[0] = null;
            v[1] = null;
            v[2] = null;
        }
    }

    // ~vector(): _Tidy(), then the container proxy is freed.
    private static void VectorStorageDestroy(void* vector, ulong elementSize, delegate*<void*, void> destroy)
    {
        VectorStorageTidy(vector, elementSize, destroy);
        // After Tidy, the proxy at +0 is freed and the word cleared, which leaves the vector
        // unusable until it is constructed again.
        DeleteContainerProxy(null, *(std._Container_proxy**)vector);
        *(long*)vector = 0L;
    }

    // Moves the elements (copy, then destroy) into a new block of newCapacity elements; appended,
    // when given, is copied in behind them first, as it may live in the old block.
    private static void VectorStorageReallocate(void* vector, ulong newCapacity, ulong elementSize, void* appended, delegate*<void*, void*, void> construct, delegate*<void*, void> destroy)
    {
        byte** v = (byte**)((byte*)vector + 8);
        // Byte length of the live elements. It is kept for the copies and for the new last
        // pointer.
        ulong bytes = (ulong)(v[1] - v[0]);
        byte* block = (byte*)AllocateStorage(newCapacity * elementSize);
        if (appended != null)
        {
            // The appended value is built at its final slot before the old elements move, since it
            // may live in the old block, which Tidy frees.
            VectorStorageConstruct(block + bytes, appended, elementSize, construct);
        }
        for (ulong offset = 0uL; offset < bytes; offset += elementSize)
        {
            VectorStorageConstruct(block + offset, v[0] + offset, elementSize, construct);
        }
        // Destroys the old elements, orphans the iterators and frees the old block. This must come
        // after both copies.
        VectorStorageTidy(vector, elementSize, destroy);
        v[0] = block;
        // Last covers the moved elements plus the appended one, if any.
        v[1] = block + bytes + (appended != null ? elementSize : 0uL);
        v[2] = block + newCapacity * elementSize;
    }

    private static void VectorStoragePushBack(void* vector, void* value, ulong elementSize, delegate*<void*, void*, void> construct, delegate*<void*, void> destroy)
    {
        byte** v = (byte**)((byte*)vector + 8);
        // With spare capacity the value is built in place and last advances by one element.
        if (v[1] != v[2])
        {
            VectorStorageConstruct(v[1], value, elementSize, construct);
            v[1] += elementSize;
            return;
        }
        ulong size = (ulong)(v[1] - v[0]) / elementSize;
        // A full vector already at max_size cannot grow, so the call throws instead of
        // reallocating.
        if (size == VectorStorageMaxSize(elementSize))
        {
            ThrowVectorTooLong();
        }
        // For 4 full 8-byte elements at capacity 4, growth gives 6. A 48-byte block is allocated,
        // the value goes to offset 32, and last ends at 40.
        VectorStorageReallocate(vector, VectorStorageGrowth(vector, size + 1uL, elementSize), elementSize, value, construct, destroy);
    }

    // assign(first, last): the old elements are destroyed, the storage grown when too small, and
    // the range copied in.
    private static void VectorStorageAssign(void* vector, byte* first, byte* last, ulong elementSize, delegate*<void*, void*, void> construct, delegate*<void*, void> destroy)
    {
        byte** v = (byte**)((byte*)vector + 8);
        // Iterators are orphaned first, since every element is replaced.
        OrphanAllContainer((std._Container_base12*)vector);
        if (destroy != null)
        {
            for (byte* element = v[0]; element != v[1]; element += elementSize)
            {
                destroy(element);
            }
        }
        // The storage is kept and the vector is now empty, ready to be refilled.
        v[1] = v[0];
        ulong bytes = (ulong)(last - first);
        // The range's byte length is compared with the capacity in bytes, so no reallocation
        // happens while the old block is big enough.
        if (bytes > (ulong)(v[2] - v[0]))
        {
            // Growth is computed from the old capacity before Tidy clears it. Capacity 2 assigned
            // 5 elements gives 3, which is raised to 5.
            ulong newCapacity = VectorStorageGrowth(vector, bytes / elementSize, elementSize);
            // Destroy is null because the elements were already destroyed above. Tidy only frees
            // the old block.
            VectorStorageTidy(vector, elementSize, null);
            v[0] = (byte*)AllocateStorage(newCapacity * elementSize);
            v[1] = v[0];
            v[2] = v[0] + newCapacity * elementSize;
        }
        // First and last must be a whole number of elements apart, or the loop steps past last.
        for (; first != last; first += elementSize)
        {
            VectorStorageConstruct(v[1], first, elementSize, construct);
            v[1] += elementSize;
        }
    }
}
