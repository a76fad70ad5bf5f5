using System;

internal unsafe partial class Module1
{
    internal static NativeLayouts.so* AssignSo(NativeLayouts.so* self, NativeLayouts.so* other)
    {
        fvq((NativeLayouts.su*)self, (NativeLayouts.su*)other);
        return self;
    }

    internal static void DestroyIteratorBase(NativeLayouts.sr* self)
    {
        DestroyIteratorBase((NativeLayouts._Iterator_base12*)self);
    }

    internal static NativeLayouts.sq* AssignSq2(NativeLayouts.sq* self, NativeLayouts.sq* other)
    {
        nfo((NativeLayouts.sr*)self, (NativeLayouts.sr*)other);
        return self;
    }

    internal static NativeLayouts.sp* AssignSp2(NativeLayouts.sp* self, NativeLayouts.sp* other)
    {
        AssignSq2((NativeLayouts.sq*)self, (NativeLayouts.sq*)other);
        return self;
    }

    internal static void* ReleaseZdfFormat(Galberio.Experimental.PointCloudExport.FileFormat.ZDF* self, uint flags)
    {
        ResetZdfPath(self);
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

    internal static void* ReleasePlyFormat(Galberio.Experimental.PointCloudExport.FileFormat.PLY* self, uint flags)
    {
        // The same pattern as ReleaseZdfFormat, but the PLY object is 56 bytes; the pointer is
        // returned even after it has been deleted, so callers must not dereference it.
        ResetPlyPath(self);
        if ((flags & 1) != 0)
        {
            delete(self, 56u);
        }
        return self;
    }

    internal static void* ReleaseXyzFormat(Galberio.Experimental.PointCloudExport.FileFormat.XYZ* self, uint flags)
    {
        ResetXyzPath(self);
        if ((flags & 1) != 0)
        {
            delete(self, 48u);
        }
        return self;
    }

    internal static void* ReleasePcdFormat(Galberio.Experimental.PointCloudExport.FileFormat.PCD* self, uint flags)
    {
        ResetPcdPath(self);
        if ((flags & 1) != 0)
        {
            delete(self, 56u);
        }
        return self;
    }

    internal static void ResetZdfPath(Galberio.Experimental.PointCloudExport.FileFormat.ZDF* self)
    {
        DisposeFilesystemPathBase((NativeLayouts.filesystem.path*)self);
    }

    internal static void ResetPlyPath(Galberio.Experimental.PointCloudExport.FileFormat.PLY* self)
    {
        DisposeFilesystemPathBase((NativeLayouts.filesystem.path*)self);
    }

    internal static void ResetXyzPath(Galberio.Experimental.PointCloudExport.FileFormat.XYZ* self)
    {
        DisposeFilesystemPathBase((NativeLayouts.filesystem.path*)self);
    }

    internal static void ResetPcdPath(Galberio.Experimental.PointCloudExport.FileFormat.PCD* self)
    {
        DisposeFilesystemPathBase((NativeLayouts.filesystem.path*)self);
    }

    internal static void* ReleaseRegistrationResult(Galberio.Experimental.Toolbox.LocalPointCloudRegistrationResult* self, uint flags)
    {
        kbj(self);
        if ((flags & 1) != 0)
        {
            delete(self, 8u);
        }
        return self;
    }

    internal static void DestroyTg(NativeLayouts.tg* self)
    {
        ResetTrBuffer((NativeLayouts.CallbackTable*)self);
    }

    internal static Galberio.NET.Firmware.ProgressCallbackProxy* InitProgressProxy(Galberio.NET.Firmware.ProgressCallbackProxy* self, Galberio.NET.Firmware.ProgressCallback progressCallback)
    {
        // The proxy's first eight bytes become the GCHandle slot; release it with
        // FreeProgressProxy, or the callback delegate is never collected.
        AllocGcHandle((tq*)self, progressCallback);
        return self;
    }

    internal static void FreeProgressProxy(Galberio.NET.Firmware.ProgressCallbackProxy* self)
    {
        FreeGcHandle((tq*)self);
    }

    internal static Galberio.NET.Firmware.ProgressCallbackProxy* CopyProgressProxy(Galberio.NET.Firmware.ProgressCallbackProxy* self, Galberio.NET.Firmware.ProgressCallbackProxy* other)
    {
        CopyGcHandle((tq*)self, (tq*)other);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.qd* AssignQd(NativeLayouts.qd* self, NativeLayouts.qd* other)
    {
        AssignQl((NativeLayouts.ql*)self, (NativeLayouts.ql*)other);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.ql* AssignQl(NativeLayouts.ql* self, NativeLayouts.ql* other)
    {
        AssignQm((NativeLayouts.qm*)self, (NativeLayouts.qm*)other);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.qm* AssignQm(NativeLayouts.qm* self, NativeLayouts.qm* other)
    {
        AssignQn((NativeLayouts.qn*)self, (NativeLayouts.qn*)other);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.qn* AssignQn(NativeLayouts.qn* self, NativeLayouts.qn* other)
    {
        gbi((NativeLayouts.qo*)self, (NativeLayouts.qo*)other);
        return self;
    }

    internal static void* ReleasePresetsIo(Galberio.Presets.PresetBlock680* self, uint flags)
    {
        // Contents are always destroyed first; the 680-byte block is freed only when bit 0 of flags
        // is set.
        izo(self);
        if ((flags & 1) != 0)
        {
            delete(self, 680u);
        }
        return self;
    }

    internal static Galberio.NET.Presets.Preset[] ToPresetArray(NativeLayouts.th* native)
    {
        ulong index = 0uL;
        Galberio.NET.Presets.Preset[] presets = null;
        // The native count is read again on every pass. The array is sized from the first read, so
        // the count must not change during the loop or indexing goes out of range. Casting to int
        // limits the list to int.MaxValue elements, and an empty list gives an empty array, not
        // null.
        presets = new Galberio.NET.Presets.Preset[(int)fxw(native)];
        while (index != fxw(native))
        {
            Galberio.NET.Presets.Preset preset = new Galberio.NET.Presets.Preset(fxv(native, index));
            presets[(int)index] = preset;
            index++;
        }
        return presets;
    }

    internal static void* ReleasePresetIp(Galberio.Presets.PresetBlock72B* self, uint flags)
    {
        izq(self);
        if ((flags & 1) != 0)
        {
            delete(self, 72u);
        }
        return self;
    }

    internal static void* ReleasePresetIq(Galberio.Presets.PresetBlock200* self, uint flags)
    {
        izs(self);
        if ((flags & 1) != 0)
        {
            delete(self, 200u);
        }
        return self;
    }

    internal static Galberio.NET.Presets.Preset2D[] ToPreset2DArray(NativeLayouts.ti* native)
    {
        ulong index = 0uL;
        Galberio.NET.Presets.Preset2D[] presets = null;
        // The same contract as ToPresetArray: the size is taken once, the count is re-read each
        // pass, and each element is wrapped in a new managed object in native order.
        presets = new Galberio.NET.Presets.Preset2D[(int)fxs(native)];
        while (index != fxs(native))
        {
            Galberio.NET.Presets.Preset2D preset2D = new Galberio.NET.Presets.Preset2D(fxr(native, index));
            presets[(int)index] = preset2D;
            index++;
        }
        return presets;
    }

    internal static void* ReleasePresetIr(Galberio.Presets.PresetBlock72A* self, uint flags)
    {
        izu(self);
        if ((flags & 1) != 0)
        {
            delete(self, 72u);
        }
        return self;
    }

    internal static Galberio.NET.Presets.Category[] ToCategoryArray(NativeLayouts.tj* native)
    {
        ulong index = 0uL;
        Galberio.NET.Presets.Category[] categories = null;
        // Element i of the native list maps to index i, and zero elements yield a zero-length
        // array.
        categories = new Galberio.NET.Presets.Category[(int)fxp(native)];
        while (index != fxp(native))
        {
            Galberio.NET.Presets.Category category = new Galberio.NET.Presets.Category(fxo(native, index));
            categories[(int)index] = category;
            index++;
        }
        return categories;
    }

    internal static Galberio.NET.Presets.Category2D[] ToCategory2DArray(NativeLayouts.tk* native)
    {
        ulong index = 0uL;
        Galberio.NET.Presets.Category2D[] categories = null;
        // The array length and the loop bound both come from fxm, so they must agree throughout
        // the loop.
        categories = new Galberio.NET.Presets.Category2D[(int)fxm(native)];
        while (index != fxm(native))
        {
            Galberio.NET.Presets.Category2D category2D = new Galberio.NET.Presets.Category2D(fxl(native, index));
            categories[(int)index] = category2D;
            index++;
        }
        return categories;
    }

    internal static void* ReleaseProjectedImage(Galberio.Projection.ProjectedImage* self, uint flags)
    {
        jtb(self);
        if ((flags & 1) != 0)
        {
            delete(self, 8u);
        }
        return self;
    }

    internal static NativeLayouts.to* GetPointBegin(NativeLayouts.tl* self)
    {
        return ToStdAay((NativeLayouts.StdRecord_52*)self);
    }

    internal static void AssignPointRange(NativeLayouts.tl* self, Galberio.PointXYZ* _First, Galberio.PointXYZ* _Last)
    {
        gfk(self, _First, _Last);
    }

    internal static void ReserveCapacity(NativeLayouts.tl* self, ulong _Newcapacity)
    {
        // Grows only when the request exceeds the current capacity. gfl is reached only when the
        // request also exceeds gfo, so the grow call gfp assumes that limit holds.
        if (_Newcapacity > gfn(self))
        {
            if (_Newcapacity > gfo(self))
            {
                gfl();
            }
            gfp(self, _Newcapacity);
        }
    }

    [System.Security.SecuritySafeCritical]
    internal static Galberio.NET.Firmware.ProgressCallback GetProgressCallback(tq* self)
    {
        // The slot holds the GCHandle written by AllocGcHandle or CopyGcHandle; the delegate is
        // recovered through the handle, so the slot must not be zero or already freed.
        System.IntPtr handle = new System.IntPtr((void*)(*(long*)self));
        return (Galberio.NET.Firmware.ProgressCallback)System.Runtime.InteropServices.GCHandle.FromIntPtr(handle).Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeGcHandle(tq* self)
    {
        // The slot holds a GCHandle stored as a 64-bit integer; it is freed and then zeroed so a
        // later read sees zero rather than a handle that no longer exists. Calling this twice on
        // the same slot passes zero to FromIntPtr, which throws.
        System.IntPtr handle = new System.IntPtr((void*)(*(long*)self));
        System.Runtime.InteropServices.GCHandle.FromIntPtr(handle).Free();
        *(long*)self = 0L;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static tq* CopyGcHandle(tq* self, tq* other)
    {
        // Copying allocates a second, independent GCHandle to the same delegate rather than
        // sharing the source's handle, so each slot can be freed on its own without affecting the
        // other. Both must be freed, or the delegate stays rooted.
        System.IntPtr source = new System.IntPtr((void*)(*(long*)other));
        System.IntPtr newHandle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(System.Runtime.InteropServices.GCHandle.FromIntPtr(source).Target);
        *(long*)self = (long)newHandle.ToPointer();
        return self;
    }

    internal static tq* AllocGcHandle(tq* self, Galberio.NET.Firmware.ProgressCallback progressCallback)
    {
        // A normal GCHandle keeps the progress delegate alive while native code holds only the
        // integer, even when no managed reference remains. The handle stays live until
        // FreeGcHandle runs on this slot.
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(progressCallback);
        *(long*)self = (long)handle.ToPointer();
        return self;
    }

    internal static NativeLayouts.tg* ResetTgBuffer(NativeLayouts.tg* self)
    {
        ResetTrValue((NativeLayouts.CallbackTable*)self);
        return self;
    }

    internal static void ResetTrBuffer(NativeLayouts.CallbackTable* self)
    {
        ggc(self);
    }

    internal static void InsertFixedPlacement(NativeLayouts.FiducialMarkerVector* self, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _Val)
    {
        fyf(self, _Val);
    }

    internal static void InsertInfieldInput(NativeLayouts.InfieldCorrectionInputVectorRef* self, Galberio.Calibration.InfieldCorrectionInput* _Val)
    {
        fyk(self, _Val);
    }

    internal static void InsertDetectionResult(NativeLayouts.DetectionResultVector* self, Galberio.Calibration.DetectionResult* _Val)
    {
        fyp(self, _Val);
    }

    internal static void InsertHandEyeInput(NativeLayouts.HandEyeInputVector* self, Galberio.Calibration.HandEyeInput* _Val)
    {
        fyu(self, _Val);
    }

    internal static ulong GetHoElementSize(NativeLayouts.ho* self)
    {
        // A fixed element size of four bytes; the argument is not read.
        return 4uL;
    }

    internal static ulong GetHnElementSize(NativeLayouts.hn* self)
    {
        return 4uL;
    }

    internal static void ClearUd(NativeLayouts.ud* self)
    {
        ghg((NativeLayouts.aca*)self);
    }

    internal static Galberio.PointXY* GetPointXYData(Galberio.rr* self)
    {
        return ghh(self);
    }

    internal static ulong GetPointXYCount(Galberio.rr* self)
    {
        // Count is width times gfzv-derived height; width is the first 64-bit field. For example
        // 640 x 480 gives 307200. The multiply is unchecked and wraps on overflow.
        return GetPointXYWidth(self) * fzv(self);
    }

    internal static ulong GetPointXYWidth(Galberio.rr* self)
    {
        return (ulong)(*(long*)self);
    }

    internal static void ClearUe(NativeLayouts.ue* self)
    {
        ghi((NativeLayouts.acb*)self);
    }

    internal static Galberio.PointXYZ* GetPointXYZData(Galberio.rq* self)
    {
        return ghj(self);
    }

    internal static ulong GetPointXYZCount(Galberio.rq* self)
    {
        // Same rule for XYZ points: 1920 x 1200 gives 2304000 elements.
        return GetPointXYZWidth(self) * gaa(self);
    }

    internal static ulong GetPointXYZWidth(Galberio.rq* self)
    {
        return (ulong)(*(long*)self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NotEqualRp(NativeLayouts.Chunk24Item51* self, NativeLayouts.Chunk24Item51* _Right)
    {
        // The result is the negation of ghm; it is marshalled as a one-byte bool for native
        // callers.
        return ghm(self, _Right) ? false : true;
    }

    internal static void AssignBytes(NativeLayouts.ByteVector* self, byte* _Val)
    {
        gam(self, _Val);
    }

    internal static void ClearUj(NativeLayouts.VectorSetting* self)
    {
        ght((NativeLayouts.VectorSettingBase*)self);
    }

    internal static NativeLayouts.VectorSetting* AssignUj(NativeLayouts.VectorSetting* self, NativeLayouts.VectorSetting* _Right)
    {
        // The target is cleared before the copy, so self and _Right must not be the same object or
        // the source is emptied first.
        gdt((NativeLayouts.VectorSettingBase*)self);
        hdu((NativeLayouts.VectorSettingBase*)self, (NativeLayouts.VectorSettingBase*)ForwardUj(_Right));
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.VectorSetting* MoveAssignUj(NativeLayouts.VectorSetting* self, NativeLayouts.VectorSetting* _Other)
    {
        // The target is released before ownership is moved from _Other.
        gdt((NativeLayouts.VectorSettingBase*)self);
        hdv((NativeLayouts.VectorSettingBase*)self, _Other);
        return self;
    }

    internal static void ClearUk(NativeLayouts.VectorProfile* self)
    {
        gib((NativeLayouts.VectorProfileBase*)self);
    }

    internal static NativeLayouts.VectorProfile* AssignUk(NativeLayouts.VectorProfile* self, NativeLayouts.VectorProfile* _Right)
    {
        gdu((NativeLayouts.VectorProfileBase*)self);
        hdx((NativeLayouts.VectorProfileBase*)self, (NativeLayouts.VectorProfileBase*)ForwardUk(_Right));
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.VectorProfile* MoveAssignUk(NativeLayouts.VectorProfile* self, NativeLayouts.VectorProfile* _Other)
    {
        gdu((NativeLayouts.VectorProfileBase*)self);
        hdy((NativeLayouts.VectorProfileBase*)self, _Other);
        return self;
    }

    internal static void ClearUl(NativeLayouts.VectorBundle* self)
    {
        gij((NativeLayouts.VectorBundleBase*)self);
    }

    internal static NativeLayouts.VectorBundle* AssignUl(NativeLayouts.VectorBundle* self, NativeLayouts.VectorBundle* _Right)
    {
        gdv((NativeLayouts.VectorBundleBase*)self);
        hea((NativeLayouts.VectorBundleBase*)self, (NativeLayouts.VectorBundleBase*)ForwardUl(_Right));
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.VectorBundle* MoveAssignUl(NativeLayouts.VectorBundle* self, NativeLayouts.VectorBundle* _Other)
    {
        gdv((NativeLayouts.VectorBundleBase*)self);
        heb((NativeLayouts.VectorBundleBase*)self, _Other);
        return self;
    }

    internal static void ClearUm(NativeLayouts.VectorCollection* self)
    {
        gir((NativeLayouts.VectorCollectionBase*)self);
    }

    internal static NativeLayouts.VectorCollection* AssignUm(NativeLayouts.VectorCollection* self, NativeLayouts.VectorCollection* _Right)
    {
        gdw((NativeLayouts.VectorCollectionBase*)self);
        hed((NativeLayouts.VectorCollectionBase*)self, (NativeLayouts.VectorCollectionBase*)ForwardUm(_Right));
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.VectorCollection* MoveAssignUm(NativeLayouts.VectorCollection* self, NativeLayouts.VectorCollection* _Other)
    {
        gdw((NativeLayouts.VectorCollectionBase*)self);
        hee((NativeLayouts.VectorCollectionBase*)self, _Other);
        return self;
    }

    internal static void ClearUw(NativeLayouts.uw* self)
    {
        gix((NativeLayouts.zw*)self);
    }

    internal static NativeLayouts.uw* AssignUw(NativeLayouts.uw* self, NativeLayouts.uw* _Right)
    {
        geb((NativeLayouts.zw*)self);
        hem((NativeLayouts.zw*)self, (NativeLayouts.zw*)ForwardUw((NativeLayouts.OpaqueValueA*)_Right));
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.uw* MoveAssignUw(NativeLayouts.uw* self, NativeLayouts.uw* _Other)
    {
        geb((NativeLayouts.zw*)self);
        hen((NativeLayouts.zw*)self, _Other);
        return self;
    }

    internal static void ClearUx(NativeLayouts.ux* self)
    {
        giy((NativeLayouts.zx*)self);
    }

    internal static NativeLayouts.ux* AssignUx(NativeLayouts.ux* self, NativeLayouts.ux* _Right)
    {
        gec((NativeLayouts.zx*)self);
        hep((NativeLayouts.zx*)self, (NativeLayouts.zx*)ForwardUx((NativeLayouts.OpaqueValueB*)_Right));
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.ux* MoveAssignUx(NativeLayouts.ux* self, NativeLayouts.ux* _Other)
    {
        gec((NativeLayouts.zx*)self);
        heq((NativeLayouts.zx*)self, _Other);
        return self;
    }

    internal static NativeLayouts.PointerHolder* ResetQp(NativeLayouts.PointerHolder* self)
    {
        giz((NativeLayouts.vx*)self);
        return self;
    }

    internal static void ClearWa(NativeLayouts.wa* self)
    {
        gjf((NativeLayouts.zz*)self);
    }

    internal static NativeLayouts.wa* AssignWa(NativeLayouts.wa* self, NativeLayouts.wa* _Right)
    {
        gee((NativeLayouts.zz*)self);
        hfc((NativeLayouts.zz*)self, (NativeLayouts.zz*)ForwardWa((NativeLayouts.OpaqueValueC*)_Right));
        return self;
    }

    internal static ulong GetRiValue(Galberio.ri* self)
    {
        return (ulong)(*(long*)self);
    }

    internal static double* GetEtPointer(Galberio.et* self)
    {
        return (double*)self;
    }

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

    internal static void AssignPdInt(NativeLayouts.IntVector* self, int* _Val)
    {
        gcr(self, _Val);
    }

    internal static void ClearYj(NativeLayouts.ScalarBase* self)
    {
        gjt((NativeLayouts.ScalarCore*)self);
    }

    internal static NativeLayouts.ScalarBase* AssignYj(NativeLayouts.ScalarBase* self, NativeLayouts.ScalarBase* _Right)
    {
        gef((NativeLayouts.ScalarCore*)self);
        hgf((NativeLayouts.ScalarCore*)self, (NativeLayouts.ScalarCore*)ForwardYj(_Right));
        return self;
    }

    internal static sbyte* ReleaseZiPointer(msclr.interop.details.InteropHandle8A* self)
    {
        sbyte* result;
        // Ownership passes to the caller: the slot is zeroed after the pointer is read, so FreeZi
        // on this holder afterwards frees zero rather than the returned buffer.
        sbyte* value = (sbyte*)(*(long*)self);
        *(long*)self = 0L;
        result = value;
        return result;
    }

    internal static sbyte* GetZiPointer(msclr.interop.details.InteropHandle8A* self)
    {
        return (sbyte*)(*(long*)self);
    }

    internal static void FreeZi(msclr.interop.details.InteropHandle8A* self)
    {
        // Frees whatever pointer the slot holds and leaves it unchanged, so the holder must not be
        // freed twice or read afterwards.
        kie((void*)(*(long*)self));
    }

    internal static msclr.interop.details.InteropHandle8A* AllocZi(msclr.interop.details.InteropHandle8A* self, ulong _size)
    {
        // The size is in bytes, one per sbyte, so unlike AllocZj no scaling is applied.
        sbyte* buffer = (sbyte*)jaw(_size);
        *(long*)self = (long)buffer;
        return self;
    }

    internal static char* GetZjPointer(msclr.interop.details.InteropHandle8B* self)
    {
        return (char*)(*(long*)self);
    }

    internal static void FreeZj(msclr.interop.details.InteropHandle8B* self)
    {
        kie((void*)(*(long*)self));
    }

    internal static msclr.interop.details.InteropHandle8B* AllocZj(msclr.interop.details.InteropHandle8B* self, ulong _size)
    {
        ulong byteCount;
        ulong doubledCount;
        // Doubles the count to get a byte size for two-byte chars, saturating at UInt64.MaxValue
        // instead of wrapping. Any count above 2^63-1 would otherwise overflow; for example 5
        // chars become 10 bytes, while 2^63 chars request UInt64.MaxValue bytes.
        if (_size > 9223372036854775807u)
        {
            byteCount = System.UInt64.MaxValue;
        }
        else
        {
            doubledCount = _size * 2;
            byteCount = doubledCount;
        }
        char* buffer = (char*)jaw(byteCount);
        *(long*)self = (long)buffer;
        return self;
    }

    internal static ulong* MaxPointer(ulong* _Left, ulong* _Right)
    {
        // On a tie the left pointer is returned.
        if (*_Left >= *_Right)
        {
            _Right = _Left;
        }
        return _Right;
    }

    internal static void ResizeString(NativeLayouts.SignedByteString* self, ulong _Newsize, sbyte _Ch)
    {
        ulong currentSize = gdl(self);
        // Shrinks by truncating when the new size is no larger than the current one. Otherwise the
        // string grows by appending (newsize - size) copies of _Ch; for example, size 3 to 7
        // appends four chars.
        if (_Newsize <= currentSize)
        {
            gkh(self, _Newsize);
        }
        else
        {
            gdp(self, _Newsize - currentSize, _Ch);
        }
    }

    internal static sbyte* GetStringData(NativeLayouts.SignedByteString* self)
    {
        return gkr((NativeLayouts.PairBase*)self);
    }

    internal static NativeLayouts.SignedByteString* AppendCString(NativeLayouts.SignedByteString* self, sbyte* _Ptr)
    {
        // The length comes from gkx on _Ptr, so _Ptr must be non-null and NUL-terminated.
        return gdp(self, _Ptr, ForwardLength(gkx(_Ptr)));
    }

    internal static NativeLayouts.ElementBase* IdentityZn(NativeLayouts.ElementBase* self)
    {
        return self;
    }

    internal static void* ReleaseFq(Galberio.fq* self, uint flags)
    {
        DestroyFq(self);
        if ((flags & 1) != 0)
        {
            delete(self, 32u);
        }
        return self;
    }

    internal static void* ReleaseFp(Galberio.fp* self, uint flags)
    {
        DestroyFp(self);
        if ((flags & 1) != 0)
        {
            delete(self, 32u);
        }
        return self;
    }

    internal static void* ReleaseFo(Galberio.fo* self, uint flags)
    {
        DestroyFo(self);
        if ((flags & 1) != 0)
        {
            delete(self, 32u);
        }
        return self;
    }

    internal static void* ReleaseFn(Galberio.fn* self, uint flags)
    {
        DestroyFn(self);
        if ((flags & 1) != 0)
        {
            delete(self, 32u);
        }
        return self;
    }

    internal static void ClearAad(NativeLayouts.StdRecord_99* self)
    {
        gei((NativeLayouts.aah*)self);
    }

    internal static void ClearAae(NativeLayouts.StdRecord_61* self)
    {
        gej((NativeLayouts.PairBase*)self);
    }

    internal static void ReleaseAak(NativeLayouts.aak* self)
    {
        // A zero slot means nothing is owned, so the release call is skipped and empty holders are
        // allowed.
        if (*(long*)self != 0L)
        {
            gjq((void*)(*(long*)self));
        }
    }

    internal static void ReleaseAam(NativeLayouts.aam* self)
    {
        if (*(long*)self != 0L)
        {
            gjh((void*)(*(long*)self));
        }
    }

    internal static void ReleaseAao(NativeLayouts.aao* self)
    {
        if (*(long*)self != 0L)
        {
            gjb((void*)(*(long*)self));
        }
    }

    internal static void ReleaseAap(NativeLayouts.aap* self)
    {
        if (*(long*)self != 0L)
        {
            ghd((void*)(*(long*)self));
        }
    }

    internal static void ReleaseAaq(NativeLayouts.aaq* self)
    {
        if (*(long*)self != 0L)
        {
            ggz((void*)(*(long*)self));
        }
    }

    internal static void ReleaseAar(NativeLayouts.aar* self)
    {
        if (*(long*)self != 0L)
        {
            ggv((void*)(*(long*)self));
        }
    }

    internal static void ReleaseAas(NativeLayouts.aas* self)
    {
        if (*(long*)self != 0L)
        {
            ggr((void*)(*(long*)self));
        }
    }

    internal static void ReleaseAat(NativeLayouts.aat* self)
    {
        if (*(long*)self != 0L)
        {
            gfz((void*)(*(long*)self));
        }
    }

    internal static void ReleaseAau(NativeLayouts.aau* self)
    {
        if (*(long*)self != 0L)
        {
            gfv((void*)(*(long*)self));
        }
    }

    internal static NativeLayouts._Basic_container_proxy_ptr12* ResetBasicContainerProxy(NativeLayouts._Basic_container_proxy_ptr12* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static NativeLayouts.aax* GetTnRange(NativeLayouts.tn* self)
    {
        return glj((NativeLayouts.StdRecord_51*)self);
    }

    internal static NativeLayouts.to* ToStdAay(NativeLayouts.StdRecord_52* self)
    {
        return (NativeLayouts.to*)self;
    }

    internal static NativeLayouts.AllocatorSetting* GetTkAllocator(NativeLayouts.tk* self)
    {
        return glt((NativeLayouts.StdRecord_53*)self);
    }

    internal static NativeLayouts.AllocatorProfile* GetTjAllocator(NativeLayouts.tj* self)
    {
        return glw((NativeLayouts.StdRecord_54*)self);
    }

    internal static NativeLayouts.AllocatorBundle* GetTiAllocator(NativeLayouts.ti* self)
    {
        return glz((NativeLayouts.StdRecord_55*)self);
    }

    internal static NativeLayouts.AllocatorBundle* GetTiAllocatorNew(NativeLayouts.ti* self)
    {
        return nhi((NativeLayouts.StdRecord_55*)self);
    }

    internal static NativeLayouts.AllocatorBundle* AllocatorIdentity(NativeLayouts.AllocatorBundle* self, NativeLayouts.AllocatorBundle* _Al)
    {
        return self;
    }

    internal static NativeLayouts.AllocatorCollection* GetThAllocator(NativeLayouts.th* self)
    {
        return gmd((NativeLayouts.StdRecord_56*)self);
    }

    internal static NativeLayouts.AllocatorCollection* GetThAllocatorNew(NativeLayouts.th* self)
    {
        return nhj((NativeLayouts.StdRecord_56*)self);
    }

    internal static NativeLayouts.AllocatorCollection* AllocatorIdentityAbd(NativeLayouts.AllocatorCollection* self, NativeLayouts.AllocatorCollection* _Al)
    {
        return self;
    }

    internal static NativeLayouts.CallbackTable* ResetTrValue(NativeLayouts.CallbackTable* self)
    {
        // Resets the stored value to zero.
        gmh(self, 0L);
        return self;
    }

    internal static NativeLayouts.AllocatorFixedPlacement* GetSgAllocator(NativeLayouts.FiducialMarkerVector* self)
    {
        return gml((NativeLayouts.StdRecord_49*)self);
    }

    internal static void AssignFixedPlacementRange(NativeLayouts.FiducialMarkerVector* self, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _First, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _Last)
    {
        gmm(self, _First, _Last);
    }

    internal static NativeLayouts.AllocatorInfield* GetUbAllocator(NativeLayouts.InfieldCorrectionInputVectorRef* self)
    {
        return gmp((NativeLayouts.StdRecord_43*)self);
    }

    internal static void AssignInfieldRange(NativeLayouts.InfieldCorrectionInputVectorRef* self, Galberio.Calibration.InfieldCorrectionInput* _First, Galberio.Calibration.InfieldCorrectionInput* _Last)
    {
        gmq(self, _First, _Last);
    }

    internal static NativeLayouts.AllocatorDetection* GetScAllocator(NativeLayouts.DetectionResultVector* self)
    {
        return gmt((NativeLayouts.StdRecord_40*)self);
    }

    internal static void AssignDetectionRange(NativeLayouts.DetectionResultVector* self, Galberio.Calibration.DetectionResult* _First, Galberio.Calibration.DetectionResult* _Last)
    {
        gmu(self, _First, _Last);
    }

    internal static NativeLayouts.AllocatorHandEye* GetSaAllocator(NativeLayouts.HandEyeInputVector* self)
    {
        return gmx((NativeLayouts.StdRecord_41*)self);
    }

    internal static void AssignHandEyeRange(NativeLayouts.HandEyeInputVector* self, Galberio.Calibration.HandEyeInput* _First, Galberio.Calibration.HandEyeInput* _Last)
    {
        gmy(self, _First, _Last);
    }

    internal static NativeLayouts.OpaqueSlotHandle* GetRyAllocator(NativeLayouts.ry* self)
    {
        return gnb((NativeLayouts.StdRecord_45*)self);
    }

    internal static NativeLayouts.OpaqueSlotHandle* GetRyAllocatorNew(NativeLayouts.ry* self)
    {
        return nho((NativeLayouts.StdRecord_45*)self);
    }

    internal static NativeLayouts.OpaqueSlotHandle* AllocatorIdentityAbs(NativeLayouts.OpaqueSlotHandle* self, NativeLayouts.OpaqueSlotHandle* _Al)
    {
        return self;
    }

    internal static NativeLayouts.OpaqueCellHandle* GetUcAllocator(NativeLayouts.uc* self)
    {
        return gnf((NativeLayouts.StdRecord_50*)self);
    }

    internal static NativeLayouts.OpaqueCellHandle* GetUcAllocatorNew(NativeLayouts.uc* self)
    {
        return nhp((NativeLayouts.StdRecord_50*)self);
    }

    internal static NativeLayouts.OpaqueCellHandle* AllocatorIdentityAbu(NativeLayouts.OpaqueCellHandle* self, NativeLayouts.OpaqueCellHandle* _Al)
    {
        return self;
    }

    internal static NativeLayouts.OpaqueTokenHandle* GetRwAllocator(NativeLayouts.rw* self)
    {
        return gnj((NativeLayouts.StdRecord_42*)self);
    }

    internal static NativeLayouts.OpaqueTokenHandle* GetRwAllocatorNew(NativeLayouts.rw* self)
    {
        return nhq((NativeLayouts.StdRecord_42*)self);
    }

    internal static NativeLayouts.OpaqueTokenHandle* AllocatorIdentityAbw(NativeLayouts.OpaqueTokenHandle* self, NativeLayouts.OpaqueTokenHandle* _Al)
    {
        return self;
    }

    internal static NativeLayouts.AllocatorMarkerShape* GetRtAllocator(NativeLayouts.rt* self)
    {
        return gnn((NativeLayouts.StdRecord_44*)self);
    }

    internal static NativeLayouts.AllocatorMarkerShape* GetRtAllocatorNew(NativeLayouts.rt* self)
    {
        return nhr((NativeLayouts.StdRecord_44*)self);
    }

    internal static NativeLayouts.AllocatorMarkerShape* AllocatorIdentityAby(NativeLayouts.AllocatorMarkerShape* self, NativeLayouts.AllocatorMarkerShape* _Al)
    {
        return self;
    }

    internal static NativeLayouts.AllocatorCamera* GetUfAllocator(NativeLayouts.uf* self)
    {
        return gnt((NativeLayouts.StdRecord_46*)self);
    }

    internal static NativeLayouts.AllocatorByte* GetUgIterator(NativeLayouts.ByteVector* self)
    {
        return gnx((NativeLayouts.StdRecord_98*)self);
    }

    internal static void AssignByteRange(NativeLayouts.ByteVector* self, byte* _First, byte* _Last)
    {
        gny(self, _First, _Last);
    }

    internal static void SaveFqToFile(Galberio.fq* self, NativeLayouts.SignedByteString* fileName)
    {
        jtr((Galberio.rh*)self, fileName);
    }

    internal static Galberio.Resolution* GetFqResolution(Galberio.fq* self, Galberio.Resolution* resolution)
    {
        // Width and height are read from the image and written into the caller's buffer b, which
        // is returned so calls can be chained.
        ulong width = GetRhWidth((Galberio.rh*)self);
        ulong height = ghx((Galberio.rh*)self);
        juy(resolution, width, height);
        return resolution;
    }

    internal static Galberio.fq* AssignFqFromBytes(Galberio.fq* self, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        // Fills the image from the bytes in [begin, end) at the given resolution; the range is
        // expected to match that resolution.
        hha((Galberio.rh*)self, resolution, begin, end);
        return self;
    }

    internal static ulong GetRhPixelCount(Galberio.rh* self)
    {
        // Pixel count is the width read from the first 64-bit field times ghx; for example 1280 x
        // 720 gives 921600. The multiply is unchecked.
        return GetRhWidth(self) * ghx(self);
    }

    internal static ulong GetRhWidth(Galberio.rh* self)
    {
        return (ulong)(*(long*)self);
    }

    internal static void SaveFpToFile(Galberio.fp* self, NativeLayouts.SignedByteString* fileName)
    {
        jtr((Galberio.rg*)self, fileName);
    }

    internal static Galberio.Resolution* GetFpResolution(Galberio.fp* self, Galberio.Resolution* resolution)
    {
        ulong width = GetRgWidth((Galberio.rg*)self);
        ulong height = gif((Galberio.rg*)self);
        juy(resolution, width, height);
        return resolution;
    }

    internal static Galberio.fp* AssignFpFromBytes(Galberio.fp* self, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        hhb((Galberio.rg*)self, resolution, begin, end);
        return self;
    }

    internal static ulong GetRgPixelCount(Galberio.rg* self)
    {
        return GetRgWidth(self) * gif(self);
    }

    internal static ulong GetRgWidth(Galberio.rg* self)
    {
        return (ulong)(*(long*)self);
    }

    internal static void SaveFoToFile(Galberio.fo* self, NativeLayouts.SignedByteString* fileName)
    {
        jtr((Galberio.rf*)self, fileName);
    }

    internal static Galberio.Resolution* GetFoResolution(Galberio.fo* self, Galberio.Resolution* resolution)
    {
        ulong width = GetRfWidth((Galberio.rf*)self);
        ulong height = gin((Galberio.rf*)self);
        juy(resolution, width, height);
        return resolution;
    }

    internal static Galberio.fo* AssignFoFromBytes(Galberio.fo* self, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        hhc((Galberio.rf*)self, resolution, begin, end);
        return self;
    }

    internal static ulong GetRfPixelCount(Galberio.rf* self)
    {
        return GetRfWidth(self) * gin(self);
    }

    internal static ulong GetRfWidth(Galberio.rf* self)
    {
        return (ulong)(*(long*)self);
    }

    internal static void SaveFnToFile(Galberio.fn* self, NativeLayouts.SignedByteString* fileName)
    {
        jtr((Galberio.re*)self, fileName);
    }

    internal static Galberio.Resolution* GetFnResolution(Galberio.fn* self, Galberio.Resolution* resolution)
    {
        ulong width = GetReWidth((Galberio.re*)self);
        ulong height = giv((Galberio.re*)self);
        juy(resolution, width, height);
        return resolution;
    }

    internal static Galberio.fn* AssignFnFromBytes(Galberio.fn* self, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        hhd((Galberio.re*)self, resolution, begin, end);
        return self;
    }

    internal static ulong GetRePixelCount(Galberio.re* self)
    {
        return GetReWidth(self) * giv(self);
    }

    internal static ulong GetReWidth(Galberio.re* self)
    {
        return (ulong)(*(long*)self);
    }

    internal static NativeLayouts.WideBuffer* GetQbAllocator(NativeLayouts.AcquisitionVector* self)
    {
        return gof((NativeLayouts.StdRecord_58*)self);
    }

    internal static NativeLayouts.WideBuffer* GetQbAllocatorNew(NativeLayouts.AcquisitionVector* self)
    {
        return nht((NativeLayouts.StdRecord_58*)self);
    }

    internal static NativeLayouts.WideBuffer* AllocatorIdentityVz(NativeLayouts.WideBuffer* self, NativeLayouts.WideBuffer* _Al)
    {
        return self;
    }

    internal static NativeLayouts.WideBufferAlt* GetPxAllocator(NativeLayouts.Acquisition2DVector* self)
    {
        return goj((NativeLayouts.StdRecord_57*)self);
    }

    internal static NativeLayouts.WideBufferAlt* GetPxAllocatorNew(NativeLayouts.Acquisition2DVector* self)
    {
        return nhu((NativeLayouts.StdRecord_57*)self);
    }

    internal static NativeLayouts.WideBufferAlt* AllocatorIdentityWm(NativeLayouts.WideBufferAlt* self, NativeLayouts.WideBufferAlt* _Al)
    {
        return self;
    }

    internal static NativeLayouts.AllocatorLocalInterface* GetPqAllocator(NativeLayouts.LocalInterfaceVector* self)
    {
        return gon((NativeLayouts.StdRecord_48*)self);
    }

    internal static NativeLayouts.AllocatorSubnet* GetPpAllocator(NativeLayouts.SubnetVector* self)
    {
        return goq((NativeLayouts.StdRecord_47*)self);
    }

    internal static NativeLayouts.AllocatorInt* GetPdAllocator(NativeLayouts.IntVector* self)
    {
        return got((NativeLayouts.StdRecord_62*)self);
    }

    internal static NativeLayouts.AllocatorInt* GetPdAllocatorNew(NativeLayouts.IntVector* self)
    {
        return nhx((NativeLayouts.StdRecord_62*)self);
    }
}
