/*
 * Managed counterparts of small native runtime routines: raw allocation and deletion, allocator
 * and iterator helpers, construction of vector storage and strings, capacity queries,
 * element-range copies, vector push_back and destruction, and release of shared pointers and owned
 * arrays. Most helpers take one step: many return their argument unchanged, and others cast
 * between NativeLayouts and std types and pass the work to another Module1 member. Vector storage
 * is read and written by raw offsets, with the container proxy at +0 and the first, last and end
 * pointers after it. Range copies walk from first to last and return the position just past the
 * last element written.
 */
using NativeLayouts;

internal partial class Module1
{
    /// <summary>
    /// Allocation path for blocks of 4096 bytes or more; AllocateAlignedLargeBlock
    /// aligns them and DeallocateStorage frees them again.
    /// </summary>
    internal static unsafe void* AllocateLargeBytes(ulong bytes)
    {
        return AllocateAlignedLargeBlock(bytes);
    }

    internal static void ThrowBadArrayNewLength()
    {
        RaiseBadArrayNewLength();
    }

    /// <summary>
    /// Sized operator delete; the runtime's delete takes the same arguments.
    /// </summary>
    internal static unsafe void DeleteSized(void* pointer, ulong size)
    {
        // The pointer and size go unchanged to the runtime's delete, so the size passed must be
        // the one the block was requested with.
        delete(pointer, size);
    }

    /// <summary>
    /// Unsized release of a block from the runtime's heap.
    /// </summary>
    internal static unsafe void FreeMemory(void* pointer)
    {
        // Releasing through the same delete with a size of 0 sends sized and unsized releases
        // through one routine.
        delete(pointer, 0uL);
    }

    // The allocators are empty: constructing one only hands back its address.
    internal static unsafe AllocatorByte* ConstructByteAllocator(AllocatorByte* allocator)
    {
        // No state is written, so the returned pointer equals the argument and the memory behind
        // it stays untouched; the four constructors below behave the same way.
        return allocator;
    }

    internal static unsafe AllocatorDetection* ConstructDetectionResultAllocator(AllocatorDetection* allocator)
    {
        return allocator;
    }

    internal static unsafe AllocatorHandEye* ConstructHandEyeInputAllocator(AllocatorHandEye* allocator)
    {
        return allocator;
    }

    internal static unsafe AllocatorInfield* ConstructInfieldCorrectionInputAllocator(AllocatorInfield* allocator)
    {
        return allocator;
    }

    internal static unsafe AllocatorInt* ConstructIntAllocator(AllocatorInt* allocator)
    {
        return allocator;
    }

    internal static unsafe void* ByteIteratorToVoid(byte* pointer)
    {
        // Byte and typed element pointers convert straight to void*; only the wide and narrow
        // character pointers and the container proxy go through a helper.
        return pointer;
    }

    internal static unsafe void* CharIteratorToVoid(char** pointer)
    {
        return WideCharPointerAddress(pointer);
    }

    internal static unsafe void* ContainerProxyToVoid(_Container_proxy* pointer)
    {
        // The NativeLayouts proxy type is cast to its std counterpart so that the std overload of
        // the address helper can be used.
        return ContainerProxyAddress((std._Container_proxy*)pointer);
    }

    internal static unsafe void* DetectionIteratorToVoid(Galberio.Calibration.DetectionResult* pointer)
    {
        return pointer;
    }

    internal static unsafe void* FiducialMarkerIteratorToVoid(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* pointer)
    {
        return pointer;
    }

    internal static unsafe void* HandEyeIteratorToVoid(Galberio.Calibration.HandEyeInput* pointer)
    {
        return pointer;
    }

    internal static unsafe void* InfieldIteratorToVoid(Galberio.Calibration.InfieldCorrectionInput* pointer)
    {
        return pointer;
    }

    internal static unsafe void* IntIteratorToVoid(int* pointer)
    {
        return pointer;
    }

    internal static unsafe void* PointXYZIteratorToVoid(Galberio.PointXYZ* pointer)
    {
        return pointer;
    }

    internal static unsafe void* SignedByteIteratorToVoid(sbyte** pointer)
    {
        // The narrow counterpart of the wide case goes through NarrowCharPointerAddress.
        return NarrowCharPointerAddress(pointer);
    }

