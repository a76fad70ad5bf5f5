using System;

internal unsafe partial class Module1
{
    internal static NativeLayouts.so* AssignSo(NativeLayouts.so* a, NativeLayouts.so* A_0)
    {
        fvq((NativeLayouts.su*)(ulong)(long)a, (NativeLayouts.su*)(ulong)(long)A_0);
        return a;
    }

    internal static void DestroyIteratorBase(NativeLayouts.sr* a)
    {
        DestroyIteratorBase((NativeLayouts._Iterator_base12*)(ulong)(long)a);
    }

    internal static NativeLayouts.sq* AssignSq2(NativeLayouts.sq* a, NativeLayouts.sq* A_0)
    {
        nfo((NativeLayouts.sr*)(ulong)(long)a, (NativeLayouts.sr*)(ulong)(long)A_0);
        return a;
    }

    internal static NativeLayouts.sp* AssignSp2(NativeLayouts.sp* a, NativeLayouts.sp* A_0)
    {
        AssignSq2((NativeLayouts.sq*)(ulong)(long)a, (NativeLayouts.sq*)(ulong)(long)A_0);
        return a;
    }

    internal static void* ReleaseZdfFormat(Galberio.Experimental.PointCloudExport.FileFormat.ZDF* a, uint A_0)
    {
        ResetZdfPath(a);
        // Bit 0 of A_0 selects whether the storage is also released after the path is reset. With
        // the bit clear only the contents are torn down, which suits objects that live inside
        // other storage. The size passed to delete, 40 bytes here, must match the allocated object
        // size.
        if ((A_0 & 1) != 0)
        {
            delete((void*)(ulong)(long)a, 40u);
        }
        return (void*)(ulong)(long)a;
    }

    internal static void* ReleasePlyFormat(Galberio.Experimental.PointCloudExport.FileFormat.PLY* a, uint A_0)
    {
        // The same pattern as ReleaseZdfFormat, but the PLY object is 56 bytes; the pointer is
        // returned even after it has been deleted, so callers must not dereference it.
        ResetPlyPath(a);
        if ((A_0 & 1) != 0)
        {
            delete((void*)(ulong)(long)a, 56u);
        }
        return (void*)(ulong)(long)a;
    }

    internal static void* ReleaseXyzFormat(Galberio.Experimental.PointCloudExport.FileFormat.XYZ* a, uint A_0)
    {
        ResetXyzPath(a);
        if ((A_0 & 1) != 0)
        {
            delete((void*)(ulong)(long)a, 48u);
        }
        return (void*)(ulong)(long)a;
    }

    internal static void* ReleasePcdFormat(Galberio.Experimental.PointCloudExport.FileFormat.PCD* a, uint A_0)
    {
        ResetPcdPath(a);
        if ((A_0 & 1) != 0)
        {
            delete((void*)(ulong)(long)a, 56u);
        }
        return (void*)(ulong)(long)a;
    }

    internal static void ResetZdfPath(Galberio.Experimental.PointCloudExport.FileFormat.ZDF* a)
    {
        DisposeFilesystemPathBase((NativeLayouts.filesystem.path*)(ulong)(long)a);
    }

    internal static void ResetPlyPath(Galberio.Experimental.PointCloudExport.FileFormat.PLY* a)
    {
        DisposeFilesystemPathBase((NativeLayouts.filesystem.path*)(ulong)(long)a);
    }

    internal static void ResetXyzPath(Galberio.Experimental.PointCloudExport.FileFormat.XYZ* a)
    {
        DisposeFilesystemPathBase((NativeLayouts.filesystem.path*)(ulong)(long)a);
    }

    internal static void ResetPcdPath(Galberio.Experimental.PointCloudExport.FileFormat.PCD* a)
    {
        DisposeFilesystemPathBase((NativeLayouts.filesystem.path*)(ulong)(long)a);
    }

    internal static void* ReleaseRegistrationResult(Galberio.Experimental.Toolbox.LocalPointCloudRegistrationResult* a, uint A_0)
    {
        kbj(a);
        if ((A_0 & 1) != 0)
        {
            delete((void*)(ulong)(long)a, 8u);
        }
        return (void*)(ulong)(long)a;
    }

    internal static void DestroyTg(NativeLayouts.tg* a)
    {
        ResetTrBuffer((NativeLayouts.CallbackTable*)(ulong)(long)a);
    }

    internal static Galberio.NET.Firmware.ProgressCallbackProxy* InitProgressProxy(Galberio.NET.Firmware.ProgressCallbackProxy* a, Galberio.NET.Firmware.ProgressCallback progressCallback)
    {
        // The proxy's first eight bytes become the GCHandle slot; release it with
        // FreeProgressProxy, or the callback delegate is never collected.
        AllocGcHandle((tq*)(ulong)(long)a, progressCallback);
        return a;
    }

    internal static void FreeProgressProxy(Galberio.NET.Firmware.ProgressCallbackProxy* a)
    {
        FreeGcHandle((tq*)(ulong)(long)a);
    }

