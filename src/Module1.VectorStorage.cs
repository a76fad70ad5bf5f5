/*
 * Helpers that work on vector, string and container records held in unmanaged memory and reached
 * only through raw pointers. Zero-tag resets build the allocator part first and then the value
 * part, both at the record's own address. One-tag resets and moves pass the allocator through
 * without keeping it, then set up the value part. For vector growth, ComputeAllocSize turns an
 * element count into a byte count with an overflow check, AllocateElementStorage gets the memory,
 * and the Grow methods pick the next capacity. Every method is static and no fields exist, so all
 * state lives in the caller's records.
 */
using NativeLayouts;
using AllocatorPointXyz = NativeLayouts.PointXYZAllocator;
using FloatMatrixVector = NativeLayouts.FloatMatrix4Vector;
using HandEyeResidualVector = NativeLayouts.HandEyeResidualVector;
using MarkerShapeVector = NativeLayouts.MarkerShapeVector;
using MultiCameraResidualVector = NativeLayouts.MultiCameraResidualVector;
using PointXyzVector = NativeLayouts.PointXYZVector;

internal partial class Module1
{
    /// <summary>
    /// Treats the same record address first as the allocator part and then as the empty range, and
    /// sets up each in that order.
    /// </summary>
    internal static unsafe DetectionResultVectorPair* ResetDetectionResultRange(DetectionResultVectorPair* record, _Zero_then_variadic_args_t tag)
    {
        ConstructDetectionResultAllocator((AllocatorDetection*)record);
        ConstructEmptyDetectionResultVectorValue((DetectionResultVectorValue*)record);
        return record;
    }

    /// <summary>
    /// Returns the argument unchanged. The Forward, Pass and Read helpers in this class follow the
    /// same pattern and only pass a pointer or value through to the caller.
    /// </summary>
    internal static unsafe Galberio.Calibration.HandEyeInput* ForwardHandEyeInput(Galberio.Calibration.HandEyeInput* argument)
    {
        return argument;
    }

    internal static unsafe Galberio.Calibration.HandEyeInput* ForwardHandEyeInputPtr(Galberio.Calibration.HandEyeInput* pointer)
    {
        return pointer;
    }

    /// <summary>
    /// The allocator is not used. PlacementNew is given 8 and the address of the target slot, and
    /// the copy constructor then fills that slot from source.
    /// </summary>
    internal static unsafe void ConstructHandEyeInputCopy(AllocatorHandEye* allocator, Galberio.Calibration.HandEyeInput* pointer, Galberio.Calibration.HandEyeInput* source)
    {
        CopyConstructHandEyeInput((Galberio.Calibration.HandEyeInput*)PlacementNew(8ul, HandEyeIteratorToVoid(pointer)), ForwardHandEyeInput(source));
    }

    /// <summary>
    /// Returns the target allocator unchanged and ignores source. Every RebindFrom helper below
    /// behaves the same way for its own element type.
    /// </summary>
    internal static unsafe AllocatorContainerProxy* RebindFromHandEyeInputAllocator(AllocatorContainerProxy* allocator, AllocatorHandEye* source)
    {
        return allocator;
    }

    internal static unsafe AllocatorHandEye* PassHandEyeInputAllocator(AllocatorHandEye* argument)
    {
        return argument;
    }

    /// <summary>
    /// Swaps in a new pointer and hands back the old one. For example, if *value is A and *newValue
    /// is B, afterwards *value is B and A is returned. The void* read from newValue is cast to the
    /// element pointer type without any check.
    /// </summary>
    internal static unsafe Galberio.Calibration.HandEyeInput* ExchangeHandEyeInput(Galberio.Calibration.HandEyeInput** value, void** newValue)
    {
        Galberio.Calibration.HandEyeInput* previous = *value;
        *value = (Galberio.Calibration.HandEyeInput*)*newValue;
        return previous;
    }

    /// <summary>
    /// Builds the record from three range pointers read through the iterator slots. All three are
    /// read before InitializeHandEyeInputVectorValueFromRange is called, and they are passed to it
    /// in the order first, last, end.
    /// </summary>
    internal static unsafe HandEyeInputVectorPair* MoveHandEyeInputRange(HandEyeInputVectorPair* record, _One_then_variadic_args_t tag, AllocatorHandEye* allocator, Galberio.Calibration.HandEyeInput** first, Galberio.Calibration.HandEyeInput** last, Galberio.Calibration.HandEyeInput** end)
    {
        // The forwarded allocator's result is discarded, so nothing from it lands in the record.
        // Only the value part set up below holds state.
        ForwardHandEyeInputAllocator(allocator);
        Galberio.Calibration.HandEyeInput* endValue = *ForwardHandEyeInputIteratorRef(end);
        Galberio.Calibration.HandEyeInput* lastValue = *ForwardHandEyeInputIteratorRef(last);
        Galberio.Calibration.HandEyeInput* firstValue = *ForwardHandEyeInputIteratorRef(first);
        InitializeHandEyeInputVectorValueFromRange((HandEyeInputVectorValue*)record, firstValue, lastValue, endValue);
        return record;
    }

    internal static unsafe HandEyeInputVectorPair* ResetHandEyeInputRange(HandEyeInputVectorPair* record, _Zero_then_variadic_args_t tag)
    {
        // The allocator part must be built before the value part because both use the same
        // address. The tag is unused and only tells this overload apart from the one that takes an
        // allocator.
        ConstructHandEyeInputAllocator((AllocatorHandEye*)record);
        InitializeEmptyHandEyeInputVectorValue((HandEyeInputVectorValue*)record);
        return record;
    }

    internal static unsafe AllocatorContainerProxy* RebindFromMultiCameraResidualAllocator(AllocatorContainerProxy* allocator, AllocatorMultiCameraResidual* source)
    {
        return allocator;
    }

    internal static unsafe AllocatorMultiCameraResidual* PassMultiCameraResidualAllocator(AllocatorMultiCameraResidual* argument)
    {
        return argument;
    }

    /// <summary>
    /// Same swap as ExchangeHandEyeInput: the slot gets the new pointer and the previous one is
    /// returned.
    /// </summary>
    internal static unsafe Galberio.Calibration.MultiCameraResidual* ExchangeMultiCameraResidual(Galberio.Calibration.MultiCameraResidual** value, void** newValue)
    {
        Galberio.Calibration.MultiCameraResidual* previous = *value;
        *value = (Galberio.Calibration.MultiCameraResidual*)*newValue;
        return previous;
    }