    internal static unsafe char** ForwardCharRef(char** value)
    {
        // Each of these forwarders keeps the argument's type, wide forms taking char** and narrow
        // forms sbyte**, and leaves the work to the matching helper.
        return ForwardWideCharPointer(value);
    }

    internal static unsafe char** ForwardCharPointerFirst(char** argument)
    {
        return ForwardWideCharPointerArg(argument);
    }

    internal static unsafe char** ForwardCharPointerSecond(char** argument)
    {
        return ForwardWideCharPointerArg2(argument);
    }

    internal static unsafe sbyte** ForwardSignedByteRef(sbyte** value)
    {
        return ForwardNarrowCharPointer(value);
    }

    internal static unsafe sbyte** ForwardSignedByteRefFirst(sbyte** argument)
    {
        return ForwardNarrowCharPointerArg(argument);
    }

    internal static unsafe sbyte** ForwardSignedByteRefSecond(sbyte** argument)
    {
        return ForwardNarrowCharPointerArg2(argument);
    }

    internal static unsafe _Container_proxy* AddressOfContainerProxy(_Container_proxy* pointer)
    {
        return ForwardContainerProxy(pointer);
    }

    internal static unsafe _Container_base12** ForwardContainerBaseRef(_Container_base12** argument)
    {
        // Only the cast sets this forwarder apart from the others: the helper takes and returns
        // the std type, so its result is cast back to the NativeLayouts type.
        return (_Container_base12**)ForwardContainerBasePointer((std._Container_base12**)argument);
    }

    /// <summary>
    /// The proxy's first slot points back at its container; it starts with no iterators.
    /// </summary>
    internal static unsafe _Container_proxy* ConstructContainerProxy(_Container_proxy* proxy, _Container_base12* container)
    {
        // The std overload does the construction; the proxy argument itself is returned, so
        // callers get back the same address they passed in.
        ConstructContainerProxy((std._Container_proxy*)proxy, (std._Container_base12*)container);
        return proxy;
    }

    internal static unsafe void ReleaseContainerProxy(AllocatorContainerProxy* allocator, _Container_proxy* proxy)
    {
        // The allocator and the proxy are both cast to their std types and handed on together to
        // DeleteContainerProxy.
        DeleteContainerProxy((std.ContainerProxyAllocator*)allocator, (std._Container_proxy*)proxy);
    }

    internal static unsafe AllocatorDetection* ForwardDetectionResultAllocator(AllocatorDetection* argument)
    {
        // The allocator forwarders from here through ForwardFloatMatrixAllocator each return what
        // their Pass or Forward helper gives, and they keep the argument's type.
        return ForwardDetectionAllocatorPointer(argument);
    }

    internal static unsafe AllocatorHandEye* ForwardHandEyeInputAllocator(AllocatorHandEye* argument)
    {
        return PassHandEyeInputAllocator(argument);
    }

    internal static unsafe AllocatorFixedPlacement* ForwardFixedPlacementAllocator(AllocatorFixedPlacement* argument)
    {
        return PassFixedPlacementAllocator(argument);
    }

    internal static unsafe AllocatorInt* ForwardIntAllocator(AllocatorInt* argument)
    {
        return PassIntAllocator(argument);
    }

    internal static unsafe AllocatorLocalInterface* ForwardLocalInterfaceAllocator(AllocatorLocalInterface* argument)
    {
        return PassLocalInterfaceAllocator(argument);
    }

    internal static unsafe AllocatorSubnet* ForwardSubnetAllocator(AllocatorSubnet* argument)
    {
        return PassSubnetAllocator(argument);
    }

    internal static unsafe AllocatorAcquisition* ForwardAcquisitionAllocator(AllocatorAcquisition* argument)
    {
        return PassAcquisitionAllocator(argument);
    }

    internal static unsafe AllocatorAcquisition2D* ForwardAcquisition2DAllocator(AllocatorAcquisition2D* argument)
    {
        return PassAcquisition2DAllocator(argument);
    }

    internal static unsafe AllocatorMultiCameraResidual* ForwardMultiCameraResidualAllocator(AllocatorMultiCameraResidual* argument)
    {
        return PassMultiCameraResidualAllocator(argument);
    }

    internal static unsafe AllocatorFloatMatrix4* ForwardFloatMatrixAllocator(AllocatorFloatMatrix4* argument)
    {
        return PassFloatMatrixAllocator(argument);
    }

