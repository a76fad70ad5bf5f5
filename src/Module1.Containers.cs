/*
 * Thin pointer-level helpers that let managed code tear down, copy, assign, read and convert
 * native objects. Most methods view self at the same address as another layout and forward to one
 * helper, so chains such as AssignQd through AssignQn end in a single copy routine. Every method
 * here that takes a uint flags destroys the contents first and passes the storage to delete with a
 * fixed byte size only when bit 0 is set. Several layouts keep one 64-bit value in their first
 * eight bytes, which is read or written directly: a GCHandle for a progress callback, a char
 * buffer pointer, a pointer handed to a DeleteArrayHeldBy helper, or an array width. Native
 * vectors become managed arrays by sizing the array from the element count and wrapping each
 * element pointer in its managed type.
 */
using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// Copies other into self by viewing both addresses as su and calling CopyConstructSu. It
    /// returns self, so a caller can chain the result.
    /// </summary>
    internal static NativeLayouts.so* CopySo(NativeLayouts.so* self, NativeLayouts.so* other)
    {
        CopyConstructSu((NativeLayouts.su*)self, (NativeLayouts.su*)other);
        return self;
    }

    /// <summary>
    /// Teardown is delegated entirely to DestroyIteratorBase, with self viewed as _Iterator_base12.
    /// No other storage is touched.
    /// </summary>
    internal static void DestroySr(NativeLayouts.sr* self)
    {
        DestroyIteratorBase((NativeLayouts._Iterator_base12*)self);
    }

    /// <summary>
    /// Forwards to CopyConstructSr at the same addresses. CopySp below reaches this method too, so
    /// copying an sp, sq or sr ends in the same CopyConstructSr call.
    /// </summary>
    internal static NativeLayouts.sq* CopySq(NativeLayouts.sq* self, NativeLayouts.sq* other)
    {
        CopyConstructSr((NativeLayouts.sr*)self, (NativeLayouts.sr*)other);
        return self;
    }

    /// <summary>
    /// Adds one more reinterpretation step in front of CopySq. Changing the copy behaviour of sr
    /// therefore also changes what this method does.
    /// </summary>
    internal static NativeLayouts.sp* CopySp(NativeLayouts.sp* self, NativeLayouts.sp* other)
    {
        CopySq((NativeLayouts.sq*)self, (NativeLayouts.sq*)other);
        return self;
    }

    /// <summary>
    /// The return value is self in both branches. With bit 0 set, that pointer refers to storage
    /// just passed to delete and serves only as an address.
    /// </summary>
    internal static void* ReleaseZdfFormat(Galberio.Experimental.PointCloudExport.FileFormat.ZDF* self, uint flags)
    {
        DestroyZdfFormat(self);
        // Bit 0 of flags selects whether the storage is also released after the path is reset. With
        // the bit clear only the contents are torn down, which suits objects that live inside
        // other storage. The size passed to delete, 40 bytes here, must match the allocated object
        // size.
        if ((flags & 1) != 0)
        {
            delete(self, 40u);
        }
        return self;
    }

    /// <summary>
    /// Follows the ZDF pattern with a 56-byte block. For example flags 0 runs only
    /// DestroyPlyFormat, while flags 1 or 3 also frees the 56 bytes, because only bit 0 is tested.
    /// </summary>
    internal static void* ReleasePlyFormat(Galberio.Experimental.PointCloudExport.FileFormat.PLY* self, uint flags)
    {
        DestroyPlyFormat(self);
        if ((flags & 1) != 0)
        {
            delete(self, 56u);
        }
        return self;
    }

    /// <summary>
    /// Same destroy-then-optionally-free sequence as the other format releasers, with a 48-byte
    /// block freed when bit 0 of flags is set.
    /// </summary>
    internal static void* ReleaseXyzFormat(Galberio.Experimental.PointCloudExport.FileFormat.XYZ* self, uint flags)
    {
        DestroyXyzFormat(self);
        if ((flags & 1) != 0)
        {
            delete(self, 48u);
        }
        return self;
    }

    /// <summary>
    /// Same sequence again with a 56-byte block. The size matches the PLY releaser but must still
    /// agree with the PCD allocation size on its own.
    /// </summary>
    internal static void* ReleasePcdFormat(Galberio.Experimental.PointCloudExport.FileFormat.PCD* self, uint flags)
    {
        DestroyPcdFormat(self);
        if ((flags & 1) != 0)
        {
            delete(self, 56u);
        }
        return self;
    }

    /// <summary>
    /// The whole teardown of a ZDF object here is disposing the filesystem path found at its start
    /// address. The PLY, XYZ and PCD destroyers below do exactly the same for their types.
    /// </summary>
    internal static void DestroyZdfFormat(Galberio.Experimental.PointCloudExport.FileFormat.ZDF* self)
    {
        DisposeFilesystemPathBase((NativeLayouts.filesystem.path*)self);
    }

    /// <summary>
    /// Disposes the filesystem path at self's address. Any other members of the PLY object are not
    /// touched by this method.
    /// </summary>
    internal static void DestroyPlyFormat(Galberio.Experimental.PointCloudExport.FileFormat.PLY* self)
    {
        DisposeFilesystemPathBase((NativeLayouts.filesystem.path*)self);
    }

    /// <summary>
    /// Disposes the filesystem path at self's address through DisposeFilesystemPathBase, as the
    /// other format destroyers do.
    /// </summary>
    internal static void DestroyXyzFormat(Galberio.Experimental.PointCloudExport.FileFormat.XYZ* self)
    {
        DisposeFilesystemPathBase((NativeLayouts.filesystem.path*)self);
    }

    /// <summary>
    /// Disposes the filesystem path at self's address. ReleasePcdFormat calls this before deciding
    /// whether to free the 56-byte block.
    /// </summary>
    internal static void DestroyPcdFormat(Galberio.Experimental.PointCloudExport.FileFormat.PCD* self)
    {
        DisposeFilesystemPathBase((NativeLayouts.filesystem.path*)self);
    }

    /// <summary>
    /// Destroys the registration result, then frees an 8-byte block only when bit 0 of flags is
    /// set. Self is returned in both cases.
    /// </summary>
    internal static void* ReleaseRegistrationResult(Galberio.Experimental.Toolbox.LocalPointCloudRegistrationResult* self, uint flags)
    {
        DestroyRegistrationResult(self);
        if ((flags & 1) != 0)
        {
            delete(self, 8u);
        }
        return self;
    }

    /// <summary>
    /// Teardown runs through two forwards: DestroyCallbackTable on the same address, which in turn
    /// calls DeleteHeldProgressProxy.
    /// </summary>
    internal static void DestroyProgressCallbackProxyUniquePtr(NativeLayouts.ProgressCallbackProxyUniquePtr* self)
    {
        DestroyCallbackTable((NativeLayouts.CallbackTable*)self);
    }

    /// <summary>
    /// Stores a GCHandle to progressCallback in the proxy's first eight bytes through
    /// AllocGcHandle. The handle keeps the delegate reachable, so each initialised proxy needs a
    /// matching FreeProgressProxy.
    /// </summary>
    internal static Galberio.NET.Firmware.ProgressCallbackProxy* InitProgressProxy(Galberio.NET.Firmware.ProgressCallbackProxy* self, Galberio.NET.Firmware.ProgressCallback progressCallback)
    {
        AllocGcHandle((ProgressCallbackHandle*)self, progressCallback);
        return self;
    }

    /// <summary>
    /// Frees the GCHandle held in the proxy and zeroes the slot through FreeGcHandle. A later
    /// GetProgressCallback on this proxy needs a new handle stored first.
    /// </summary>
    internal static void FreeProgressProxy(Galberio.NET.Firmware.ProgressCallbackProxy* self)
    {
        FreeGcHandle((ProgressCallbackHandle*)self);
    }

    /// <summary>
    /// Copying does not share the handle. CopyGcHandle allocates a fresh GCHandle to the same
    /// delegate, so the source and the copy each own a handle and each must be freed on its own.
    /// </summary>
    internal static Galberio.NET.Firmware.ProgressCallbackProxy* CopyProgressProxy(Galberio.NET.Firmware.ProgressCallbackProxy* self, Galberio.NET.Firmware.ProgressCallbackProxy* other)
    {
        CopyGcHandle((ProgressCallbackHandle*)self, (ProgressCallbackHandle*)other);
        return self;
    }

    /// <summary>
    /// First link of an assignment chain: qd is viewed as ql, then qm, then qn, and the final step
    /// is CopyAssignQo. Each link returns its own self, which is the same address throughout.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.qd* AssignQd(NativeLayouts.qd* self, NativeLayouts.qd* other)
    {
        AssignQl((NativeLayouts.ql*)self, (NativeLayouts.ql*)other);
        return self;
    }

    /// <summary>
    /// Forwards assignment to AssignQm at the same addresses and returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.ql* AssignQl(NativeLayouts.ql* self, NativeLayouts.ql* other)
    {
        AssignQm((NativeLayouts.qm*)self, (NativeLayouts.qm*)other);
        return self;
    }

    /// <summary>
    /// Forwards assignment to AssignQn at the same addresses and returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.qm* AssignQm(NativeLayouts.qm* self, NativeLayouts.qm* other)
    {
        AssignQn((NativeLayouts.qn*)self, (NativeLayouts.qn*)other);
        return self;
    }

    /// <summary>
    /// Last link of the chain: the actual copy is done by CopyAssignQo with both pointers viewed as
    /// qo.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.qn* AssignQn(NativeLayouts.qn* self, NativeLayouts.qn* other)
    {
        CopyAssignQo((NativeLayouts.qo*)self, (NativeLayouts.qo*)other);
        return self;
    }

    /// <summary>
    /// Uses the same destroy-then-optionally-free sequence as the format releasers. At 680 bytes
    /// this is the largest block freed in this class.
    /// </summary>
    internal static void* DeletePreset(Galberio.Presets.Preset* self, uint flags)
    {
        // Contents are always destroyed first; the 680-byte block is freed only when bit 0 of flags
        // is set.
        DestroyPreset(self);
        if ((flags & 1) != 0)
        {
            delete(self, 680u);
        }
        return self;
    }

    /// <summary>
    /// Builds a managed Preset for every native element. The count is read once for the array
    /// length and again on each loop test. For example a count of 3 fills indices 0, 1 and 2, and a
    /// count of 0 gives an empty array without entering the loop. The count must fit in int for the
    /// array length.
    /// </summary>
    internal static Galberio.NET.Presets.Preset[] ToPresetArray(NativeLayouts.PresetVector* native)
    {
        ulong index = 0uL;
        Galberio.NET.Presets.Preset[] presets = new Galberio.NET.Presets.Preset[(int)GetPresetCount(native)];
        while (index != GetPresetCount(native))
        {
            // Each managed Preset is constructed from the element pointer returned by GetPresetAt,
            // so what it copies or keeps is decided by that constructor.
            presets[(int)index] = new Galberio.NET.Presets.Preset(GetPresetAt(native, index));
            index++;
        }
        return presets;
    }

    /// <summary>
    /// Destroys the category, then frees a 72-byte block only when bit 0 of flags is set.
    /// DeleteCategory2D uses the same size.
    /// </summary>
    internal static void* DeleteCategory(Galberio.Presets.Category* self, uint flags)
    {
        DestroyCategory(self);
        if ((flags & 1) != 0)
        {
            delete(self, 72u);
        }
        return self;
    }

    /// <summary>
    /// Destroys the 2D preset, then frees a 200-byte block only when bit 0 of flags is set.
    /// </summary>
    internal static void* DeletePreset2D(Galberio.Presets.Preset2D* self, uint flags)
    {
        DestroyPreset2D(self);
        if ((flags & 1) != 0)
        {
            delete(self, 200u);
        }
        return self;
    }

    /// <summary>
    /// Same conversion as ToPresetArray, using GetPreset2DCount for both the array length and the
    /// loop bound and GetPreset2DAt for each element pointer.
    /// </summary>
    internal static Galberio.NET.Presets.Preset2D[] ToPreset2DArray(NativeLayouts.Preset2DVector* native)
    {
        ulong index = 0uL;
        Galberio.NET.Presets.Preset2D[] presets = new Galberio.NET.Presets.Preset2D[(int)GetPreset2DCount(native)];
        while (index != GetPreset2DCount(native))
        {
            presets[(int)index] = new Galberio.NET.Presets.Preset2D(GetPreset2DAt(native, index));
            index++;
        }
        return presets;
    }

    /// <summary>
    /// Destroys the 2D category, then frees a 72-byte block only when bit 0 of flags is set.
    /// </summary>
    internal static void* DeleteCategory2D(Galberio.Presets.Category2D* self, uint flags)
    {
        DestroyCategory2D(self);
        if ((flags & 1) != 0)
        {
            delete(self, 72u);
        }
        return self;
    }

    /// <summary>
    /// Wraps each element pointer from GetCategoryAt in a managed Category. An empty native vector
    /// yields a zero-length array.
    /// </summary>
    internal static Galberio.NET.Presets.Category[] ToCategoryArray(NativeLayouts.CategoryVector* native)
    {
        ulong index = 0uL;
        Galberio.NET.Presets.Category[] categories = new Galberio.NET.Presets.Category[(int)GetCategoryCount(native)];
        while (index != GetCategoryCount(native))
        {
            categories[(int)index] = new Galberio.NET.Presets.Category(GetCategoryAt(native, index));
            index++;
        }
        return categories;
    }

    internal static Galberio.NET.Presets.Category2D[] ToCategory2DArray(NativeLayouts.Category2DVector* native)
    {
        ulong index = 0uL;
        // The array length and the loop bound both come from GetCategory2DCount, so they must agree throughout
        // the loop.
        Galberio.NET.Presets.Category2D[] categories = new Galberio.NET.Presets.Category2D[(int)GetCategory2DCount(native)];
        while (index != GetCategory2DCount(native))
        {
            categories[(int)index] = new Galberio.NET.Presets.Category2D(GetCategory2DAt(native, index));
            index++;
        }
        return categories;
    }

    /// <summary>
    /// Destroys the projected image, then frees an 8-byte block only when bit 0 of flags is set.
    /// </summary>
    internal static void* ReleaseProjectedImage(Galberio.Projection.ProjectedImage* self, uint flags)
    {
        DestroyProjectedImage(self);
        if ((flags & 1) != 0)
        {
            delete(self, 8u);
        }
        return self;
    }

    /// <summary>
    /// AsAllocatorPointXYZ is a plain cast, so the allocator pointer returned here is the vector's
    /// own address.
    /// </summary>
    internal static NativeLayouts.AllocatorPointXYZ* GetPointXYZVectorAllocator(NativeLayouts.PointXYZVector* self)
    {
        return AsAllocatorPointXYZ((NativeLayouts.PointXYZVectorPair*)self);
    }

    /// <summary>
    /// Replaces the vector's contents with the elements between _First and _Last through
    /// ReplacePointXYZElements.
    /// </summary>
    internal static void AssignPointRange(NativeLayouts.PointXYZVector* self, Galberio.PointXYZ* _First, Galberio.PointXYZ* _Last)
    {
        ReplacePointXYZElements(self, _First, _Last);
    }

    /// <summary>
    /// Worked case: with capacity 100, a request of 50 or 100 does nothing, while a request of 200
    /// that is within GetPointXYZVectorMaxSize reallocates. Capacity never shrinks here.
    /// </summary>
    internal static void ReserveCapacity(NativeLayouts.PointXYZVector* self, ulong _Newcapacity)
    {
        // Grows only when the request exceeds the current capacity. ThrowVectorTooLong is reached
        // only when the request also exceeds GetPointXYZVectorMaxSize, so the grow call
        // ReallocatePointXYZVector assumes that limit holds.
        if (_Newcapacity > GetPointXYZVectorCapacity(self))
        {
            if (_Newcapacity > GetPointXYZVectorMaxSize(self))
            {
                ThrowVectorTooLong();
            }
            ReallocatePointXYZVector(self, _Newcapacity);
        }
    }

    /// <summary>
    /// Reads the first eight bytes as a GCHandle value and returns its target cast to
    /// ProgressCallback. The slot must hold a handle made by AllocGcHandle or CopyGcHandle. A
    /// target of another type would make the cast throw InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static Galberio.NET.Firmware.ProgressCallback GetProgressCallback(ProgressCallbackHandle* self)
    {
        System.IntPtr handle = new System.IntPtr(*(long*)self);
        return (Galberio.NET.Firmware.ProgressCallback)System.Runtime.InteropServices.GCHandle.FromIntPtr(handle).Target;
    }

    /// <summary>
    /// After Free the slot is set to zero, so the freed handle value does not stay in the proxy.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeGcHandle(ProgressCallbackHandle* self)
    {
        System.IntPtr handle = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle.FromIntPtr(handle).Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Looks up the target of other's handle and allocates a new handle to it. Self's slot is
    /// overwritten without being read, and other keeps its own handle.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static ProgressCallbackHandle* CopyGcHandle(ProgressCallbackHandle* self, ProgressCallbackHandle* other)
    {
        System.IntPtr source = new System.IntPtr(*(long*)other);
        System.IntPtr newHandle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(System.Runtime.InteropServices.GCHandle.FromIntPtr(source).Target);
        *(long*)self = (long)newHandle.ToPointer();
        return self;
    }

    /// <summary>
    /// The slot holds the raw value of a new GCHandle for progressCallback. The handle stays
    /// allocated until FreeGcHandle is called on this slot.
    /// </summary>
    internal static ProgressCallbackHandle* AllocGcHandle(ProgressCallbackHandle* self, Galberio.NET.Firmware.ProgressCallback progressCallback)
    {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(progressCallback);
        *(long*)self = (long)handle.ToPointer();
        return self;
    }

    /// <summary>
    /// Forwards to ResetCallbackTable, which stores zero as the held proxy pointer. It does not
    /// call DeleteHeldProgressProxy.
    /// </summary>
    internal static NativeLayouts.ProgressCallbackProxyUniquePtr* ResetProgressCallbackProxyUniquePtr(NativeLayouts.ProgressCallbackProxyUniquePtr* self)
    {
        ResetCallbackTable((NativeLayouts.CallbackTable*)self);
        return self;
    }

    /// <summary>
    /// The held progress proxy is deleted through DeleteHeldProgressProxy. ResetCallbackTable sets
    /// that pointer to zero without deleting anything.
    /// </summary>
    internal static void DestroyCallbackTable(NativeLayouts.CallbackTable* self)
    {
        DeleteHeldProgressProxy(self);
    }

    /// <summary>
    /// Appends a copy or construction of *_Val at the end of the vector through
    /// EmplaceBackFixedPlacement. The three Insert methods below follow the same pattern for their
    /// element types.
    /// </summary>
    internal static void InsertFixedPlacement(NativeLayouts.FiducialMarkerVector* self, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _Val)
    {
        EmplaceBackFixedPlacement(self, _Val);
    }

    /// <summary>
    /// Appends the infield correction input through EmplaceBackInfieldCorrectionInput.
    /// </summary>
    internal static void InsertInfieldInput(NativeLayouts.InfieldCorrectionInputVector* self, Galberio.Calibration.InfieldCorrectionInput* _Val)
    {
        EmplaceBackInfieldCorrectionInput(self, _Val);
    }

    /// <summary>
    /// Appends the detection result through EmplaceBackDetectionResult.
    /// </summary>
    internal static void InsertDetectionResult(NativeLayouts.DetectionResultVector* self, Galberio.Calibration.DetectionResult* _Val)
    {
        EmplaceBackDetectionResult(self, _Val);
    }

    /// <summary>
    /// Appends the hand-eye input through EmplaceBackHandEyeInput.
    /// </summary>
    internal static void InsertHandEyeInput(NativeLayouts.HandEyeInputVector* self, Galberio.Calibration.HandEyeInput* _Val)
    {
        EmplaceBackHandEyeInput(self, _Val);
    }

    /// <summary>
    /// Returns the constant 4 without reading self. GetHnElementSize below does the same.
    /// </summary>
    internal static ulong GetHoElementSize(NativeLayouts.ho* self)
    {
        return 4uL;
    }

    internal static ulong GetHnElementSize(NativeLayouts.hn* self)
    {
        return 4uL;
    }

    /// <summary>
    /// Forwards teardown to DestroyPointXYVector with self viewed as aca.
    /// </summary>
    internal static void DestroyUd(NativeLayouts.ud* self)
    {
        DestroyPointXYVector((NativeLayouts.aca*)self);
    }

    /// <summary>
    /// Returns the element pointer from GetPointXYArrayData. GetPointXYCount gives how many
    /// elements follow it.
    /// </summary>
    internal static Galberio.PointXY* GetPointXYData(Galberio.PointXYArray2D* self)
    {
        return GetPointXYArrayData(self);
    }

    internal static ulong GetPointXYCount(Galberio.PointXYArray2D* self)
    {
        // Count is width times the height from GetPointXYArrayHeight; width is the first 64-bit
        // field. For example 640 x 480 gives 307200. The multiply is unchecked and wraps on
        // overflow.
        return GetPointXYWidth(self) * GetPointXYArrayHeight(self);
    }

    /// <summary>
    /// Reads the first eight bytes as a signed value and returns it as unsigned, so a stored
    /// negative value would show up as a very large width.
    /// </summary>
    internal static ulong GetPointXYWidth(Galberio.PointXYArray2D* self)
    {
        return (ulong)(*(long*)self);
    }

    /// <summary>
    /// Forwards teardown to DestroyPointXYZVector with self viewed as acb.
    /// </summary>
    internal static void DestroyUe(NativeLayouts.ue* self)
    {
        DestroyPointXYZVector((NativeLayouts.acb*)self);
    }

    /// <summary>
    /// Returns the element pointer from GetPointXYZArrayData. GetPointXYZCount gives how many
    /// elements follow it.
    /// </summary>
    internal static Galberio.PointXYZ* GetPointXYZData(Galberio.PointXYZArray2D* self)
    {
        return GetPointXYZArrayData(self);
    }

    /// <summary>
    /// Count is width times height, for example 1920 x 1200 gives 2304000. Like the XY version, the
    /// multiply is unchecked.
    /// </summary>
    internal static ulong GetPointXYZCount(Galberio.PointXYZArray2D* self)
    {
        return GetPointXYZWidth(self) * GetPointXYZArrayHeight(self);
    }

    /// <summary>
    /// Width is the first 64-bit field of the XYZ array, read the same way as for the XY array.
    /// </summary>
    internal static ulong GetPointXYZWidth(Galberio.PointXYZArray2D* self)
    {
        return (ulong)(*(long*)self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NotEqualVectorIterator(NativeLayouts.VectorIterator* self, NativeLayouts.VectorIterator* _Right)
    {
        // The result is the negation of IsEqualVectorIterator; it is marshalled as a one-byte bool for native
        // callers.
        return !IsEqualVectorIterator(self, _Right);
    }

    /// <summary>
    /// Appends the byte at _Val to the end of the vector through EmplaceBackByte.
    /// </summary>
    internal static void PushBackByte(NativeLayouts.ByteVector* self, byte* _Val)
    {
        EmplaceBackByte(self, _Val);
    }

    /// <summary>
    /// Releases the vector setting by forwarding to ReleaseVectorSettingBase at the same address.
    /// </summary>
    internal static void ReleaseVectorSetting(NativeLayouts.VectorSetting* self)
    {
        ReleaseVectorSettingBase((NativeLayouts.VectorSettingBase*)self);
    }

    internal static NativeLayouts.VectorSetting* AssignVectorSetting(NativeLayouts.VectorSetting* self, NativeLayouts.VectorSetting* _Right)
    {
        // The target is cleared before the copy, so self and _Right must not be the same object or
        // the source is emptied first.
        ConstructEmptyVectorSettingBase((NativeLayouts.VectorSettingBase*)self);
        CopyConstructVectorSettingBase((NativeLayouts.VectorSettingBase*)self, (NativeLayouts.VectorSettingBase*)ForwardVectorSetting(_Right));
        return self;
    }

    /// <summary>
    /// Calls ConstructEmptyVectorSettingBase on self, then MoveConstructVectorSettingBase from
    /// _Other, which is passed without a forwarding step. The same rule applies as for the copy
    /// version: self and _Other must be different objects.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.VectorSetting* MoveAssignVectorSetting(NativeLayouts.VectorSetting* self, NativeLayouts.VectorSetting* _Other)
    {
        ConstructEmptyVectorSettingBase((NativeLayouts.VectorSettingBase*)self);
        MoveConstructVectorSettingBase((NativeLayouts.VectorSettingBase*)self, _Other);
        return self;
    }

    /// <summary>
    /// Releases the vector profile by forwarding to ReleaseVectorProfileBase at the same address.
    /// </summary>
    internal static void ReleaseVectorProfile(NativeLayouts.VectorProfile* self)
    {
        ReleaseVectorProfileBase((NativeLayouts.VectorProfileBase*)self);
    }

    /// <summary>
    /// Calls ConstructEmptyVectorProfileBase on self, then copy-constructs from the forwarded
    /// _Right. If self and _Right are one object, the first step runs on the source too.
    /// </summary>
    internal static NativeLayouts.VectorProfile* AssignVectorProfile(NativeLayouts.VectorProfile* self, NativeLayouts.VectorProfile* _Right)
    {
        ConstructEmptyVectorProfileBase((NativeLayouts.VectorProfileBase*)self);
        CopyConstructVectorProfileBase((NativeLayouts.VectorProfileBase*)self, (NativeLayouts.VectorProfileBase*)ForwardVectorProfile(_Right));
        return self;
    }

    /// <summary>
    /// Move version of the profile assignment: it empties self through
    /// ConstructEmptyVectorProfileBase, then moves from _Other.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.VectorProfile* MoveAssignVectorProfile(NativeLayouts.VectorProfile* self, NativeLayouts.VectorProfile* _Other)
    {
        ConstructEmptyVectorProfileBase((NativeLayouts.VectorProfileBase*)self);
        MoveConstructVectorProfileBase((NativeLayouts.VectorProfileBase*)self, _Other);
        return self;
    }

    /// <summary>
    /// Releases the vector bundle by forwarding to ReleaseVectorBundleBase at the same address.
    /// </summary>
    internal static void ReleaseVectorBundle(NativeLayouts.VectorBundle* self)
    {
        ReleaseVectorBundleBase((NativeLayouts.VectorBundleBase*)self);
    }

    /// <summary>
    /// Empties self through ConstructEmptyVectorBundleBase, then copy-constructs from the forwarded
    /// _Right. Self and _Right must be different objects.
    /// </summary>
    internal static NativeLayouts.VectorBundle* AssignVectorBundle(NativeLayouts.VectorBundle* self, NativeLayouts.VectorBundle* _Right)
    {
        ConstructEmptyVectorBundleBase((NativeLayouts.VectorBundleBase*)self);
        CopyConstructVectorBundleBase((NativeLayouts.VectorBundleBase*)self, (NativeLayouts.VectorBundleBase*)ForwardVectorBundle(_Right));
        return self;
    }

    /// <summary>
    /// Empties self, then moves from _Other through MoveConstructVectorBundleBase, and returns
    /// self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.VectorBundle* MoveAssignVectorBundle(NativeLayouts.VectorBundle* self, NativeLayouts.VectorBundle* _Other)
    {
        ConstructEmptyVectorBundleBase((NativeLayouts.VectorBundleBase*)self);
        MoveConstructVectorBundleBase((NativeLayouts.VectorBundleBase*)self, _Other);
        return self;
    }

    /// <summary>
    /// Releases the vector collection by forwarding to ReleaseVectorCollectionBase at the same
    /// address.
    /// </summary>
    internal static void ReleaseVectorCollection(NativeLayouts.VectorCollection* self)
    {
        ReleaseVectorCollectionBase((NativeLayouts.VectorCollectionBase*)self);
    }

    /// <summary>
    /// Empties self through ConstructEmptyVectorCollectionBase, then copy-constructs from the
    /// forwarded _Right. Self and _Right must be different objects.
    /// </summary>
    internal static NativeLayouts.VectorCollection* AssignVectorCollection(NativeLayouts.VectorCollection* self, NativeLayouts.VectorCollection* _Right)
    {
        ConstructEmptyVectorCollectionBase((NativeLayouts.VectorCollectionBase*)self);
        CopyConstructVectorCollectionBase((NativeLayouts.VectorCollectionBase*)self, (NativeLayouts.VectorCollectionBase*)ForwardVectorCollection(_Right));
        return self;
    }

    /// <summary>
    /// Empties self, then moves from _Other through MoveConstructVectorCollectionBase, and returns
    /// self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.VectorCollection* MoveAssignVectorCollection(NativeLayouts.VectorCollection* self, NativeLayouts.VectorCollection* _Other)
    {
        ConstructEmptyVectorCollectionBase((NativeLayouts.VectorCollectionBase*)self);
        MoveConstructVectorCollectionBase((NativeLayouts.VectorCollectionBase*)self, _Other);
        return self;
    }

    /// <summary>
    /// Releases the shared point cloud pointer by forwarding to ReleasePointCloudSharedPtrBase.
    /// </summary>
    internal static void ReleasePointCloudSharedPtr(NativeLayouts.PointCloudSharedPtr* self)
    {
        ReleasePointCloudSharedPtrBase((NativeLayouts.PointCloudSharedPtrBase*)self);
    }

    /// <summary>
    /// Differs from the vector assignments in one step: _Right is viewed as PointCloudSharedPtrRef
    /// before ForwardPointCloudSharedPtrRef, and the result is used as the copy source.
    /// </summary>
    internal static NativeLayouts.PointCloudSharedPtr* AssignPointCloudSharedPtr(NativeLayouts.PointCloudSharedPtr* self, NativeLayouts.PointCloudSharedPtr* _Right)
    {
        ConstructEmptyPointCloudSharedPtrBase((NativeLayouts.PointCloudSharedPtrBase*)self);
        CopyConstructPointCloudSharedPtrBase((NativeLayouts.PointCloudSharedPtrBase*)self, (NativeLayouts.PointCloudSharedPtrBase*)ForwardPointCloudSharedPtrRef((NativeLayouts.PointCloudSharedPtrRef*)_Right));
        return self;
    }

    /// <summary>
    /// Empties self through ConstructEmptyPointCloudSharedPtrBase, then moves from _Other.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.PointCloudSharedPtr* MoveAssignPointCloudSharedPtr(NativeLayouts.PointCloudSharedPtr* self, NativeLayouts.PointCloudSharedPtr* _Other)
    {
        ConstructEmptyPointCloudSharedPtrBase((NativeLayouts.PointCloudSharedPtrBase*)self);
        MoveConstructPointCloudSharedPtrBase((NativeLayouts.PointCloudSharedPtrBase*)self, _Other);
        return self;
    }

    /// <summary>
    /// Releases the unorganized point cloud pointer by forwarding to
    /// ReleaseUnorganizedPointCloudSharedPtrBase.
    /// </summary>
    internal static void ReleaseUnorganizedPointCloudSharedPtr(NativeLayouts.UnorganizedPointCloudSharedPtr* self)
    {
        ReleaseUnorganizedPointCloudSharedPtrBase((NativeLayouts.UnorganizedPointCloudSharedPtrBase*)self);
    }

    /// <summary>
    /// Like AssignPointCloudSharedPtr, _Right is viewed as a Ref layout and forwarded before the
    /// copy. Self is emptied first, so the two must be different objects.
    /// </summary>
    internal static NativeLayouts.UnorganizedPointCloudSharedPtr* AssignUnorganizedPointCloudSharedPtr(NativeLayouts.UnorganizedPointCloudSharedPtr* self, NativeLayouts.UnorganizedPointCloudSharedPtr* _Right)
    {
        ConstructEmptyUnorganizedPointCloudSharedPtrBase((NativeLayouts.UnorganizedPointCloudSharedPtrBase*)self);
        CopyConstructUnorganizedPointCloudSharedPtrBase((NativeLayouts.UnorganizedPointCloudSharedPtrBase*)self, (NativeLayouts.UnorganizedPointCloudSharedPtrBase*)ForwardUnorganizedPointCloudSharedPtrRef((NativeLayouts.UnorganizedPointCloudSharedPtrRef*)_Right));
        return self;
    }

    /// <summary>
    /// Empties self, then moves from _Other through
    /// MoveConstructUnorganizedPointCloudSharedPtrBase.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.UnorganizedPointCloudSharedPtr* MoveAssignUnorganizedPointCloudSharedPtr(NativeLayouts.UnorganizedPointCloudSharedPtr* self, NativeLayouts.UnorganizedPointCloudSharedPtr* _Other)
    {
        ConstructEmptyUnorganizedPointCloudSharedPtrBase((NativeLayouts.UnorganizedPointCloudSharedPtrBase*)self);
        MoveConstructUnorganizedPointCloudSharedPtrBase((NativeLayouts.UnorganizedPointCloudSharedPtrBase*)self, _Other);
        return self;
    }

    /// <summary>
    /// Calls ConstructEmptyVx on self viewed as vx and returns self. It does not release anything
    /// the holder held before.
    /// </summary>
    internal static NativeLayouts.PointerHolder* ResetPointerHolder(NativeLayouts.PointerHolder* self)
    {
        ConstructEmptyVx((NativeLayouts.vx*)self);
        return self;
    }

    internal static void ReleaseWa(NativeLayouts.wa* self)
    {
        ReleaseZz((NativeLayouts.zz*)self);
    }

    /// <summary>
    /// Follows the copy-assignment pattern: ConstructEmptyZz on self, then CopyConstructZz from
    /// _Right after ForwardOpaqueValueC. Self and _Right must be different objects.
    /// </summary>
    internal static NativeLayouts.wa* AssignWa(NativeLayouts.wa* self, NativeLayouts.wa* _Right)
    {
        ConstructEmptyZz((NativeLayouts.zz*)self);
        CopyConstructZz((NativeLayouts.zz*)self, (NativeLayouts.zz*)ForwardOpaqueValueC((NativeLayouts.OpaqueValueC*)_Right));
        return self;
    }

    /// <summary>
    /// The mask width is the first 64-bit field, read as signed and returned as unsigned, as for
    /// the other array widths.
    /// </summary>
    internal static ulong GetMaskArray2DWidth(Galberio.MaskArray2D* self)
    {
        return (ulong)(*(long*)self);
    }

    /// <summary>
    /// Returns self's own address as a double pointer, without reading or copying anything.
    /// </summary>
    internal static double* GetEtPointer(Galberio.et* self)
    {
        return (double*)self;
    }

    /// <summary>
    /// Returns the first 64-bit value stored at self. The three readers below do the same for their
    /// own layouts.
    /// </summary>
    internal static long GetEhTicks(NativeLayouts.chrono.eh* self)
    {
        return *(long*)self;
    }

    internal static long GetHrTicks(NativeLayouts.chrono.hr* self)
    {
        return *(long*)self;
    }

    internal static long GetYiTicks(NativeLayouts.chrono.yi* self)
    {
        return *(long*)self;
    }

    internal static long GetTfTicks(NativeLayouts.chrono.tf* self)
    {
        return *(long*)self;
    }

    /// <summary>
    /// Appends the int at _Val to the end of the vector through EmplaceBackInt.
    /// </summary>
    internal static void PushBackInt(NativeLayouts.IntVector* self, int* _Val)
    {
        EmplaceBackInt(self, _Val);
    }

    /// <summary>
    /// Releases by forwarding to ReleaseHandleSharedPtrBase at the same address.
    /// </summary>
    internal static void ReleaseScalarBase(NativeLayouts.HandleSharedPtr* self)
    {
        ReleaseHandleSharedPtrBase((NativeLayouts.HandleSharedPtrBase*)self);
    }

    /// <summary>
    /// Empties self through ConstructEmptyHandleSharedPtrBase, then copy-constructs from the
    /// forwarded _Right, so self and _Right must be different objects.
    /// </summary>
    internal static NativeLayouts.HandleSharedPtr* AssignScalarBase(NativeLayouts.HandleSharedPtr* self, NativeLayouts.HandleSharedPtr* _Right)
    {
        ConstructEmptyHandleSharedPtrBase((NativeLayouts.HandleSharedPtrBase*)self);
        CopyConstructHandleSharedPtrBase((NativeLayouts.HandleSharedPtrBase*)self, (NativeLayouts.HandleSharedPtrBase*)ForwardHandleSharedPtr(_Right));
        return self;
    }

    internal static sbyte* ReleaseNarrowCharBufferPointer(msclr.interop.details.NarrowCharBuffer* self)
    {
        // Ownership passes to the caller: the slot is zeroed after the pointer is read, so
        // FreeNarrowCharBuffer on this holder afterwards frees zero rather than the returned
        // buffer.
        sbyte* value = (sbyte*)(*(long*)self);
        *(long*)self = 0L;
        return value;
    }

    /// <summary>
    /// Reads the buffer pointer without clearing it, so the holder still owns the buffer
    /// afterwards.
    /// </summary>
    internal static sbyte* GetNarrowCharBufferPointer(msclr.interop.details.NarrowCharBuffer* self)
    {
        return (sbyte*)(*(long*)self);
    }

    /// <summary>
    /// Passes the stored pointer to DeleteCharBuffer without zeroing the slot. After
    /// ReleaseNarrowCharBufferPointer the value passed is zero.
    /// </summary>
    internal static void FreeNarrowCharBuffer(msclr.interop.details.NarrowCharBuffer* self)
    {
        DeleteCharBuffer((void*)(*(long*)self));
    }

    internal static msclr.interop.details.NarrowCharBuffer* AllocNarrowCharBuffer(msclr.interop.details.NarrowCharBuffer* self, ulong _size)
    {
        // The size is in bytes, one per sbyte, so unlike AllocWideCharBuffer no scaling is applied.
        sbyte* buffer = (sbyte*)AllocateCharBuffer(_size);
        *(long*)self = (long)buffer;
        return self;
    }

    /// <summary>
    /// Reads the wide buffer pointer without clearing it, so the holder keeps ownership.
    /// </summary>
    internal static char* GetWideCharBufferPointer(msclr.interop.details.WideCharBuffer* self)
    {
        return (char*)(*(long*)self);
    }

    /// <summary>
    /// Passes the stored pointer to DeleteCharBuffer, the same deleter the narrow buffer uses. The
    /// slot is left unchanged.
    /// </summary>
    internal static void FreeWideCharBuffer(msclr.interop.details.WideCharBuffer* self)
    {
        DeleteCharBuffer((void*)(*(long*)self));
    }

    /// <summary>
    /// _size counts chars, and each char takes two bytes. For example 10 chars request 20 bytes.
    /// Any size above long.MaxValue would overflow when doubled, so it is replaced by
    /// UInt64.MaxValue before AllocateCharBuffer is called.
    /// </summary>
    internal static msclr.interop.details.WideCharBuffer* AllocWideCharBuffer(msclr.interop.details.WideCharBuffer* self, ulong _size)
    {
        ulong byteCount;
        if (_size > 9223372036854775807u)
        {
            byteCount = System.UInt64.MaxValue;
        }
        else
        {
            byteCount = _size * 2;
        }
        char* buffer = (char*)AllocateCharBuffer(byteCount);
        *(long*)self = (long)buffer;
        return self;
    }

    /// <summary>
    /// Returns the pointer whose target is larger, and _Left on a tie. For example targets 5 and 5
    /// return _Left, while 3 and 7 return _Right. Both pointers must be non-null.
    /// </summary>
    internal static ulong* MaxPointer(ulong* _Left, ulong* _Right)
    {
        if (*_Left >= *_Right)
        {
            _Right = _Left;
        }
        return _Right;
    }

    /// <summary>
    /// Shrinking or keeping the size only sets the size, and _Ch is ignored. Growing appends the
    /// difference. For example with size 5, a new size of 8 appends three copies of _Ch, and a new
    /// size of 2 sets the size to 2.
    /// </summary>
    internal static void ResizeString(NativeLayouts.SignedByteString* self, ulong _Newsize, sbyte _Ch)
    {
        ulong currentSize = GetNarrowStringSize(self);
        if (_Newsize <= currentSize)
        {
            SetNarrowStringSize(self, _Newsize);
        }
        else
        {
            AppendRepeatedNarrowChar(self, _Newsize - currentSize, _Ch);
        }
    }

    /// <summary>
    /// Returns the character pointer from GetNarrowStringData, with self viewed as
    /// NarrowStringValue.
    /// </summary>
    internal static sbyte* GetStringData(NativeLayouts.SignedByteString* self)
    {
        return GetNarrowStringData((NativeLayouts.NarrowStringValue*)self);
    }

    internal static NativeLayouts.SignedByteString* AppendCString(NativeLayouts.SignedByteString* self, sbyte* _Ptr)
    {
        // The length comes from GetCStringLength on _Ptr, so _Ptr must be non-null and NUL-terminated.
        return AppendNarrowChars(self, _Ptr, ForwardLength(GetCStringLength(_Ptr)));
    }

    /// <summary>
    /// Does nothing but return self, so constructing this allocator stores no state.
    /// </summary>
    internal static NativeLayouts.AllocatorNarrowChar* ConstructElementBase(NativeLayouts.AllocatorNarrowChar* self)
    {
        return self;
    }

    /// <summary>
    /// Destroys the image, then frees a 32-byte block only when bit 0 of flags is set. The three
    /// colour image deleters below use the same size.
    /// </summary>
    internal static void* DeleteColorBgraSrgbImage(Galberio.ColorBgraSrgbImage* self, uint flags)
    {
        DestroyColorBgraSrgbImage(self);
        if ((flags & 1) != 0)
        {
            delete(self, 32u);
        }
        return self;
    }

    internal static void* DeleteColorSrgbImage(Galberio.ColorSrgbImage* self, uint flags)
    {
        DestroyColorSrgbImage(self);
        if ((flags & 1) != 0)
        {
            delete(self, 32u);
        }
        return self;
    }

    internal static void* DeleteColorBgraImage(Galberio.ColorBgraImage* self, uint flags)
    {
        DestroyColorBgraImage(self);
        if ((flags & 1) != 0)
        {
            delete(self, 32u);
        }
        return self;
    }

    internal static void* DeleteColorRgbaImage(Galberio.ColorRgbaImage* self, uint flags)
    {
        DestroyColorRgbaImage(self);
        if ((flags & 1) != 0)
        {
            delete(self, 32u);
        }
        return self;
    }

    /// <summary>
    /// Destroys the wide string found at the pair's start address. Nothing else in the pair is torn
    /// down here.
    /// </summary>
    internal static void DestroyWideStringPair(NativeLayouts.WideStringPair* self)
    {
        DestroyWideStringValue((NativeLayouts.WideStringValue*)self);
    }

    /// <summary>
    /// Destroys the narrow string found at the pair's start address.
    /// </summary>
    internal static void DestroyNarrowStringPair(NativeLayouts.NarrowStringPair* self)
    {
        DestroyNarrowStringValue((NativeLayouts.NarrowStringValue*)self);
    }

    /// <summary>
    /// A zero first field means nothing is held, so the deleter is skipped. The slot is not cleared
    /// afterwards. The eight destroyers below repeat this check, each with its own
    /// DeleteArrayHeldBy helper.
    /// </summary>
    internal static void DestroyAak(NativeLayouts.aak* self)
    {
        if (*(long*)self != 0L)
        {
            DeleteArrayHeldByAak((void*)(*(long*)self));
        }
    }

    internal static void DestroyAam(NativeLayouts.aam* self)
    {
        if (*(long*)self != 0L)
        {
            DeleteArrayHeldByAam((void*)(*(long*)self));
        }
    }

    internal static void DestroyAao(NativeLayouts.aao* self)
    {
        if (*(long*)self != 0L)
        {
            DeleteArrayHeldByAao((void*)(*(long*)self));
        }
    }

    internal static void DestroyAap(NativeLayouts.aap* self)
    {
        if (*(long*)self != 0L)
        {
            DeleteArrayHeldByAap((void*)(*(long*)self));
        }
    }

    internal static void DestroyAaq(NativeLayouts.aaq* self)
    {
        if (*(long*)self != 0L)
        {
            DeleteArrayHeldByAaq((void*)(*(long*)self));
        }
    }

    internal static void DestroyAar(NativeLayouts.aar* self)
    {
        if (*(long*)self != 0L)
        {
            DeleteArrayHeldByAar((void*)(*(long*)self));
        }
    }

    internal static void DestroyAas(NativeLayouts.aas* self)
    {
        if (*(long*)self != 0L)
        {
            DeleteArrayHeldByAas((void*)(*(long*)self));
        }
    }

    internal static void DestroyAat(NativeLayouts.aat* self)
    {
        if (*(long*)self != 0L)
        {
            DeleteArrayHeldByAat((void*)(*(long*)self));
        }
    }

    internal static void DestroyAau(NativeLayouts.aau* self)
    {
        if (*(long*)self != 0L)
        {
            DeleteArrayHeldByAau((void*)(*(long*)self));
        }
    }

    /// <summary>
    /// Writes zero into the first eight bytes. Nothing the field pointed to before is released.
    /// </summary>
    internal static NativeLayouts._Basic_container_proxy_ptr12* ResetBasicContainerProxy(NativeLayouts._Basic_container_proxy_ptr12* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Returns the allocator from GetAllocatorOfStdRecord_51, with self viewed as StdRecord_51.
    /// </summary>
    internal static NativeLayouts.aax* GetTnAllocator(NativeLayouts.tn* self)
    {
        return GetAllocatorOfStdRecord_51((NativeLayouts.StdRecord_51*)self);
    }

    /// <summary>
    /// A plain cast: the returned allocator pointer is the same address as the pair.
    /// </summary>
    internal static NativeLayouts.AllocatorPointXYZ* AsAllocatorPointXYZ(NativeLayouts.PointXYZVectorPair* self)
    {
        return (NativeLayouts.AllocatorPointXYZ*)self;
    }

    /// <summary>
    /// Returns the allocator from GetAllocatorOfCategory2DVectorPair at the same address.
    /// </summary>
    internal static NativeLayouts.AllocatorCategory2D* GetCategory2DVectorAllocator(NativeLayouts.Category2DVector* self)
    {
        return GetAllocatorOfCategory2DVectorPair((NativeLayouts.Category2DVectorPair*)self);
    }

    internal static NativeLayouts.AllocatorCategory* GetCategoryVectorAllocator(NativeLayouts.CategoryVector* self)
    {
        return GetAllocatorOfCategoryVectorPair((NativeLayouts.CategoryVectorPair*)self);
    }

    internal static NativeLayouts.AllocatorPreset2D* GetPreset2DVectorAllocator(NativeLayouts.Preset2DVector* self)
    {
        return GetAllocatorOfPreset2DVectorPair((NativeLayouts.Preset2DVectorPair*)self);
    }

    /// <summary>
    /// Uses the ForCopy variant of the pair accessor, unlike GetPreset2DVectorAllocator.
    /// </summary>
    internal static NativeLayouts.AllocatorPreset2D* GetPreset2DVectorAllocatorConst(NativeLayouts.Preset2DVector* self)
    {
        return GetAllocatorOfPreset2DVectorPairForCopy((NativeLayouts.Preset2DVectorPair*)self);
    }

    /// <summary>
    /// Ignores _Al and returns self, so no allocator state is copied. The other Copy methods here
    /// that take _Al behave the same way.
    /// </summary>
    internal static NativeLayouts.AllocatorPreset2D* CopyAllocatorBundle(NativeLayouts.AllocatorPreset2D* self, NativeLayouts.AllocatorPreset2D* _Al)
    {
        return self;
    }

    internal static NativeLayouts.AllocatorPreset* GetPresetVectorAllocator(NativeLayouts.PresetVector* self)
    {
        return GetAllocatorOfPresetVectorPair((NativeLayouts.PresetVectorPair*)self);
    }

    /// <summary>
    /// Uses the ForCopy variant of the preset pair accessor.
    /// </summary>
    internal static NativeLayouts.AllocatorPreset* GetPresetVectorAllocatorConst(NativeLayouts.PresetVector* self)
    {
        return GetAllocatorOfPresetVectorPairForCopy((NativeLayouts.PresetVectorPair*)self);
    }

    internal static NativeLayouts.AllocatorPreset* CopyAllocatorCollection(NativeLayouts.AllocatorPreset* self, NativeLayouts.AllocatorPreset* _Al)
    {
        return self;
    }

    /// <summary>
    /// Stores zero as the held progress proxy pointer. Whatever was held is not deleted here, only
    /// by DestroyCallbackTable.
    /// </summary>
    internal static NativeLayouts.CallbackTable* ResetCallbackTable(NativeLayouts.CallbackTable* self)
    {
        StoreProgressProxyPointer(self, 0L);
        return self;
    }

    /// <summary>
    /// Returns the allocator from GetAllocatorOfFiducialMarkerVectorPair at the same address.
    /// </summary>
    internal static NativeLayouts.AllocatorFixedPlacement* GetFiducialMarkerVectorAllocator(NativeLayouts.FiducialMarkerVector* self)
    {
        return GetAllocatorOfFiducialMarkerVectorPair((NativeLayouts.FiducialMarkerVectorPair*)self);
    }

    /// <summary>
    /// Replaces the vector's contents with the placements between _First and _Last through
    /// ReplaceFixedPlacementElements.
    /// </summary>
    internal static void AssignFixedPlacementRange(NativeLayouts.FiducialMarkerVector* self, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _First, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _Last)
    {
        ReplaceFixedPlacementElements(self, _First, _Last);
    }

    internal static NativeLayouts.AllocatorInfield* GetInfieldCorrectionInputVectorAllocator(NativeLayouts.InfieldCorrectionInputVector* self)
    {
        return GetAllocatorOfInfieldCorrectionInputVectorPair((NativeLayouts.InfieldCorrectionInputVectorPair*)self);
    }

    /// <summary>
    /// Replaces the vector's contents with the inputs between _First and _Last through
    /// ReplaceInfieldCorrectionInputElements.
    /// </summary>
    internal static void AssignInfieldRange(NativeLayouts.InfieldCorrectionInputVector* self, Galberio.Calibration.InfieldCorrectionInput* _First, Galberio.Calibration.InfieldCorrectionInput* _Last)
    {
        ReplaceInfieldCorrectionInputElements(self, _First, _Last);
    }

    internal static NativeLayouts.AllocatorDetection* GetDetectionResultVectorAllocator(NativeLayouts.DetectionResultVector* self)
    {
        return GetAllocatorOfDetectionResultVectorPair((NativeLayouts.DetectionResultVectorPair*)self);
    }

    /// <summary>
    /// Replaces the vector's contents with the results between _First and _Last through
    /// ReplaceDetectionResultElements.
    /// </summary>
    internal static void AssignDetectionRange(NativeLayouts.DetectionResultVector* self, Galberio.Calibration.DetectionResult* _First, Galberio.Calibration.DetectionResult* _Last)
    {
        ReplaceDetectionResultElements(self, _First, _Last);
    }

    internal static NativeLayouts.AllocatorHandEye* GetHandEyeInputVectorAllocator(NativeLayouts.HandEyeInputVector* self)
    {
        return GetAllocatorOfHandEyeInputVectorPair((NativeLayouts.HandEyeInputVectorPair*)self);
    }

    /// <summary>
    /// Replaces the vector's contents with the inputs between _First and _Last through
    /// ReplaceHandEyeInputElements.
    /// </summary>
    internal static void AssignHandEyeRange(NativeLayouts.HandEyeInputVector* self, Galberio.Calibration.HandEyeInput* _First, Galberio.Calibration.HandEyeInput* _Last)
    {
        ReplaceHandEyeInputElements(self, _First, _Last);
    }

    internal static NativeLayouts.AllocatorMultiCameraResidual* GetMultiCameraResidualVectorAllocator(NativeLayouts.MultiCameraResidualVector* self)
    {
        return GetAllocatorOfMultiCameraResidualVectorPair((NativeLayouts.MultiCameraResidualVectorPair*)self);
    }

    /// <summary>
    /// The Const accessor calls the ForCopy pair accessor, while the non-Const one above calls the
    /// plain accessor.
    /// </summary>
    internal static NativeLayouts.AllocatorMultiCameraResidual* GetMultiCameraResidualVectorAllocatorConst(NativeLayouts.MultiCameraResidualVector* self)
    {
        return GetAllocatorOfMultiCameraResidualVectorPairForCopy((NativeLayouts.MultiCameraResidualVectorPair*)self);
    }

    /// <summary>
    /// Returns self and ignores _Al, like CopyAllocatorBundle.
    /// </summary>
    internal static NativeLayouts.AllocatorMultiCameraResidual* CopyOpaqueSlotHandle(NativeLayouts.AllocatorMultiCameraResidual* self, NativeLayouts.AllocatorMultiCameraResidual* _Al)
    {
        return self;
    }

    internal static NativeLayouts.AllocatorFloatMatrix4* GetFloatMatrix4VectorAllocator(NativeLayouts.FloatMatrix4Vector* self)
    {
        return GetAllocatorOfFloatMatrix4VectorPair((NativeLayouts.FloatMatrix4VectorPair*)self);
    }

    /// <summary>
    /// Uses the ForCopy variant of the float matrix pair accessor.
    /// </summary>
    internal static NativeLayouts.AllocatorFloatMatrix4* GetFloatMatrix4VectorAllocatorConst(NativeLayouts.FloatMatrix4Vector* self)
    {
        return GetAllocatorOfFloatMatrix4VectorPairForCopy((NativeLayouts.FloatMatrix4VectorPair*)self);
    }

    internal static NativeLayouts.AllocatorFloatMatrix4* CopyOpaqueCellHandle(NativeLayouts.AllocatorFloatMatrix4* self, NativeLayouts.AllocatorFloatMatrix4* _Al)
    {
        return self;
    }

    internal static NativeLayouts.AllocatorHandEyeResidual* GetHandEyeResidualVectorAllocator(NativeLayouts.HandEyeResidualVector* self)
    {
        return GetAllocatorOfHandEyeResidualVectorPair((NativeLayouts.HandEyeResidualVectorPair*)self);
    }

    /// <summary>
    /// Uses the ForCopy variant of the hand-eye residual pair accessor.
    /// </summary>
    internal static NativeLayouts.AllocatorHandEyeResidual* GetHandEyeResidualVectorAllocatorConst(NativeLayouts.HandEyeResidualVector* self)
    {
        return GetAllocatorOfHandEyeResidualVectorPairForCopy((NativeLayouts.HandEyeResidualVectorPair*)self);
    }

    internal static NativeLayouts.AllocatorHandEyeResidual* CopyOpaqueTokenHandle(NativeLayouts.AllocatorHandEyeResidual* self, NativeLayouts.AllocatorHandEyeResidual* _Al)
    {
        return self;
    }

    internal static NativeLayouts.AllocatorMarkerShape* GetMarkerShapeVectorAllocator(NativeLayouts.MarkerShapeVector* self)
    {
        return GetAllocatorOfMarkerShapeVectorPair((NativeLayouts.MarkerShapeVectorPair*)self);
    }

    /// <summary>
    /// Uses the ForCopy variant of the marker shape pair accessor.
    /// </summary>
    internal static NativeLayouts.AllocatorMarkerShape* GetMarkerShapeVectorAllocatorConst(NativeLayouts.MarkerShapeVector* self)
    {
        return GetAllocatorOfMarkerShapeVectorPairForCopy((NativeLayouts.MarkerShapeVectorPair*)self);
    }

    internal static NativeLayouts.AllocatorMarkerShape* CopyAllocatorMarkerShape(NativeLayouts.AllocatorMarkerShape* self, NativeLayouts.AllocatorMarkerShape* _Al)
    {
        return self;
    }

    /// <summary>
    /// Returns the allocator from GetAllocatorOfStdRecord_46, with self viewed as StdRecord_46.
    /// </summary>
    internal static NativeLayouts.AllocatorCamera* GetUfAllocator(NativeLayouts.uf* self)
    {
        return GetAllocatorOfStdRecord_46((NativeLayouts.StdRecord_46*)self);
    }

    internal static NativeLayouts.AllocatorByte* GetByteVectorAllocator(NativeLayouts.ByteVector* self)
    {
        return GetAllocatorOfByteVectorPair((NativeLayouts.ByteVectorPair*)self);
    }

    /// <summary>
    /// Fills the vector from the bytes between _First and _Last through CopyIntoByteVector.
    /// </summary>
    internal static void AssignByteRange(NativeLayouts.ByteVector* self, byte* _First, byte* _Last)
    {
        CopyIntoByteVector(self, _First, _Last);
    }

    /// <summary>
    /// Saves the image by viewing it as ColorBgraSrgbArray2D and passing the narrow file name to
    /// SaveImageFile.
    /// </summary>
    internal static void SaveColorBgraSrgbImageToFile(Galberio.ColorBgraSrgbImage* self, NativeLayouts.SignedByteString* fileName)
    {
        SaveImageFile((Galberio.ColorBgraSrgbArray2D*)self, fileName);
    }

    internal static Galberio.Resolution* GetColorBgraSrgbImageResolution(Galberio.ColorBgraSrgbImage* self, Galberio.Resolution* resolution)
    {
        // Width and height are read from the image and written into the caller's resolution, which
        // is returned so calls can be chained.
        ulong width = GetColorBgraSrgbArray2DWidth((Galberio.ColorBgraSrgbArray2D*)self);
        ulong height = GetColorBgraSrgbArray2DHeight((Galberio.ColorBgraSrgbArray2D*)self);
        SetResolutionDimensions(resolution, width, height);
        return resolution;
    }

    /// <summary>
    /// Builds the array in self from resolution and the byte range begin to end through
    /// ConstructImageFromBytes, then returns self.
    /// </summary>
    internal static Galberio.ColorBgraSrgbImage* AssignColorBgraSrgbImageFromBytes(Galberio.ColorBgraSrgbImage* self, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        ConstructImageFromBytes((Galberio.ColorBgraSrgbArray2D*)self, resolution, begin, end);
        return self;
    }

    internal static ulong GetColorBgraSrgbArray2DPixelCount(Galberio.ColorBgraSrgbArray2D* self)
    {
        // Pixel count is the width read from the first 64-bit field times
        // GetColorBgraSrgbArray2DHeight; for example 1280 x 720 gives 921600. The multiply is
        // unchecked.
        return GetColorBgraSrgbArray2DWidth(self) * GetColorBgraSrgbArray2DHeight(self);
    }

    /// <summary>
    /// Width is the first 64-bit field, read as signed and returned as unsigned.
    /// </summary>
    internal static ulong GetColorBgraSrgbArray2DWidth(Galberio.ColorBgraSrgbArray2D* self)
    {
        return (ulong)(*(long*)self);
    }

    /// <summary>
    /// Saves through the SaveImageFile overload for ColorSrgbArray2D.
    /// </summary>
    internal static void SaveColorSrgbImageToFile(Galberio.ColorSrgbImage* self, NativeLayouts.SignedByteString* fileName)
    {
        SaveImageFile((Galberio.ColorSrgbArray2D*)self, fileName);
    }

    /// <summary>
    /// Same as the BGRA sRGB version: width and height are written into resolution, and resolution
    /// is returned.
    /// </summary>
    internal static Galberio.Resolution* GetColorSrgbImageResolution(Galberio.ColorSrgbImage* self, Galberio.Resolution* resolution)
    {
        ulong width = GetColorSrgbArray2DWidth((Galberio.ColorSrgbArray2D*)self);
        ulong height = GetColorSrgbArray2DHeight((Galberio.ColorSrgbArray2D*)self);
        SetResolutionDimensions(resolution, width, height);
        return resolution;
    }

    internal static Galberio.ColorSrgbImage* AssignColorSrgbImageFromBytes(Galberio.ColorSrgbImage* self, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        ConstructImageFromBytes((Galberio.ColorSrgbArray2D*)self, resolution, begin, end);
        return self;
    }

    /// <summary>
    /// Pixel count is width times height, for example 640 x 480 gives 307200. The multiply is
    /// unchecked.
    /// </summary>
    internal static ulong GetColorSrgbArray2DPixelCount(Galberio.ColorSrgbArray2D* self)
    {
        return GetColorSrgbArray2DWidth(self) * GetColorSrgbArray2DHeight(self);
    }

    internal static ulong GetColorSrgbArray2DWidth(Galberio.ColorSrgbArray2D* self)
    {
        return (ulong)(*(long*)self);
    }

    /// <summary>
    /// Saves through the SaveImageFile overload for ColorBgraArray2D.
    /// </summary>
    internal static void SaveColorBgraImageToFile(Galberio.ColorBgraImage* self, NativeLayouts.SignedByteString* fileName)
    {
        SaveImageFile((Galberio.ColorBgraArray2D*)self, fileName);
    }

    internal static Galberio.Resolution* GetColorBgraImageResolution(Galberio.ColorBgraImage* self, Galberio.Resolution* resolution)
    {
        ulong width = GetColorBgraArray2DWidth((Galberio.ColorBgraArray2D*)self);
        ulong height = GetColorBgraArray2DHeight((Galberio.ColorBgraArray2D*)self);
        SetResolutionDimensions(resolution, width, height);
        return resolution;
    }

    /// <summary>
    /// Builds the BGRA array in self from the resolution and the byte range through
    /// ConstructImageFromBytes.
    /// </summary>
    internal static Galberio.ColorBgraImage* AssignColorBgraImageFromBytes(Galberio.ColorBgraImage* self, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        ConstructImageFromBytes((Galberio.ColorBgraArray2D*)self, resolution, begin, end);
        return self;
    }

    /// <summary>
    /// Width times height, for example 1920 x 1080 gives 2073600. The multiply is unchecked.
    /// </summary>
    internal static ulong GetColorBgraArray2DPixelCount(Galberio.ColorBgraArray2D* self)
    {
        return GetColorBgraArray2DWidth(self) * GetColorBgraArray2DHeight(self);
    }

    internal static ulong GetColorBgraArray2DWidth(Galberio.ColorBgraArray2D* self)
    {
        return (ulong)(*(long*)self);
    }

    /// <summary>
    /// Saves through the SaveImageFile overload for ColorRgbaArray2D.
    /// </summary>
    internal static void SaveColorRgbaImageToFile(Galberio.ColorRgbaImage* self, NativeLayouts.SignedByteString* fileName)
    {
        SaveImageFile((Galberio.ColorRgbaArray2D*)self, fileName);
    }

    internal static Galberio.Resolution* GetColorRgbaImageResolution(Galberio.ColorRgbaImage* self, Galberio.Resolution* resolution)
    {
        ulong width = GetColorRgbaArray2DWidth((Galberio.ColorRgbaArray2D*)self);
        ulong height = GetColorRgbaArray2DHeight((Galberio.ColorRgbaArray2D*)self);
        SetResolutionDimensions(resolution, width, height);
        return resolution;
    }

    /// <summary>
    /// Builds the RGBA array in self from the resolution and the byte range through
    /// ConstructImageFromBytes.
    /// </summary>
    internal static Galberio.ColorRgbaImage* AssignColorRgbaImageFromBytes(Galberio.ColorRgbaImage* self, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        ConstructImageFromBytes((Galberio.ColorRgbaArray2D*)self, resolution, begin, end);
        return self;
    }

    /// <summary>
    /// Width times height, with an unchecked multiply, as for the other colour arrays.
    /// </summary>
    internal static ulong GetColorRgbaArray2DPixelCount(Galberio.ColorRgbaArray2D* self)
    {
        return GetColorRgbaArray2DWidth(self) * GetColorRgbaArray2DHeight(self);
    }

    internal static ulong GetColorRgbaArray2DWidth(Galberio.ColorRgbaArray2D* self)
    {
        return (ulong)(*(long*)self);
    }

    /// <summary>
    /// Returns the allocator from AsAcquisitionAllocator at the same address.
    /// </summary>
    internal static NativeLayouts.AllocatorAcquisition* GetAcquisitionVectorAllocator(NativeLayouts.AcquisitionVector* self)
    {
        return AsAcquisitionAllocator((NativeLayouts.AcquisitionVectorPair*)self);
    }

    /// <summary>
    /// The Const variant calls AsAcquisitionAllocatorConst.
    /// </summary>
    internal static NativeLayouts.AllocatorAcquisition* GetAcquisitionVectorAllocatorConst(NativeLayouts.AcquisitionVector* self)
    {
        return AsAcquisitionAllocatorConst((NativeLayouts.AcquisitionVectorPair*)self);
    }

    internal static NativeLayouts.AllocatorAcquisition* CopyWideBuffer(NativeLayouts.AllocatorAcquisition* self, NativeLayouts.AllocatorAcquisition* _Al)
    {
        return self;
    }

    internal static NativeLayouts.AllocatorAcquisition2D* GetAcquisition2DVectorAllocator(NativeLayouts.Acquisition2DVector* self)
    {
        return AsAcquisition2DAllocator((NativeLayouts.Acquisition2DVectorPair*)self);
    }

    /// <summary>
    /// The Const variant calls AsAcquisition2DAllocatorConst.
    /// </summary>
    internal static NativeLayouts.AllocatorAcquisition2D* GetAcquisition2DVectorAllocatorConst(NativeLayouts.Acquisition2DVector* self)
    {
        return AsAcquisition2DAllocatorConst((NativeLayouts.Acquisition2DVectorPair*)self);
    }

    internal static NativeLayouts.AllocatorAcquisition2D* CopyAllocatorAcquisition2D(NativeLayouts.AllocatorAcquisition2D* self, NativeLayouts.AllocatorAcquisition2D* _Al)
    {
        return self;
    }

    /// <summary>
    /// Returns the allocator from AsLocalInterfaceAllocator at the same address.
    /// </summary>
    internal static NativeLayouts.AllocatorLocalInterface* GetLocalInterfaceVectorAllocator(NativeLayouts.LocalInterfaceVector* self)
    {
        return AsLocalInterfaceAllocator((NativeLayouts.LocalInterfaceVectorPair*)self);
    }

    /// <summary>
    /// Returns the allocator from AsSubnetAllocator at the same address.
    /// </summary>
    internal static NativeLayouts.AllocatorSubnet* GetSubnetVectorAllocator(NativeLayouts.SubnetVector* self)
    {
        return AsSubnetAllocator((NativeLayouts.SubnetVectorPair*)self);
    }

    internal static NativeLayouts.AllocatorInt* GetIntVectorAllocator(NativeLayouts.IntVector* self)
    {
        return AsIntAllocator((NativeLayouts.IntVectorPair*)self);
    }

    /// <summary>
    /// The Const variant calls AsIntAllocatorConst, while the method above calls AsIntAllocator.
    /// </summary>
    internal static NativeLayouts.AllocatorInt* GetIntVectorAllocatorConst(NativeLayouts.IntVector* self)
    {
        return AsIntAllocatorConst((NativeLayouts.IntVectorPair*)self);
    }
}