    /// <summary>
    /// Reads the iterator slots in the order end, last, first, and passes them to the range
    /// initialiser as first, last, end. The tag is unused, and the allocator result is dropped.
    /// </summary>
    internal static unsafe MultiCameraResidualVectorPair* MoveMultiCameraResidualRange(MultiCameraResidualVectorPair* record, _One_then_variadic_args_t tag, AllocatorMultiCameraResidual* allocator, Galberio.Calibration.MultiCameraResidual** first, Galberio.Calibration.MultiCameraResidual** last, Galberio.Calibration.MultiCameraResidual** end)
    {
        ForwardMultiCameraResidualAllocator(allocator);
        Galberio.Calibration.MultiCameraResidual* endValue = *ForwardMultiCameraResidualRef(end);
        Galberio.Calibration.MultiCameraResidual* lastValue = *ForwardMultiCameraResidualRef(last);
        Galberio.Calibration.MultiCameraResidual* firstValue = *ForwardMultiCameraResidualRef(first);
        InitializeMultiCameraResidualVectorValueFromRange((MultiCameraResidualVectorValue*)record, firstValue, lastValue, endValue);
        return record;
    }

    /// <summary>
    /// Unlike the zero-tag resets, this builds no allocator at the record's address. The caller's
    /// allocator is only forwarded, and the value part is then set to empty.
    /// </summary>
    internal static unsafe MultiCameraResidualVectorPair* ResetMultiCameraResidualRange(MultiCameraResidualVectorPair* record, _One_then_variadic_args_t tag, AllocatorMultiCameraResidual* allocator)
    {
        ForwardMultiCameraResidualAllocator(allocator);
        InitializeEmptyMultiCameraResidualVectorValue((MultiCameraResidualVectorValue*)record);
        return record;
    }

    /// <summary>
    /// Copies [first, last) into the raw memory at destination, using the allocator taken read-only
    /// from the vector. The result is whatever UninitializedCopyMultiCameraResiduals returns.
    /// </summary>
    internal static unsafe Galberio.Calibration.MultiCameraResidual* CopyMultiCameraResiduals(MultiCameraResidualVector* vector, Galberio.Calibration.MultiCameraResidual* first, Galberio.Calibration.MultiCameraResidual* last, Galberio.Calibration.MultiCameraResidual* destination)
    {
        return UninitializedCopyMultiCameraResiduals(first, last, destination, GetMultiCameraResidualVectorAllocatorConst(vector));
    }

    internal static unsafe AllocatorContainerProxy* RebindFromFloatMatrixAllocator(AllocatorContainerProxy* allocator, AllocatorFloatMatrix4* source)
    {
        return allocator;
    }

    internal static unsafe AllocatorFloatMatrix4* PassFloatMatrixAllocator(AllocatorFloatMatrix4* argument)
    {
        return argument;
    }

    /// <summary>
    /// Stores the new matrix pointer in the slot and returns the pointer that was there before.
    /// </summary>
    internal static unsafe Galberio.FloatMatrix4* ExchangeFloatMatrix(Galberio.FloatMatrix4** value, void** newValue)
    {
        Galberio.FloatMatrix4* previous = *value;
        *value = (Galberio.FloatMatrix4*)*newValue;
        return previous;
    }

    /// <summary>
    /// Follows the same read order as the other range moves: end, last, first. They are then given
    /// to the initialiser as first, last, end.
    /// </summary>
    internal static unsafe FloatMatrix4VectorPair* MoveFloatMatrixRange(FloatMatrix4VectorPair* record, _One_then_variadic_args_t tag, AllocatorFloatMatrix4* allocator, Galberio.FloatMatrix4** first, Galberio.FloatMatrix4** last, Galberio.FloatMatrix4** end)
    {
        ForwardFloatMatrixAllocator(allocator);
        Galberio.FloatMatrix4* endValue = *ForwardFloatMatrixRef(end);
        Galberio.FloatMatrix4* lastValue = *ForwardFloatMatrixRef(last);
        Galberio.FloatMatrix4* firstValue = *ForwardFloatMatrixRef(first);
        InitializeFloatMatrix4VectorValueFromRange((FloatMatrix4VectorValue*)record, firstValue, lastValue, endValue);
        return record;
    }

    /// <summary>
    /// Forwards the allocator without keeping it and leaves the matrix vector's value part empty.
    /// </summary>
    internal static unsafe FloatMatrix4VectorPair* ResetFloatMatrixRange(FloatMatrix4VectorPair* record, _One_then_variadic_args_t tag, AllocatorFloatMatrix4* allocator)
    {
        ForwardFloatMatrixAllocator(allocator);
        InitializeEmptyFloatMatrix4VectorValue((FloatMatrix4VectorValue*)record);
        return record;
    }

    /// <summary>
    /// Copies [first, last) into uninitialised memory at destination, with the vector's allocator
    /// taken read-only.
    /// </summary>
    internal static unsafe Galberio.FloatMatrix4* CopyFloatMatrices(FloatMatrixVector* vector, Galberio.FloatMatrix4* first, Galberio.FloatMatrix4* last, Galberio.FloatMatrix4* destination)
    {
        return UninitializedCopyFloatMatrices(first, last, destination, GetFloatMatrix4VectorAllocatorConst(vector));
    }

    internal static unsafe AllocatorContainerProxy* RebindFromHandEyeResidualAllocator(AllocatorContainerProxy* allocator, AllocatorHandEyeResidual* source)
    {
        return allocator;
    }

    /// <summary>
    /// Only the value part is set to empty; the allocator argument is forwarded and its result
    /// dropped.
    /// </summary>
    internal static unsafe HandEyeResidualVectorPair* ResetHandEyeResidualRange(HandEyeResidualVectorPair* record, _One_then_variadic_args_t tag, AllocatorHandEyeResidual* allocator)
    {
        ForwardHandEyeResidualAllocator(allocator);
        InitializeEmptyHandEyeResidualVectorValue((HandEyeResidualVectorValue*)record);
        return record;
    }

    /// <summary>
    /// Copies the residual range [first, last) to destination through
    /// UninitializedCopyHandEyeResiduals and returns its result.
    /// </summary>
    internal static unsafe Galberio.Calibration.HandEyeResidual* CopyHandEyeResiduals(HandEyeResidualVector* vector, Galberio.Calibration.HandEyeResidual* first, Galberio.Calibration.HandEyeResidual* last, Galberio.Calibration.HandEyeResidual* destination)
    {
        return UninitializedCopyHandEyeResiduals(first, last, destination, GetHandEyeResidualVectorAllocatorConst(vector));
    }