    internal static unsafe AllocatorHandEyeResidual* ForwardHandEyeResidualAllocator(AllocatorHandEyeResidual* argument)
    {
        // Unlike the forwarders above, these four hand back the argument without calling any
        // helper.
        return argument;
    }

    internal static unsafe AllocatorMarkerShape* ForwardMarkerShapeAllocator(AllocatorMarkerShape* argument)
    {
        return argument;
    }

    internal static unsafe AllocatorPreset2D* ForwardPreset2DAllocator(AllocatorPreset2D* argument)
    {
        return argument;
    }

    internal static unsafe AllocatorPreset* ForwardPresetAllocator(AllocatorPreset* argument)
    {
        return argument;
    }

    internal static unsafe AllocatorWideChar* ForwardWideStringAllocator(AllocatorWideChar* argument)
    {
        // The wide and narrow string allocators go through helpers, unlike the four pass-through
        // forwarders just above.
        return PassWideAllocator(argument);
    }

    internal static unsafe AllocatorNarrowChar* ForwardNarrowStringAllocator(AllocatorNarrowChar* argument)
    {
        return PassNarrowAllocator(argument);
    }

    internal static unsafe AllocatorNarrowChar* PassNarrowStringAllocator(AllocatorNarrowChar* element)
    {
        // Unlike ForwardNarrowStringAllocator, this goes through ConstructElementBase rather than
        // PassNarrowAllocator.
        return ConstructElementBase(element);
    }

    internal static unsafe Galberio.Settings.Acquisition* ForwardSettingsAcquisitionPointer(Galberio.Settings.Acquisition* argument)
    {
        // The Settings acquisition pointer is the only one of these four acquisition forms that is
        // returned as given.
        return argument;
    }

    internal static unsafe Galberio.Settings2D.Acquisition* ForwardSettings2DAcquisitionPointer(Galberio.Settings2D.Acquisition* argument)
    {
        // The Settings2D pointer form passes through PassAcquisition2DArg, and both reference
        // forms below go through helpers.
        return PassAcquisition2DArg(argument);
    }

    internal static unsafe Galberio.Settings.Acquisition** ForwardSettingsAcquisitionRef(Galberio.Settings.Acquisition** argument)
    {
        return ForwardAcquisitionPointer(argument);
    }

