/*
 * Runtime support for a mixed C++ module: a static constructor drives staged start-up, and helpers
 * work on native STL and library objects through raw offsets. Start-up runs the vtable, native,
 * per-process and per-domain stages in that order. Shared static flags guard the native and
 * per-process stages so they run at most once per process, while the per-domain stage runs on each
 * call. Exit lists are kept as encoded begin and end pointers, run newest first, then freed and
 * cleared. The remaining helpers keep the debug-iterator links consistent: a container holds a
 * proxy, the proxy lists its iterators, and strings and vectors reset or free their storage in the
 * order those links need.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
    internal enum __scrt_native_startup_state
    {
        __scrt_uninitialized,
        __scrt_initializing,
        __scrt_initialized
    }

    /// <summary>
    /// The native stage runs its initializers only while this is __scrt_uninitialized, and holds
    /// __scrt_initializing during the run, so a start-up that re-enters partway through the list
    /// skips the stage.
    /// </summary>
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    // No entry point has given a reason yet.
    internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

    // Number of domains that have loaded the module and not yet unloaded it.
    internal static int s_loadedDomainCount;

    // Default domain initialized, native initializers run, per-process initializers run, and the C
    // runtime started by this module.
    internal static bool s_defaultDomainInitialized;
    internal static bool s_nativeInitialized;
    internal static bool s_perProcessInitialized;
    internal static bool s_runtimeStartedByModule;

    // The default domain's atexit list: encoded begin and end, and its capacity.
    internal static unsafe void** __onexitbegin_m;
    internal static unsafe void** __onexitend_m;
    internal static ulong __exit_list_size;

    internal static long bbm;
    internal static long bbt;

    // Initializer lists, one function pointer an entry.
    private static readonly unsafe IntPtr[] s_nativeInitializers = { (IntPtr)(delegate*<void>)&NativeInitializerNoOp };
    /// <summary>
    /// Each list has one entry, so HasNativeInitializers and HasPerProcessInitializers return true
    /// and both once-per-process stages run that entry.
    /// </summary>
    private static readonly unsafe IntPtr[] s_perProcessInitializers = { (IntPtr)(delegate*<void>)&PerProcessInitializerNoOp };
    private static readonly unsafe IntPtr[] s_perAppDomainInitializers = { (IntPtr)(delegate*<void>)&CopyInitialValue };

    // The module start-up: the first use of Module1 loads the C++ module once.
    static unsafe Module1()
    {
        // Construction happens before the try so the finally block only destroys a fully
        // constructed object; the destroy runs whether InitializeLanguageSupport returns or
        // throws.
        CrtImplementationDetails.LanguageSupport languageSupport;
        ConstructLanguageSupport(&languageSupport);
        try
        {
            InitializeLanguageSupport(&languageSupport);
        }
        finally
        {
            DestroyLanguageSupport(&languageSupport);
        }
    }

    internal static unsafe void RunInitializationStages(CrtImplementationDetails.LanguageSupport* self)
    {
        // The result decides only whether the default-domain stage runs; every later stage runs in
        // any domain.
        s_isDefaultDomain = AppDomain.CurrentDomain.IsDefaultAppDomain();
        if (s_isDefaultDomain)
        {
            RunDefaultDomainInit(self);
        }

        // Before each stage the message held through self is set to that stage's text, so the text
        // left there names the last stage that began.
        SetHandleTarget((ManagedStringHandle*)self, "The C++ module failed to load during vtable initialization.\n");
        s_vtablesProgress = CrtImplementationDetails.Progress.Started;
        // Nothing runs between Started and Finished, so this stage only records its progress.
        s_vtablesProgress = CrtImplementationDetails.Progress.Finished;

        SetHandleTarget((ManagedStringHandle*)self, "The C++ module failed to load during native initialization.\n");
        s_nativeProgress = CrtImplementationDetails.Progress.Started;
        // There are three guards: a non-empty list, the module's own flag and the shared start-up
        // state. With the one-entry list here, the first call runs NativeInitializerNoOp and later
        // calls go straight to Finished.
        if (HasNativeInitializers() && !s_nativeInitialized && __scrt_current_native_startup_state == __scrt_native_startup_state.__scrt_uninitialized)
        {
            __scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_initializing;
            RunInitializerList(s_nativeInitializers);
            // The state becomes initialized only after the whole list returns; if an initializer
            // throws, the state stays initializing and both flags stay false.
            __scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_initialized;
            s_runtimeStartedByModule = true;
            s_nativeInitialized = true;
        }

        s_nativeProgress = CrtImplementationDetails.Progress.Finished;

        SetHandleTarget((ManagedStringHandle*)self, "The C++ module failed to load during process initialization.\n");
        s_perProcessProgress = CrtImplementationDetails.Progress.Started;
        // s_perProcessInitialized is set only after the list completes, so an initializer that
        // throws leaves the stage to run again on the next call.
        if (HasPerProcessInitializers() && !s_perProcessInitialized)
        {
            RunInitializerList(s_perProcessInitializers);
            s_perProcessInitialized = true;
        }

        s_perProcessProgress = CrtImplementationDetails.Progress.Finished;

        SetHandleTarget((ManagedStringHandle*)self, "The C++ module failed to load during appdomain initialization.\n");
        s_perAppDomainProgress = CrtImplementationDetails.Progress.Started;
        // Unlike the two stages above, this stage has no guard and runs on every call.
        _initatexit_app_domain();
        RunInitializerList(s_perAppDomainInitializers);
        s_perAppDomainProgress = CrtImplementationDetails.Progress.Finished;

        // Unload handling is registered, and the domain marked initialized, only after all stages
        // finish; an exception in any stage leaves both undone.
        RegisterUnloadEvents(self);
        s_domainInitialized = 1;
    }

    private static unsafe void RunInitializerList(IntPtr[] initializers)
    {
        // Entries run in array order; a zero entry is skipped rather than called.
        foreach (IntPtr initializer in initializers)
        {
            if (initializer != IntPtr.Zero)
            {
                ((delegate*<void>)initializer)();
            }
        }
    }

    // Per-process and native initializers exist when their lists are not empty.
    internal static bool HasPerProcessInitializers()
    {
        return s_perProcessInitializers.Length != 0;
    }

    internal static bool HasNativeInitializers()
    {
        return s_nativeInitializers.Length != 0;
    }

    // Default-domain initialization: the process exit list is set up while process-wide work is
    // still to be done.
    internal static void InitializeDefaultDomain()
    {
        // The process exit list is set up only when IsModuleReady says so, but the default domain
        // is marked initialized either way.
        if (IsModuleReady())
        {
            _initatexit_m();
        }

        s_defaultDomainInitialized = true;
    }

    // Process-wide teardown, when the last domain unloads, where the default-domain stage ran.
    internal static unsafe void UninitializeDefaultDomainIfInitialized()
    {
        if (ReadInitializedFlag())
        {
            UninitializeDefaultDomain(null);
        }
    }

    internal static unsafe void _exit_callback()
    {
        // A null begin means the list was never set up or has already run, so a repeated call does
        // nothing. The stored pointers are encoded and are decoded before use.
        if (__onexitbegin_m != null)
        {
            RunAtExitList((void**)DecodePointer(__onexitbegin_m), (void**)DecodePointer(__onexitend_m));
            // Clearing begin, end and size after the run means the list runs at most once; one
            // lock reference is then dropped.
            __onexitbegin_m = null;
            __onexitend_m = null;
            __exit_list_size = 0uL;
            RemoveLockReference();
        }
    }

    internal static unsafe void _app_exit_callback()
    {
        // Same steps as _exit_callback, on the per-domain list and its own size.
        if (__onexitbegin_app_domain != null)
        {
            RunAtExitList((void**)DecodePointer(__onexitbegin_app_domain), (void**)DecodePointer(__onexitend_app_domain));
            __onexitbegin_app_domain = null;
            __onexitend_app_domain = null;
            __exit_list_size_app_domain = 0uL;
            RemoveLockReference();
        }
    }

    // Calls the encoded entries from the last registered to the first, then frees the list.
    private static unsafe void RunAtExitList(void** begin, void** end)
    {
        // Walks back from end: for entries A, B and C registered in that order, C runs first and A
        // last. An empty list, with end equal to begin, runs nothing but is still freed.
        while (end > begin)
        {
            end--;
            // Each entry is stored encoded; an entry that decodes to null is skipped.
            void* function = DecodePointer(*end);
            if (function != null)
            {
                ((delegate*<void>)function)();
            }
        }

        // begin must be a block from Marshal.AllocHGlobal, since it is released with FreeHGlobal.
        Marshal.FreeHGlobal((IntPtr)begin);
    }

    internal static void AllocateLockHandle(object value)
    {
        unsafe
        {
            // A normal handle keeps value reachable until FreeLockHandle frees it; only the
            // handle's integer form is stored.
            s_lockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
        }
    }

    internal static object GetLockObject()
    {
        GCHandle? handle = GetLockObjectHandle();
        // Returns null when no handle is held.
        return handle == null ? null : handle.Value.Target;
    }

    internal static void FreeLockHandle()
    {
        GCHandle? handle = GetLockObjectHandle();
        if (handle != null)
        {
            // The stored pointer is cleared after freeing, so the freed handle does not stay
            // recorded.
            handle.Value.Free();
            unsafe
            {
                s_lockHandle = null;
            }
        }
    }

    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
    {
        // Elements are destroyed from the last to the first.
        byte* element = (byte*)ptr + size * count;
        // The post-decrement makes count the loop counter. For size 16 and count 3, element starts
        // at ptr+48 and the destructor receives ptr+32, ptr+16 and then ptr; a count of 0 calls
        // nothing.
        while (count-- > 0uL)
        {
            element -= size;
            destructor(element);
        }
    }

    // std::exception: the vtable pointer, then the message data.
    internal static unsafe void DestroyException(std.exception* self)
    {
        __std_exception_destroy((__std_exception_data*)((byte*)self + 8));
    }

    internal static void RaiseBadArrayNewLength()
    {
        // AllocateAlignedLargeBlock calls this when its size computation wraps.
        throw new SEHException("bad array new length");
    }

    // Iterators in a container's debug list: +0 the container proxy, +8 the next iterator. A
    // proxy holds the container at +0 and the first iterator at +8.
    internal static unsafe void AdoptIteratorProxy(std._Iterator_base12* self, std._Iterator_base12* other)
    {
        // self is cleared first, so copying from an iterator with no proxy leaves self orphaned
        // instead of holding stale links.
        long* iterator = (long*)self;
        long proxy = *(long*)other;
        iterator[0] = 0L;
        iterator[1] = 0L;
        // Otherwise self joins the head of the proxy's list: its next becomes the old first
        // iterator, and the proxy's first becomes self. With the list P→X, copying X into Y gives
        // P→Y→X.
        if (proxy != 0L)
        {
            iterator[0] = proxy;
            iterator[1] = ((long*)proxy)[1];
            ((long*)proxy)[1] = (long)self;
        }
    }

    internal static unsafe void OrphanIterator(std._Iterator_base12* self)
    {
        long* iterator = (long*)self;
        // An iterator with no proxy is already orphaned and is left as it is.
        if (iterator[0] != 0L)
        {
            // next always points at a link slot: first the proxy's first-iterator slot at +8, then
            // each iterator's next slot at +8. Unlinking is therefore one store, whichever slot
            // holds self.
            long* next = (long*)iterator[0] + 1;
            while (*next != 0L && *next != (long)self)
            {
                next = (long*)*next + 1;
            }

            // If self is not found in the list, only its proxy pointer is cleared.
            if (*next == (long)self)
            {
                *next = iterator[1];
            }

            iterator[0] = 0L;
        }
    }

    internal static unsafe void OrphanAllIterators(std._Container_base12* self)
    {
        // Each listed iterator loses its proxy pointer, then the list is emptied; the iterators'
        // next slots keep their values but can no longer be reached from the proxy.
        long proxy = *(long*)self;
        if (proxy != 0L)
        {
            for (long iterator = ((long*)proxy)[1]; iterator != 0L; iterator = ((long*)iterator)[1])
            {
                *(long*)iterator = 0L;
            }

            ((long*)proxy)[1] = 0L;
        }
    }

    internal static unsafe void SwapAndRelinkContainerProxies(std._Container_base12* self, std._Container_base12* other)
    {
        // After the pointers are swapped, each proxy still names its old container, so each
        // non-null proxy's container slot at +0 is pointed at its new owner.
        long proxy = *(long*)self;
        *(long*)self = *(long*)other;
        *(long*)other = proxy;
        if (*(long*)self != 0L)
        {
            *(long*)*(long*)self = (long)self;
        }

        if (*(long*)other != 0L)
        {
            *(long*)*(long*)other = (long)other;
        }
    }

    internal static unsafe void ConstructContainerProxy(std._Container_proxy* self, std._Container_base12* container)
    {
        ((long*)self)[0] = (long)container;
        ((long*)self)[1] = 0L;
    }

    // Blocks of 4096 bytes or more are aligned to 32 bytes, with the address that new gave
    // kept in the eight bytes before the block.
    internal static unsafe void* AllocateAlignedLargeBlock(ulong _Bytes)
    {
        // The extra 39 bytes cover the eight-byte saved address plus up to 31 bytes lost to
        // alignment. If the addition wraps, the sum is not larger than _Bytes and the request
        // fails.
        ulong blockSize = _Bytes + 39uL;
        if (blockSize <= _Bytes)
        {
            RaiseBadArrayNewLength();
        }

        ulong raw = (ulong)AllocateBytes(blockSize);
        // Rounding raw+39 down to a multiple of 32 leaves between 8 and 39 bytes before the
        // result, so the saved slot fits and _Bytes still fit in the block. For raw 0x1000,
        // aligned is 0x1020 and raw is stored at 0x1018.
        ulong aligned = (raw + 39uL) & ~31uL;
        ((ulong*)aligned)[-1] = raw;
        return (void*)aligned;
    }

    internal static unsafe void DeallocateStorage(void* _Ptr, ulong _Bytes)
    {
        // Blocks of 4096 bytes or more are treated as coming from AllocateAlignedLargeBlock: the
        // address new gave is read back from the slot before _Ptr and freed with the same padded
        // size.
        if (_Bytes >= 4096uL)
        {
            delete((void*)((ulong*)_Ptr)[-1], _Bytes + 39uL);
        }
        else
        {
            delete(_Ptr, _Bytes);
        }
    }

    internal static unsafe void DestroyLocalInterfaces(Galberio.CameraState.Network.LocalInterface* _First,
        Galberio.CameraState.Network.LocalInterface* _Last, std.LocalInterfaceAllocator* _Al)
    {
        // The range is half-open: elements from _First up to but not including _Last are destroyed
        // in order, and equal pointers destroy nothing.
        for (; _First != _Last; _First++)
        {
            DestroyLocalInterfaceAt(_Al, _First);
        }
    }

    internal static unsafe void DestroySubnets(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _First,
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _Last, std.SubnetAllocator* _Al)
    {
        for (; _First != _Last; _First++)
        {
            DestroySubnetAt(_Al, _First);
        }
    }

    // Vector storage: the container proxy, then first, last and end.
    internal static unsafe void ConstructAcquisitionVectorValue(std.AcquisitionVectorValue* self, long first, long last, long end)
    {
        SetVectorStorage(self, first, last, end);
    }

    internal static unsafe void ConstructAcquisition2DVectorValue(std.Acquisition2DVectorValue* self, long first, long last, long end)
    {
        SetVectorStorage(self, first, last, end);
    }

    internal static unsafe void ConstructAcquisition2DVectorValueEmpty(std.Acquisition2DVectorValue* self)
    {
        SetVectorStorage(self, 0L, 0L, 0L);
    }

    internal static unsafe void ConstructLocalInterfaceVectorValue(std.LocalInterfaceVectorValue* self, long first, long last, long end)
    {
        SetVectorStorage(self, first, last, end);
    }

    internal static unsafe void ConstructSubnetVectorValue(std.SubnetVectorValue* self, long first, long last, long end)
    {
        SetVectorStorage(self, first, last, end);
    }

    internal static unsafe void ConstructSubnetVectorValueEmpty(std.SubnetVectorValue* self)
    {
        SetVectorStorage(self, 0L, 0L, 0L);
    }

    private static unsafe void SetVectorStorage(void* self, long first, long last, long end)
    {
        // The proxy slot at +0 is zeroed and the three pointers are stored as given, so the Empty
        // constructors give a vector with no storage.
        long* storage = (long*)self;
        storage[0] = 0L;
        storage[1] = first;
        storage[2] = last;
        storage[3] = end;
    }

    internal static unsafe Galberio.Settings2D.Acquisition* UninitializedCopyAcquisitions2D(Galberio.Settings2D.Acquisition* _First,
        Galberio.Settings2D.Acquisition* _Last, Galberio.Settings2D.Acquisition* _Dest, std.Acquisition2DAllocator* _Al)
    {
        // Acquisitions hold plain values, so each is copied byte for byte.
        for (; _First != _Last; _First++, _Dest++)
        {
            *_Dest = *_First;
        }

        // Returns one past the last element written; for an empty range this is _Dest unchanged.
        return _Dest;
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* UninitializedCopySubnets(
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _First,
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _Last,
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* _Dest, std.SubnetAllocator* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            // Each subnet is built from its source through the allocator, not copied byte for byte
            // as the acquisitions are.
            ConstructSubnetAt(_Al, _Dest, _First);
        }

        return _Dest;
    }

    // Strings: +0 the container proxy, +8 the buffer (characters in place below the small
    // capacity, else a pointer to them), +24 the size, +32 the capacity.
    internal static unsafe void ConstructWideStringValue(std.WideStringValue* self)
    {
        // A small capacity fills 16 bytes with the terminator: 7 two-byte wide characters plus
        // one, or 15 narrow characters plus one.
        InitializeStringValue(self, 7uL);
    }

    internal static unsafe void ConstructNarrowStringValue(std.NarrowStringValue* self)
    {
        InitializeStringValue(self, 15uL);
    }

    internal static unsafe void ResetWideStringToEmpty(std.WideString* self)
    {
        // Resetting passes false, so the existing proxy pointer at +0 is kept and only the buffer,
        // size and capacity are cleared.
        InitializeStringValue(self, 7uL, false);
    }

    internal static unsafe void ResetNarrowStringToEmpty(std.NarrowString* self)
    {
        InitializeStringValue(self, 15uL, false);
    }

    private static unsafe void InitializeStringValue(void* self, ulong smallCapacity, bool withProxy = true)
    {
        byte* value = (byte*)self;
        if (withProxy)
        {
            *(long*)value = 0L;
        }

        ((long*)(value + 8))[0] = 0L;
        ((long*)(value + 8))[1] = 0L;
        *(ulong*)(value + 24) = 0uL;
        *(ulong*)(value + 32) = smallCapacity;
    }

    internal static unsafe bool IsLargeWideString(std.WideStringValue* self)
    {
        // A capacity above the small one means the buffer slot holds a heap pointer instead of the
        // characters.
        return *(ulong*)((byte*)self + 32) > 7uL;
    }

    internal static unsafe bool IsLargeNarrowString(std.NarrowStringValue* self)
    {
        return *(ulong*)((byte*)self + 32) > 15uL;
    }

    internal static unsafe void CopyWideStringValueBytes(std.WideString* self, std.WideString* other)
    {
        // Copies the buffer, size and capacity but not the proxy at +0. For a large string only
        // the pointer is copied, so both strings then refer to the same characters.
        memcpy((byte*)self + 8, (byte*)other + 8, 32uL);
    }

    internal static unsafe void CopyNarrowStringValueBytes(std.NarrowString* self, std.NarrowString* other)
    {
        memcpy((byte*)self + 8, (byte*)other + 8, 32uL);
    }

    internal static unsafe void DestroyWideStringValue(std.WideStringValue* self)
    {
        byte* value = (byte*)self;
        // Iterators are orphaned before the storage they point into goes away.
        OrphanAllIterators((std._Container_base12*)self);
        if (IsLargeWideString(self))
        {
            // The count includes the terminator: a capacity of 22 frees 23 wide characters.
            DeallocateWideChars(null, *(char**)(value + 8), *(ulong*)(value + 32) + 1uL);
        }

        DeleteContainerProxy(null, *(std._Container_proxy**)value);
        // Reinitializing with the proxy slot zeroed leaves an empty small string that holds no
        // freed pointers.
        InitializeStringValue(self, 7uL);
    }

    internal static unsafe void DestroyNarrowStringValue(std.NarrowStringValue* self)
    {
        byte* value = (byte*)self;
        OrphanAllIterators((std._Container_base12*)self);
        if (IsLargeNarrowString(self))
        {
            DeallocateNarrowChars(null, *(sbyte**)(value + 8), *(ulong*)(value + 32) + 1uL);
        }

        DeleteContainerProxy(null, *(std._Container_proxy**)value);
        InitializeStringValue(self, 15uL);
    }

    // An iterator into a vector: the debug base, then the element pointer.
    internal static unsafe void cdz(std.tk* self, std.tk* other)
    {
        // The debug base is relinked to other's container first, then the element pointer at +16
        // is copied.
        RelinkIteratorBase((NativeLayouts._Iterator_base12*)self, (NativeLayouts._Iterator_base12*)other);
        ((long*)self)[2] = ((long*)other)[2];
    }

    internal static unsafe void ceb(std.tn* self, std.tn* other)
    {
        RelinkIteratorBase((NativeLayouts._Iterator_base12*)self, (NativeLayouts._Iterator_base12*)other);
        ((long*)self)[2] = ((long*)other)[2];
    }

    // Locale facets: the vtable pointer, then the reference count.
    internal static unsafe void ConstructLocaleFacet(std.LocaleFacet* self)
    {
        *(uint*)((byte*)self + 8) = 0u;
    }

    internal static unsafe void DestroyLocaleFacet(std.LocaleFacet* self)
    {
    }

    // Stream bases: moving in swaps the stream state; the bases own nothing to release.
    internal static unsafe void ClearInputStreamBase(std.InputStreamBase* self)
    {
    }

    internal static unsafe void SwapInputStreamBase(std.InputStreamBase* self, std.InputStreamBase* other)
    {
        // Swapping every byte of the struct exchanges the whole stream state, so the base moved
        // from ends up with the target's former state.
        SwapBytes(self, other, sizeof(std.InputStreamBase));
    }

    internal static unsafe void DestroyInputStreamBase(std.InputStreamBase* self)
    {
    }

    internal static unsafe void ClearOutputStreamBase(std.OutputStreamBase* self)
    {
    }

    internal static unsafe void SwapOutputStreamBase(std.OutputStreamBase* self, std.OutputStreamBase* other)
    {
        SwapBytes(self, other, sizeof(std.OutputStreamBase));
    }

    internal static unsafe void DestroyOutputStreamBase(std.OutputStreamBase* self)
    {
    }

    private static unsafe void SwapBytes(void* left, void* right, int count)
    {
        byte* leftBytes = (byte*)left;
        byte* rightBytes = (byte*)right;
        // A count of zero swaps nothing.
        for (int i = 0; i < count; i++)
        {
            byte value = leftBytes[i];
            leftBytes[i] = rightBytes[i];
            rightBytes[i] = value;
        }
    }

    internal static unsafe void CopyAssignPlainMatrixBase(Eigen.PlainMatrixBase* self, Eigen.PlainMatrixBase* other)
    {
        *self = *other;
    }

    /// <summary>
    /// Move assignment does the same bitwise copy as copy assignment and leaves other unchanged.
    /// </summary>
    internal static unsafe void MoveAssignPlainMatrixBase(Eigen.PlainMatrixBase* self, Eigen.PlainMatrixBase* other)
    {
        *self = *other;
    }

    // The owned object's innermost base has nothing to release.
    internal static unsafe void DestroyOwnedObjectInnermostBase(std.OwnedObjectInnermostBase* self)
    {
    }

    internal static unsafe void cly(std.afs* self)
    {
    }

    internal static void cdf(long pointer)
    {
        unsafe
        {
            // The address arrives as an integer and is freed with a size of 0.
            delete((void*)pointer, 0uL);
        }
    }

    internal static void cdb(long pointer)
    {
        unsafe
        {
            delete((void*)pointer, 0uL);
        }
    }

    // Visits the alternative that the variant holds; the index is one past the stored one, so 0
    // means the variant holds nothing.
    internal static unsafe void VisitPointCloudVariant(ulong _Idx, std.l.__l3.VariantDestroyVisitor* _Func, std.PointCloudVariantStorage* _Obj)
    {
        // For example, a variant that holds its first alternative (stored index 0) arrives with
        // _Idx 1 and has its organized data destroyed in place. Any index other than 1 or 2 goes
        // to the no-op visitor.
        switch (_Idx)
        {
            case 1uL:
                DestroyOrganizedDataInPlace(GetOrganizedData(_Obj));
                break;

            case 2uL:
                DestroyUnorganizedDataInPlace(GetUnorganizedData(_Obj));
                break;

            default:
                VisitorNoOp(_Func, default(std.ValuelessVariantTag));
                break;
        }
    }
}