    internal static unsafe AllocatorContainerProxy* RebindFromMarkerShapeAllocator(AllocatorContainerProxy* allocator, AllocatorMarkerShape* source)
    {
        return allocator;
    }

    /// <summary>
    /// Sets the marker-shape value part to empty; the tag and the forwarded allocator add no state.
    /// </summary>
    internal static unsafe MarkerShapeVectorPair* ResetMarkerShapeRange(MarkerShapeVectorPair* record, _One_then_variadic_args_t tag, AllocatorMarkerShape* allocator)
    {
        ForwardMarkerShapeAllocator(allocator);
        InitializeEmptyMarkerShapeVectorValue((MarkerShapeVectorValue*)record);
        return record;
    }

    /// <summary>
    /// Copies the marker-shape range [first, last) to destination with the vector's allocator,
    /// taken read-only.
    /// </summary>
    internal static unsafe Galberio.Calibration.MarkerShape* CopyMarkerShapes(MarkerShapeVector* vector, Galberio.Calibration.MarkerShape* first, Galberio.Calibration.MarkerShape* last, Galberio.Calibration.MarkerShape* destination)
    {
        return UninitializedCopyMarkerShapes(first, last, destination, GetMarkerShapeVectorAllocatorConst(vector));
    }

    internal static unsafe AllocatorContainerProxy* RebindFromAllocatorCamera(AllocatorContainerProxy* allocator, AllocatorCamera* source)
    {
        return allocator;
    }

    internal static unsafe ByteVectorValue* ForwardByteVectorValue(ByteVectorValue* value)
    {
        return value;
    }

    internal static unsafe byte* ForwardBytePtr(byte* argument)
    {
        return argument;
    }

