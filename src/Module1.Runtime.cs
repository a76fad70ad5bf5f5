/*
 * Bridges managed code to a native C++ runtime. It declares native entry points, wraps destructor
 * chains, sized allocation and string or vector moves, and runs module load and unload.
 * InitializeLanguageSupport counts the domain in s_loadedDomainCount and runs the initialization
 * stages; on failure it unwinds through CleanupAfterFailure and throws ModuleLoadException with
 * the message the last stage stored. OnDomainUnload tears down at most once until s_domainUnloaded
 * is reset, and uninitializes the default domain when the count reaches zero. A reference-counted
 * lock, kept as a GCHandle in s_lockHandle, backs the exit lists the _initatexit methods allocate.
 * DEBUG is defined, so the Debug.Assert checks stay compiled in.
 */
#define DEBUG

using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows.Forms;

internal partial class Module1
{
    /// <summary>
    /// The first OnDomainUnload call sets this to 1 through Interlocked.Exchange, so later unload
    /// events skip the teardown, and ResetDomainUnloaded puts it back to 0. FixedAddressValueType
    /// keeps each of these statics at one fixed address, so native code can hold pointers to them.
    /// </summary>
    [FixedAddressValueType]
    internal static int s_domainUnloaded;

    /// <summary>
    /// Progress marker for one initialization stage; ResetVtablesProgress returns it to NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress s_vtablesProgress;

    /// <summary>
    /// Progress marker for the native stage; ResetNativeProgress returns it to NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress s_nativeProgress;

    /// <summary>
    /// OnDomainUnload does nothing while this is 0; ResetDomainInitialized clears it.
    /// </summary>
    [FixedAddressValueType]
    internal static int s_domainInitialized;

    /// <summary>
    /// ResetDefaultDomainFlag clears this to false.
    /// </summary>
    [FixedAddressValueType]
    internal static bool s_isDefaultDomain;

    /// <summary>
    /// Per-process progress marker; ResetPerProcessProgress returns it to NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress s_perProcessProgress;

    /// <summary>
    /// Per-domain progress marker; ResetPerAppDomainProgress returns it to NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress s_perAppDomainProgress;

    /// <summary>
    /// End of the app-domain exit list. _initatexit_app_domain starts it equal to
    /// __onexitbegin_app_domain, which marks the list as empty.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void** __onexitend_app_domain;

    /// <summary>
    /// Raw form of the GCHandle for the lock object. A null value means no lock exists, and
    /// IsLockInitialized, TryEnterLock and TryExitLock all hinge on that test through
    /// GetLockObject.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* s_lockHandle;

    /// <summary>
    /// Number of AcquireLockReference calls not yet matched by ReleaseLockReference. When it drops
    /// to 0, the lock handle is freed.
    /// </summary>
    [FixedAddressValueType]
    internal static int s_lockRefCount;

    /// <summary>
    /// Capacity of the app-domain exit list in entries. _initatexit_app_domain sets it to 32, the
    /// number of 8-byte slots that fit in its 256-byte block.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Start of the app-domain exit list, stored in encoded form by passing the allocated address
    /// through EncodePointer.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void** __onexitbegin_app_domain;

    /// <summary>
    /// Native pointer encode and decode pair. _initatexit_m and _initatexit_app_domain store the
    /// exit-list start only after passing it through EncodePointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    public static unsafe partial void* DecodePointer(void* _Ptr);

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe partial void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Returns the address of the flag that ConstructSingleVisualizerCheck reads and sets and
    /// DestroySingleVisualizerCheck clears.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial bool* GetVisualizerExistsFlag();

    [SuppressUnmanagedCodeSecurity]
    internal static partial int __CxxQueryExceptionSize();

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void _CxxThrowException(void* pExceptionObject, _s__ThrowInfo* pThrowInfo);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial int __CxxDetectRethrow(void* ppExcept);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void __CxxUnregisterExceptionObject(void* pStorage, int rethrow);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial int __CxxExceptionFilter(void* ppExcept, void* pType, int adjectives, void* pBuildObj);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void __ExceptionPtrDestroy(void* _Ptr);

    /// <summary>
    /// Sized native free. Each Delete* method below passes the object's byte size here, for example
    /// 496 for a render proxy and 80 for a subnet.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void delete(void* _Block, ulong _Size);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void __std_exception_copy(__std_exception_data* _From, __std_exception_data* _To);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial std._Lockit* ConstructLockit(std._Lockit* self, int _Kind);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void DestroyLockit(std._Lockit* self);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void __ExceptionPtrCopy(void* _Dst, void* _Src);

    /// <summary>
    /// Native allocation. AllocateBytes reaches it for requests of 1 to 4095 bytes routed by
    /// AllocateStorage.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void* @new(ulong _Size);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial int __CxxRegisterExceptionObject(void* ppExcept, void* pStorage);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void _invalid_parameter(char* _Expression, char* _FunctionName, char* _FileName, uint _LineNo, ulong _Reserved);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void DeleteBytes(void* _Block, ulong _Size);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void __std_exception_destroy(__std_exception_data* _Data);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial _Cvtvec* GetConversionInfo(std._Locinfo* self, _Cvtvec* result);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial sbyte* GetDayNames(std._Locinfo* self);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial sbyte* GetMonthNames(std._Locinfo* self);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial ushort* GetWideDayNames(std._Locinfo* self);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial ushort* GetWideMonthNames(std._Locinfo* self);

    /// <summary>
    /// Native construction of the render proxy. DeleteRenderGLProxy is the matching teardown and
    /// frees 496 bytes.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial Galberio.NET.Visualization.RenderGLProxy* ConstructRenderGLProxy(Galberio.NET.Visualization.RenderGLProxy* self);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void DestroyLocalInterface(Galberio.CameraState.Network.LocalInterface* self);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void DestroySubnet(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* self);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* CopySubnet(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* self, Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* other);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial int wglMakeCurrent(HDC__* hdc, HGLRC__* hglrc);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial HDC__* GetDC(HWND__* hWnd);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial ulong wcslen(char* _String);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial int wglDeleteContext(HGLRC__* hglrc);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial ulong strlen(sbyte* _Str);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial HGLRC__* wglCreateContext(HDC__* hdc);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial int ChoosePixelFormat(HDC__* hdc, tagPIXELFORMATDESCRIPTOR* ppfd);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void* _calloc_dbg(ulong _Count, ulong _Size, int _BlockUse, sbyte* _FileName, int _LineNumber);

    /// <summary>
    /// Forwards a mouse press to the arcball manipulator. ToManipulatorButton supplies the button
    /// value from a Windows Forms MouseButtons.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void ManipulatorPress(Galberio.RenderGL.ArcballCameraManipulator* self, Galberio.RenderGL.ArcballCameraManipulator.Button button, int p2, int p3, int p4, int p5, [MarshalAs(UnmanagedType.U1)] bool p6);

    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe partial bool ManipulatorMove(Galberio.RenderGL.ArcballCameraManipulator* self, Galberio.RenderGL.ArcballCameraManipulator.Button button, int p2, int p3, int p4, int p5);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void ManipulatorRelease(Galberio.RenderGL.ArcballCameraManipulator* self, Galberio.RenderGL.ArcballCameraManipulator.Button button);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void ManipulatorZoom(Galberio.RenderGL.ArcballCameraManipulator* self, float p1);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void UpdatePointCloudRenderer(Galberio.RenderGL.PointCloudRenderer* self);

    /// <summary>
    /// Releases an OpenGL buffer name. ReleaseBufferName calls this only for a non-zero name.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static partial void DeleteGLBuffer(uint bufferName);

    /// <summary>
    /// Releases an OpenGL texture name. ReleaseTextureName calls this only for a non-zero name.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static partial void DeleteGLTexture(uint textureName);

    /// <summary>
    /// Two overloads hand the proxy either an unorganized or an organized point cloud; the pointer
    /// type picks which one runs.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void SetProxyPointCloud(Galberio.NET.Visualization.RenderGLProxy* self, Galberio.UnorganizedPointCloud* pointCloud);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void SetProxyPointCloud(Galberio.NET.Visualization.RenderGLProxy* self, Galberio.PointCloud* pointCloud);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void ResizeProxy(Galberio.NET.Visualization.RenderGLProxy* self, int width, int height);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void RenderProxy(Galberio.NET.Visualization.RenderGLProxy* self);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial Galberio.RenderGL.ArcballCameraManipulator* GetProxyManipulator(Galberio.NET.Visualization.RenderGLProxy* self);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void SetProxyColorMode(Galberio.NET.Visualization.RenderGLProxy* self, Galberio.RenderGL.PointCloudRenderer.ColorMode colorMode);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial Galberio.RenderGL.PointCloudRenderer.ColorMode GetProxyColorMode(Galberio.NET.Visualization.RenderGLProxy* self);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void SetProxyFlag(Galberio.NET.Visualization.RenderGLProxy* self, [MarshalAs(UnmanagedType.U1)] bool value);

    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe partial bool GetProxyFlag(Galberio.NET.Visualization.RenderGLProxy* self);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void SetProxySecondFlag(Galberio.NET.Visualization.RenderGLProxy* self, [MarshalAs(UnmanagedType.U1)] bool value);

    [SuppressUnmanagedCodeSecurity]
    internal static partial void InvokeNativeRoutine();

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial HGLRC__* wglGetCurrentContext();

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void* memcpy(void* _Dst, void* _Src, ulong _Size);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial int SwapBuffers(HDC__* hdc);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial int _Mbrtowc(char* _DstCh, sbyte* _SrcCh, ulong _SizeInBytes, _Mbstatet* _State, _Cvtvec* _Cvt);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial int ReleaseDC(HWND__* hWnd, HDC__* hDC);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial int SetPixelFormat(HDC__* hdc, int format, tagPIXELFORMATDESCRIPTOR* ppfd);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial int __FrameUnwindFilter(_EXCEPTION_POINTERS* pExPtrs);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void** __current_exception_context();

    [SuppressUnmanagedCodeSecurity]
    internal static partial void terminate();

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void** __current_exception();

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void* _getFiberPtrId();

    [SuppressUnmanagedCodeSecurity]
    internal static partial void _cexit();

    [SuppressUnmanagedCodeSecurity]
    internal static partial void Sleep(uint dwMilliseconds);

    [SuppressUnmanagedCodeSecurity]
    internal static partial void abort();

    [SuppressUnmanagedCodeSecurity]
    internal static partial void __security_init_cookie();

    /// <summary>
    /// Placement form of new. Nothing is allocated: the caller's address _Where comes back
    /// unchanged, and the size and tag are ignored, so the caller must already own at least size
    /// bytes there.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* _Where, k.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Assignment that copies nothing and returns self, so the target keeps its current bytes.
    /// </summary>
    [SpecialName]
    internal static unsafe std.ce* AssignCe(std.ce* self, std.ce* other)
    {
        return self;
    }

    /// <summary>
    /// The exception destroyers here cast to their base and call its destroyer, so each chain ends
    /// in DestroyException. For example, bad_array_new_length goes through DestroyBadAlloc first.
    /// </summary>
    internal static unsafe void DestroyBadAlloc(std.bad_alloc* self)
    {
        DestroyException((std.exception*)self);
    }