    internal static Galberio.NET.Firmware.ProgressCallbackProxy* CopyProgressProxy(Galberio.NET.Firmware.ProgressCallbackProxy* a, Galberio.NET.Firmware.ProgressCallbackProxy* A_0)
    {
        CopyGcHandle((tq*)(ulong)(long)a, (tq*)(ulong)(long)A_0);
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.qd* AssignQd(NativeLayouts.qd* a, NativeLayouts.qd* A_0)
    {
        AssignQl((NativeLayouts.ql*)(ulong)(long)a, (NativeLayouts.ql*)(ulong)(long)A_0);
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.ql* AssignQl(NativeLayouts.ql* a, NativeLayouts.ql* A_0)
    {
        AssignQm((NativeLayouts.qm*)(ulong)(long)a, (NativeLayouts.qm*)(ulong)(long)A_0);
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.qm* AssignQm(NativeLayouts.qm* a, NativeLayouts.qm* A_0)
    {
        AssignQn((NativeLayouts.qn*)(ulong)(long)a, (NativeLayouts.qn*)(ulong)(long)A_0);
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.qn* AssignQn(NativeLayouts.qn* a, NativeLayouts.qn* A_0)
    {
        gbi((NativeLayouts.qo*)(ulong)(long)a, (NativeLayouts.qo*)(ulong)(long)A_0);
        return a;
    }

    internal static void* ReleasePresetsIo(Galberio.Presets.PresetBlock680* a, uint A_0)
    {
        // Contents are always destroyed first; the 680-byte block is freed only when bit 0 of A_0
        // is set.
        izo(a);
        if ((A_0 & 1) != 0)
        {
            delete((void*)(ulong)(long)a, 680u);
        }
        return (void*)(ulong)(long)a;
    }

    internal static Galberio.NET.Presets.Preset[] ToPresetArray(NativeLayouts.th* native)
    {
        ulong num = 0uL;
        Galberio.NET.Presets.Preset[] array = null;
        // The native count is read again on every pass. The array is sized from the first read, so
        // the count must not change during the loop or indexing goes out of range. Casting to int
        // limits the list to int.MaxValue elements, and an empty list gives an empty array, not
        // null.
        array = new Galberio.NET.Presets.Preset[(int)fxw(native)];
        while (num != fxw(native))
        {
            Galberio.NET.Presets.Preset preset = new Galberio.NET.Presets.Preset(fxv(native, num));
            array[(int)num] = preset;
            num++;
        }
        return array;
    }

    internal static void* ReleasePresetIp(Galberio.Presets.PresetBlock72B* a, uint A_0)
    {
        izq(a);
        if ((A_0 & 1) != 0)
        {
            delete((void*)(ulong)(long)a, 72u);
        }
        return (void*)(ulong)(long)a;
    }

    internal static void* ReleasePresetIq(Galberio.Presets.PresetBlock200* a, uint A_0)
    {
        izs(a);
        if ((A_0 & 1) != 0)
        {
            delete((void*)(ulong)(long)a, 200u);
        }
        return (void*)(ulong)(long)a;
    }

    internal static Galberio.NET.Presets.Preset2D[] ToPreset2DArray(NativeLayouts.ti* native)
    {
        ulong num = 0uL;
        Galberio.NET.Presets.Preset2D[] array = null;
        // The same contract as ToPresetArray: the size is taken once, the count is re-read each
        // pass, and each element is wrapped in a new managed object in native order.
        array = new Galberio.NET.Presets.Preset2D[(int)fxs(native)];
        while (num != fxs(native))
        {
            Galberio.NET.Presets.Preset2D preset2D = new Galberio.NET.Presets.Preset2D(fxr(native, num));
            array[(int)num] = preset2D;
            num++;
        }
        return array;
    }

    internal static void* ReleasePresetIr(Galberio.Presets.PresetBlock72A* a, uint A_0)
    {
        izu(a);
        if ((A_0 & 1) != 0)
        {
            delete((void*)(ulong)(long)a, 72u);
        }
        return (void*)(ulong)(long)a;
    }

    internal static Galberio.NET.Presets.Category[] ToCategoryArray(NativeLayouts.tj* native)
    {
        ulong num = 0uL;
        Galberio.NET.Presets.Category[] array = null;
        // Element i of the native list maps to index i, and zero elements yield a zero-length
        // array.
        array = new Galberio.NET.Presets.Category[(int)fxp(native)];
        while (num != fxp(native))
        {
            Galberio.NET.Presets.Category category = new Galberio.NET.Presets.Category(fxo(native, num));
            array[(int)num] = category;
            num++;
        }
        return array;
    }

    internal static Galberio.NET.Presets.Category2D[] ToCategory2DArray(NativeLayouts.tk* native)
    {
        ulong num = 0uL;
        Galberio.NET.Presets.Category2D[] array = null;
        // The array length and the loop bound both come from fxm, so they must agree throughout
        // the loop.
        array = new Galberio.NET.Presets.Category2D[(int)fxm(native)];
        while (num != fxm(native))
        {
            Galberio.NET.Presets.Category2D category2D = new Galberio.NET.Presets.Category2D(fxl(native, num));
            array[(int)num] = category2D;
            num++;
        }
        return array;
    }

    internal static void* ReleaseProjectedImage(Galberio.Projection.ProjectedImage* a, uint A_0)
    {
        jtb(a);
        if ((A_0 & 1) != 0)
        {
            delete((void*)(ulong)(long)a, 8u);
        }
        return (void*)(ulong)(long)a;
    }

    internal static NativeLayouts.to* GetPointBegin(NativeLayouts.tl* a)
    {
        return ToStdAay((NativeLayouts.StdRecord_52*)(ulong)(long)a);
    }

    internal static void AssignPointRange(NativeLayouts.tl* a, Galberio.PointXYZ* _First, Galberio.PointXYZ* _Last)
    {
        gfk((NativeLayouts.tl*)(ulong)(long)a, (Galberio.PointXYZ*)(ulong)(long)_First, (Galberio.PointXYZ*)(ulong)(long)_Last);
    }

    internal static void ReserveCapacity(NativeLayouts.tl* a, ulong _Newcapacity)
    {
        // Grows only when the request exceeds the current capacity. gfl is reached only when the
        // request also exceeds gfo, so the grow call gfp assumes that limit holds.
        if (_Newcapacity > gfn((NativeLayouts.tl*)(ulong)(long)a))
        {
            if (_Newcapacity > gfo((NativeLayouts.tl*)(ulong)(long)a))
            {
                gfl();
            }
            gfp((NativeLayouts.tl*)(ulong)(long)a, _Newcapacity);
        }
    }

    [System.Security.SecuritySafeCritical]
    internal static Galberio.NET.Firmware.ProgressCallback GetProgressCallback(tq* a)
    {
        // The slot holds the GCHandle written by AllocGcHandle or CopyGcHandle; the delegate is
        // recovered through the handle, so the slot must not be zero or already freed.
        System.IntPtr handle = new System.IntPtr((void*)(*(long*)(ulong)(long)a));
        return (Galberio.NET.Firmware.ProgressCallback)System.Runtime.InteropServices.GCHandle.FromIntPtr(handle).Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeGcHandle(tq* a)
    {
        // The slot holds a GCHandle stored as a 64-bit integer; it is freed and then zeroed so a
        // later read sees zero rather than a handle that no longer exists. Calling this twice on
        // the same slot passes zero to FromIntPtr, which throws.
        System.IntPtr handle = new System.IntPtr((void*)(*(long*)(ulong)(long)a));
        System.Runtime.InteropServices.GCHandle.FromIntPtr(handle).Free();
        *(long*)(ulong)(long)a = 0L;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static tq* CopyGcHandle(tq* a, tq* r)
    {
        // Copying allocates a second, independent GCHandle to the same delegate rather than
        // sharing the source's handle, so each slot can be freed on its own without affecting the
        // other. Both must be freed, or the delegate stays rooted.
        System.IntPtr source = new System.IntPtr((void*)(*(long*)(ulong)(long)r));
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(System.Runtime.InteropServices.GCHandle.FromIntPtr(source).Target);
        *(long*)(ulong)(long)a = (long)intPtr.ToPointer();
        return a;
    }

    internal static tq* AllocGcHandle(tq* a, Galberio.NET.Firmware.ProgressCallback t)
    {
        // A normal GCHandle keeps the progress delegate alive while native code holds only the
        // integer, even when no managed reference remains. The handle stays live until
        // FreeGcHandle runs on this slot.
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)(ulong)(long)a = (long)intPtr.ToPointer();
        return a;
    }

    internal static NativeLayouts.tg* ResetTgBuffer(NativeLayouts.tg* a)
    {
        ResetTrValue((NativeLayouts.CallbackTable*)(ulong)(long)a);
        return a;
    }

    internal static void ResetTrBuffer(NativeLayouts.CallbackTable* a)
    {
        ggc((NativeLayouts.CallbackTable*)(ulong)(long)a);
    }

    internal static void InsertFixedPlacement(NativeLayouts.FiducialMarkerVector* a, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _Val)
    {
        fyf((NativeLayouts.FiducialMarkerVector*)(ulong)(long)a, (Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker*)(ulong)(long)_Val);
    }

    internal static void InsertInfieldInput(NativeLayouts.InfieldCorrectionInputVectorRef* a, Galberio.Calibration.InfieldCorrectionInput* _Val)
    {
        fyk((NativeLayouts.InfieldCorrectionInputVectorRef*)(ulong)(long)a, (Galberio.Calibration.InfieldCorrectionInput*)(ulong)(long)_Val);
    }

    internal static void InsertDetectionResult(NativeLayouts.DetectionResultVector* a, Galberio.Calibration.DetectionResult* _Val)
    {
        fyp((NativeLayouts.DetectionResultVector*)(ulong)(long)a, (Galberio.Calibration.DetectionResult*)(ulong)(long)_Val);
    }

    internal static void InsertHandEyeInput(NativeLayouts.HandEyeInputVector* a, Galberio.Calibration.HandEyeInput* _Val)
    {
        fyu((NativeLayouts.HandEyeInputVector*)(ulong)(long)a, (Galberio.Calibration.HandEyeInput*)(ulong)(long)_Val);
    }

    internal static ulong GetHoElementSize(NativeLayouts.ho* a)
    {
        // A fixed element size of four bytes; the argument is not read.
        return 4uL;
    }

    internal static ulong GetHnElementSize(NativeLayouts.hn* a)
    {
        return 4uL;
    }

    internal static void ClearUd(NativeLayouts.ud* a)
    {
        ghg((NativeLayouts.aca*)(ulong)(long)a);
    }

    internal static Galberio.PointXY* GetPointXYData(Galberio.rr* a)
    {
        return ghh(a);
    }

    internal static ulong GetPointXYCount(Galberio.rr* a)
    {
        // Count is width times gfzv-derived height; width is the first 64-bit field. For example
        // 640 x 480 gives 307200. The multiply is unchecked and wraps on overflow.
        return GetPointXYWidth(a) * fzv(a);
    }

    internal static ulong GetPointXYWidth(Galberio.rr* a)
    {
        return (ulong)(*(long*)(ulong)(long)a);
    }

    internal static void ClearUe(NativeLayouts.ue* a)
    {
        ghi((NativeLayouts.acb*)(ulong)(long)a);
    }

    internal static Galberio.PointXYZ* GetPointXYZData(Galberio.rq* a)
    {
        return ghj(a);
    }

    internal static ulong GetPointXYZCount(Galberio.rq* a)
    {
        // Same rule for XYZ points: 1920 x 1200 gives 2304000 elements.
        return GetPointXYZWidth(a) * gaa(a);
    }

    internal static ulong GetPointXYZWidth(Galberio.rq* a)
    {
        return (ulong)(*(long*)(ulong)(long)a);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NotEqualRp(NativeLayouts.Chunk24Item51* a, NativeLayouts.Chunk24Item51* _Right)
    {
        // The result is the negation of ghm; it is marshalled as a one-byte bool for native
        // callers.
        return ghm(a, _Right) ? false : true;
    }

    internal static void AssignBytes(NativeLayouts.ByteVector* a, byte* _Val)
    {
        gam((NativeLayouts.ByteVector*)(ulong)(long)a, _Val);
    }

    internal static void ClearUj(NativeLayouts.VectorSetting* a)
    {
        ght((NativeLayouts.VectorSettingBase*)(ulong)(long)a);
    }

    internal static NativeLayouts.VectorSetting* AssignUj(NativeLayouts.VectorSetting* a, NativeLayouts.VectorSetting* _Right)
    {
        // The target is cleared before the copy, so a and _Right must not be the same object or
        // the source is emptied first.
        gdt((NativeLayouts.VectorSettingBase*)(ulong)(long)a);
        hdu((NativeLayouts.VectorSettingBase*)(ulong)(long)a, (NativeLayouts.VectorSettingBase*)(ulong)(long)ForwardUj(_Right));
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.VectorSetting* MoveAssignUj(NativeLayouts.VectorSetting* a, NativeLayouts.VectorSetting* _Other)
    {
        // The target is released before ownership is moved from _Other.
        gdt((NativeLayouts.VectorSettingBase*)(ulong)(long)a);
        hdv((NativeLayouts.VectorSettingBase*)(ulong)(long)a, _Other);
        return a;
    }

    internal static void ClearUk(NativeLayouts.VectorProfile* a)
    {
        gib((NativeLayouts.VectorProfileBase*)(ulong)(long)a);
    }

    internal static NativeLayouts.VectorProfile* AssignUk(NativeLayouts.VectorProfile* a, NativeLayouts.VectorProfile* _Right)
    {
        gdu((NativeLayouts.VectorProfileBase*)(ulong)(long)a);
        hdx((NativeLayouts.VectorProfileBase*)(ulong)(long)a, (NativeLayouts.VectorProfileBase*)(ulong)(long)ForwardUk(_Right));
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.VectorProfile* MoveAssignUk(NativeLayouts.VectorProfile* a, NativeLayouts.VectorProfile* _Other)
    {
        gdu((NativeLayouts.VectorProfileBase*)(ulong)(long)a);
        hdy((NativeLayouts.VectorProfileBase*)(ulong)(long)a, _Other);
        return a;
    }

    internal static void ClearUl(NativeLayouts.VectorBundle* a)
    {
        gij((NativeLayouts.VectorBundleBase*)(ulong)(long)a);
    }

    internal static NativeLayouts.VectorBundle* AssignUl(NativeLayouts.VectorBundle* a, NativeLayouts.VectorBundle* _Right)
    {
        gdv((NativeLayouts.VectorBundleBase*)(ulong)(long)a);
        hea((NativeLayouts.VectorBundleBase*)(ulong)(long)a, (NativeLayouts.VectorBundleBase*)(ulong)(long)ForwardUl(_Right));
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.VectorBundle* MoveAssignUl(NativeLayouts.VectorBundle* a, NativeLayouts.VectorBundle* _Other)
    {
        gdv((NativeLayouts.VectorBundleBase*)(ulong)(long)a);
        heb((NativeLayouts.VectorBundleBase*)(ulong)(long)a, _Other);
        return a;
    }

    internal static void ClearUm(NativeLayouts.VectorCollection* a)
    {
        gir((NativeLayouts.VectorCollectionBase*)(ulong)(long)a);
    }

    internal static NativeLayouts.VectorCollection* AssignUm(NativeLayouts.VectorCollection* a, NativeLayouts.VectorCollection* _Right)
    {
        gdw((NativeLayouts.VectorCollectionBase*)(ulong)(long)a);
        hed((NativeLayouts.VectorCollectionBase*)(ulong)(long)a, (NativeLayouts.VectorCollectionBase*)(ulong)(long)ForwardUm(_Right));
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.VectorCollection* MoveAssignUm(NativeLayouts.VectorCollection* a, NativeLayouts.VectorCollection* _Other)
    {
        gdw((NativeLayouts.VectorCollectionBase*)(ulong)(long)a);
        hee((NativeLayouts.VectorCollectionBase*)(ulong)(long)a, _Other);
        return a;
    }

    internal static void ClearUw(NativeLayouts.uw* a)
    {
        gix((NativeLayouts.zw*)(ulong)(long)a);
    }

    internal static NativeLayouts.uw* AssignUw(NativeLayouts.uw* a, NativeLayouts.uw* _Right)
    {
        geb((NativeLayouts.zw*)(ulong)(long)a);
        hem((NativeLayouts.zw*)(ulong)(long)a, (NativeLayouts.zw*)(ulong)(long)ForwardUw((NativeLayouts.OpaqueValueA*)_Right));
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.uw* MoveAssignUw(NativeLayouts.uw* a, NativeLayouts.uw* _Other)
    {
        geb((NativeLayouts.zw*)(ulong)(long)a);
        hen((NativeLayouts.zw*)(ulong)(long)a, _Other);
        return a;
    }

    internal static void ClearUx(NativeLayouts.ux* a)
    {
        giy((NativeLayouts.zx*)(ulong)(long)a);
    }

    internal static NativeLayouts.ux* AssignUx(NativeLayouts.ux* a, NativeLayouts.ux* _Right)
    {
        gec((NativeLayouts.zx*)(ulong)(long)a);
        hep((NativeLayouts.zx*)(ulong)(long)a, (NativeLayouts.zx*)(ulong)(long)ForwardUx((NativeLayouts.OpaqueValueB*)_Right));
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static NativeLayouts.ux* MoveAssignUx(NativeLayouts.ux* a, NativeLayouts.ux* _Other)
    {
        gec((NativeLayouts.zx*)(ulong)(long)a);
        heq((NativeLayouts.zx*)(ulong)(long)a, _Other);
        return a;
    }

    internal static NativeLayouts.PointerHolder* ResetQp(NativeLayouts.PointerHolder* a)
    {
        giz((NativeLayouts.vx*)(ulong)(long)a);
        return a;
    }

    internal static void ClearWa(NativeLayouts.wa* a)
    {
        gjf((NativeLayouts.zz*)(ulong)(long)a);
    }

    internal static NativeLayouts.wa* AssignWa(NativeLayouts.wa* a, NativeLayouts.wa* _Right)
    {
        gee((NativeLayouts.zz*)(ulong)(long)a);
        hfc((NativeLayouts.zz*)(ulong)(long)a, (NativeLayouts.zz*)(ulong)(long)ForwardWa((NativeLayouts.OpaqueValueC*)_Right));
        return a;
    }

    internal static ulong GetRiValue(Galberio.ri* a)
    {
        return (ulong)(*(long*)(ulong)(long)a);
    }

    internal static double* GetEtPointer(Galberio.et* a)
    {
        return (double*)(ulong)(long)a;
    }

    internal static long GetEhTicks(NativeLayouts.chrono.eh* a)
    {
        return *(long*)(ulong)(long)a;
    }

    internal static long GetHrTicks(NativeLayouts.chrono.hr* a)
    {
        return *(long*)(ulong)(long)a;
    }

    internal static long GetYiTicks(NativeLayouts.chrono.yi* a)
    {
        return *(long*)(ulong)(long)a;
    }

    internal static long GetTfTicks(NativeLayouts.chrono.tf* a)
    {
        return *(long*)(ulong)(long)a;
    }

    internal static void AssignPdInt(NativeLayouts.IntVector* a, int* _Val)
    {
        gcr((NativeLayouts.IntVector*)(ulong)(long)a, _Val);
    }

    internal static void ClearYj(NativeLayouts.ScalarBase* a)
    {
        gjt((NativeLayouts.ScalarCore*)(ulong)(long)a);
    }

    internal static NativeLayouts.ScalarBase* AssignYj(NativeLayouts.ScalarBase* a, NativeLayouts.ScalarBase* _Right)
    {
        gef((NativeLayouts.ScalarCore*)(ulong)(long)a);
        hgf((NativeLayouts.ScalarCore*)(ulong)(long)a, (NativeLayouts.ScalarCore*)(ulong)(long)ForwardYj(_Right));
        return a;
    }

    internal static sbyte* ReleaseZiPointer(msclr.interop.details.InteropHandle8A* a)
    {
        sbyte* result;
        // Ownership passes to the caller: the slot is zeroed after the pointer is read, so FreeZi
        // on this holder afterwards frees zero rather than the returned buffer.
        sbyte* value = (sbyte*)(ulong)(long)(*(long*)(ulong)(long)a);
        *(long*)(ulong)(long)a = 0L;
        result = value;
        return result;
    }

    internal static sbyte* GetZiPointer(msclr.interop.details.InteropHandle8A* a)
    {
        return (sbyte*)(ulong)(long)(*(long*)(ulong)(long)a);
    }

    internal static void FreeZi(msclr.interop.details.InteropHandle8A* a)
    {
        // Frees whatever pointer the slot holds and leaves it unchanged, so the holder must not be
        // freed twice or read afterwards.
        kie((void*)(*(long*)(ulong)(long)a));
    }

    internal static msclr.interop.details.InteropHandle8A* AllocZi(msclr.interop.details.InteropHandle8A* a, ulong _size)
    {
        // The size is in bytes, one per sbyte, so unlike AllocZj no scaling is applied.
        sbyte* value = (sbyte*)(void*)jaw(_size);
        *(long*)(ulong)(long)a = (long)(ulong)(long)value;
        return a;
    }

    internal static char* GetZjPointer(msclr.interop.details.InteropHandle8B* a)
    {
        return (char*)(ulong)(long)(*(long*)(ulong)(long)a);
    }

    internal static void FreeZj(msclr.interop.details.InteropHandle8B* a)
    {
        kie((void*)(*(long*)(ulong)(long)a));
    }

    internal static msclr.interop.details.InteropHandle8B* AllocZj(msclr.interop.details.InteropHandle8B* a, ulong _size)
    {
        ulong num;
        ulong num2;
        // Doubles the count to get a byte size for two-byte chars, saturating at UInt64.MaxValue
        // instead of wrapping. Any count above 2^63-1 would otherwise overflow; for example 5
        // chars become 10 bytes, while 2^63 chars request UInt64.MaxValue bytes.
        if (_size > 9223372036854775807u)
        {
            num = System.UInt64.MaxValue;
        }
        else
        {
            num2 = _size * 2;
            num = num2;
        }
        char* value = (char*)(void*)jaw(num);
        *(long*)(ulong)(long)a = (long)(ulong)(long)value;
        return a;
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

    internal static void ResizeString(NativeLayouts.SignedByteString* a, ulong _Newsize, sbyte _Ch)
    {
        ulong num = gdl((NativeLayouts.SignedByteString*)(ulong)(long)a);
        // Shrinks by truncating when the new size is no larger than the current one. Otherwise the
        // string grows by appending (newsize - size) copies of _Ch; for example, size 3 to 7
        // appends four chars.
        if (_Newsize <= num)
        {
            gkh((NativeLayouts.SignedByteString*)(ulong)(long)a, _Newsize);
        }
        else
        {
            gdp((NativeLayouts.SignedByteString*)(ulong)(long)a, _Newsize - num, _Ch);
        }
    }

    internal static sbyte* GetStringData(NativeLayouts.SignedByteString* a)
    {
        return gkr((NativeLayouts.PairBase*)(ulong)(long)a);
    }

    internal static NativeLayouts.SignedByteString* AppendCString(NativeLayouts.SignedByteString* a, sbyte* _Ptr)
    {
        // The length comes from gkx on _Ptr, so _Ptr must be non-null and NUL-terminated.
        return gdp((NativeLayouts.SignedByteString*)(ulong)(long)a, (sbyte*)(ulong)(long)_Ptr, ForwardLength(gkx((sbyte*)(ulong)(long)_Ptr)));
    }

    internal static NativeLayouts.ElementBase* IdentityZn(NativeLayouts.ElementBase* a)
    {
        return a;
    }

    internal static void* ReleaseFq(Galberio.fq* a, uint A_0)
    {
        DestroyFq(a);
        if ((A_0 & 1) != 0)
        {
            delete((void*)(ulong)(long)a, 32u);
        }
        return (void*)(ulong)(long)a;
    }

    internal static void* ReleaseFp(Galberio.fp* a, uint A_0)
    {
        DestroyFp(a);
        if ((A_0 & 1) != 0)
        {
            delete((void*)(ulong)(long)a, 32u);
        }
        return (void*)(ulong)(long)a;
    }

    internal static void* ReleaseFo(Galberio.fo* a, uint A_0)
    {
        DestroyFo(a);
        if ((A_0 & 1) != 0)
        {
            delete((void*)(ulong)(long)a, 32u);
        }
        return (void*)(ulong)(long)a;
    }

    internal static void* ReleaseFn(Galberio.fn* a, uint A_0)
    {
        DestroyFn(a);
        if ((A_0 & 1) != 0)
        {
            delete((void*)(ulong)(long)a, 32u);
        }
        return (void*)(ulong)(long)a;
    }

    internal static void ClearAad(NativeLayouts.StdRecord_99* a)
    {
        gei((NativeLayouts.aah*)(ulong)(long)a);
    }

    internal static void ClearAae(NativeLayouts.StdRecord_61* a)
    {
        gej((NativeLayouts.PairBase*)(ulong)(long)a);
    }

    internal static void ReleaseAak(NativeLayouts.aak* a)
    {
        // A zero slot means nothing is owned, so the release call is skipped and empty holders are
        // allowed.
        if (*(long*)(ulong)(long)a != 0L)
        {
            gjq((void*)(*(long*)(ulong)(long)a));
        }
    }

    internal static void ReleaseAam(NativeLayouts.aam* a)
    {
        if (*(long*)(ulong)(long)a != 0L)
        {
            gjh((void*)(*(long*)(ulong)(long)a));
        }
    }

    internal static void ReleaseAao(NativeLayouts.aao* a)
    {
        if (*(long*)(ulong)(long)a != 0L)
        {
            gjb((void*)(*(long*)(ulong)(long)a));
        }
    }

    internal static void ReleaseAap(NativeLayouts.aap* a)
    {
        if (*(long*)(ulong)(long)a != 0L)
        {
            ghd((void*)(*(long*)(ulong)(long)a));
        }
    }

    internal static void ReleaseAaq(NativeLayouts.aaq* a)
    {
        if (*(long*)(ulong)(long)a != 0L)
        {
            ggz((void*)(*(long*)(ulong)(long)a));
        }
    }

    internal static void ReleaseAar(NativeLayouts.aar* a)
    {
        if (*(long*)(ulong)(long)a != 0L)
        {
            ggv((void*)(*(long*)(ulong)(long)a));
        }
    }

    internal static void ReleaseAas(NativeLayouts.aas* a)
    {
        if (*(long*)(ulong)(long)a != 0L)
        {
            ggr((void*)(*(long*)(ulong)(long)a));
        }
    }

    internal static void ReleaseAat(NativeLayouts.aat* a)
    {
        if (*(long*)(ulong)(long)a != 0L)
        {
            gfz((void*)(*(long*)(ulong)(long)a));
        }
    }

    internal static void ReleaseAau(NativeLayouts.aau* a)
    {
        if (*(long*)(ulong)(long)a != 0L)
        {
            gfv((void*)(*(long*)(ulong)(long)a));
        }
    }

    internal static NativeLayouts._Basic_container_proxy_ptr12* ResetBasicContainerProxy(NativeLayouts._Basic_container_proxy_ptr12* a)
    {
        *(long*)(ulong)(long)a = 0L;
        return a;
    }

    internal static NativeLayouts.aax* GetTnRange(NativeLayouts.tn* a)
    {
        return glj((NativeLayouts.StdRecord_51*)(ulong)(long)a);
    }

    internal static NativeLayouts.to* ToStdAay(NativeLayouts.StdRecord_52* a)
    {
        return (NativeLayouts.to*)(ulong)(long)a;
    }

    internal static NativeLayouts.AllocatorSetting* GetTkAllocator(NativeLayouts.tk* a)
    {
        return glt((NativeLayouts.StdRecord_53*)(ulong)(long)a);
    }

    internal static NativeLayouts.AllocatorProfile* GetTjAllocator(NativeLayouts.tj* a)
    {
        return glw((NativeLayouts.StdRecord_54*)(ulong)(long)a);
    }

    internal static NativeLayouts.AllocatorBundle* GetTiAllocator(NativeLayouts.ti* a)
    {
        return glz((NativeLayouts.StdRecord_55*)(ulong)(long)a);
    }

    internal static NativeLayouts.AllocatorBundle* GetTiAllocatorNew(NativeLayouts.ti* a)
    {
        return nhi((NativeLayouts.StdRecord_55*)(ulong)(long)a);
    }

    internal static NativeLayouts.AllocatorBundle* AllocatorIdentity(NativeLayouts.AllocatorBundle* a, NativeLayouts.AllocatorBundle* _Al)
    {
        return a;
    }

    internal static NativeLayouts.AllocatorCollection* GetThAllocator(NativeLayouts.th* a)
    {
        return gmd((NativeLayouts.StdRecord_56*)(ulong)(long)a);
    }

    internal static NativeLayouts.AllocatorCollection* GetThAllocatorNew(NativeLayouts.th* a)
    {
        return nhj((NativeLayouts.StdRecord_56*)(ulong)(long)a);
    }

    internal static NativeLayouts.AllocatorCollection* AllocatorIdentityAbd(NativeLayouts.AllocatorCollection* a, NativeLayouts.AllocatorCollection* _Al)
    {
        return a;
    }

    internal static NativeLayouts.CallbackTable* ResetTrValue(NativeLayouts.CallbackTable* a)
    {
        // Resets the stored value to zero.
        gmh((NativeLayouts.CallbackTable*)(ulong)(long)a, 0L);
        return a;
    }

    internal static NativeLayouts.AllocatorFixedPlacement* GetSgAllocator(NativeLayouts.FiducialMarkerVector* a)
    {
        return gml((NativeLayouts.StdRecord_49*)(ulong)(long)a);
    }

    internal static void AssignFixedPlacementRange(NativeLayouts.FiducialMarkerVector* a, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _First, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _Last)
    {
        gmm((NativeLayouts.FiducialMarkerVector*)(ulong)(long)a, (Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker*)(ulong)(long)_First, (Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker*)(ulong)(long)_Last);
    }

    internal static NativeLayouts.AllocatorInfield* GetUbAllocator(NativeLayouts.InfieldCorrectionInputVectorRef* a)
    {
        return gmp((NativeLayouts.StdRecord_43*)(ulong)(long)a);
    }

    internal static void AssignInfieldRange(NativeLayouts.InfieldCorrectionInputVectorRef* a, Galberio.Calibration.InfieldCorrectionInput* _First, Galberio.Calibration.InfieldCorrectionInput* _Last)
    {
        gmq((NativeLayouts.InfieldCorrectionInputVectorRef*)(ulong)(long)a, (Galberio.Calibration.InfieldCorrectionInput*)(ulong)(long)_First, (Galberio.Calibration.InfieldCorrectionInput*)(ulong)(long)_Last);
    }

    internal static NativeLayouts.AllocatorDetection* GetScAllocator(NativeLayouts.DetectionResultVector* a)
    {
        return gmt((NativeLayouts.StdRecord_40*)(ulong)(long)a);
    }

    internal static void AssignDetectionRange(NativeLayouts.DetectionResultVector* a, Galberio.Calibration.DetectionResult* _First, Galberio.Calibration.DetectionResult* _Last)
    {
        gmu((NativeLayouts.DetectionResultVector*)(ulong)(long)a, (Galberio.Calibration.DetectionResult*)(ulong)(long)_First, (Galberio.Calibration.DetectionResult*)(ulong)(long)_Last);
    }

    internal static NativeLayouts.AllocatorHandEye* GetSaAllocator(NativeLayouts.HandEyeInputVector* a)
    {
        return gmx((NativeLayouts.StdRecord_41*)(ulong)(long)a);
    }

    internal static void AssignHandEyeRange(NativeLayouts.HandEyeInputVector* a, Galberio.Calibration.HandEyeInput* _First, Galberio.Calibration.HandEyeInput* _Last)
    {
        gmy((NativeLayouts.HandEyeInputVector*)(ulong)(long)a, (Galberio.Calibration.HandEyeInput*)(ulong)(long)_First, (Galberio.Calibration.HandEyeInput*)(ulong)(long)_Last);
    }

    internal static NativeLayouts.OpaqueSlotHandle* GetRyAllocator(NativeLayouts.ry* a)
    {
        return gnb((NativeLayouts.StdRecord_45*)(ulong)(long)a);
    }

    internal static NativeLayouts.OpaqueSlotHandle* GetRyAllocatorNew(NativeLayouts.ry* a)
    {
        return nho((NativeLayouts.StdRecord_45*)(ulong)(long)a);
    }

    internal static NativeLayouts.OpaqueSlotHandle* AllocatorIdentityAbs(NativeLayouts.OpaqueSlotHandle* a, NativeLayouts.OpaqueSlotHandle* _Al)
    {
        return a;
    }

    internal static NativeLayouts.OpaqueCellHandle* GetUcAllocator(NativeLayouts.uc* a)
    {
        return gnf((NativeLayouts.StdRecord_50*)(ulong)(long)a);
    }

    internal static NativeLayouts.OpaqueCellHandle* GetUcAllocatorNew(NativeLayouts.uc* a)
    {
        return nhp((NativeLayouts.StdRecord_50*)(ulong)(long)a);
    }

    internal static NativeLayouts.OpaqueCellHandle* AllocatorIdentityAbu(NativeLayouts.OpaqueCellHandle* a, NativeLayouts.OpaqueCellHandle* _Al)
    {
        return a;
    }

    internal static NativeLayouts.OpaqueTokenHandle* GetRwAllocator(NativeLayouts.rw* a)
    {
        return gnj((NativeLayouts.StdRecord_42*)(ulong)(long)a);
    }

    internal static NativeLayouts.OpaqueTokenHandle* GetRwAllocatorNew(NativeLayouts.rw* a)
    {
        return nhq((NativeLayouts.StdRecord_42*)(ulong)(long)a);
    }

    internal static NativeLayouts.OpaqueTokenHandle* AllocatorIdentityAbw(NativeLayouts.OpaqueTokenHandle* a, NativeLayouts.OpaqueTokenHandle* _Al)
    {
        return a;
    }

    internal static NativeLayouts.AllocatorMarkerShape* GetRtAllocator(NativeLayouts.rt* a)
    {
        return gnn((NativeLayouts.StdRecord_44*)(ulong)(long)a);
    }

    internal static NativeLayouts.AllocatorMarkerShape* GetRtAllocatorNew(NativeLayouts.rt* a)
    {
        return nhr((NativeLayouts.StdRecord_44*)(ulong)(long)a);
    }

    internal static NativeLayouts.AllocatorMarkerShape* AllocatorIdentityAby(NativeLayouts.AllocatorMarkerShape* a, NativeLayouts.AllocatorMarkerShape* _Al)
    {
        return a;
    }

    internal static NativeLayouts.AllocatorCamera* GetUfAllocator(NativeLayouts.uf* a)
    {
        return gnt((NativeLayouts.StdRecord_46*)(ulong)(long)a);
    }

    internal static NativeLayouts.AllocatorByte* GetUgIterator(NativeLayouts.ByteVector* a)
    {
        return gnx((NativeLayouts.StdRecord_98*)(ulong)(long)a);
    }

    internal static void AssignByteRange(NativeLayouts.ByteVector* a, byte* _First, byte* _Last)
    {
        gny((NativeLayouts.ByteVector*)(ulong)(long)a, _First, _Last);
    }

    internal static void SaveFqToFile(Galberio.fq* a, NativeLayouts.SignedByteString* fileName)
    {
        jtr((Galberio.rh*)(ulong)(long)a, fileName);
    }

    internal static Galberio.Resolution* GetFqResolution(Galberio.fq* a, Galberio.Resolution* b)
    {
        // Width and height are read from the image and written into the caller's buffer b, which
        // is returned so calls can be chained.
        ulong width = GetRhWidth((Galberio.rh*)(ulong)(long)a);
        ulong height = ghx((Galberio.rh*)(ulong)(long)a);
        juy(b, width, height);
        return b;
    }

    internal static Galberio.fq* AssignFqFromBytes(Galberio.fq* a, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        // Fills the image from the bytes in [begin, end) at the given resolution; the range is
        // expected to match that resolution.
        hha((Galberio.rh*)(ulong)(long)a, resolution, begin, end);
        return a;
    }

    internal static ulong GetRhPixelCount(Galberio.rh* a)
    {
        // Pixel count is the width read from the first 64-bit field times ghx; for example 1280 x
        // 720 gives 921600. The multiply is unchecked.
        return GetRhWidth(a) * ghx(a);
    }

    internal static ulong GetRhWidth(Galberio.rh* a)
    {
        return (ulong)(*(long*)(ulong)(long)a);
    }

    internal static void SaveFpToFile(Galberio.fp* a, NativeLayouts.SignedByteString* fileName)
    {
        jtr((Galberio.rg*)(ulong)(long)a, fileName);
    }

    internal static Galberio.Resolution* GetFpResolution(Galberio.fp* a, Galberio.Resolution* b)
    {
        ulong width = GetRgWidth((Galberio.rg*)(ulong)(long)a);
        ulong height = gif((Galberio.rg*)(ulong)(long)a);
        juy(b, width, height);
        return b;
    }

    internal static Galberio.fp* AssignFpFromBytes(Galberio.fp* a, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        hhb((Galberio.rg*)(ulong)(long)a, resolution, begin, end);
        return a;
    }

    internal static ulong GetRgPixelCount(Galberio.rg* a)
    {
        return GetRgWidth(a) * gif(a);
    }

    internal static ulong GetRgWidth(Galberio.rg* a)
    {
        return (ulong)(*(long*)(ulong)(long)a);
    }

    internal static void SaveFoToFile(Galberio.fo* a, NativeLayouts.SignedByteString* fileName)
    {
        jtr((Galberio.rf*)(ulong)(long)a, fileName);
    }

    internal static Galberio.Resolution* GetFoResolution(Galberio.fo* a, Galberio.Resolution* b)
    {
        ulong width = GetRfWidth((Galberio.rf*)(ulong)(long)a);
        ulong height = gin((Galberio.rf*)(ulong)(long)a);
        juy(b, width, height);
        return b;
    }

    internal static Galberio.fo* AssignFoFromBytes(Galberio.fo* a, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        hhc((Galberio.rf*)(ulong)(long)a, resolution, begin, end);
        return a;
    }

    internal static ulong GetRfPixelCount(Galberio.rf* a)
    {
        return GetRfWidth(a) * gin(a);
    }

    internal static ulong GetRfWidth(Galberio.rf* a)
    {
        return (ulong)(*(long*)(ulong)(long)a);
    }

    internal static void SaveFnToFile(Galberio.fn* a, NativeLayouts.SignedByteString* fileName)
    {
        jtr((Galberio.re*)(ulong)(long)a, fileName);
    }

    internal static Galberio.Resolution* GetFnResolution(Galberio.fn* a, Galberio.Resolution* b)
    {
        ulong width = GetReWidth((Galberio.re*)(ulong)(long)a);
        ulong height = giv((Galberio.re*)(ulong)(long)a);
        juy(b, width, height);
        return b;
    }

    internal static Galberio.fn* AssignFnFromBytes(Galberio.fn* a, Galberio.Resolution* resolution, byte* begin, byte* end)
    {
        hhd((Galberio.re*)(ulong)(long)a, resolution, begin, end);
        return a;
    }

    internal static ulong GetRePixelCount(Galberio.re* a)
    {
        return GetReWidth(a) * giv(a);
    }

    internal static ulong GetReWidth(Galberio.re* a)
    {
        return (ulong)(*(long*)(ulong)(long)a);
    }

    internal static NativeLayouts.WideBuffer* GetQbAllocator(NativeLayouts.AcquisitionVector* a)
    {
        return gof((NativeLayouts.StdRecord_58*)(ulong)(long)a);
    }

    internal static NativeLayouts.WideBuffer* GetQbAllocatorNew(NativeLayouts.AcquisitionVector* a)
    {
        return nht((NativeLayouts.StdRecord_58*)(ulong)(long)a);
    }

    internal static NativeLayouts.WideBuffer* AllocatorIdentityVz(NativeLayouts.WideBuffer* a, NativeLayouts.WideBuffer* _Al)
    {
        return a;
    }

    internal static NativeLayouts.WideBufferAlt* GetPxAllocator(NativeLayouts.Acquisition2DVector* a)
    {
        return goj((NativeLayouts.StdRecord_57*)(ulong)(long)a);
    }

    internal static NativeLayouts.WideBufferAlt* GetPxAllocatorNew(NativeLayouts.Acquisition2DVector* a)
    {
        return nhu((NativeLayouts.StdRecord_57*)(ulong)(long)a);
    }

    internal static NativeLayouts.WideBufferAlt* AllocatorIdentityWm(NativeLayouts.WideBufferAlt* a, NativeLayouts.WideBufferAlt* _Al)
    {
        return a;
    }

    internal static NativeLayouts.AllocatorLocalInterface* GetPqAllocator(NativeLayouts.LocalInterfaceVector* a)
    {
        return gon((NativeLayouts.StdRecord_48*)(ulong)(long)a);
    }

    internal static NativeLayouts.AllocatorSubnet* GetPpAllocator(NativeLayouts.SubnetVector* a)
    {
        return goq((NativeLayouts.StdRecord_47*)(ulong)(long)a);
    }

    internal static NativeLayouts.AllocatorInt* GetPdAllocator(NativeLayouts.IntVector* a)
    {
        return got((NativeLayouts.StdRecord_62*)(ulong)(long)a);
    }

    internal static NativeLayouts.AllocatorInt* GetPdAllocatorNew(NativeLayouts.IntVector* a)
    {
        return nhx((NativeLayouts.StdRecord_62*)(ulong)(long)a);
    }
}