    internal static unsafe byte* ForwardBytePtrPtr(byte* pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Writes one byte: PlacementNew gives back the slot at pointer, and *source is stored there.
    /// The allocator argument is not read.
    /// </summary>
    internal static unsafe void ConstructByte(AllocatorByte* allocator, byte* pointer, byte* source)
    {
        *(byte*)PlacementNew(sizeof(byte), ByteIteratorToVoid(pointer)) = *ForwardBytePtr(source);
    }

    internal static unsafe AllocatorContainerProxy* RebindFromByteAllocator(AllocatorContainerProxy* allocator, AllocatorByte* source)
    {
        return allocator;
    }

    /// <summary>
    /// Builds the byte allocator at the record's own address first, then sets up the byte storage
    /// over the same address.
    /// </summary>
    internal static unsafe ByteVectorPair* ResetByteRange(ByteVectorPair* record, _Zero_then_variadic_args_t tag)
    {
        ConstructByteAllocator((AllocatorByte*)record);
        InitializeByteStorage((ByteVectorValue*)record);
        return record;
    }

    /// <summary>
    /// Passes 0 as flags. DeleteSettings2D shows the same pattern, where a clear bit 0 means
    /// destruct without freeing.
    /// </summary>
    internal static unsafe void DestroyFrame2D(Galberio.Frame2D* frame)
    {
        DeleteFrame2D(frame, 0u);
    }

    internal static unsafe VectorSetting* ForwardVectorSetting(VectorSetting* argument)
    {
        return argument;
    }

    internal static unsafe VectorProfile* ForwardVectorProfile(VectorProfile* argument)
    {
        return argument;
    }

    internal static unsafe VectorBundle* ForwardVectorBundle(VectorBundle* argument)
    {
        return argument;
    }

    internal static unsafe VectorCollection* ForwardVectorCollection(VectorCollection* argument)
    {
        return argument;
    }

    /// <summary>
    /// ConstructResolution takes width, then height, so dimension 1 of the array (its columns)
    /// becomes the width and dimension 0 (its rows) the height. For example, a [480, 640, 4] array
    /// gives width 640 and height 480. The third dimension is not used.
    /// </summary>
    internal static unsafe Galberio.Resolution* SetResolutionFromByteArray(Galberio.Resolution* resolution, byte[,,] array)
    {
        ulong rowCount = (ulong)array.GetLength(0);
        ulong columnCount = (ulong)array.GetLength(1);
        ConstructResolution(resolution, columnCount, rowCount);
        return resolution;
    }

    /// <summary>
    /// Same rule as for the byte array: array dimension 1 becomes the width and dimension 0 the
    /// height.
    /// </summary>
    internal static unsafe Galberio.Resolution* SetResolutionFromBgraSrgbArray(Galberio.Resolution* resolution, Galberio.NET.ColorBGRA_SRGB[,] array)
    {
        ulong rowCount = (ulong)array.GetLength(0);
        ulong columnCount = (ulong)array.GetLength(1);
        ConstructResolution(resolution, columnCount, rowCount);
        return resolution;
    }

    /// <summary>
    /// For example, a [1080, 1920] array gives width 1920 and height 1080. GetLength never returns
    /// a negative value, so the cast to ulong keeps the value. A [0, 5] array gives height 0.
    /// </summary>
    internal static unsafe Galberio.Resolution* SetResolutionFromRgbaSrgbArray(Galberio.Resolution* resolution, Galberio.NET.ColorRGBA_SRGB[,] array)
    {
        ulong rowCount = (ulong)array.GetLength(0);
        ulong columnCount = (ulong)array.GetLength(1);
        ConstructResolution(resolution, columnCount, rowCount);
        return resolution;
    }

    /// <summary>
    /// Gets width from dimension 1 and height from dimension 0. For example, a [2, 3] array gives a
    /// 3-by-2 resolution.
    /// </summary>
    internal static unsafe Galberio.Resolution* SetResolutionFromSrgbArray(Galberio.Resolution* resolution, Galberio.NET.ColorSRGB[,] array)
    {
        ulong rowCount = (ulong)array.GetLength(0);
        ulong columnCount = (ulong)array.GetLength(1);
        ConstructResolution(resolution, columnCount, rowCount);
        return resolution;
    }

    /// <summary>
    /// Applies the same columns-to-width and rows-to-height mapping to a BGRA pixel array.
    /// </summary>
    internal static unsafe Galberio.Resolution* SetResolutionFromBgraArray(Galberio.Resolution* resolution, Galberio.NET.ColorBGRA[,] array)
    {
        ulong rowCount = (ulong)array.GetLength(0);
        ulong columnCount = (ulong)array.GetLength(1);
        ConstructResolution(resolution, columnCount, rowCount);
        return resolution;
    }

    /// <summary>
    /// Applies the same columns-to-width and rows-to-height mapping to an RGBA pixel array.
    /// </summary>
    internal static unsafe Galberio.Resolution* SetResolutionFromRgbaArray(Galberio.Resolution* resolution, Galberio.NET.ColorRGBA[,] array)
    {
        ulong rowCount = (ulong)array.GetLength(0);
        ulong columnCount = (ulong)array.GetLength(1);
        ConstructResolution(resolution, columnCount, rowCount);
        return resolution;
    }

    internal static unsafe PointCloudSharedPtrRef* ForwardPointCloudSharedPtrRef(PointCloudSharedPtrRef* argument)
    {
        return argument;
    }

    internal static unsafe UnorganizedPointCloudSharedPtrRef* ForwardUnorganizedPointCloudSharedPtrRef(UnorganizedPointCloudSharedPtrRef* argument)
    {
        return argument;
    }

    internal static unsafe int* ForwardIntPtr(int* argument)
    {
        return argument;
    }

    internal static unsafe Galberio.PointXYZ* ForwardPointXyz(Galberio.PointXYZ* value)
    {
        return value;
    }

    /// <summary>
    /// With flags 0, DeleteSettings2D runs the destructor but skips the sized delete of 160 bytes,
    /// so the memory stays with the caller.
    /// </summary>
    internal static unsafe void DestroySettings2D(Galberio.Settings2D* settings)
    {
        DeleteSettings2D(settings, 0u);
    }

    internal static unsafe AllocatorContainerProxy* RebindFromAcquisitionAllocator(AllocatorContainerProxy* allocator, AllocatorAcquisition* source)
    {
        return allocator;
    }

    internal static unsafe AllocatorAcquisition* PassAcquisitionAllocator(AllocatorAcquisition* argument)
    {
        return argument;
    }

    /// <summary>
    /// Reads the three acquisition iterators as end, last, first, then initialises the record as
    /// first, last, end. The allocator result is not kept.
    /// </summary>
    internal static unsafe AcquisitionVectorPair* MoveAcquisitionRange(AcquisitionVectorPair* record, _One_then_variadic_args_t tag, AllocatorAcquisition* allocator, Galberio.Settings.Acquisition** first, Galberio.Settings.Acquisition** last, Galberio.Settings.Acquisition** end)
    {
        ForwardAcquisitionAllocator(allocator);
        Galberio.Settings.Acquisition* endValue = *ForwardSettingsAcquisitionRef(end);
        Galberio.Settings.Acquisition* lastValue = *ForwardSettingsAcquisitionRef(last);
        Galberio.Settings.Acquisition* firstValue = *ForwardSettingsAcquisitionRef(first);
        InitializeAcquisitionVectorValueFromRange((AcquisitionVectorValue*)record, firstValue, lastValue, endValue);
        return record;
    }

    /// <summary>
    /// Sets the acquisition value part to empty after forwarding the allocator.
    /// </summary>
    internal static unsafe AcquisitionVectorPair* ResetAcquisitionRange(AcquisitionVectorPair* record, _One_then_variadic_args_t tag, AllocatorAcquisition* allocator)
    {
        ForwardAcquisitionAllocator(allocator);
        InitializeEmptyAcquisitionVectorValue((AcquisitionVectorValue*)record);
        return record;
    }

    /// <summary>
    /// Copies [first, last) into destination using the acquisition vector's allocator, taken
    /// read-only.
    /// </summary>
    internal static unsafe Galberio.Settings.Acquisition* CopyAcquisitions(AcquisitionVector* vector, Galberio.Settings.Acquisition* first, Galberio.Settings.Acquisition* last, Galberio.Settings.Acquisition* destination)
    {
        return UninitializedCopyAcquisitions(first, last, destination, GetAcquisitionVectorAllocatorConst(vector));
    }

    internal static unsafe OpaqueValueC* ForwardOpaqueValueC(OpaqueValueC* argument)
    {
        return argument;
    }

    internal static unsafe AllocatorContainerProxy* RebindFromAcquisition2DAllocator(AllocatorContainerProxy* allocator, AllocatorAcquisition2D* source)
    {
        return allocator;
    }

    internal static unsafe AllocatorAcquisition2D* PassAcquisition2DAllocator(AllocatorAcquisition2D* argument)
    {
        return argument;
    }

    /// <summary>
    /// Uses the same iterator read order as the 3D acquisition move, applied to 2D acquisition
    /// records.
    /// </summary>
    internal static unsafe Acquisition2DVectorPair* MoveAcquisition2DRange(Acquisition2DVectorPair* record, _One_then_variadic_args_t tag, AllocatorAcquisition2D* allocator, Galberio.Settings2D.Acquisition** first, Galberio.Settings2D.Acquisition** last, Galberio.Settings2D.Acquisition** end)
    {
        ForwardAcquisition2DAllocator(allocator);
        Galberio.Settings2D.Acquisition* endValue = *ForwardSettings2DAcquisitionRef(end);
        Galberio.Settings2D.Acquisition* lastValue = *ForwardSettings2DAcquisitionRef(last);
        Galberio.Settings2D.Acquisition* firstValue = *ForwardSettings2DAcquisitionRef(first);
        InitializeAcquisition2DVectorValueFromRange((Acquisition2DVectorValue*)record, firstValue, lastValue, endValue);
        return record;
    }

    /// <summary>
    /// Sets the 2D acquisition value part to empty; the allocator is forwarded only.
    /// </summary>
    internal static unsafe Acquisition2DVectorPair* ResetAcquisition2DRange(Acquisition2DVectorPair* record, _One_then_variadic_args_t tag, AllocatorAcquisition2D* allocator)
    {
        ForwardAcquisition2DAllocator(allocator);
        InitializeEmptyAcquisition2DVectorValue((Acquisition2DVectorValue*)record);
        return record;
    }

    /// <summary>
    /// Copies the 2D acquisition range [first, last) to destination and returns what the
    /// uninitialised copy returns.
    /// </summary>
    internal static unsafe Galberio.Settings2D.Acquisition* CopyAcquisitions2D(Acquisition2DVector* vector, Galberio.Settings2D.Acquisition* first, Galberio.Settings2D.Acquisition* last, Galberio.Settings2D.Acquisition* destination)
    {
        return UninitializedCopyAcquisitions2D(first, last, destination, GetAcquisition2DVectorAllocatorConst(vector));
    }

    internal static unsafe AllocatorContainerProxy* RebindFromLocalInterfaceAllocator(AllocatorContainerProxy* allocator, AllocatorLocalInterface* source)
    {
        return allocator;
    }

    internal static unsafe AllocatorLocalInterface* PassLocalInterfaceAllocator(AllocatorLocalInterface* argument)
    {
        return argument;
    }

    /// <summary>
    /// Reads end, last, then first from their slots before the record's value part is set up from
    /// them.
    /// </summary>
    internal static unsafe LocalInterfaceVectorPair* MoveLocalInterfaceRange(LocalInterfaceVectorPair* record, _One_then_variadic_args_t tag, AllocatorLocalInterface* allocator, Galberio.CameraState.Network.LocalInterface** first, Galberio.CameraState.Network.LocalInterface** last, Galberio.CameraState.Network.LocalInterface** end)
    {
        ForwardLocalInterfaceAllocator(allocator);
        Galberio.CameraState.Network.LocalInterface* endValue = *ForwardLocalInterfaceRef(end);
        Galberio.CameraState.Network.LocalInterface* lastValue = *ForwardLocalInterfaceRef(last);
        Galberio.CameraState.Network.LocalInterface* firstValue = *ForwardLocalInterfaceRef(first);
        InitializeLocalInterfaceVectorValueFromRange((LocalInterfaceVectorValue*)record, firstValue, lastValue, endValue);
        return record;
    }

    internal static unsafe AllocatorContainerProxy* RebindFromSubnetAllocator(AllocatorContainerProxy* allocator, AllocatorSubnet* source)
    {
        return allocator;
    }

    internal static unsafe AllocatorSubnet* PassSubnetAllocator(AllocatorSubnet* argument)
    {
        return argument;
    }

    /// <summary>
    /// Follows the same read-then-initialise order for subnet records: end, last, first are read
    /// and then passed as first, last, end.
    /// </summary>
    internal static unsafe SubnetVectorPair* MoveSubnetRange(SubnetVectorPair* record, _One_then_variadic_args_t tag, AllocatorSubnet* allocator, Galberio.CameraState.Network.LocalInterface.IPV4.Subnet** first, Galberio.CameraState.Network.LocalInterface.IPV4.Subnet** last, Galberio.CameraState.Network.LocalInterface.IPV4.Subnet** end)
    {
        ForwardSubnetAllocator(allocator);
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* endValue = *ForwardSubnetRef(end);
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* lastValue = *ForwardSubnetRef(last);
        Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* firstValue = *ForwardSubnetRef(first);
        InitializeSubnetVectorValueFromRange((SubnetVectorValue*)record, firstValue, lastValue, endValue);
        return record;
    }

    /// <summary>
    /// Loads the sbyte pointer held in the iterator slot.
    /// </summary>
    internal static unsafe sbyte* ReadSbytePtr(sbyte** iterator)
    {
        return *iterator;
    }

    internal static unsafe int* ForwardIntPtrPtr(int* pointer)
    {
        return pointer;
    }

    internal static unsafe int* ForwardIntArg(int* argument)
    {
        return argument;
    }

    internal static unsafe int* ForwardIntPtr2(int* pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Stores *source into the int slot that PlacementNew returns for pointer. sizeof(int) is 4,
    /// and the allocator is not read.
    /// </summary>
    internal static unsafe void ConstructInt(AllocatorInt* allocator, int* pointer, int* source)
    {
        *(int*)PlacementNew(sizeof(int), IntIteratorToVoid(pointer)) = *ForwardIntArg(source);
    }

    internal static unsafe AllocatorContainerProxy* RebindFromIntAllocator(AllocatorContainerProxy* allocator, AllocatorInt* source)
    {
        return allocator;
    }

    internal static unsafe AllocatorInt* PassIntAllocator(AllocatorInt* argument)
    {
        return argument;
    }

    /// <summary>
    /// For example, if *value points at element 0 and *newValue at element 8, the slot now points
    /// at element 8 and the element-0 pointer is returned.
    /// </summary>
    internal static unsafe int* ExchangeIntPtr(int** value, void** newValue)
    {
        int* previous = *value;
        *value = (int*)*newValue;
        return previous;
    }

    /// <summary>
    /// Like the other moves, this dereferences end, last, then first, and hands them to
    /// InitializeIntVectorValueFromRange in the order first, last, end.
    /// </summary>
    internal static unsafe IntVectorPair* MoveIntRange(IntVectorPair* record, _One_then_variadic_args_t tag, AllocatorInt* allocator, int** first, int** last, int** end)
    {
        ForwardIntAllocator(allocator);
        int* endValue = *ForwardIntRef(end);
        int* lastValue = *ForwardIntRef(last);
        int* firstValue = *ForwardIntRef(first);
        InitializeIntVectorValueFromRange((IntVectorValue*)record, firstValue, lastValue, endValue);
        return record;
    }

    /// <summary>
    /// Leaves the int vector empty; the caller's allocator is passed through but not stored.
    /// </summary>
    internal static unsafe IntVectorPair* ResetIntRange(IntVectorPair* record, _One_then_variadic_args_t tag, AllocatorInt* allocator)
    {
        ForwardIntAllocator(allocator);
        InitializeEmptyIntVectorValue((IntVectorValue*)record);
        return record;
    }

    /// <summary>
    /// Copies [first, last) of ints into uninitialised memory at destination, using the vector's
    /// allocator taken read-only.
    /// </summary>
    internal static unsafe int* CopyInts(IntVector* vector, int* first, int* last, int* destination)
    {
        return UninitializedCopyInts(first, last, destination, GetIntVectorAllocatorConst(vector));
    }

    /// <summary>
    /// The zero-tag variant builds an allocator in place at the record's address, then sets up an
    /// empty value part at that same address.
    /// </summary>
    internal static unsafe IntVectorPair* ResetIntContainer(IntVectorPair* record, _Zero_then_variadic_args_t tag)
    {
        ConstructIntAllocator((AllocatorInt*)record);
        InitializeEmptyIntVectorValue((IntVectorValue*)record);
        return record;
    }

    internal static unsafe HandleSharedPtr* ForwardHandleSharedPtr(HandleSharedPtr* argument)
    {
        return argument;
    }

    /// <summary>
    /// Returns the pointer to the smaller value: right only when *right &lt; *left, otherwise
    /// left. When the values are equal it returns left.
    /// </summary>
    internal static unsafe ulong* MinUnsignedPtr(ulong* left, ulong* right)
    {
        // For example, with *left = 7 and *right = 3 it returns right; with *left = 2 and *right =
        // 9 it returns left.
        if (*right < *left)
        {
            return right;
        }
        return left;
    }

    internal static unsafe CompressedPairOne* PassWideStringValue(CompressedPairOne* value)
    {
        return value;
    }

    internal static unsafe CompressedPairOne* ForwardAahAlt(CompressedPairOne* value)
    {
        return value;
    }

    internal static unsafe AllocatorContainerProxy* RebindFromWideAllocator(AllocatorContainerProxy* allocator, AllocatorWideChar* source)
    {
        return allocator;
    }

    internal static unsafe AllocatorWideChar* PassWideAllocator(AllocatorWideChar* argument)
    {
        return argument;
    }

    /// <summary>
    /// The marker allocator is forwarded and its result dropped. The record is then initialised
    /// through its CompressedPairOne view.
    /// </summary>
    internal static unsafe WideStringPair* ConstructWideStringPair(WideStringPair* record, _One_then_variadic_args_t tag, AllocatorWideChar* marker)
    {
        ForwardWideStringAllocator(marker);
        InitializeCompressedPairOne((CompressedPairOne*)record);
        return record;
    }

    internal static unsafe NarrowStringValue* PassNarrowStringValue(NarrowStringValue* value)
    {
        return value;
    }

    internal static ulong ForwardLength(ulong length)
    {
        return length;
    }

    internal static unsafe AllocatorContainerProxy* RebindFromNarrowAllocator(AllocatorContainerProxy* allocator, AllocatorNarrowChar* source)
    {
        return allocator;
    }

    internal static unsafe SignedByteString* ForwardSignedByteString(SignedByteString* value)
    {
        return value;
    }

    internal static unsafe AllocatorNarrowChar* PassNarrowAllocator(AllocatorNarrowChar* argument)
    {
        return argument;
    }

    /// <summary>
    /// Forwards the element allocator without storing it, then initialises the pair base at the
    /// record's address.
    /// </summary>
    internal static unsafe NarrowStringPair* ConstructNarrowStringPair(NarrowStringPair* record, _One_then_variadic_args_t tag, AllocatorNarrowChar* element)
    {
        ForwardNarrowStringAllocator(element);
        InitializePairBase((NarrowStringValue*)record);
        return record;
    }

    /// <summary>
    /// Builds the element base at the record's address first, then initialises the pair base over
    /// the same memory.
    /// </summary>
    internal static unsafe NarrowStringPair* ConstructDefaultNarrowStringPair(NarrowStringPair* record, _Zero_then_variadic_args_t tag)
    {
        ConstructElementBase((AllocatorNarrowChar*)record);
        InitializePairBase((NarrowStringValue*)record);
        return record;
    }

    /// <summary>
    /// Compares the stored sbyte pointers, that is their addresses, not the bytes they point to. It
    /// returns right only when left's address is lower, so a tie returns left.
    /// </summary>
    internal static unsafe sbyte** MaxSbytePtrPtr(sbyte** left, sbyte** right)
    {
        if (*left < *right)
        {
            return right;
        }
        return left;
    }

    internal static unsafe sbyte* ForwardSbytePtr(sbyte* pointer)
    {
        return pointer;
    }

    internal static unsafe OpaqueValueD* ForwardOpaqueValueD(OpaqueValueD* value)
    {
        return value;
    }

    internal static unsafe _Container_proxy* ForwardContainerProxy(_Container_proxy* pointer)
    {
        return pointer;
    }

    internal static unsafe _Container_base12* ForwardContainerBase12(_Container_base12* value)
    {
        return value;
    }

    /// <summary>
    /// Builds the proxy in place: 16 bytes at the proxy's address, linked to the container base
    /// read from the container slot.
    /// </summary>
    internal static unsafe void ConstructContainerProxyAt(_Container_proxy* proxy, _Container_base12** container)
    {
        ConstructContainerProxy((_Container_proxy*)PlacementNew(16ul, ContainerProxyToVoid(AddressOfContainerProxy(proxy))), *ForwardContainerBaseRef(container));
    }

    /// <summary>
    /// The body is empty, so the char pointer in the slot is left as it is.
    /// </summary>
    internal static unsafe void DisposeCharPtr(char** pointer)
    {
    }

    internal static unsafe char* ForwardCharPtr(char* pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Writes the pointer read from source into the 8-byte slot at target. It differs from
    /// AssignCharPtrAlt only in the forwarding helper used to read source.
    /// </summary>
    internal static unsafe void AssignCharPtr(char** target, char** source)
    {
        *(char**)PlacementNew(8ul, CharIteratorToVoid(ForwardCharRef(target))) = *ForwardCharPointerFirst(source);
    }

    internal static unsafe void AssignCharPtrAlt(char** target, char** source)
    {
        *(char**)PlacementNew(8ul, CharIteratorToVoid(ForwardCharRef(target))) = *ForwardCharPointerSecond(source);
    }

    internal static unsafe void DisposeSbytePtr(sbyte** pointer)
    {
    }

    /// <summary>
    /// Copies a sbyte pointer into the target slot through PlacementNew with 8 bytes. The Alt
    /// variant differs only in how source is read.
    /// </summary>
    internal static unsafe void AssignSbytePtr(sbyte** target, sbyte** source)
    {
        *(sbyte**)PlacementNew(8ul, SignedByteIteratorToVoid(ForwardSignedByteRef(target))) = *ForwardSignedByteRefFirst(source);
    }

    internal static unsafe void AssignSbytePtrAlt(sbyte** target, sbyte** source)
    {
        *(sbyte**)PlacementNew(8ul, SignedByteIteratorToVoid(ForwardSignedByteRef(target))) = *ForwardSignedByteRefSecond(source);
    }

    internal static unsafe sbyte* ForwardSbytePtrVal(sbyte* value)
    {
        return value;
    }

    /// <summary>
    /// Checks count before multiplying so the byte count cannot wrap. For example, 3 elements give
    /// 48 bytes, while any count above ulong.MaxValue / 16 goes to ThrowBadArrayNewLength.
    /// </summary>
    internal static ulong ComputeAllocSize16(ulong count)
    {
        if (count > ulong.MaxValue / 16ul)
        {
            ThrowBadArrayNewLength();
        }
        return count * 16ul;
    }

    /// <summary>
    /// Requests of 4096 bytes or more go to AllocateLargeBytes. Requests of 1 to 4095 bytes use
    /// AllocateBytes, and a request of zero bytes returns null without allocating.
    /// </summary>
    internal static unsafe void* AllocateElementStorage(ulong bytes)
    {
        if (bytes >= 4096ul)
        {
            return AllocateLargeBytes(bytes);
        }
        if (bytes != 0ul)
        {
            return AllocateBytes(bytes);
        }
        return null;
    }

    /// <summary>
    /// The body is empty, so the points in [first, last) and the allocator are left untouched.
    /// </summary>
    internal static unsafe void DestroyPointXYs(Galberio.PointXY* first, Galberio.PointXY* last, AllocatorPointXY* allocator)
    {
    }

    internal static unsafe void DestroyPointXYZs(Galberio.PointXYZ* first, Galberio.PointXYZ* last, AllocatorPointXyz* allocator)
    {
    }

    /// <summary>
    /// Gives 12 bytes per element; for example, 5 elements give 60 bytes. Counts above
    /// ulong.MaxValue / 12 are rejected before the multiply.
    /// </summary>
    internal static ulong ComputeAllocSize12(ulong count)
    {
        if (count > ulong.MaxValue / 12ul)
        {
            ThrowBadArrayNewLength();
        }
        return count * 12ul;
    }

    /// <summary>
    /// Gives 200 bytes per element; for example, 3 elements give 600 bytes. The overflow check
    /// comes first.
    /// </summary>
    internal static ulong ComputeAllocSize200(ulong count)
    {
        if (count > ulong.MaxValue / 200ul)
        {
            ThrowBadArrayNewLength();
        }
        return count * 200ul;
    }

    /// <summary>
    /// Gives 680 bytes per element; for example, 2 elements give 1360 bytes. A count above
    /// ulong.MaxValue / 680 calls ThrowBadArrayNewLength.
    /// </summary>
    internal static ulong ComputeAllocSize680(ulong count)
    {
        if (count > ulong.MaxValue / 680ul)
        {
            ThrowBadArrayNewLength();
        }
        return count * 680ul;
    }

    internal static unsafe void DestroyMultiCameraResiduals(Galberio.Calibration.MultiCameraResidual* first, Galberio.Calibration.MultiCameraResidual* last, AllocatorMultiCameraResidual* allocator)
    {
    }

    /// <summary>
    /// Gives 4 bytes per element; for example, 10 elements give 40 bytes. The same divide-first
    /// overflow check applies.
    /// </summary>
    internal static ulong ComputeAllocSize4(ulong count)
    {
        if (count > ulong.MaxValue / 4ul)
        {
            ThrowBadArrayNewLength();
        }
        return count * 4ul;
    }

    internal static unsafe void DestroyFloatMatrices(Galberio.FloatMatrix4* first, Galberio.FloatMatrix4* last, AllocatorFloatMatrix4* allocator)
    {
    }

    /// <summary>
    /// Gives 64 bytes per element; for example, 2 elements give 128 bytes. The bound ulong.MaxValue
    /// / 64 is checked before the multiply.
    /// </summary>
    internal static ulong ComputeAllocSize64(ulong count)
    {
        if (count > ulong.MaxValue / 64ul)
        {
            ThrowBadArrayNewLength();
        }
        return count * 64ul;
    }

    internal static unsafe void DestroyHandEyeResiduals(Galberio.Calibration.HandEyeResidual* first, Galberio.Calibration.HandEyeResidual* last, AllocatorHandEyeResidual* allocator)
    {
    }

    /// <summary>
    /// Gives 8 bytes per element; for example, 4 elements give 32 bytes.
    /// </summary>
    internal static ulong ComputeAllocSize8(ulong count)
    {
        if (count > ulong.MaxValue / 8ul)
        {
            ThrowBadArrayNewLength();
        }
        return count * 8ul;
    }

    internal static unsafe void DestroyBytes(byte* first, byte* last, AllocatorByte* allocator)
    {
    }

    internal static unsafe void DestroyAcquisitions(Galberio.Settings.Acquisition* first, Galberio.Settings.Acquisition* last, AllocatorAcquisition* allocator)
    {
    }

    internal static unsafe void DestroyAcquisitions2D(Galberio.Settings2D.Acquisition* first, Galberio.Settings2D.Acquisition* last, AllocatorAcquisition2D* allocator)
    {
    }

    internal static unsafe void DestroyInts(int* first, int* last, AllocatorInt* allocator)
    {
    }

    /// <summary>
    /// long.MaxValue equals ulong.MaxValue / 2, so this is the same overflow rule as the other size
    /// helpers. For example, 6 elements give 12 bytes.
    /// </summary>
    internal static ulong ComputeAllocSize2(ulong count)
    {
        if (count > long.MaxValue)
        {
            ThrowBadArrayNewLength();
        }
        return count * 2ul;
    }

    internal static unsafe NarrowStringValue* ForwardAaiAlt(NarrowStringValue* value)
    {
        return value;
    }

    internal static ulong ForwardCount(ulong count)
    {
        return count;
    }

    internal static unsafe Galberio.PointXYZ* DereferencePointXyz(Galberio.PointXYZ** iterator)
    {
        return *iterator;
    }

    /// <summary>
    /// Passes the narrow-string allocator through, then initialises the pair base at the record's
    /// address, like ConstructNarrowStringPair.
    /// </summary>
    internal static unsafe NarrowStringPair* ResetAaeRangeAlt(NarrowStringPair* record, _One_then_variadic_args_t tag, AllocatorNarrowChar* element)
    {
        PassNarrowStringAllocator(element);
        InitializePairBase((NarrowStringValue*)record);
        return record;
    }

    /// <summary>
    /// The destructor always runs. Only when bit 0 of flags is set is the 160-byte block freed, and
    /// any other bits are ignored. The same pointer comes back either way, even after it has been
    /// freed.
    /// </summary>
    internal static unsafe void* DeleteSettings2D(Galberio.Settings2D* settings, uint flags)
    {
        DestructSettings2D(settings);
        if ((flags & 1u) != 0u)
        {
            DeleteSized(settings, 160ul);
        }
        return settings;
    }

    /// <summary>
    /// Views the vector as its base at the same address, destroys that base, and returns the
    /// original pointer.
    /// </summary>
    internal static unsafe VectorSetting* DestroyVectorSetting(VectorSetting* vector)
    {
        DestroyVectorSettingBase((VectorSettingBase*)vector);
        return vector;
    }

    internal static unsafe VectorProfile* DestroyVectorProfile(VectorProfile* vector)
    {
        DestroyVectorProfileBase((VectorProfileBase*)vector);
        return vector;
    }

    internal static unsafe VectorBundle* DestroyVectorBundle(VectorBundle* vector)
    {
        DestroyVectorBundleBase((VectorBundleBase*)vector);
        return vector;
    }

    internal static unsafe VectorCollection* DestroyVectorCollection(VectorCollection* vector)
    {
        DestroyVectorCollectionBase((VectorCollectionBase*)vector);
        return vector;
    }

    /// <summary>
    /// Treats the source as a collection range at the same address and releases it.
    /// </summary>
    internal static unsafe void DestroyColorRgba(CollectionSource* source)
    {
        ReleaseCollectionRange((CollectionRange*)source);
    }

    /// <summary>
    /// Reads the first pointer-sized field of the range as the element pointer. This relies on that
    /// pointer sitting at offset 0.
    /// </summary>
    internal static unsafe Galberio.ColorRGBA* DereferenceColorRgba(CollectionRange* range)
    {
        return *(Galberio.ColorRGBA**)range;
    }

    internal static unsafe void DestroyColorBgra(BundleSource* source)
    {
        ReleaseBundleRange((BundleRange*)source);
    }

    internal static unsafe Galberio.ColorBGRA* DereferenceColorBgra(BundleRange* range)
    {
        return *(Galberio.ColorBGRA**)range;
    }

    internal static unsafe void DestroyColorSrgb(OpaqueLeaseHandle* source)
    {
        ReleaseProfileRange((ProfileRange*)source);
    }

    internal static unsafe Galberio.ColorSRGB* DereferenceColorSrgb(ProfileRange* range)
    {
        return *(Galberio.ColorSRGB**)range;
    }

    internal static unsafe void DestroyColorBgraSrgb(OpaqueTicketHandle* source)
    {
        ReleaseSettingRange((SettingRange*)source);
    }

    internal static unsafe Galberio.ColorBGRA_SRGB* DereferenceColorBgraSrgb(SettingRange* range)
    {
        return *(Galberio.ColorBGRA_SRGB**)range;
    }

    /// <summary>
    /// Reads the first pointer-sized field and frees it only when it is not null. The field itself
    /// is not cleared afterwards.
    /// </summary>
    internal static unsafe void FreeIfAllocated(FreeablePointer* pointer)
    {
        if (*(void**)pointer != null)
        {
            FreeMemory(*(void**)pointer);
        }
    }

    internal static unsafe ulong GrowPointCapacity(PointXyzVector* vector, ulong newSize)
    {
        ulong oldCapacity = GetPointCapacity(vector);
        ulong maxSize = GetPointMaxSize(vector);
        // Checking against maxSize - oldCapacity / 2 avoids overflow when adding. For example,
        // with max 100 and capacity 70, 70 > 65, so 100 is returned even if a larger newSize was
        // asked for.
        if (oldCapacity > maxSize - oldCapacity / 2ul)
        {
            return maxSize;
        }
        // For example, capacity 10 gives 15. A newSize of 12 then yields 15, while a newSize of 20
        // yields 20.
        ulong geometric = oldCapacity + oldCapacity / 2ul;
        if (geometric < newSize)
        {
            return newSize;
        }
        return geometric;
    }

    /// <summary>
    /// Copies the point range [first, last) to destination, using the point vector's allocator.
    /// Unlike the read-only allocator lookups above, this one is not the const variant.
    /// </summary>
    internal static unsafe Galberio.PointXYZ* CopyPointXyz(PointXyzVector* vector, Galberio.PointXYZ* first, Galberio.PointXYZ* last, Galberio.PointXYZ* destination)
    {
        return UninitializedCopyPointXyz(first, last, destination, GetPointXYZVectorAllocator(vector));
    }

    internal static unsafe AllocatorPointXyz* PassPointXYZAllocator(AllocatorPointXyz* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Uses the same 1.5x growth, capped at the maximum, as GrowPointCapacity, here applied to the
    /// fiducial marker vector.
    /// </summary>
    internal static unsafe ulong GrowFiducialMarkerCapacity(FiducialMarkerVector* vector, ulong newSize)
    {
        ulong oldCapacity = GetFiducialMarkerCapacity(vector);
        ulong maxSize = GetFiducialMarkerMaxSize(vector);
        // For example, with capacity 0 the growth is 0, so newSize is returned. With capacity 4
        // and newSize 5 the result is 6.
        if (oldCapacity > maxSize - oldCapacity / 2ul)
        {
            return maxSize;
        }
        ulong geometric = oldCapacity + oldCapacity / 2ul;
        if (geometric < newSize)
        {
            return newSize;
        }
        return geometric;
    }

    internal static unsafe Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* CopyFixedPlacementMarkers(FiducialMarkerVector* vector, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* first, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* last, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* destination)
    {
        return UninitializedCopyFixedPlacementMarkers(first, last, destination, GetFiducialMarkerVectorAllocator(vector));
    }

    internal static unsafe Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* AllocateFixedPlacementMarkers(AllocatorFixedPlacement* allocator, ulong count)
    {
        // Element size is taken as 8 bytes; a count of 0 yields a null pointer from
        // AllocateElementStorage.
        return (Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker*)AllocateElementStorage(ComputeAllocSize8(count));
    }

    internal static unsafe AllocatorFixedPlacement* PassFixedPlacementAllocator(AllocatorFixedPlacement* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Uses the same 1.5x growth, capped at the maximum, as GrowPointCapacity, here applied to the
    /// infield correction input vector.
    /// </summary>
    internal static unsafe ulong GrowInfieldCorrectionCapacity(InfieldCorrectionInputVector* vector, ulong newSize)
    {
        ulong oldCapacity = GetInfieldCorrectionCapacity(vector);
        ulong maxSize = GetInfieldCorrectionMaxSize(vector);
        // For example, with max 9 and capacity 6, 6 > 9 - 3 is false, so growth gives 9. That
        // value is returned unless newSize is larger.
        if (oldCapacity > maxSize - oldCapacity / 2ul)
        {
            return maxSize;
        }
        ulong geometric = oldCapacity + oldCapacity / 2ul;
        if (geometric < newSize)
        {
            return newSize;
        }
        return geometric;
    }

    /// <summary>
    /// Copies [first, last) of infield correction inputs into destination with the vector's
    /// allocator and returns the copy helper's result.
    /// </summary>
    internal static unsafe Galberio.Calibration.InfieldCorrectionInput* CopyInfieldCorrectionInputs(InfieldCorrectionInputVector* vector, Galberio.Calibration.InfieldCorrectionInput* first, Galberio.Calibration.InfieldCorrectionInput* last, Galberio.Calibration.InfieldCorrectionInput* destination)
    {
        return UninitializedCopyInfieldCorrectionInputs(first, last, destination, GetInfieldCorrectionInputVectorAllocator(vector));
    }
}