    internal static unsafe void DestroyBadArrayNewLength(std.bad_array_new_length* self)
    {
        DestroyBadAlloc((std.bad_alloc*)self);
    }

    /// <summary>
    /// Hands the exception_ptr to the native __ExceptionPtrDestroy.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* self)
    {
        __ExceptionPtrDestroy(self);
    }

    /// <summary>
    /// Copies other into self through __ExceptionPtrCopy and returns self, so assignments can
    /// chain.
    /// </summary>
    [SpecialName]
    internal static unsafe std.exception_ptr* AssignExceptionPtr(std.exception_ptr* self, std.exception_ptr* other)
    {
        __ExceptionPtrCopy(self, other);
        return self;
    }

    /// <summary>
    /// Copy-constructs an iterator base by calling AdoptIteratorProxy(self, other) instead of
    /// copying bytes, then returns self.
    /// </summary>
    internal static unsafe std._Iterator_base12* CopyIteratorBase(std._Iterator_base12* self, std._Iterator_base12* other)
    {
        AdoptIteratorProxy(self, other);
        return self;
    }

    internal static unsafe void DestroyBadVariantAccess(std.bad_variant_access* self)
    {
        DestroyException((std.exception*)self);
    }

    internal static unsafe void DestroyBadOptionalAccess(std.bad_optional_access* self)
    {
        DestroyException((std.exception*)self);
    }

    /// <summary>
    /// If the flag at GetVisualizerExistsFlag is already set, this throws before changing anything;
    /// otherwise it sets the flag. A second construction without a DestroySingleVisualizerCheck in
    /// between therefore fails.
    /// </summary>
    internal static unsafe Galberio.NET.Visualization.Detail.SingleVisualizerPerThreadCheck* ConstructSingleVisualizerCheck(Galberio.NET.Visualization.Detail.SingleVisualizerPerThreadCheck* self)
    {
        // The flag is read as a raw byte, and any non-zero byte counts as set.
        if (*(byte*)GetVisualizerExistsFlag() != 0)
        {
            throw new Exception(
                "There can only be one Visualizer instance per thread. Any previous Visualizer created on this thread must be disposed before a new one can be created.");
        }

        *GetVisualizerExistsFlag() = true;
        return self;
    }

    /// <summary>
    /// Clears the flag so that the next ConstructSingleVisualizerCheck succeeds.
    /// </summary>
    internal static unsafe void DestroySingleVisualizerCheck(Galberio.NET.Visualization.Detail.SingleVisualizerPerThreadCheck* self)
    {
        *GetVisualizerExistsFlag() = false;
    }

    /// <summary>
    /// Deleting-destructor pattern used throughout this class. The object is always destroyed; only
    /// when bit 0 of flags is set is its memory also freed with its size, here 1 byte. flags 1
    /// destroys and frees, flags 0 destroys in place, and self is returned either way.
    /// </summary>
    internal static unsafe void* DeleteSingleVisualizerCheck(Galberio.NET.Visualization.Detail.SingleVisualizerPerThreadCheck* self, uint flags)
    {
        DestroySingleVisualizerCheck(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 1uL);
        }