    internal static unsafe Galberio.Settings2D.Acquisition** ForwardSettings2DAcquisitionRef(Galberio.Settings2D.Acquisition** argument)
    {
        return ForwardAcquisition2DPointer(argument);
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface** ForwardLocalInterfaceRef(Galberio.CameraState.Network.LocalInterface** argument)
    {
        // Network interface and subnet references follow the same pattern, each with its own
        // helper.
        return ForwardLocalInterfacePointer(argument);
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet** ForwardSubnetRef(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet** argument)
    {
        return ForwardSubnetPointer(argument);
    }

    internal static unsafe Galberio.Calibration.DetectionResult** ForwardDetectionResultIteratorRef(Galberio.Calibration.DetectionResult** argument)
    {
        // The iterator reference forwarders from here to ForwardIntRef return the argument
        // unchanged.
        return argument;
    }

    internal static unsafe Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker** ForwardFiducialMarkerIteratorRef(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker** argument)
    {
        return argument;
    }

    internal static unsafe Galberio.Calibration.HandEyeInput** ForwardHandEyeInputIteratorRef(Galberio.Calibration.HandEyeInput** argument)
    {
        return argument;
    }

    internal static unsafe Galberio.Calibration.MultiCameraResidual** ForwardMultiCameraResidualRef(Galberio.Calibration.MultiCameraResidual** argument)
    {
        return argument;
    }

    internal static unsafe Galberio.FloatMatrix4** ForwardFloatMatrixRef(Galberio.FloatMatrix4** argument)
    {
        return argument;
    }

    internal static unsafe int** ForwardIntRef(int** argument)
    {
        return argument;
    }

    // Vector storage (+0 container proxy, +8 first, +16 last, +24 end): the empty forms leave all
    // four null, the others take the range they are given.
    internal static unsafe DetectionResultVectorValue* ConstructEmptyDetectionResultVectorValue(DetectionResultVectorValue* storage)
    {
        // Zero for first, last and end means a size of 0 and a capacity of 0. This is the only
        // empty form that returns the storage pointer.
        SetVectorStorage(storage, 0L, 0L, 0L);
        return storage;
    }

    internal static unsafe void InitializeDetectionResultVectorValueFromRange(DetectionResultVectorValue* storage, long first, long last, long end)
    {
        // This range form stores the raw long addresses as given, so callers must keep first <=
        // last <= end themselves.
        SetVectorStorage(storage, first, last, end);
    }

    internal static unsafe void InitializeEmptyHandEyeInputVectorValue(HandEyeInputVectorValue* storage)
    {
        SetVectorStorage(storage, 0L, 0L, 0L);
    }

    internal static unsafe void InitializeHandEyeInputVectorValueFromRange(HandEyeInputVectorValue* storage, Galberio.Calibration.HandEyeInput* first, Galberio.Calibration.HandEyeInput* last, Galberio.Calibration.HandEyeInput* end)
    {
        // Typed range forms cast each pointer to long, so the stored values are addresses; for 3
        // elements in a block of 5, last is first + 3 elements and end is first + 5 elements.
        SetVectorStorage(storage, (long)first, (long)last, (long)end);
    }

    internal static unsafe void InitializeEmptyHandEyeResidualVectorValue(HandEyeResidualVectorValue* storage)
    {
        SetVectorStorage(storage, 0L, 0L, 0L);
    }

    internal static unsafe void InitializeEmptyInfieldCorrectionInputVectorValue(InfieldCorrectionInputVectorValue* storage)
    {
        SetVectorStorage(storage, 0L, 0L, 0L);
    }

    internal static unsafe void InitializeEmptyMarkerShapeVectorValue(MarkerShapeVectorValue* storage)
    {
        SetVectorStorage(storage, 0L, 0L, 0L);
    }

    internal static unsafe void InitializeEmptyMultiCameraResidualVectorValue(MultiCameraResidualVectorValue* storage)
    {
        SetVectorStorage(storage, 0L, 0L, 0L);
    }

    internal static unsafe void InitializeMultiCameraResidualVectorValueFromRange(MultiCameraResidualVectorValue* storage, Galberio.Calibration.MultiCameraResidual* first, Galberio.Calibration.MultiCameraResidual* last, Galberio.Calibration.MultiCameraResidual* end)
    {
        SetVectorStorage(storage, (long)first, (long)last, (long)end);
    }

    internal static unsafe void InitializeSubnetVectorValueFromRange(SubnetVectorValue* storage, Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* first, Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* last, Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* end)
    {
        SetVectorStorage(storage, (long)first, (long)last, (long)end);
    }

    internal static unsafe void InitializeLocalInterfaceVectorValueFromRange(LocalInterfaceVectorValue* storage, Galberio.CameraState.Network.LocalInterface* first, Galberio.CameraState.Network.LocalInterface* last, Galberio.CameraState.Network.LocalInterface* end)
    {
        SetVectorStorage(storage, (long)first, (long)last, (long)end);
    }

    internal static unsafe void InitializeEmptyFiducialMarkerVectorValue(FiducialMarkerVectorValue* storage)
    {
        SetVectorStorage(storage, 0L, 0L, 0L);
    }

    internal static unsafe void InitializeFiducialMarkerVectorValueFromRange(FiducialMarkerVectorValue* storage, long first, long last, long end)
    {
        // The fiducial range form, like the detection one, takes raw long addresses instead of
        // typed pointers.
        SetVectorStorage(storage, first, last, end);
    }

    internal static unsafe void InitializeEmptyFloatMatrix4VectorValue(FloatMatrix4VectorValue* storage)
    {
        SetVectorStorage(storage, 0L, 0L, 0L);
    }

    internal static unsafe void InitializeFloatMatrix4VectorValueFromRange(FloatMatrix4VectorValue* storage, Galberio.FloatMatrix4* first, Galberio.FloatMatrix4* last, Galberio.FloatMatrix4* end)
    {
        SetVectorStorage(storage, (long)first, (long)last, (long)end);
    }

    internal static unsafe void InitializeEmptyPointXYZVectorValue(PointXYZVectorValue* storage)
    {
        SetVectorStorage(storage, 0L, 0L, 0L);
    }

    internal static unsafe void InitializeEmptyPreset2DVectorValue(Preset2DVectorValue* storage)
    {
        SetVectorStorage(storage, 0L, 0L, 0L);
    }

    internal static unsafe void InitializeEmptyPresetVectorValue(PresetVectorValue* storage)
    {
        SetVectorStorage(storage, 0L, 0L, 0L);
    }

    internal static unsafe void InitializeEmptyAcquisition2DVectorValue(Acquisition2DVectorValue* storage)
    {
        SetVectorStorage(storage, 0L, 0L, 0L);
    }

    internal static unsafe void InitializeAcquisition2DVectorValueFromRange(Acquisition2DVectorValue* storage, Galberio.Settings2D.Acquisition* first, Galberio.Settings2D.Acquisition* last, Galberio.Settings2D.Acquisition* end)
    {
        SetVectorStorage(storage, (long)first, (long)last, (long)end);
    }

    internal static unsafe void InitializeEmptyAcquisitionVectorValue(AcquisitionVectorValue* storage)
    {
        SetVectorStorage(storage, 0L, 0L, 0L);
    }

    internal static unsafe void InitializeAcquisitionVectorValueFromRange(AcquisitionVectorValue* storage, Galberio.Settings.Acquisition* first, Galberio.Settings.Acquisition* last, Galberio.Settings.Acquisition* end)
    {
        SetVectorStorage(storage, (long)first, (long)last, (long)end);
    }

    internal static unsafe void InitializeEmptyIntVectorValue(IntVectorValue* storage)
    {
        SetVectorStorage(storage, 0L, 0L, 0L);
    }

    internal static unsafe void InitializeIntVectorValueFromRange(IntVectorValue* storage, int* first, int* last, int* end)
    {
        SetVectorStorage(storage, (long)first, (long)last, (long)end);
    }

    internal static unsafe void InitializeByteStorage(ByteVectorValue* storage)
    {
        // Byte storage gets the empty form under a different name, which CopyIntoByteVector treats
        // as capacity 0, so it allocates on its first assign.
        SetVectorStorage(storage, 0L, 0L, 0L);
    }

    // String values: the same empty wide and narrow strings that Module1.RuntimeSupport.cs builds.
    internal static unsafe void InitializeCompressedPairOne(CompressedPairOne* value)
    {
        // CompressedPairOne holds the wide string value, so the cast to std.WideStringValue
        // reaches the same memory.
        ConstructWideStringValue((std.WideStringValue*)value);
    }

    internal static unsafe void InitializePairBase(NarrowStringValue* value)
    {
        // The narrow counterpart builds an empty narrow string value in place through the std
        // overload.
        ConstructNarrowStringValue((std.NarrowStringValue*)value);
    }

    internal static unsafe Galberio.PointXYZ* ConstructPointXYZ(Galberio.PointXYZ* point, float x, float y, float z)
    {
        // The point is written as three consecutive floats at offsets 0, 4 and 8, in x, y, z
        // order; ConstructPointXYZ(p, 1, 2, 3) stores 1, 2 and 3 there.
        float* coordinates = (float*)point;
        coordinates[0] = x;
        coordinates[1] = y;
        coordinates[2] = z;
        return point;
    }

    internal static unsafe Galberio.Resolution* ConstructResolution(Galberio.Resolution* resolution, ulong width, ulong height)
    {
        // Width and height land at offsets 0 and 8 through SetResolutionDimensions, which returns
        // the same resolution pointer.
        return SetResolutionDimensions(resolution, width, height);
    }

    internal static unsafe ulong GetPointCapacity(PointXYZVector* vector)
    {
        // PointXYZ capacity and maximum size come from helpers, while the fiducial and infield
        // queries below read the storage directly.
        return GetPointXYZVectorCapacity(vector);
    }

    internal static unsafe ulong GetPointMaxSize(PointXYZVector* vector)
    {
        return GetPointXYZVectorMaxSize(vector);
    }

    internal static unsafe ulong GetFiducialMarkerCapacity(FiducialMarkerVector* vector)
    {
        // Offset 8 skips the container proxy, so storage[0] is first and storage[2] is the end of
        // storage.
        Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker** storage = (Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker**)((byte*)vector + 8);
        // Subtracting typed pointers counts elements, not bytes: with end three elements past
        // first, the capacity is 3.
        return (ulong)(storage[2] - storage[0]);
    }

    internal static unsafe ulong GetFiducialMarkerMaxSize(FiducialMarkerVector* vector)
    {
        // The result comes from VectorStorageMaxSize called with 8, against 16 for the infield
        // inputs, so it is the same for every vector.
        return VectorStorageMaxSize(8uL);
    }

    internal static unsafe ulong GetInfieldCorrectionCapacity(InfieldCorrectionInputVector* vector)
    {
        Galberio.Calibration.InfieldCorrectionInput** storage = (Galberio.Calibration.InfieldCorrectionInput**)((byte*)vector + 8);
        return (ulong)(storage[2] - storage[0]);
    }

    internal static unsafe ulong GetInfieldCorrectionMaxSize(InfieldCorrectionInputVector* vector)
    {
        // 16 is passed here where the fiducial query passes 8.
        return VectorStorageMaxSize(16uL);
    }

    // Uninitialized copies: plain values are copied byte for byte, the others through their copy
    // constructors. Each returns the position just past the last element written.
    internal static unsafe Galberio.Settings.Acquisition* UninitializedCopyAcquisitions(Galberio.Settings.Acquisition* first, Galberio.Settings.Acquisition* last, Galberio.Settings.Acquisition* destination, AllocatorAcquisition* allocator)
    {
        // Settings acquisitions go through the plain element copy rather than a copy constructor.
        return CopyPlainValues(first, last, destination);
    }

    private static unsafe T* CopyPlainValues<T>(T* first, T* last, T* destination) where T : unmanaged
    {
        // Each step assigns one whole element, so the copy moves sizeof(T) bytes at a time; when
        // first equals last nothing is written and destination comes back as given.
        for (; first != last; first++, destination++)
        {
            *destination = *first;
        }
        // For two elements copied to d, the result is d + 2, the position just past the last
        // element written.
        return destination;
    }

    internal static unsafe Galberio.Settings2D.Acquisition* UninitializedCopyAcquisitions2D(Galberio.Settings2D.Acquisition* first, Galberio.Settings2D.Acquisition* last, Galberio.Settings2D.Acquisition* destination, AllocatorAcquisition2D* allocator)
    {
        // The 2D acquisitions take a different route: the allocator is cast to its std type and
        // the std overload of the same name does the copy.
        return UninitializedCopyAcquisitions2D(first, last, destination, (std.Acquisition2DAllocator*)allocator);
    }

    internal static unsafe Galberio.PointXYZ* UninitializedCopyPointXyz(Galberio.PointXYZ* first, Galberio.PointXYZ* last, Galberio.PointXYZ* destination, AllocatorPointXYZ* allocator)
    {
        return CopyPlainValues(first, last, destination);
    }

    internal static unsafe int* UninitializedCopyInts(int* first, int* last, int* destination, AllocatorInt* allocator)
    {
        // Ints, float matrices and both residual kinds take the same plain copy as the points.
        return CopyPlainValues(first, last, destination);
    }

    internal static unsafe Galberio.FloatMatrix4* UninitializedCopyFloatMatrices(Galberio.FloatMatrix4* first, Galberio.FloatMatrix4* last, Galberio.FloatMatrix4* destination, AllocatorFloatMatrix4* allocator)
    {
        return CopyPlainValues(first, last, destination);
    }

    internal static unsafe Galberio.Calibration.HandEyeResidual* UninitializedCopyHandEyeResiduals(Galberio.Calibration.HandEyeResidual* first, Galberio.Calibration.HandEyeResidual* last, Galberio.Calibration.HandEyeResidual* destination, AllocatorHandEyeResidual* allocator)
    {
        return CopyPlainValues(first, last, destination);
    }

    internal static unsafe Galberio.Calibration.MultiCameraResidual* UninitializedCopyMultiCameraResiduals(Galberio.Calibration.MultiCameraResidual* first, Galberio.Calibration.MultiCameraResidual* last, Galberio.Calibration.MultiCameraResidual* destination, AllocatorMultiCameraResidual* allocator)
    {
        return CopyPlainValues(first, last, destination);
    }

    internal static unsafe Galberio.Calibration.MarkerShape* UninitializedCopyMarkerShapes(Galberio.Calibration.MarkerShape* first, Galberio.Calibration.MarkerShape* last, Galberio.Calibration.MarkerShape* destination, AllocatorMarkerShape* allocator)
    {
        for (; first != last; first++, destination++)
        {
            // A copy constructor builds each destination element from its source, because marker
            // shapes are not copied byte for byte.
            ConstructMarkerShapeCopy(destination, first);
        }
        return destination;
    }

    internal static unsafe Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* UninitializedCopyFixedPlacementMarkers(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* first, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* last, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* destination, AllocatorFixedPlacement* allocator)
    {
        for (; first != last; first++, destination++)
        {
            // Here the allocator takes part: AppendFixedPlacement receives it along with the
            // destination slot and the source element.
            AppendFixedPlacement(allocator, destination, first);
        }
        return destination;
    }

    internal static unsafe Galberio.Calibration.InfieldCorrectionInput* UninitializedCopyInfieldCorrectionInputs(Galberio.Calibration.InfieldCorrectionInput* first, Galberio.Calibration.InfieldCorrectionInput* last, Galberio.Calibration.InfieldCorrectionInput* destination, AllocatorInfield* allocator)
    {
        for (; first != last; first++, destination++)
        {
            // Infield inputs follow the fixed-placement pattern, with each element appended
            // through the allocator.
            AppendInfieldCorrectionInput(allocator, destination, first);
        }
        return destination;
    }

    internal static unsafe Galberio.Presets.Preset2D* UninitializedCopyPresets2D(Galberio.Presets.Preset2D* first, Galberio.Presets.Preset2D* last, Galberio.Presets.Preset2D* destination, AllocatorPreset2D* allocator)
    {
        for (; first != last; first++, destination++)
        {
            // Presets are copied like marker shapes, through a per-element copy constructor that
            // does not use the allocator.
            ConstructPreset2DCopy(destination, first);
        }
        return destination;
    }

    internal static unsafe Galberio.Presets.Preset* UninitializedCopyPresets(Galberio.Presets.Preset* first, Galberio.Presets.Preset* last, Galberio.Presets.Preset* destination, AllocatorPreset* allocator)
    {
        for (; first != last; first++, destination++)
        {
            ConstructPresetCopy(destination, first);
        }
        return destination;
    }

    /// <summary>
    /// vector&lt;Acquisition&gt;::push_back: the 64-byte acquisitions are plain values. With no room
    /// left the storage grows by half (at least by one), the new element is placed first, the old
    /// ones are copied in front of it and their storage is freed.
    /// </summary>
    internal static unsafe void PushBackSettingsAcquisition(AcquisitionVector* vector, Galberio.Settings.Acquisition* acquisition)
    {
        // 64 is the acquisition size in bytes; the two null arguments go with the plain-value
        // case.
        VectorStoragePushBack(vector, acquisition, 64uL, null, null);
    }

    internal static unsafe void PushBackSettings2DAcquisition(Acquisition2DVector* vector, Galberio.Settings2D.Acquisition* acquisition)
    {
        // The Settings2D acquisitions take the same path with the same 64-byte element size.
        VectorStoragePushBack(vector, acquisition, 64uL, null, null);
    }

    /// <summary>
    /// The Settings2D members after the acquisitions vector at its start are plain values, so
    /// destroying it destroys that vector.
    /// </summary>
    internal static unsafe void DestructSettings2D(Galberio.Settings2D* settings)
    {
        // The settings pointer doubles as the vector pointer because the vector starts at offset
        // 0; 64 is again the element size.
        VectorStorageDestroy(settings, 64uL, null);
    }

    // The bases are shared pointers: destroying one gives up its reference.
    internal static unsafe void DestroyVectorSettingBase(VectorSettingBase* vector)
    {
        // Each of the four base destructors gives up one reference through SharedPtrRelease and
        // does nothing else.
        SharedPtrRelease(vector);
    }

    internal static unsafe void DestroyVectorProfileBase(VectorProfileBase* vector)
    {
        SharedPtrRelease(vector);
    }

    internal static unsafe void DestroyVectorBundleBase(VectorBundleBase* vector)
    {
        SharedPtrRelease(vector);
    }

    internal static unsafe void DestroyVectorCollectionBase(VectorCollectionBase* vector)
    {
        SharedPtrRelease(vector);
    }

    // The ranges own the array their first pointer holds, as FreeIfAllocated frees it.
    internal static unsafe void ReleaseCollectionRange(CollectionRange* range)
    {
        // The four ranges share a layout whose first field is the array pointer, which is why each
        // one is cast to FreeablePointer.
        FreeIfAllocated((FreeablePointer*)range);
    }

    internal static unsafe void ReleaseBundleRange(BundleRange* range)
    {
        FreeIfAllocated((FreeablePointer*)range);
    }

    internal static unsafe void ReleaseProfileRange(ProfileRange* range)
    {
        FreeIfAllocated((FreeablePointer*)range);
    }

    internal static unsafe void ReleaseSettingRange(SettingRange* range)
    {
        FreeIfAllocated((FreeablePointer*)range);
    }
}