        return self;
    }

    /// <summary>
    /// Same placement behaviour under another tag type: returns _Where as is and allocates nothing.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* _Where, f.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Tagless placement overload; _Size is ignored and _Where is returned.
    /// </summary>
    internal static unsafe void* @new(ulong _Size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Copies _N wide characters as _N*2 bytes because char is 2 bytes; _N = 5 copies 10 bytes.
    /// </summary>
    internal static unsafe char* wmemcpy(char* _S1, char* _S2, ulong _N)
    {
        return (char*)memcpy(_S1, _S2, _N * 2uL);
    }

    internal static long MaxLongValue()
    {
        return long.MaxValue;
    }

    internal static unsafe std._Nontrivial_dummy_type* ConstructNontrivialDummy(std._Nontrivial_dummy_type* self)
    {
        return self;
    }

    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        return @new(_Bytes);
    }

    /// <summary>
    /// Detaches the iterator from its container through OrphanIterator before the iterator goes
    /// away.
    /// </summary>
    internal static unsafe void DestroyIteratorBase(std._Iterator_base12* self)
    {
        OrphanIterator(self);
    }

    /// <summary>
    /// Orphans every iterator still registered with the container.
    /// </summary>
    internal static unsafe void OrphanAllContainer(std._Container_base12* self)
    {
        OrphanAllIterators(self);
    }

    /// <summary>
    /// Swaps the two containers' proxy links through SwapAndRelinkContainerProxies.
    /// </summary>
    internal static unsafe void SwapContainerProxy(std._Container_base12* self, std._Container_base12* other)
    {
        SwapAndRelinkContainerProxies(self, other);
    }

    /// <summary>
    /// Zeroes the 8-byte proxy pointer, so the holder refers to no container proxy.
    /// </summary>
    internal static unsafe void ClearProxyPtr(std._Basic_container_proxy_ptr12* self)
    {
        *(long*)self = 0L;
    }

    /// <summary>
    /// The logic_error family ends in DestroyException; invalid_argument and out_of_range pass
    /// through DestroyLogicError first.
    /// </summary>
    internal static unsafe void DestroyLogicError(std.logic_error* self)
    {
        DestroyException((std.exception*)self);
    }

    internal static unsafe void DestroyInvalidArgument(std.invalid_argument* self)
    {
        DestroyLogicError((std.logic_error*)self);
    }

    internal static unsafe void DestroyOutOfRange(std.out_of_range* self)
    {
        DestroyLogicError((std.logic_error*)self);
    }

    /// <summary>
    /// The runtime_error family chains the same way: range_error and system_error reach
    /// DestroyRuntimeError, and system_error goes through DestroySystemErrorBase on the way.
    /// </summary>
    internal static unsafe void DestroyRuntimeError(std.runtime_error* self)
    {
        DestroyException((std.exception*)self);
    }

    internal static unsafe void DestroyRangeError(std.range_error* self)
    {
        DestroyRuntimeError((std.runtime_error*)self);
    }

    internal static unsafe void DestroySystemErrorBase(std._System_error* self)
    {
        DestroyRuntimeError((std.runtime_error*)self);
    }

    internal static unsafe void DestroySystemError(std.system_error* self)
    {
        DestroySystemErrorBase((std._System_error*)self);
    }

    internal static unsafe void DestroyBadCast(std.bad_cast* self)
    {
        DestroyException((std.exception*)self);
    }

    internal static unsafe void DestroyBadWeakPtr(std.bad_weak_ptr* self)
    {
        DestroyException((std.exception*)self);
    }

    /// <summary>
    /// ios_base::failure is destroyed as a system_error, and that chain then reaches
    /// DestroyException.
    /// </summary>
    internal static unsafe void DestroyIosFailure(std.ios_base.failure* self)
    {
        DestroySystemError((std.system_error*)self);
    }

    internal static unsafe Eigen.@internal.all_t* ConstructAllT(Eigen.@internal.all_t* self)
    {
        return self;
    }

    internal static void NativeInitializerNoOp()
    {
    }

    internal static void PerProcessInitializerNoOp()
    {
    }

    internal static void CopyInitialValue()
    {
        bbm = bbt;
    }

    /// <summary>
    /// Facet destruction steps down five wrapper levels to DestroyLocaleFacet. ConstructFacetLevel1
    /// to ConstructFacetLevel5 follow the same chain for construction.
    /// </summary>
    internal static unsafe void DestroyFacetLevel1(std.FacetLevel1* self)
    {
        DestroyFacetLevel2((std.FacetLevel2*)self);
    }

    internal static unsafe void DestroyFacetLevel2(std.FacetLevel2* self)
    {
        DestroyFacetLevel3((std.FacetLevel3*)self);
    }

    internal static unsafe void DestroyFacetLevel3(std.FacetLevel3* self)
    {
        DestroyFacetLevel4((std.FacetLevel4*)self);
    }

    internal static unsafe void DestroyFacetLevel4(std.FacetLevel4* self)
    {
        DestroyFacetLevel5((std.FacetLevel5*)self);
    }

    internal static unsafe void DestroyFacetLevel5(std.FacetLevel5* self)
    {
        DestroyLocaleFacet((std.LocaleFacet*)self);
    }

    /// <summary>
    /// Maps Windows Forms buttons to manipulator buttons. Left and Right map directly; every other
    /// value, including None, Middle, the X buttons and combined flags, becomes Middle. For
    /// example, MouseButtons.Left | MouseButtons.Right matches neither case, so it maps to Middle.
    /// </summary>
    internal static Galberio.RenderGL.ArcballCameraManipulator.Button ToManipulatorButton(MouseButtons button)
    {
        Galberio.RenderGL.ArcballCameraManipulator.Button result;
        switch (button)
        {
            case MouseButtons.Left:
                result = Galberio.RenderGL.ArcballCameraManipulator.Button.Left;
                break;

            case MouseButtons.Right:
                result = Galberio.RenderGL.ArcballCameraManipulator.Button.Right;
                break;

            default:
                result = Galberio.RenderGL.ArcballCameraManipulator.Button.Middle;
                break;
        }

        return result;
    }

    /// <summary>
    /// Returns the managed thread id, which is not the operating-system thread id.
    /// </summary>
    internal static int CurrentThreadId()
    {
        return Thread.CurrentThread.ManagedThreadId;
    }

    /// <summary>
    /// Deleting destructor for the render proxy: it always destroys the proxy, and frees 496 bytes
    /// only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteRenderGLProxy(Galberio.NET.Visualization.RenderGLProxy* self, uint flags)
    {
        DestroyRenderGLProxy(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 496uL);
        }

        return self;
    }

    /// <summary>
    /// Each construct step calls the next level down on the same address and returns self, ending
    /// in ConstructLocaleFacet.
    /// </summary>
    internal static unsafe std.FacetLevel1* ConstructFacetLevel1(std.FacetLevel1* self)
    {
        ConstructFacetLevel2((std.FacetLevel2*)self);
        return self;
    }

    internal static unsafe std.FacetLevel2* ConstructFacetLevel2(std.FacetLevel2* self)
    {
        ConstructFacetLevel3((std.FacetLevel3*)self);
        return self;
    }

    internal static unsafe std.FacetLevel3* ConstructFacetLevel3(std.FacetLevel3* self)
    {
        ConstructFacetLevel4((std.FacetLevel4*)self);
        return self;
    }

    internal static unsafe std.FacetLevel4* ConstructFacetLevel4(std.FacetLevel4* self)
    {
        ConstructFacetLevel5((std.FacetLevel5*)self);
        return self;
    }

    internal static unsafe std.FacetLevel5* ConstructFacetLevel5(std.FacetLevel5* self)
    {
        ConstructLocaleFacet((std.LocaleFacet*)self);
        return self;
    }

    internal static unsafe void DestroyInputStream(std.InputStream* self)
    {
        DestroyInputStreamBase((std.InputStreamBase*)self);
    }

    /// <summary>
    /// Move-assigns by clearing self's stream base first and then swapping with other. After the
    /// swap, other holds self's cleared state instead of its old contents.
    /// </summary>
    internal static unsafe std.InputStream* MoveAssignInputStream(std.InputStream* self, std.InputStream* other)
    {
        ClearInputStreamBase((std.InputStreamBase*)self);
        SwapInputStreamBase((std.InputStreamBase*)self, (std.InputStreamBase*)PassInputStream(other));
        return self;
    }

    internal static unsafe void DestroyOutputStream(std.OutputStream* self)
    {
        DestroyOutputStreamBase((std.OutputStreamBase*)self);
    }

    /// <summary>
    /// Same clear-then-swap move as MoveAssignInputStream, applied to output streams.
    /// </summary>
    internal static unsafe std.OutputStream* MoveAssignOutputStream(std.OutputStream* self, std.OutputStream* other)
    {
        ClearOutputStreamBase((std.OutputStreamBase*)self);
        SwapOutputStreamBase((std.OutputStreamBase*)self, (std.OutputStreamBase*)PassOutputStream(other));
        return self;
    }

    /// <summary>
    /// Copy assignment done on the plain-matrix base of the Eigen matrix; both sides are
    /// reinterpreted as PlainMatrixBase.
    /// </summary>
    [SpecialName]
    internal static unsafe Eigen.Matrix* AssignMatrix(Eigen.Matrix* self, Eigen.Matrix* other)
    {
        CopyAssignPlainMatrixBase((Eigen.PlainMatrixBase*)self, (Eigen.PlainMatrixBase*)other);
        return self;
    }

    /// <summary>
    /// Move variant: other passes through PassMatrix unchanged into MoveAssignPlainMatrixBase, then
    /// NoOpCheck runs with an empty body.
    /// </summary>
    internal static unsafe Eigen.Matrix* AssignMatrixFrom(Eigen.Matrix* self, Eigen.Matrix* other)
    {
        MoveAssignPlainMatrixBase((Eigen.PlainMatrixBase*)self, (Eigen.PlainMatrixBase*)PassMatrix(other));
        NoOpCheck();
        return self;
    }

    /// <summary>
    /// Returns other and ignores self.
    /// </summary>
    internal static unsafe Eigen.@internal.gl* SelectSecond(Eigen.@internal.gl* self, Eigen.@internal.gl* other)
    {
        return other;
    }

    internal static unsafe Eigen.symbolic.Symbol* ConstructSymbol(Eigen.symbolic.Symbol* self)
    {
        return self;
    }

    internal static unsafe void DestroyWideStringPair(std.WideStringPair* self)
    {
        DestroyWideStringValue((std.WideStringValue*)self);
    }

    internal static unsafe void DestroyNarrowStringPair(std.NarrowStringPair* self)
    {
        DestroyNarrowStringValue((std.NarrowStringValue*)self);
    }

    /// <summary>
    /// Starts the proxy pointer at zero, the same state ClearProxyPtr restores.
    /// </summary>
    internal static unsafe std._Basic_container_proxy_ptr12* ConstructProxyPtr(std._Basic_container_proxy_ptr12* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// The allocator accessors cast the vector to its compressed pair and reinterpret that address
    /// as the allocator. The returned address therefore equals the vector's own.
    /// </summary>
    internal static unsafe std.AcquisitionAllocator* GetAcquisitionAllocator(std.AcquisitionVector* self)
    {
        return AsAcquisitionAllocator((std.AcquisitionVectorPair*)self);
    }

    internal static unsafe std.Acquisition2DAllocator* GetAcquisition2DAllocator(std.Acquisition2DVector* self)
    {
        return AsAcquisition2DAllocator((std.Acquisition2DVectorPair*)self);
    }

    internal static unsafe std.LocalInterfaceAllocator* GetLocalInterfaceAllocator(std.LocalInterfaceVector* self)
    {
        return AsLocalInterfaceAllocator((std.LocalInterfaceVectorPair*)self);
    }

    internal static unsafe std.SubnetAllocator* GetSubnetAllocator(std.SubnetVector* self)
    {
        return AsSubnetAllocator((std.SubnetVectorPair*)self);
    }

    internal static void NoOpCheck()
    {
    }

    internal static unsafe std.WideCharAllocator* GetWideStringAllocator(std.WideString* self)
    {
        return AsWideAllocator((std.WideStringPair*)self);
    }

    /// <summary>
    /// When IsLargeWideString reports other as large, the two strings' container proxies are
    /// swapped; otherwise all of other's iterators are orphaned. Either way the value bytes are
    /// then copied into self, and after that other is reset to empty. Resetting first would lose
    /// the contents.
    /// </summary>
    internal static unsafe void TakeWideStringContents(std.WideString* self, std.WideString* other)
    {
        std.WideStringValue* otherValue = (std.WideStringValue*)other;
        if (IsLargeWideString(otherValue))
        {
            SwapWideStringProxy(self, other);
        }
        else
        {
            OrphanAllContainer((std._Container_base12*)otherValue);
        }

        CopyWideStringValueBytes(self, other);
        ResetWideStringToEmpty(other);
    }

    internal static unsafe void DestroyWideBuffer(std.WideStringValue._Bxty* self)
    {
    }

    internal static unsafe std.NarrowCharAllocator* GetNarrowStringAllocator(std.NarrowString* self)
    {
        return AsNarrowAllocator((std.NarrowStringPair*)self);
    }

    internal static unsafe std.NarrowCharAllocator* GetNarrowStringAllocatorConst(std.NarrowString* self)
    {
        return AsNarrowAllocatorConst((std.NarrowStringPair*)self);
    }

    /// <summary>
    /// Narrow counterpart of TakeWideStringContents, with the same order: swap or orphan, copy,
    /// then reset.
    /// </summary>
    internal static unsafe void TakeNarrowStringContents(std.NarrowString* self, std.NarrowString* other)
    {
        std.NarrowStringValue* otherValue = (std.NarrowStringValue*)other;
        if (IsLargeNarrowString(otherValue))
        {
            SwapNarrowStringProxy(self, other);
        }
        else
        {
            OrphanAllContainer((std._Container_base12*)otherValue);
        }

        CopyNarrowStringValueBytes(self, other);
        ResetNarrowStringToEmpty(other);
    }

    internal static unsafe void DestroyNarrowBuffer(std.NarrowStringValue._Bxty* self)
    {
    }

    internal static unsafe std.NarrowCharAllocator* CopyNarrowAllocator(std.NarrowCharAllocator* self, std.NarrowCharAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Copies _Count bytes, one per sbyte, and returns the destination.
    /// </summary>
    internal static unsafe sbyte* CopyNarrowChars(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        memcpy(_First1, _First2, _Count);
        return _First1;
    }

    /// <summary>
    /// Copies _Count wide characters as _Count*2 bytes and returns the destination, the same
    /// arithmetic as wmemcpy.
    /// </summary>
    internal static unsafe char* CopyWideChars(char* _First1, char* _First2, ulong _Count)
    {
        memcpy(_First1, _First2, _Count * 2uL);
        return _First1;
    }

    internal static unsafe Eigen.ti* ConstructEigenExpression(Eigen.ti* self)
    {
        ConstructEigenExpressionBase((Eigen.ts*)self);
        return self;
    }

    internal static unsafe void DestroyTk(std.tk* self)
    {
        DestroyIteratorBase((std._Iterator_base12*)self);
    }

    internal static unsafe void DestroyTn(std.tn* self)
    {
        DestroyIteratorBase((std._Iterator_base12*)self);
    }

    internal static unsafe Eigen.to* ConstructEigenWrapper(Eigen.to* self)
    {
        ConstructEigenWrapperBase((Eigen.us*)self);
        return self;
    }

    /// <summary>
    /// Allocates room for _Count container proxies of 16 bytes each. GetProxyByteCount rejects
    /// counts whose byte size would overflow, before AllocateStorage runs.
    /// </summary>
    internal static unsafe std._Container_proxy* AllocateContainerProxies(std.ContainerProxyAllocator* self, ulong _Count)
    {
        return (std._Container_proxy*)AllocateStorage(GetProxyByteCount(_Count));
    }

    /// <summary>
    /// Returns the pointer to the larger value, and on a tie _Left wins. With *_Left=4 and
    /// *_Right=4 it returns _Left; with 3 and 9 it returns _Right.
    /// </summary>
    internal static unsafe ulong* MaxOf(ulong* _Left, ulong* _Right)
    {
        ulong* result;
        if (*_Left < *_Right)
        {
            result = _Right;
        }
        else
        {
            result = _Left;
        }

        return result;
    }

    internal static unsafe Eigen.ts* ConstructEigenExpressionBase(Eigen.ts* self)
    {
        return self;
    }

    internal static unsafe std.AcquisitionAllocator* AsAcquisitionAllocator(std.AcquisitionVectorPair* self)
    {
        return (std.AcquisitionAllocator*)self;
    }

    /// <summary>
    /// Hands the element range to DestroyAcquisitions together with the allocator found at the
    /// vector's own address.
    /// </summary>
    internal static unsafe void DestroyAcquisitionRange(std.AcquisitionVector* self,
        Galberio.Settings.Acquisition* _First, Galberio.Settings.Acquisition* _Last)
    {
        DestroyAcquisitions(_First, _Last, GetAcquisitionAllocator(self));
    }

    /// <summary>
    /// The byte size given to DeallocateStorage is derived from _Count at 64 bytes per acquisition,
    /// so pass the count the block was allocated with; 10 elements free 640 bytes.
    /// </summary>
    internal static unsafe void DeallocateAcquisitions(std.AcquisitionAllocator* self,
        Galberio.Settings.Acquisition* _Ptr, ulong _Count)
    {
        DeallocateStorage(_Ptr, _Count * 64uL);
    }

    internal static unsafe std.Acquisition2DAllocator* AsAcquisition2DAllocator(std.Acquisition2DVectorPair* self)
    {
        return (std.Acquisition2DAllocator*)self;
    }

    internal static unsafe std.Acquisition2DAllocator* GetAcquisition2DAllocatorConst(std.Acquisition2DVector* self)
    {
        return AsAcquisition2DAllocatorConst((std.Acquisition2DVectorPair*)self);
    }

    internal static unsafe void DestroyAcquisition2DRange(std.Acquisition2DVector* self,
        Galberio.Settings2D.Acquisition* _First, Galberio.Settings2D.Acquisition* _Last)
    {
        DestroyAcquisitions2D(_First, _Last, GetAcquisition2DAllocator(self));
    }

    /// <summary>
    /// 2D acquisitions also use 64 bytes each, matching GetAcquisition2DByteCount.
    /// </summary>
    internal static unsafe void DeallocateAcquisitions2D(std.Acquisition2DAllocator* self,
        Galberio.Settings2D.Acquisition* _Ptr, ulong _Count)
    {
        DeallocateStorage(_Ptr, _Count * 64uL);
    }

    internal static unsafe std.LocalInterfaceAllocator* AsLocalInterfaceAllocator(std.LocalInterfaceVectorPair* self)
    {
        return (std.LocalInterfaceAllocator*)self;
    }

    internal static unsafe void DestroyLocalInterfaceRange(std.LocalInterfaceVector* self,
        Galberio.CameraState.Network.LocalInterface* _First, Galberio.CameraState.Network.LocalInterface* _Last)
    {
        DestroyLocalInterfaces(_First, _Last, GetLocalInterfaceAllocator(self));
    }

    /// <summary>
    /// Local interfaces take 80 bytes each, matching DeleteLocalInterface; 3 elements free 240
    /// bytes.
    /// </summary>
    internal static unsafe void DeallocateLocalInterfaces(std.LocalInterfaceAllocator* self,
        Galberio.CameraState.Network.LocalInterface* _Ptr, ulong _Count)
    {
        DeallocateStorage(_Ptr, _Count * 80uL);
    }

    internal static unsafe std.SubnetAllocator* AsSubnetAllocator(std.SubnetVectorPair* self)
    {
        return (std.SubnetAllocator*)self;
    }

    internal static unsafe std.SubnetAllocator* GetSubnetAllocatorConst(std.SubnetVector* self)
    {
        return AsSubnetAllocatorConst((std.SubnetVectorPair*)self);
    }

    internal static unsafe void DestroySubnetRange(std.SubnetVector* self,
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _First,
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _Last)
    {
        DestroySubnets(_First, _Last, GetSubnetAllocator(self));
    }

    /// <summary>
    /// Subnets also take 80 bytes each, matching GetSubnetByteCount and DeleteSubnet.
    /// </summary>
    internal static unsafe void DeallocateSubnets(std.SubnetAllocator* self,
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _Ptr, ulong _Count)
    {
        DeallocateStorage(_Ptr, _Count * 80uL);
    }

    internal static unsafe Eigen.us* ConstructEigenWrapperBase(Eigen.us* self)
    {
        return self;
    }

    internal static unsafe std.WideCharAllocator* AsWideAllocator(std.WideStringPair* self)
    {
        return (std.WideCharAllocator*)self;
    }

    internal static unsafe std.WideCharAllocator* GetWideStringAllocatorConst(std.WideString* self)
    {
        return AsWideAllocatorConst((std.WideStringPair*)self);
    }

    /// <summary>
    /// Swaps the strings' proxies by viewing both as container bases.
    /// </summary>
    internal static unsafe void SwapWideStringProxy(std.WideString* self, std.WideString* other)
    {
        SwapContainerProxy((std._Container_base12*)self, (std._Container_base12*)other);
    }

    internal static unsafe std.WideCharAllocator* CopyWideAllocator(std.WideCharAllocator* self, std.WideCharAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Wide characters are 2 bytes, so a _Count of 100 frees 200 bytes.
    /// </summary>
    internal static unsafe void DeallocateWideChars(std.WideCharAllocator* self, char* _Ptr, ulong _Count)
    {
        DeallocateStorage(_Ptr, _Count * 2uL);
    }

    internal static unsafe std.NarrowCharAllocator* AsNarrowAllocator(std.NarrowStringPair* self)
    {
        return (std.NarrowCharAllocator*)self;
    }

    internal static unsafe std.NarrowCharAllocator* AsNarrowAllocatorConst(std.NarrowStringPair* self)
    {
        return (std.NarrowCharAllocator*)self;
    }

    internal static unsafe void SwapNarrowStringProxy(std.NarrowString* self, std.NarrowString* other)
    {
        SwapContainerProxy((std._Container_base12*)self, (std._Container_base12*)other);
    }

    /// <summary>
    /// GetNarrowByteCount returns the count unchanged, so 12 characters request 12 bytes from
    /// AllocateStorage.
    /// </summary>
    internal static unsafe sbyte* AllocateNarrowChars(std.NarrowCharAllocator* self, ulong _Count)
    {
        return (sbyte*)AllocateStorage(GetNarrowByteCount(_Count));
    }

    /// <summary>
    /// Frees _Count bytes, the same size AllocateNarrowChars requested.
    /// </summary>
    internal static unsafe void DeallocateNarrowChars(std.NarrowCharAllocator* self, sbyte* _Ptr, ulong _Count)
    {
        DeallocateStorage(_Ptr, _Count);
    }

    /// <summary>
    /// Element assignment for narrow characters: copies one byte.
    /// </summary>
    internal static unsafe void AssignNarrowChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Copies one 2-byte wide character through ushort views.
    /// </summary>
    internal static unsafe void AssignWideChar(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    /// <summary>
    /// Assignment forwarded to ceb with both sides cast to std.tn; returns self.
    /// </summary>
    [SpecialName]
    internal static unsafe std.tl* AssignTl(std.tl* self, std.tl* other)
    {
        ceb((std.tn*)self, (std.tn*)other);
        return self;
    }

    /// <summary>
    /// Assignment forwarded to cdz with both sides cast to std.tk; returns self.
    /// </summary>
    [SpecialName]
    internal static unsafe std.tj* AssignTj(std.tj* self, std.tj* other)
    {
        cdz((std.tk*)self, (std.tk*)other);
        return self;
    }

    internal static unsafe std.Acquisition2DAllocator* AsAcquisition2DAllocatorConst(std.Acquisition2DVectorPair* self)
    {
        return (std.Acquisition2DAllocator*)self;
    }

    internal static unsafe std.SubnetAllocator* AsSubnetAllocatorConst(std.SubnetVectorPair* self)
    {
        return (std.SubnetAllocator*)self;
    }

    internal static unsafe std.WideCharAllocator* AsWideAllocatorConst(std.WideStringPair* self)
    {
        return (std.WideCharAllocator*)self;
    }

    /// <summary>
    /// GetWideByteCount doubles the count, so 12 characters request 24 bytes.
    /// </summary>
    internal static unsafe char* AllocateWideChars(std.WideCharAllocator* self, ulong _Count)
    {
        return (char*)AllocateStorage(GetWideByteCount(_Count));
    }

    /// <summary>
    /// Narrow strings report the full ulong range as their maximum size.
    /// </summary>
    internal static unsafe ulong MaxNarrowSize(std.NarrowCharAllocator* self)
    {
        return ulong.MaxValue;
    }

    /// <summary>
    /// Equals long.MaxValue, the largest count whose doubling still fits in 64 bits.
    /// GetWideByteCount checks the same bound.
    /// </summary>
    internal static unsafe ulong MaxWideSize(std.WideCharAllocator* self)
    {
        return 9223372036854775807uL;
    }

    internal static unsafe std.OutputStream* PassOutputStream(std.OutputStream* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.InputStream* PassInputStream(std.InputStream* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Destroys in place: flags 0 runs the OwnedObject destructor chain without freeing its 40
    /// bytes.
    /// </summary>
    internal static unsafe void DestroyOwnedObjectInPlace(std.OwnedObject* _Obj)
    {
        DeleteOwnedObject(_Obj, 0u);
    }

    /// <summary>
    /// Frees exactly one 16-byte proxy through DeallocateOneContainerProxy.
    /// </summary>
    internal static unsafe void DeleteContainerProxy(std.ContainerProxyAllocator* _Al, std._Container_proxy* _Ptr)
    {
        DeallocateOneContainerProxy(_Al, _Ptr);
    }

    /// <summary>
    /// The rebinding constructors for the proxy allocator return self unchanged and never read the
    /// source allocator.
    /// </summary>
    internal static unsafe std.ContainerProxyAllocator* RebindFromAcquisitionAllocator(std.ContainerProxyAllocator* self, std.AcquisitionAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Exchange helper: it saves the current pointer, stores the one read from *_New_val and
    /// returns the saved one, so the caller can release the old value after the slot already holds
    /// the new one.
    /// </summary>
    internal static unsafe std._Container_proxy* ExchangeContainerProxy(std._Container_proxy** _Val, void** _New_val)
    {
        std._Container_proxy* _Old_val = *_Val;
        *_Val = (std._Container_proxy*)*_New_val;
        return _Old_val;
    }

    internal static unsafe std.AcquisitionAllocator* PassAcquisitionAllocator(std.AcquisitionAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Galberio.Settings.Acquisition* ExchangeAcquisition(
        Galberio.Settings.Acquisition** _Val, void** _New_val)
    {
        Galberio.Settings.Acquisition* _Old_val = *_Val;
        *_Val = (Galberio.Settings.Acquisition*)*_New_val;
        return _Old_val;
    }

    /// <summary>
    /// Builds vector storage from three pointer slots. Each slot's 8-byte value is read as a long
    /// (end, then last, then first) and passed on in first, last, end order. The allocator argument
    /// is forwarded but not stored.
    /// </summary>
    internal static unsafe std.AcquisitionVectorPair* ConstructAcquisitionStorage(std.AcquisitionVectorPair* self,
        std._One_then_variadic_args_t tag, std.AcquisitionAllocator* allocator, Galberio.Settings.Acquisition** first,
        Galberio.Settings.Acquisition** last, Galberio.Settings.Acquisition** end)
    {
        ForwardAcquisitionAllocatorArg(allocator);
        // The values are read through the forwarding helpers, which return their argument
        // unchanged, so only the dereference matters here.
        long endValue = *(long*)ForwardAcquisitionPointer(end);
        long lastValue = *(long*)ForwardAcquisitionPointer(last);
        long firstValue = *(long*)ForwardAcquisitionPointer(first);
        ConstructAcquisitionVectorValue((std.AcquisitionVectorValue*)self, firstValue, lastValue, endValue);
        return self;
    }

    internal static unsafe std.ContainerProxyAllocator* RebindFromAcquisition2DAllocator(std.ContainerProxyAllocator* self, std.Acquisition2DAllocator* other)
    {
        return self;
    }

    internal static unsafe std.Acquisition2DAllocator* PassAcquisition2DAllocator(std.Acquisition2DAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Galberio.Settings2D.Acquisition* ExchangeAcquisition2D(
        Galberio.Settings2D.Acquisition** _Val, void** _New_val)
    {
        Galberio.Settings2D.Acquisition* _Old_val = *_Val;
        *_Val = (Galberio.Settings2D.Acquisition*)*_New_val;
        return _Old_val;
    }

    /// <summary>
    /// Same three-pointer storage construction for 2D acquisitions; the pointer values go to
    /// ConstructAcquisition2DVectorValue in first, last, end order.
    /// </summary>
    internal static unsafe std.Acquisition2DVectorPair* ConstructAcquisition2DStorage(std.Acquisition2DVectorPair* self,
        std._One_then_variadic_args_t tag, std.Acquisition2DAllocator* allocator,
        Galberio.Settings2D.Acquisition** first, Galberio.Settings2D.Acquisition** last,
        Galberio.Settings2D.Acquisition** end)
    {
        ForwardAcquisition2DAllocatorArg(allocator);
        long endValue = *(long*)ForwardAcquisition2DPointer(end);
        long lastValue = *(long*)ForwardAcquisition2DPointer(last);
        long firstValue = *(long*)ForwardAcquisition2DPointer(first);
        ConstructAcquisition2DVectorValue((std.Acquisition2DVectorValue*)self, firstValue, lastValue, endValue);
        return self;
    }

    internal static unsafe std.ContainerProxyAllocator* RebindFromLocalInterfaceAllocator(std.ContainerProxyAllocator* self, std.LocalInterfaceAllocator* other)
    {
        return self;
    }

    internal static unsafe std.LocalInterfaceAllocator* PassLocalInterfaceAllocator(std.LocalInterfaceAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface* ExchangeLocalInterface(
        Galberio.CameraState.Network.LocalInterface** _Val, void** _New_val)
    {
        Galberio.CameraState.Network.LocalInterface* _Old_val = *_Val;
        *_Val = (Galberio.CameraState.Network.LocalInterface*)*_New_val;
        return _Old_val;
    }

    /// <summary>
    /// Same three-pointer storage construction for local interfaces.
    /// </summary>
    internal static unsafe std.LocalInterfaceVectorPair* ConstructLocalInterfaceStorage(std.LocalInterfaceVectorPair* self,
        std._One_then_variadic_args_t tag, std.LocalInterfaceAllocator* allocator,
        Galberio.CameraState.Network.LocalInterface** first,
        Galberio.CameraState.Network.LocalInterface** last,
        Galberio.CameraState.Network.LocalInterface** end)
    {
        ForwardLocalInterfaceAllocatorArg(allocator);
        long endValue = *(long*)ForwardLocalInterfacePointer(end);
        long lastValue = *(long*)ForwardLocalInterfacePointer(last);
        long firstValue = *(long*)ForwardLocalInterfacePointer(first);
        ConstructLocalInterfaceVectorValue((std.LocalInterfaceVectorValue*)self, firstValue, lastValue, endValue);
        return self;
    }

    internal static unsafe std.ContainerProxyAllocator* RebindFromSubnetAllocator(std.ContainerProxyAllocator* self, std.SubnetAllocator* other)
    {
        return self;
    }

    internal static unsafe std.SubnetAllocator* PassSubnetAllocator(std.SubnetAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* ExchangeSubnet(
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet** _Val, void** _New_val)
    {
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _Old_val = *_Val;
        *_Val = (Galberio.CameraState.Network.LocalInterface.IPV4.Subnet*)*_New_val;
        return _Old_val;
    }

    /// <summary>
    /// Same three-pointer storage construction for subnets.
    /// </summary>
    internal static unsafe std.SubnetVectorPair* ConstructSubnetStorage(std.SubnetVectorPair* self,
        std._One_then_variadic_args_t tag,
        std.SubnetAllocator* allocator,
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet** first,
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet** last,
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet** end)
    {
        ForwardSubnetAllocatorArg(allocator);
        long endValue = *(long*)ForwardSubnetPointer(end);
        long lastValue = *(long*)ForwardSubnetPointer(last);
        long firstValue = *(long*)ForwardSubnetPointer(first);
        ConstructSubnetVectorValue((std.SubnetVectorValue*)self, firstValue, lastValue, endValue);
        return self;
    }

    internal static unsafe Eigen.Matrix* PassMatrix(Eigen.Matrix* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the pointer to the smaller value, and on a tie _Left wins: 7 and 7 give _Left, while
    /// 8 and 2 give _Right.
    /// </summary>
    internal static unsafe ulong* MinOf(ulong* _Left, ulong* _Right)
    {
        ulong* result;
        if (*_Right < *_Left)
        {
            result = _Right;
        }
        else
        {
            result = _Left;
        }

        return result;
    }

    internal static unsafe std.ContainerProxyAllocator* RebindFromWideAllocator(std.ContainerProxyAllocator* self, std.WideCharAllocator* other)
    {
        return self;
    }

    internal static unsafe std.WideCharAllocator* PassWideAllocator(std.WideCharAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds the wide string pair by constructing only its value part; the allocator is forwarded
    /// and not kept.
    /// </summary>
    internal static unsafe std.WideStringPair* ConstructWideStringPair(std.WideStringPair* self, std._One_then_variadic_args_t tag, std.WideCharAllocator* allocator)
    {
        ForwardWideAllocatorArg(allocator);
        ConstructWideStringValue((std.WideStringValue*)self);
        return self;
    }

    internal static unsafe std.ContainerProxyAllocator* RebindFromNarrowAllocator(std.ContainerProxyAllocator* self, std.NarrowCharAllocator* other)
    {
        return self;
    }

    internal static unsafe std.NarrowCharAllocator* PassNarrowAllocator(std.NarrowCharAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Narrow counterpart: constructs the value part and ignores the allocator's contents.
    /// </summary>
    internal static unsafe std.NarrowStringPair* ConstructNarrowStringPair(std.NarrowStringPair* self, std._One_then_variadic_args_t tag, std.NarrowCharAllocator* allocator)
    {
        ForwardNarrowAllocatorArg(allocator);
        ConstructNarrowStringValue((std.NarrowStringValue*)self);
        return self;
    }

    internal static unsafe std._Container_proxy* PassContainerProxy(std._Container_proxy* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std._Container_base12* PassContainerBase(std._Container_base12* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Places a 16-byte container proxy at _Obj with placement new, which allocates nothing, then
    /// constructs it with the container pointer read from *container.
    /// </summary>
    internal static unsafe void ConstructContainerProxyAt(std._Container_proxy* _Obj, std._Container_base12** container)
    {
        ConstructContainerProxy((std._Container_proxy*)@new(16uL, ContainerProxyAddress(ForwardContainerProxy(_Obj))), *ForwardContainerBasePointer(container));
    }

    internal static unsafe Eigen.xc* PassXc(Eigen.xc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DestroyWideCharPointer(char** _Obj)
    {
    }

    /// <summary>
    /// Writes the 8-byte pointer value from *value into the slot at _Obj; placement new just
    /// returns _Obj.
    /// </summary>
    internal static unsafe void ConstructWideCharPointer(char** _Obj, char** value)
    {
        *(long*)@new(8uL, WideCharPointerAddress(ForwardWideCharPointer(_Obj))) = *(long*)ForwardWideCharPointerArg(value);
    }

    internal static unsafe char* PassWideChars(char* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void DestroyNarrowCharPointer(sbyte** _Obj)
    {
    }

    /// <summary>
    /// Narrow counterpart of ConstructWideCharPointer: the same 8-byte copy into _Obj.
    /// </summary>
    internal static unsafe void ConstructNarrowCharPointer(sbyte** _Obj, sbyte** value)
    {
        *(long*)@new(8uL, NarrowCharPointerAddress(ForwardNarrowCharPointer(_Obj))) = *(long*)ForwardNarrowCharPointerArg(value);
    }

    internal static unsafe sbyte* PassNarrowChars(sbyte* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Reads the value through ForwardNarrowCharPointerArg2; the effect is the same 8-byte copy
    /// into _Obj.
    /// </summary>
    internal static unsafe void ConstructNarrowCharPointerFrom(sbyte** _Obj, sbyte** value)
    {
        *(long*)@new(8uL, NarrowCharPointerAddress(ForwardNarrowCharPointer(_Obj))) = *(long*)ForwardNarrowCharPointerArg2(value);
    }

    /// <summary>
    /// Byte size for container proxies at 16 bytes each. The bound 1152921504606846975 is
    /// ulong.MaxValue divided by 16, rounded down, so the multiply cannot overflow; for example, 4
    /// proxies give 64 bytes.
    /// </summary>
    internal static ulong GetProxyByteCount(ulong _Count)
    {
        // A count above the bound goes to RaiseBadArrayNewLength instead of wrapping to a small
        // size.
        if (_Count > 1152921504606846975uL)
        {
            RaiseBadArrayNewLength();
        }

        return _Count * 16uL;
    }

    /// <summary>
    /// Routes by size. Requests of 4096 bytes or more go to AllocateAlignedLargeBlock, requests of
    /// 1 to 4095 bytes go to AllocateBytes, and 0 returns null without calling either. For example,
    /// 64 bytes takes the AllocateBytes path and 8000 bytes the aligned one.
    /// </summary>
    internal static unsafe void* AllocateStorage(ulong _Bytes)
    {
        void* result;
        if (_Bytes >= 4096uL)
        {
            result = AllocateAlignedLargeBlock(_Bytes);
        }
        else if (_Bytes != 0uL)
        {
            result = AllocateBytes(_Bytes);
        }
        else
        {
            // A zero-byte request gives null, so an empty container holds a null data pointer.
            result = null;
        }

        return result;
    }

    internal static unsafe void DestroyAcquisitions(Galberio.Settings.Acquisition* _First,
        Galberio.Settings.Acquisition* _Last, std.AcquisitionAllocator* _Al)
    {
    }

    internal static unsafe void DestroyAcquisitions2D(Galberio.Settings2D.Acquisition* _First,
        Galberio.Settings2D.Acquisition* _Last, std.Acquisition2DAllocator* _Al)
    {
    }

    internal static unsafe std.WideStringValue* PassWideStringValue(std.WideStringValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Wide variant that reads through ForwardWideCharPointerArg2; it writes the same 8-byte copy
    /// into _Obj.
    /// </summary>
    internal static unsafe void ConstructWideCharPointerFrom(char** _Obj, char** value)
    {
        *(long*)@new(8uL, WideCharPointerAddress(ForwardWideCharPointer(_Obj))) = *(long*)ForwardWideCharPointerArg2(value);
    }

    internal static unsafe std.WideStringValue* PassWideStringValue2(std.WideStringValue* _Val)
    {
        return _Val;
    }

    internal static unsafe std.NarrowStringValue* PassNarrowStringValue(std.NarrowStringValue* _Val)
    {
        return _Val;
    }

    internal static unsafe std.NarrowStringValue* PassNarrowStringValue2(std.NarrowStringValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Narrow characters are 1 byte each, so the byte count equals the character count.
    /// </summary>
    internal static ulong GetNarrowByteCount(ulong _Count)
    {
        return _Count;
    }

    /// <summary>
    /// Wide byte size at 2 bytes per character. The bound is ulong.MaxValue halved and rounded
    /// down, so the doubling cannot overflow; 50 characters give 100 bytes.
    /// </summary>
    internal static ulong GetWideByteCount(ulong _Count)
    {
        if (_Count > 9223372036854775807uL)
        {
            RaiseBadArrayNewLength();
        }

        return _Count * 2uL;
    }

    internal static unsafe Eigen.@internal.gl* PassGl(Eigen.@internal.gl* self)
    {
        return self;
    }

    /// <summary>
    /// Deleting destructor for the owned object: it always destroys it, and frees 40 bytes only
    /// when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteOwnedObject(std.OwnedObject* self, uint flags)
    {
        DestroyOwnedObject(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 40uL);
        }

        return self;
    }

    /// <summary>
    /// Destruction steps down four levels to DestroyOwnedObjectInnermostBase on the same address.
    /// </summary>
    internal static unsafe void DestroyOwnedObject(std.OwnedObject* self)
    {
        DestroyOwnedObjectLevel2((std.OwnedObjectLevel2*)self);
    }

    internal static unsafe void DestroyOwnedObjectLevel2(std.OwnedObjectLevel2* self)
    {
        DestroyOwnedObjectLevel3((std.OwnedObjectLevel3*)self);
    }

    internal static unsafe void DestroyOwnedObjectLevel3(std.OwnedObjectLevel3* self)
    {
        DestroyOwnedObjectLevel4((std.OwnedObjectLevel4*)self);
    }

    internal static unsafe void DestroyOwnedObjectLevel4(std.OwnedObjectLevel4* self)
    {
        DestroyOwnedObjectInnermostBase((std.OwnedObjectInnermostBase*)self);
    }

    /// <summary>
    /// Acts only when the stored 8-byte value is non-zero, passing that value to cdf. The slot
    /// itself is left unchanged.
    /// </summary>
    internal static unsafe void ReleaseXw(std.xw* self)
    {
        if (*(long*)self != 0L)
        {
            cdf(*(long*)self);
        }
    }

    /// <summary>
    /// Same pattern as ReleaseXw, passing the non-zero stored value to cdb.
    /// </summary>
    internal static unsafe void ReleaseXy(std.xy* self)
    {
        if (*(long*)self != 0L)
        {
            cdb(*(long*)self);
        }
    }

    internal static unsafe Eigen.symbolic.SymbolicValue* ConstructSymbolicValue(Eigen.symbolic.SymbolicValue* self)
    {
        return self;
    }

    internal static unsafe Eigen.symbolic.SymbolicExpression* ConstructSymbolicExpression(Eigen.symbolic.SymbolicExpression* self, Eigen.symbolic.Symbol* arg0,
        Eigen.symbolic.SymbolicValue* arg1)
    {
        return self;
    }

    internal static unsafe Eigen.symbolic.Symbol* AsSymbol(Eigen.symbolic.SymbolBase* self)
    {
        return (Eigen.symbolic.Symbol*)self;
    }

    /// <summary>
    /// Destroys the point-cloud variant by viewing it as its alternative storage at the same
    /// address.
    /// </summary>
    internal static unsafe void DestroyVariantStorage(std.PointCloudDataVariant* self)
    {
        DestroyVariantAlternative((std.PointCloudVariantStorage*)self);
    }

    /// <summary>
    /// A container base starts with a zero proxy pointer in its first 8 bytes.
    /// </summary>
    internal static unsafe std._Container_base12* ConstructContainerBase(std._Container_base12* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Organized data sits at offset 0 of the variant storage, so this returns the storage address
    /// retyped.
    /// </summary>
    internal static unsafe Galberio.NET.Visualization.RenderGLProxy.OrganizedPointCloudData* GetOrganizedData(std.PointCloudVariantStorage* _Obj)
    {
        return AsOrganizedData(_Obj);
    }

    /// <summary>
    /// The unorganized view also resolves to the same address, through UnorganizedVariantStorage.
    /// </summary>
    internal static unsafe Galberio.NET.Visualization.RenderGLProxy.UnorganizedPointCloudData* GetUnorganizedData(std.PointCloudVariantStorage* _Obj)
    {
        return AsUnorganizedData((std.UnorganizedVariantStorage*)_Obj);
    }

    internal static unsafe void VisitorNoOp(std.l.__l3.VariantDestroyVisitor* self, std.ValuelessVariantTag _Ref)
    {
    }

    internal static unsafe void DestroyVariantAlternative(std.PointCloudVariantStorage* self)
    {
    }

    /// <summary>
    /// Zeroes the first 8 bytes of the wide string's small-buffer union.
    /// </summary>
    internal static unsafe std.WideStringValue._Bxty* ConstructWideBuffer(std.WideStringValue._Bxty* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Zeroes the first 8 bytes of the narrow string's buffer union.
    /// </summary>
    internal static unsafe std.NarrowStringValue._Bxty* ConstructNarrowBuffer(std.NarrowStringValue._Bxty* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe std.PointCloudVariantStorage* AsVariantAlternative(std.PointCloudDataVariant* self)
    {
        return (std.PointCloudVariantStorage*)self;
    }

    internal static unsafe Galberio.NET.Visualization.RenderGLProxy.OrganizedPointCloudData* AsOrganizedData(std.PointCloudVariantStorage* self)
    {
        return (Galberio.NET.Visualization.RenderGLProxy.OrganizedPointCloudData*)self;
    }

    internal static unsafe Galberio.NET.Visualization.RenderGLProxy.UnorganizedPointCloudData* AsUnorganizedData(std.UnorganizedVariantStorage* self)
    {
        return (Galberio.NET.Visualization.RenderGLProxy.UnorganizedPointCloudData*)self;
    }

    /// <summary>
    /// Allocates 2D acquisitions at 64 bytes each; GetAcquisition2DByteCount guards the multiply.
    /// </summary>
    internal static unsafe Galberio.Settings2D.Acquisition* AllocateAcquisitions2D(
        std.Acquisition2DAllocator* self, ulong _Count)
    {
        return (Galberio.Settings2D.Acquisition*)AllocateStorage(GetAcquisition2DByteCount(_Count));
    }

    /// <summary>
    /// Allocates subnets at 80 bytes each; GetSubnetByteCount guards the multiply.
    /// </summary>
    internal static unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* AllocateSubnets(
        std.SubnetAllocator* self, ulong _Count)
    {
        return (Galberio.CameraState.Network.LocalInterface.IPV4.Subnet*)AllocateStorage(GetSubnetByteCount(_Count));
    }

    /// <summary>
    /// Frees one proxy: a count of 1 gives 16 bytes in DeallocateContainerProxies.
    /// </summary>
    internal static unsafe void DeallocateOneContainerProxy(std.ContainerProxyAllocator* _Al, std._Container_proxy* _Ptr)
    {
        DeallocateContainerProxies(_Al, _Ptr, 1uL);
    }

    internal static unsafe std.AcquisitionAllocator* ForwardAcquisitionAllocatorArg(std.AcquisitionAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Galberio.Settings.Acquisition** ForwardAcquisitionPointer(Galberio.Settings.Acquisition** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.Acquisition2DAllocator* ForwardAcquisition2DAllocatorArg(std.Acquisition2DAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Galberio.Settings2D.Acquisition** ForwardAcquisition2DPointer(Galberio.Settings2D.Acquisition** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.LocalInterfaceAllocator* ForwardLocalInterfaceAllocatorArg(std.LocalInterfaceAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface** ForwardLocalInterfacePointer(
        Galberio.CameraState.Network.LocalInterface** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.SubnetAllocator* ForwardSubnetAllocatorArg(std.SubnetAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet** ForwardSubnetPointer(
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.WideCharAllocator* ForwardWideAllocatorArg(std.WideCharAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.NarrowCharAllocator* ForwardNarrowAllocatorArg(std.NarrowCharAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Container_proxy* ForwardContainerProxy(std._Container_proxy* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The address helpers return their argument as void*, giving placement new a raw target.
    /// </summary>
    internal static unsafe void* ContainerProxyAddress(std._Container_proxy* _It)
    {
        return _It;
    }

    internal static unsafe std._Container_base12** ForwardContainerBasePointer(std._Container_base12** _Arg)
    {
        return _Arg;
    }

    internal static unsafe char** ForwardWideCharPointer(char** _Val)
    {
        return _Val;
    }

    internal static unsafe void* WideCharPointerAddress(char** _It)
    {
        return _It;
    }

    internal static unsafe char** ForwardWideCharPointerArg(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** ForwardNarrowCharPointer(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe void* NarrowCharPointerAddress(sbyte** _It)
    {
        return _It;
    }

    internal static unsafe sbyte** ForwardNarrowCharPointerArg(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** ForwardNarrowCharPointerArg2(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface* PassLocalInterface(Galberio.CameraState.Network.LocalInterface* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Destroys the interface in place with flags 0 and leaves its memory to the vector's
    /// deallocation; the allocator argument is not read.
    /// </summary>
    internal static unsafe void DestroyLocalInterfaceAt(std.LocalInterfaceAllocator* allocator,
        Galberio.CameraState.Network.LocalInterface* _Ptr)
    {
        DeleteLocalInterface(_Ptr, 0u);
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* PassSubnet(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Destroys one subnet in place with flags 0; its 80 bytes stay allocated.
    /// </summary>
    internal static unsafe void DestroySubnetAt(std.SubnetAllocator* allocator, Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _Ptr)
    {
        DeleteSubnet(_Ptr, 0u);
    }

    internal static unsafe char** ForwardWideCharPointerArg2(char** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Destroys the organized data in place; the 32 bytes are not freed.
    /// </summary>
    internal static unsafe void DestroyOrganizedDataInPlace(Galberio.NET.Visualization.RenderGLProxy.OrganizedPointCloudData* _Obj)
    {
        DeleteOrganizedData(_Obj, 0u);
    }

    /// <summary>
    /// Moves the visitor on by one index before visiting again, so VisitPointCloudVariant receives
    /// _Idx + 1; an index of 0 continues at 1.
    /// </summary>
    internal static unsafe void VisitNextIndex(ulong _Idx, std.PointCloudVariantStorage* _Obj, std.l.__l3.VariantDestroyVisitor* _Func)
    {
        _Idx += 1uL;
        VisitPointCloudVariant(_Idx, _Func, _Obj);
    }

    internal static unsafe void DestroyUnorganizedDataInPlace(Galberio.NET.Visualization.RenderGLProxy.UnorganizedPointCloudData* _Obj)
    {
        DeleteUnorganizedData(_Obj, 0u);
    }

    /// <summary>
    /// The bound is ulong.MaxValue divided by 64, rounded down, so the multiply stays in range; 5
    /// acquisitions give 320 bytes.
    /// </summary>
    internal static ulong GetAcquisition2DByteCount(ulong _Count)
    {
        if (_Count > 288230376151711743uL)
        {
            RaiseBadArrayNewLength();
        }

        return _Count * 64uL;
    }

    /// <summary>
    /// The bound is ulong.MaxValue divided by 80, rounded down; 3 subnets give 240 bytes.
    /// </summary>
    internal static ulong GetSubnetByteCount(ulong _Count)
    {
        if (_Count > 230584300921369395uL)
        {
            RaiseBadArrayNewLength();
        }

        return _Count * 80uL;
    }

    /// <summary>
    /// Deleting destructor for a local interface: it always destroys it, and frees 80 bytes only
    /// when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteLocalInterface(Galberio.CameraState.Network.LocalInterface* self, uint flags)
    {
        DestroyLocalInterface(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 80uL);
        }

        return self;
    }

    /// <summary>
    /// Same deleting pattern for a subnet, also 80 bytes.
    /// </summary>
    internal static unsafe void* DeleteSubnet(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* self, uint flags)
    {
        DestroySubnet(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 80uL);
        }

        return self;
    }

    /// <summary>
    /// Deleting destructor for organized point-cloud data: frees 32 bytes when bit 0 of flags is
    /// set.
    /// </summary>
    internal static unsafe void* DeleteOrganizedData(Galberio.NET.Visualization.RenderGLProxy.OrganizedPointCloudData* self, uint flags)
    {
        DestroyOrganizedData(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 32uL);
        }

        return self;
    }

    /// <summary>
    /// Same for unorganized point-cloud data, also 32 bytes.
    /// </summary>
    internal static unsafe void* DeleteUnorganizedData(Galberio.NET.Visualization.RenderGLProxy.UnorganizedPointCloudData* self, uint flags)
    {
        DestroyUnorganizedData(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 32uL);
        }

        return self;
    }

    /// <summary>
    /// Frees _Count proxies at 16 bytes each, matching AllocateContainerProxies.
    /// </summary>
    internal static unsafe void DeallocateContainerProxies(std.ContainerProxyAllocator* _Al,
        std._Container_proxy* _Ptr, ulong _Count)
    {
        DeallocateStorage(_Ptr, _Count * 16uL);
    }

    /// <summary>
    /// Resets the holder only when its stored pointer is non-zero, passing the value to
    /// DeleteWithAfb through the deleter view of the same address.
    /// </summary>
    internal static unsafe void ResetAdh(std.adh* self)
    {
        if (*(long*)self != 0L)
        {
            std.afb* deleter = AsAfb((std.afa*)self);
            long pointer = *(long*)self;
            DeleteWithAfb(deleter, pointer);
        }
    }

    /// <summary>
    /// Same reset pattern for unorganized buffers: a non-zero pointer goes to the deleter, which
    /// frees the object.
    /// </summary>
    internal static unsafe void ResetUnorganizedBuffersPointer(std.adi* self)
    {
        if (*(long*)self != 0L)
        {
            std.afd* deleter = AsUnorganizedBuffersDeleter((std.afc*)self);
            Galberio.RenderGL.UnorganizedPointCloudBuffers* pointer = *(Galberio.RenderGL.UnorganizedPointCloudBuffers**)self;
            DeleteUnorganizedBuffersWith(deleter, pointer);
        }
    }

    /// <summary>
    /// Same reset pattern through AsAff and DeleteWithAff.
    /// </summary>
    internal static unsafe void ResetAdj(std.adj* self)
    {
        if (*(long*)self != 0L)
        {
            std.aff* deleter = AsAff((std.afe*)self);
            long pointer = *(long*)self;
            DeleteWithAff(deleter, pointer);
        }
    }

    /// <summary>
    /// Same reset pattern for point-cloud textures.
    /// </summary>
    internal static unsafe void ResetTexturesPointer(std.adk* self)
    {
        if (*(long*)self != 0L)
        {
            std.afh* deleter = AsTexturesDeleter((std.afg*)self);
            Galberio.RenderGL.PointCloudTextures* pointer = *(Galberio.RenderGL.PointCloudTextures**)self;
            DeleteTexturesWith(deleter, pointer);
        }
    }

    /// <summary>
    /// Copies a single float from other to self and returns self.
    /// </summary>
    [SpecialName]
    internal static unsafe Eigen.@internal.adg* AssignScalar(Eigen.@internal.adg* self, Eigen.@internal.adg* other)
    {
        *(float*)self = *(float*)other;
        return self;
    }

    internal static unsafe std.afb* AsAfb(std.afa* self)
    {
        return (std.afb*)self;
    }

    internal static unsafe std.afd* AsUnorganizedBuffersDeleter(std.afc* self)
    {
        return (std.afd*)self;
    }

    /// <summary>
    /// Ignores a null pointer; otherwise it destroys the buffers and frees their 40 bytes through
    /// DeleteUnorganizedBuffers with flags 1.
    /// </summary>
    internal static unsafe void DeleteUnorganizedBuffersWith(std.afd* self,
        Galberio.RenderGL.UnorganizedPointCloudBuffers* _Ptr)
    {
        if (_Ptr != null)
        {
            DeleteUnorganizedBuffers(_Ptr, 1u);
        }
    }

    internal static unsafe std.aff* AsAff(std.afe* self)
    {
        return (std.aff*)self;
    }

    internal static unsafe std.afh* AsTexturesDeleter(std.afg* self)
    {
        return (std.afh*)self;
    }

    /// <summary>
    /// Ignores a null pointer; otherwise it destroys the textures and frees 120 bytes.
    /// </summary>
    internal static unsafe void DeleteTexturesWith(std.afh* self,
        Galberio.RenderGL.PointCloudTextures* _Ptr)
    {
        if (_Ptr != null)
        {
            DeleteTextures(_Ptr, 1u);
        }
    }

    /// <summary>
    /// Deleting destructor for the buffers object: frees 40 bytes when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteUnorganizedBuffers(Galberio.RenderGL.UnorganizedPointCloudBuffers* self,
        uint flags)
    {
        DestroyUnorganizedBuffers(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 40uL);
        }

        return self;
    }

    /// <summary>
    /// Deleting destructor for the textures object: frees 120 bytes when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteTextures(Galberio.RenderGL.PointCloudTextures* self, uint flags)
    {
        DestroyTextures(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 120uL);
        }

        return self;
    }

    /// <summary>
    /// Releases the buffer's GL name through the handle at offset 0.
    /// </summary>
    internal static unsafe void DestroyBuffer(Galberio.RenderGL.Buffer* self)
    {
        ReleaseBufferName((Galberio.RenderGL.Detail.BufferHandle*)self);
    }

    /// <summary>
    /// Releases the texture's GL name through the handle at offset 0.
    /// </summary>
    internal static unsafe void DestroyTexture(Galberio.RenderGL.Texture* self)
    {
        ReleaseTextureName((Galberio.RenderGL.Detail.TextureHandle*)self);
    }

    internal static unsafe void DestroyNativeWrapper(Galberio.afk* self)
    {
        DestroyAfl((Galberio.afl*)self);
    }

    /// <summary>
    /// Deletes the GL texture only for a non-zero name, then always stores 0. A second call
    /// therefore finds 0 and does nothing, and name 0 is never passed to DeleteGLTexture.
    /// </summary>
    internal static unsafe void ReleaseTextureName(Galberio.RenderGL.Detail.TextureHandle* self)
    {
        if (*(int*)self != 0)
        {
            DeleteGLTexture((uint)(*(int*)self));
        }

        *(int*)self = 0;
    }

    /// <summary>
    /// Buffer counterpart of ReleaseTextureName: delete only a non-zero name, then zero the slot.
    /// </summary>
    internal static unsafe void ReleaseBufferName(Galberio.RenderGL.Detail.BufferHandle* self)
    {
        if (*(int*)self != 0)
        {
            DeleteGLBuffer((uint)(*(int*)self));
        }

        *(int*)self = 0;
    }

    internal static unsafe void DestroyStdWrapper(std.afq* self)
    {
        cly((std.afs*)self);
    }

    internal static unsafe Galberio.Settings2D.Acquisition* PassAcquisition2D(Galberio.Settings2D.Acquisition* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copy-constructs the range from _First up to _Last into uninitialized storage at _Dest, using
    /// the vector's allocator; the result is whatever UninitializedCopyAcquisitions2D returns.
    /// </summary>
    internal static unsafe Galberio.Settings2D.Acquisition* CopyAcquisitions2D(
        std.Acquisition2DVector* self, Galberio.Settings2D.Acquisition* _First,
        Galberio.Settings2D.Acquisition* _Last, Galberio.Settings2D.Acquisition* _Dest)
    {
        return UninitializedCopyAcquisitions2D(_First, _Last, _Dest, GetAcquisition2DAllocator(self));
    }

    /// <summary>
    /// Same uninitialized range copy for subnets.
    /// </summary>
    internal static unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* CopySubnets(
        std.SubnetVector* self,
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _First,
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _Last,
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _Dest)
    {
        return UninitializedCopySubnets(_First, _Last, _Dest, GetSubnetAllocator(self));
    }

    /// <summary>
    /// Unwraps an iterator slot to the raw element pointer it holds.
    /// </summary>
    internal static unsafe Galberio.Settings2D.Acquisition* UnwrapAcquisition2DIterator(
        Galberio.Settings2D.Acquisition** _It)
    {
        return *_It;
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* UnwrapSubnetIterator(
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet** _It)
    {
        return *_It;
    }

    internal static unsafe std.Acquisition2DAllocator* CopyAcquisition2DAllocator(std.Acquisition2DAllocator* self, std.Acquisition2DAllocator* _Al)
    {
        return self;
    }

    /// <summary>
    /// Empty storage: forwards the allocator and constructs an empty 2D-acquisition vector value.
    /// </summary>
    internal static unsafe std.Acquisition2DVectorPair* ConstructAcquisition2DStorageEmpty(std.Acquisition2DVectorPair* self,
        std._One_then_variadic_args_t tag,
        std.Acquisition2DAllocator* allocator)
    {
        ForwardAcquisition2DAllocatorArg(allocator);
        ConstructAcquisition2DVectorValueEmpty((std.Acquisition2DVectorValue*)self);
        return self;
    }

    internal static unsafe std.SubnetAllocator* CopySubnetAllocator(std.SubnetAllocator* self, std.SubnetAllocator* _Al)
    {
        return self;
    }

    internal static unsafe void* Acquisition2DAddress(Galberio.Settings2D.Acquisition* _It)
    {
        return _It;
    }

    internal static unsafe void* SubnetAddress(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _It)
    {
        return _It;
    }

    internal static unsafe Galberio.Settings2D.Acquisition* PassAcquisition2DArg(Galberio.Settings2D.Acquisition* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* PassSubnetArg(
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copy-constructs one subnet at _Ptr. Placement new reserves no memory, so _Ptr must point at
    /// 80 bytes the caller owns, which CopySubnet then fills from source.
    /// </summary>
    internal static unsafe void ConstructSubnetAt(std.SubnetAllocator* allocator,
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _Ptr,
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* source)
    {
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* ptr = (Galberio.CameraState.Network.LocalInterface.IPV4.Subnet*)@new(80uL, SubnetAddress(_Ptr));
        CopySubnet(ptr, PassSubnetArg(source));
    }

    /// <summary>
    /// Empty storage construction for subnet vectors.
    /// </summary>
    internal static unsafe std.SubnetVectorPair* ConstructSubnetStorageEmpty(std.SubnetVectorPair* self,
        std._One_then_variadic_args_t tag,
        std.SubnetAllocator* allocator)
    {
        ForwardSubnetAllocatorArg(allocator);
        ConstructSubnetVectorValueEmpty((std.SubnetVectorValue*)self);
        return self;
    }

    /// <summary>
    /// Widens the int count to ulong and forwards to the overload that takes ulong; ptr, size and
    /// destructor pass through unchanged.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, int count,
        delegate*<void*, void> destructor)
    {
        __ehvec_dtor(ptr, size, (ulong)count, destructor);
    }

    /// <summary>
    /// Throws with both the original failure and the one raised while cleaning up after it.
    /// nestedException is null when the cleanup threw a non-Exception object.
    /// </summary>
    internal static void ThrowNestedLoadFailure(Exception innerException, Exception nestedException)
    {
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException(
            "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n",
            innerException, nestedException);
    }

    internal static void ThrowLoadFailure(string errorMessage)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }

    /// <summary>
    /// Overload that keeps the underlying cause as the inner exception.
    /// </summary>
    internal static void ThrowLoadFailure(string errorMessage, Exception innerException)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Registers the handler with the module uninitializer; RegisterUnloadEvents uses it for
    /// OnDomainUnload.
    /// </summary>
    internal static void AddUninitializeHandler(EventHandler handler)
    {
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Returns false while __scrt_native_dllmain_reason is 0 or 1, and true for any other value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        bool result;
        switch (__scrt_native_dllmain_reason)
        {
            case 0u:
            case 1u:
                result = false;
                break;
            default:
                result = true;
                break;
        }

        return result;
    }

    /// <summary>
    /// Ignores cookie and returns 0.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe int KeepAliveCallback(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Returns true while start-up work is still pending: per-process initializers exist without
    /// s_perProcessInitialized, or native initializers exist without s_nativeInitialized while
    /// native startup is still uninitialized. With both parts done or absent, it returns false.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsModuleReady()
    {
        bool result;
        if ((!HasPerProcessInitializers() || s_perProcessInitialized) &&
            (!HasNativeInitializers() || s_nativeInitialized ||
             __scrt_current_native_startup_state != __scrt_native_startup_state.__scrt_uninitialized))
        {
            result = false;
        }
        else
        {
            result = true;
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReadInitializedFlag()
    {
        return s_defaultDomainInitialized;
    }

    internal static void ResetDomainInitialized()
    {
        s_domainInitialized = 0;
    }

    internal static void ResetDomainUnloaded()
    {
        s_domainUnloaded = 0;
    }

    internal static void ResetDefaultDomainFlag()
    {
        s_isDefaultDomain = false;
    }

    /// <summary>
    /// The Reset methods put their stage markers back to NotStarted and their flags back to 0 or
    /// false.
    /// </summary>
    internal static void ResetPerProcessProgress()
    {
        s_perProcessProgress = CrtImplementationDetails.Progress.NotStarted;
    }

    internal static void ResetVtablesProgress()
    {
        s_vtablesProgress = CrtImplementationDetails.Progress.NotStarted;
    }

    internal static void ResetPerAppDomainProgress()
    {
        s_perAppDomainProgress = CrtImplementationDetails.Progress.NotStarted;
    }

    internal static void ResetNativeProgress()
    {
        s_nativeProgress = CrtImplementationDetails.Progress.NotStarted;
    }

    /// <summary>
    /// Stores the default-domain failure message before calling InitializeDefaultDomain, so a throw
    /// there reports this message through InitializeLanguageSupport.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe void RunDefaultDomainInit(CrtImplementationDetails.LanguageSupport* self)
    {
        SetHandleTarget((ManagedStringHandle*)self,
            "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultDomain();
    }

    /// <summary>
    /// Same message-then-action order, here for registering OnDomainUnload.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* self)
    {
        SetHandleTarget((ManagedStringHandle*)self,
            "The C++ module failed to load during registration for the unload events.\n");
        AddUninitializeHandler(OnDomainUnload);
    }

    /// <summary>
    /// Runs the app exit callback; OnDomainUnload and CleanupAfterFailure call it before any
    /// default-domain teardown.
    /// </summary>
    [SecurityCritical]
    internal static void InvokeAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Must run in the default domain, as the assertion checks. It runs the exit callback and
    /// clears s_perProcessInitialized, then clears s_nativeInitialized. cookie is ignored and the
    /// result is always 0.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int UninitializeDefaultDomain(void* cookie)
    {
        bool isDefaultAppDomain = AppDomain.CurrentDomain.IsDefaultAppDomain();
        Debug.Assert(isDefaultAppDomain, "This function must be called in the default domain");
        _exit_callback();
        s_perProcessInitialized = false;
        // Only when this module started the native runtime does it run _cexit and reset the
        // startup state and flag; otherwise the native runtime is left running.
        if (s_runtimeStartedByModule)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_uninitialized;
            s_runtimeStartedByModule = false;
        }

        s_nativeInitialized = false;
        return 0;
    }

    /// <summary>
    /// Does its work only if the domain was initialized and this is the first unload signal.
    /// </summary>
    [SecurityCritical]
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void OnDomainUnload(object sender, EventArgs args)
    {
        // Interlocked.Exchange returns the old value, so only the first caller sees 0; any later
        // call sees 1 and returns.
        if (s_domainInitialized != 0 && Interlocked.Exchange(ref s_domainUnloaded, 1) == 0)
        {
            // The last-domain result is captured before the exit callback runs. With two domains
            // loaded, the first unload takes the count from 2 to 1 and skips the default-domain
            // teardown.
            bool isLastDomain = Interlocked.Decrement(ref s_loadedDomainCount) == 0;
            InvokeAppExitCallback();
            if (isLastDomain)
            {
                UninitializeDefaultDomainIfInitialized();
            }
        }
    }

    /// <summary>
    /// Undoes the domain count taken by InitializeLanguageSupport after a failed load, running the
    /// same exit steps as OnDomainUnload.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void CleanupAfterFailure(CrtImplementationDetails.LanguageSupport* self, Exception innerException)
    {
        try
        {
            bool isLastDomain = Interlocked.Decrement(ref s_loadedDomainCount) == 0;
            InvokeAppExitCallback();
            if (isLastDomain)
            {
                UninitializeDefaultDomainIfInitialized();
            }
        }
        catch (Exception ex)
        {
            // An error during cleanup becomes ModuleLoadExceptionHandlerException carrying both
            // errors, so the original cause is not lost.
            ThrowNestedLoadFailure(innerException, ex);
        }
        catch
        {
            ThrowNestedLoadFailure(innerException, null);
        }
    }

    /// <summary>
    /// Allocates the GCHandle that holds the failure message, and DestroyLanguageSupport frees it.
    /// SetHandleTarget and GetHandleString need this to have run first.
    /// </summary>
    [SecurityCritical]
    internal static unsafe CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(CrtImplementationDetails.LanguageSupport* self)
    {
        AllocateHandle((ManagedStringHandle*)self);
        return self;
    }

    /// <summary>
    /// Frees the message handle and zeroes its slot.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void DestroyLanguageSupport(CrtImplementationDetails.LanguageSupport* self)
    {
        FreeHandle((ManagedStringHandle*)self);
    }

    /// <summary>
    /// Load entry point: marks the domain as counted, runs the stages, and turns any failure into
    /// ModuleLoadException.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void InitializeLanguageSupport(CrtImplementationDetails.LanguageSupport* self)
    {
        // Records whether the count was raised, so failure cleanup decrements only what was
        // incremented.
        bool countIncremented = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetHandleTarget((ManagedStringHandle*)self,
                "The C++ module failed to load.\n");
            // The increment runs in the finally of an empty try inside a constrained region, so an
            // asynchronous abort cannot fall between the increment and the flag update.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref s_loadedDomainCount);
                countIncremented = true;
            }

            // Later stages may replace the stored message, which changes what a failure reports.
            RunInitializationStages(self);
        }
        catch (Exception ex)
        {
            // Cleanup runs only after a successful increment; otherwise the count would drop below
            // its real value.
            if (countIncremented)
            {
                CleanupAfterFailure(self, ex);
            }

            // The message comes from the handle at the moment of failure: the generic load message
            // or a later stage's own message.
            ThrowLoadFailure(GetHandleString((ManagedStringHandle*)self), ex);
        }
        catch
        {
            if (countIncremented)
            {
                CleanupAfterFailure(self, null);
            }

            ThrowLoadFailure(GetHandleString((ManagedStringHandle*)self), null);
        }
    }

    /// <summary>
    /// The first 8 bytes of the holder store a GCHandle as an integer; converting that back and
    /// reading Target yields the stored string.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe string GetHandleString(ManagedStringHandle* self)
    {
        nint ptr = new IntPtr(*(long*)self);
        GCHandle gcHandle = (GCHandle)ptr;
        return (string)gcHandle.Target;
    }

    /// <summary>
    /// Replaces the handle's target in place; the handle value in the holder stays the same.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ManagedStringHandle* SetHandleTarget(ManagedStringHandle* self, string target)
    {
        nint ptr = new IntPtr(*(long*)self);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Target = target;
        return self;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot so the freed value is not reused.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHandle(ManagedStringHandle* self)
    {
        nint ptr = new IntPtr(*(long*)self);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// GCHandle.Alloc(null) creates a Normal handle with no target, and SetHandleTarget fills it
    /// later.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ManagedStringHandle* AllocateHandle(ManagedStringHandle* self)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = handle.ToInt64();
        return self;
    }

    /// <summary>
    /// A null s_lockHandle means no lock, so this returns null; otherwise the raw pointer is turned
    /// back into a GCHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe GCHandle? GetLockObjectHandle()
    {
        GCHandle? result;
        if (s_lockHandle != null)
        {
            nint ptr = new IntPtr(s_lockHandle);
            result = GCHandle.FromIntPtr(ptr);
        }
        else
        {
            result = null;
        }

        return result;
    }

    /// <summary>
    /// Clears the old slot before AllocateLockHandle stores the handle for value; any previous
    /// handle is not freed here.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void SetLockObject(object value)
    {
        s_lockHandle = null;
        AllocateLockHandle(value);
    }

    /// <summary>
    /// The lock counts as initialized whenever GetLockObject returns a non-null object.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLockInitialized()
    {
        return GetLockObject() != null;
    }

    /// <summary>
    /// The first reference creates a fresh lock object and starts the count at 0, and every call
    /// then adds one, so the count is 1 after the first call.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void AcquireLockReference()
    {
        if (!IsLockInitialized())
        {
            SetLockObject(new object());
            s_lockRefCount = 0;
        }

        s_lockRefCount++;
    }

    /// <summary>
    /// Drops one reference; at 0 the lock handle is freed, and the next AcquireLockReference
    /// creates a new lock. The assertions check that the count was positive and that the lock
    /// existed.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ReleaseLockReference()
    {
        Debug.Assert(s_lockRefCount > 0, "Reference count must be greater than zero");
        s_lockRefCount--;
        if (s_lockRefCount == 0)
        {
            Debug.Assert(IsLockInitialized(), "Lock must be initialized");
            FreeLockHandle();
        }
    }

    /// <summary>
    /// Uses the lock object directly with Monitor, so the lock must exist; TryEnterLock adds that
    /// check.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void EnterLock()
    {
        Monitor.Enter(GetLockObject());
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ExitLock()
    {
        Monitor.Exit(GetLockObject());
    }

    /// <summary>
    /// Enters only when a lock exists and reports whether it did, so the caller should pair
    /// ExitLock with a true result.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool result = false;
        if (IsLockInitialized())
        {
            EnterLock();
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Exits only when a lock exists; returns false when there is none.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool result = false;
        if (IsLockInitialized())
        {
            ExitLock();
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Takes a reference, creating the lock if needed, then reports whether the lock now exists.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AddLockReference()
    {
        AcquireLockReference();
        return IsLockInitialized();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void RemoveLockReference()
    {
        ReleaseLockReference();
    }

    /// <summary>
    /// Sets up the module exit list, only in the default domain. Its begin pointer is stored
    /// encoded, and the end pointer starts equal to it, meaning the list is empty. Returns 1 on
    /// success and 0 when AddLockReference is false.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe int _initatexit_m()
    {
        bool isDefaultAppDomain = AppDomain.CurrentDomain.IsDefaultAppDomain();
        Debug.Assert(isDefaultAppDomain, "This function must be called in the default domain");
        int num = 0;
        if (AddLockReference())
        {
            // 256 bytes of unmanaged memory hold 32 slots of 8 bytes, which is why the size is set
            // to 32.
            IntPtr list = Marshal.AllocHGlobal(256);
            __onexitbegin_m = (void**)EncodePointer(list.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32uL;
            num = 1;
        }

        return num;
    }

    /// <summary>
    /// App-domain counterpart that fills the __onexit*_app_domain fields with the same 256-byte,
    /// 32-slot layout.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe int _initatexit_app_domain()
    {
        if (AddLockReference())
        {
            IntPtr list = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (void**)EncodePointer(list.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }

        // Returns 1 whether or not AddLockReference succeeded.
        return 1;
    }

    /// <summary>
    /// Module of the ThisModule marker type, used to resolve metadata tokens within this same
    /// module.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// The incoming function-pointer value is treated as a method metadata token. It is cast to
    /// int, resolved to a method handle in this module, and replaced by that method's native entry
    /// address.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = GetThisModuleHandle();
        RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        IntPtr functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
