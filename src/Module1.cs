/*
 * Thin unsafe helpers that a managed wrapper uses to build, copy, assign, destroy and free native
 * objects that live in raw memory. Most helpers cast `self` to the pointer type of the object's
 * base or inner part and forward to one other helper, then return `self` so calls can be chained.
 * The `Delete*` helpers run a destroy step first and free the storage only when bit 0 of `flags`
 * is set. A few helpers do real work: the bounded memory copy, the multibyte length query,
 * stream/queue selection, and copying native vectors into managed arrays. Every cast assumes the
 * target part sits at offset zero of the object, so a layout change must be matched in these
 * casts.
 */
using System;
using System.Runtime.CompilerServices;
using Galberio.NET.Calibration;

internal partial class Module1
{
	/// <summary>
	/// Allocates nothing: returns `_Where` unchanged, ignoring `size` and `tag`, so the caller must
	/// already own at least `size` bytes there.
	/// </summary>
	internal static unsafe void* PlacementNewWithTag(ulong size, void* _Where, i.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Empty counterpart of the tagged placement helper above: placement construction allocated
	/// nothing, so there is nothing to free here, and the pointer, place and tag are all ignored.
	/// </summary>
	internal static unsafe void delete(void* pointer, void* place, i.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Clears the handle by writing a zero 64-bit value at the start of `self`, so `self` must
	/// point to at least eight writable bytes; returns `self` for chaining.
	/// </summary>
	internal static unsafe Galberio.OpenCLCommandQueuePtr* ResetOpenClQueuePtr(Galberio.OpenCLCommandQueuePtr* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Same eight-byte zeroing as `ResetOpenClQueuePtr`, for the CUDA stream handle type.
	/// </summary>
	internal static unsafe Galberio.CUDAStreamPtr* ResetCudaStreamPtr(Galberio.CUDAStreamPtr* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Maps the native backend enum onto the managed one by explicit comparison rather than by
	/// casting the numeric value, so the two enums may number their members differently.
	/// </summary>
	internal static Galberio.NET.ComputeBackend ToNetComputeBackend(Galberio.ComputeBackend backend)
	{
		if (backend == Galberio.ComputeBackend.Cuda)
		{
			return Galberio.NET.ComputeBackend.Cuda;
		}
		else if (backend == Galberio.ComputeBackend.OpenCL)
		{
			return Galberio.NET.ComputeBackend.OpenCL;
		}
		else
		{
			// Any native value other than `Cuda` or `OpenCL` ends here, so a new native backend
			// needs its own branch above.
			throw new ArgumentException("Unknown native ComputeBackend value");
		}
	}

	/// <summary>
	/// Fills the native union-like `self` from the managed value and returns `self`. The choice
	/// depends only on whether the queue handle is non-zero. Example: a non-zero queue with a
	/// non-zero stream still takes the queue branch, and the stream is never read.
	/// </summary>
	internal static unsafe Galberio.StreamOrQueue* ConvertStreamOrQueue(Galberio.StreamOrQueue* self, Galberio.NET.StreamOrQueue streamOrQueue)
	{
		if (streamOrQueue.CommandQueue.CommandQueue != IntPtr.Zero)
		{
			Galberio.OpenCLCommandQueuePtr commandQueue = Module1.ConvertCommandQueue(streamOrQueue.CommandQueue);
			Module1.SetCommandQueue(self, commandQueue);
			return self;
		}
		else
		{
			// Reached whenever the queue handle is zero, including when the stream is also zero,
			// so a value with neither set is stored as a zero stream.
			Galberio.CUDAStreamPtr stream = Module1.ConvertCudaStream(streamOrQueue.Stream);
			Module1.SetCudaStream(self, stream);
			return self;
		}
	}

	/// <summary>
	/// Allocates nothing: hands back `_Where` unchanged and ignores `_Size`.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong _Size, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// Bounded copy of `_SourceSize` bytes into a buffer of `_DestinationSize` bytes. It returns 0
	/// on success. On error it stores the returned code in `errno` and calls
	/// `_invalid_parameter_noinfo` before returning.
	/// </summary>
	internal static unsafe int SafeMemcpyS(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		// A zero-byte request succeeds before any pointer is checked, so null pointers are
		// accepted when nothing is copied.
		if (_SourceSize == 0UL)
		{
			return 0;
		}
		else
		{
			// A null destination is rejected before anything is written, because there is no
			// buffer to clear.
			if (_Destination == null)
			{
				*Module1._errno() = 22;
				Module1._invalid_parameter_noinfo();
				return 22;
			}
			else if (_Source == null || _DestinationSize < _SourceSize)
			{
				Module1.memset(_Destination, 0, _DestinationSize);
				if (_Source == null)
				{
					*Module1._errno() = 22;
					Module1._invalid_parameter_noinfo();
					return 22;
				}
				else
				{
					// Example: destination size 4 and source size 8 with a valid source. The 4
					// bytes are zeroed and the call returns 34. A null source with size 8 zeroes
					// the buffer and returns 22 instead.
					if (_DestinationSize < _SourceSize)
					{
						*Module1._errno() = 34;
						Module1._invalid_parameter_noinfo();
						return 34;
					}
					else
					{
						return 22;
					}
				}
			}
			else
			{
				// Copies exactly `_SourceSize` bytes. When the destination is larger, its
				// remaining bytes keep their old values.
				Module1.memcpy(_Destination, _Source, _SourceSize);
				return 0;
			}
		}
	}

	/// <summary>
	/// `_N` counts 16-bit characters, so it is doubled into a byte count. Example: 10 characters
	/// copy 20 bytes. The destination pointer returned by `memcpy` is cast back to `char*`.
	/// </summary>
	internal static unsafe char* WideMemcpy(char* _S1, char* _S2, ulong _N)
	{
		return (char*)Module1.memcpy(_S1, _S2, _N * 2UL);
	}

	internal static long GetLongMaxValue()
	{
		return long.MaxValue;
	}

	/// <summary>
	/// Turns the 32-bit integer into a float with the same bits by going through its bytes.
	/// `GetBytes` and `ToSingle` use the same platform byte order, so the bit pattern is kept
	/// exactly.
	/// </summary>
	internal static float GetQuietNaN()
	{
		return BitConverter.ToSingle(BitConverter.GetBytes(2143289344), 0);
	}

	/// <summary>
	/// Forwards to `DisposeException` after treating `self` as its base exception layout.
	/// `DisposeBadArrayNewLength` reaches the same place through this method.
	/// </summary>
	internal static unsafe void DisposeBadAlloc(NativeLayouts.bad_alloc* self)
	{
		Module1.DisposeException((NativeLayouts.exception*)self);
	}

	internal static unsafe void DisposeBadArrayNewLength(NativeLayouts.bad_array_new_length* self)
	{
		Module1.DisposeBadAlloc((NativeLayouts.bad_alloc*)self);
	}

	/// <summary>
	/// Initialises the storage at `self` through `__ExceptionPtrCreate` and returns it. Pair it
	/// with `DestroyExceptionPtr` when the storage goes away.
	/// </summary>
	internal static unsafe NativeLayouts.exception_ptr* CreateExceptionPtr(NativeLayouts.exception_ptr* self)
	{
		Module1.__ExceptionPtrCreate(self);
		return self;
	}

	internal static unsafe void DestroyExceptionPtr(NativeLayouts.exception_ptr* self)
	{
		Module1.__ExceptionPtrDestroy(self);
	}

	/// <summary>
	/// Assignment form: `__ExceptionPtrCopy` writes `_Rhs` into the already-constructed `self`. It
	/// returns `self` like an assignment operator.
	/// </summary>
	[SpecialName]
	internal static unsafe NativeLayouts.exception_ptr* AssignExceptionPtr(NativeLayouts.exception_ptr* self, NativeLayouts.exception_ptr* _Rhs)
	{
		Module1.__ExceptionPtrCopy(self, _Rhs);
		return self;
	}

	internal static unsafe NativeLayouts._Nontrivial_dummy_type* ForwardNontrivialDummy(NativeLayouts._Nontrivial_dummy_type* self)
	{
		return self;
	}

	/// <summary>
	/// Assignment form for the iterator base: `RelinkIteratorBase` re-links `self` from `_Right`,
	/// and `self` is returned for chaining.
	/// </summary>
	internal static unsafe NativeLayouts._Iterator_base12* AssignIteratorBase(NativeLayouts._Iterator_base12* self, NativeLayouts._Iterator_base12* _Right)
	{
		Module1.RelinkIteratorBase(self, _Right);
		return self;
	}

	/// <summary>
	/// Detaches the iterator from its container through `OrphanIteratorBase` before its storage is
	/// released. Every other iterator destroy helper in this class ends here.
	/// </summary>
	internal static unsafe void DestroyIteratorBase(NativeLayouts._Iterator_base12* self)
	{
		Module1.OrphanIteratorBase(self);
	}

	/// <summary>
	/// Attaches the iterator to `_Parent` through `AdoptIteratorParent`.
	/// </summary>
	internal static unsafe void SetIteratorParent(NativeLayouts._Iterator_base12* self, NativeLayouts._Container_base12* _Parent)
	{
		Module1.AdoptIteratorParent(self, _Parent);
	}

	/// <summary>
	/// Runs `OrphanAllContainer` on the container's base part when the container is destroyed.
	/// </summary>
	internal static unsafe void DestroyContainerBase(NativeLayouts._Container_base12* self)
	{
		Module1.OrphanAllContainer(self);
	}

	/// <summary>
	/// Forwards both containers to `SwapContainerProxy`.
	/// </summary>
	internal static unsafe void SwapContainerBase(NativeLayouts._Container_base12* self, NativeLayouts._Container_base12* other)
	{
		Module1.SwapContainerProxy(self, other);
	}

	/// <summary>
	/// Zeroes the first eight bytes of the proxy pointer holder and returns nothing, unlike the
	/// chained reset helpers above.
	/// </summary>
	internal static unsafe void ResetContainerProxy(NativeLayouts._Basic_container_proxy_ptr12* self)
	{
		*(long*)self = 0L;
	}

	[SpecialName]
	internal static unsafe NativeLayouts.oq* AssignOq(NativeLayouts.oq* self, NativeLayouts.oq* other)
	{
		return self;
	}

	/// <summary>
	/// Same base-layout forward to `DisposeException` as `DisposeBadAlloc`.
	/// </summary>
	internal static unsafe void DisposeBadCast(NativeLayouts.bad_cast* self)
	{
		Module1.DisposeException((NativeLayouts.exception*)self);
	}

	internal static unsafe void DisposeBadWeakPtr(NativeLayouts.bad_weak_ptr* self)
	{
		Module1.DisposeException((NativeLayouts.exception*)self);
	}

	internal static unsafe void DestroyRefCountBase(NativeLayouts._Ref_count_base* self)
	{
	}

	/// <summary>
	/// Returns one more than the number of wide characters that `_count` bytes of `_str` convert
	/// to. Passing a null output buffer of length 0 makes `MultiByteToWideChar` report only the
	/// needed size, so nothing is converted here.
	/// </summary>
	internal static unsafe ulong GetWideCharCount(sbyte* _str, ulong _count)
	{
		// The native call takes its length as an `int`, so counts above `int.MaxValue` are
		// rejected before the `(int)` cast below.
		if (_count > 2147483647UL)
		{
			throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
		}
		ulong wideCount = (ulong)Module1.MultiByteToWideChar(3U, 0U, _str, (int)_count, 0L, 0);
		checked
		{
			// A result of zero counts as failure only when there was input. Example: `_count` 0
			// gives 0 from the call, and the method returns 1.
			if (wideCount == 0UL && _count > 0UL)
			{
				throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
			}
			// Adds one to the reported size. Example: if the call reports 5, the method returns 6.
			// The addition cannot overflow because the reported size fits in an `int`.
			wideCount += 1UL;
			return wideCount;
		}
	}

	/// <summary>
	/// Reads the native string's length and data pointer and marshals exactly that many narrow
	/// characters. The result therefore follows the stored length, not a terminator scan.
	/// </summary>
	internal static unsafe string ReadOsString(NativeLayouts.SignedByteString* _from_obj)
	{
		ulong count = Module1.GetStringLength(_from_obj);
		return Module1.MarshalNarrowCharsToString(Module1.GetStringData(_from_obj), count);
	}

	internal static unsafe void DisposeLogicError(NativeLayouts.logic_error* self)
	{
		Module1.DisposeException((NativeLayouts.exception*)self);
	}

	/// <summary>
	/// `invalid_argument` is disposed through its `logic_error` part, which in turn forwards to
	/// `DisposeException`.
	/// </summary>
	internal static unsafe void DisposeInvalidArgument(NativeLayouts.invalid_argument* self)
	{
		Module1.DisposeLogicError((NativeLayouts.logic_error*)self);
	}

	/// <summary>
	/// Same two-step chain as `DisposeInvalidArgument`: `logic_error` first, then the base
	/// exception.
	/// </summary>
	internal static unsafe void DisposeOutOfRange(NativeLayouts.out_of_range* self)
	{
		Module1.DisposeLogicError((NativeLayouts.logic_error*)self);
	}

	internal static unsafe void DisposeRuntimeError(NativeLayouts.runtime_error* self)
	{
		Module1.DisposeException((NativeLayouts.exception*)self);
	}

	/// <summary>
	/// `range_error` is disposed through its `runtime_error` part, which forwards to
	/// `DisposeException`.
	/// </summary>
	internal static unsafe void DisposeRangeError(NativeLayouts.range_error* self)
	{
		Module1.DisposeRuntimeError((NativeLayouts.runtime_error*)self);
	}

	/// <summary>
	/// Passes the 64-bit time value to the runtime's `_gmtime64` and returns its `tm` pointer
	/// unchanged.
	/// </summary>
	internal static unsafe tm* ConvertToGmTime(long* _Time)
	{
		return Module1._gmtime64(_Time);
	}

	/// <summary>
	/// Inverse of `ConvertToGmTime`: `_mkgmtime64` reads `_Tm` as UTC fields and returns the 64-bit
	/// time value.
	/// </summary>
	internal static unsafe long ConvertFromGmTime(tm* _Tm)
	{
		return Module1._mkgmtime64(_Tm);
	}

	internal static unsafe void DisposeSystemErrorBase(NativeLayouts._System_error* self)
	{
		Module1.DisposeRuntimeError((NativeLayouts.runtime_error*)self);
	}

	/// <summary>
	/// Base of a three-level chain: `ios_base::failure` goes to `system_error`, then
	/// `_System_error`, then `runtime_error`, and finally the base exception.
	/// </summary>
	internal static unsafe void DisposeSystemError(NativeLayouts.system_error* self)
	{
		Module1.DisposeSystemErrorBase((NativeLayouts._System_error*)self);
	}

	internal static unsafe void DisposeIosFailure(NativeLayouts.ios_base.failure* self)
	{
		Module1.DisposeSystemError((NativeLayouts.system_error*)self);
	}

	/// <summary>
	/// Writes only the first float of the point, so the target layout must keep its z value at
	/// offset zero.
	/// </summary>
	internal static unsafe Galberio.PointZ* SetPointZ(Galberio.PointZ* self, float zCoord)
	{
		*(float*)self = zCoord;
		return self;
	}

	internal static unsafe void DisposeBadOptionalAccess(NativeLayouts.bad_optional_access* self)
	{
		Module1.DisposeException((NativeLayouts.exception*)self);
	}

	/// <summary>
	/// Casts `self` through a fixed series of base layouts, one per step, until
	/// `DisposePointerHolder` hands it to `ReleaseVx`. Any type added to the series needs its own
	/// step here.
	/// </summary>
	internal static unsafe void DisposeQd(NativeLayouts.qd* self)
	{
		Module1.DisposeQl((NativeLayouts.ql*)self);
	}

	internal static unsafe void DisposeQl(NativeLayouts.ql* self)
	{
		Module1.DisposeQm((NativeLayouts.qm*)self);
	}

	internal static unsafe void DisposeQm(NativeLayouts.qm* self)
	{
		Module1.DisposeQn((NativeLayouts.qn*)self);
	}

	internal static unsafe void DisposeQn(NativeLayouts.qn* self)
	{
		Module1.DisposeQo((NativeLayouts.qo*)self);
	}

	internal static unsafe void DisposeQo(NativeLayouts.qo* self)
	{
		Module1.DisposePointerHolder((NativeLayouts.PointerHolder*)self);
	}

	/// <summary>
	/// Last step of the chain that starts at `DisposeQd`: treats the holder as the layout
	/// `ReleaseVx` expects.
	/// </summary>
	internal static unsafe void DisposePointerHolder(NativeLayouts.PointerHolder* self)
	{
		Module1.ReleaseVx((NativeLayouts.vx*)self);
	}

	internal static unsafe void DisposeBadVariantAccess(NativeLayouts.bad_variant_access* self)
	{
		Module1.DisposeException((NativeLayouts.exception*)self);
	}

	/// <summary>
	/// Deleting-destroy pattern used by every `Delete*` helper. Destroy first, then free `self`
	/// only when bit 0 of `flags` is set; other bits are ignored. Example: `flags` 1 destroys and
	/// frees 40 bytes, while `flags` 0 only destroys. `self` is returned even after it is freed, so
	/// callers must not dereference the result then.
	/// </summary>
	internal static unsafe void* DeleteFirmwareVersion(Galberio.CameraInfo.FirmwareVersion* self, uint flags)
	{
		Module1.DestroyFirmwareVersion(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	/// <summary>
	/// Same destroy-then-maybe-free pattern as `DeleteFirmwareVersion`, with the same 40-byte size.
	/// </summary>
	internal static unsafe void* DeleteHardwareRevision(Galberio.CameraInfo.HardwareRevision* self, uint flags)
	{
		Module1.DestroyHardwareRevision(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	internal static unsafe void* DeleteModelName(Galberio.CameraInfo.ModelName* self, uint flags)
	{
		Module1.DestroyModelName(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	internal static unsafe void* DeleteSerialNumber(Galberio.CameraInfo.SerialNumber* self, uint flags)
	{
		Module1.DestroySerialNumber(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	/// <summary>
	/// Same pattern; the 40-byte size passed to `delete` is shared with the camera info string
	/// helpers above.
	/// </summary>
	internal static unsafe void* DeleteSubnetAddress(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Address* self, uint flags)
	{
		Module1.DestroySubnetAddress(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	internal static unsafe void* DeleteSubnetMask(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Mask* self, uint flags)
	{
		Module1.DestroySubnetMask(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	internal static unsafe void* DeleteInterfaceName(Galberio.CameraState.Network.LocalInterface.InterfaceName* self, uint flags)
	{
		Module1.DestroyInterfaceName(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	internal static unsafe void* DeleteHostname(Galberio.CameraState.Network.Hostname* self, uint flags)
	{
		Module1.DestroyHostname(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	internal static unsafe void* DeleteIpv4Address(Galberio.CameraState.Network.IPV4.Address* self, uint flags)
	{
		Module1.DestroyIpv4Address(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	/// <summary>
	/// Same pattern; the size passed to `delete` must stay equal to the size used when this object
	/// was allocated.
	/// </summary>
	internal static unsafe void* DeleteSoftwareVersionCore(Galberio.FrameInfo.SoftwareVersion.Core* self, uint flags)
	{
		Module1.DestroySoftwareVersionCore(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	internal static unsafe void* DeleteCpuModel(Galberio.FrameInfo.SystemInfo.CPU.Model* self, uint flags)
	{
		Module1.DestroyCpuModel(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	internal static unsafe void* DeleteComputeDeviceModel(Galberio.FrameInfo.SystemInfo.ComputeDevice.Model* self, uint flags)
	{
		Module1.DestroyComputeDeviceModel(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	internal static unsafe void* DeleteComputeDeviceVendor(Galberio.FrameInfo.SystemInfo.ComputeDevice.Vendor* self, uint flags)
	{
		Module1.DestroyComputeDeviceVendor(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	internal static unsafe void* DeleteOperatingSystem(Galberio.FrameInfo.SystemInfo.OperatingSystem* self, uint flags)
	{
		Module1.DestroyOperatingSystem(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	/// <summary>
	/// Assignment for the RGBA image is done entirely by its 2D array base part through
	/// `AssignColorRgbaArray2D`.
	/// </summary>
	[SpecialName]
	internal static unsafe Galberio.ColorRgbaImage* AssignColorRgbaImage(Galberio.ColorRgbaImage* self, Galberio.ColorRgbaImage* other)
	{
		Module1.AssignColorRgbaArray2D((Galberio.ColorRgbaArray2D*)self, (Galberio.ColorRgbaArray2D*)other);
		return self;
	}

	internal static unsafe void DestroyColorRgbaImage(Galberio.ColorRgbaImage* self)
	{
		Module1.DestroyColorRgbaArray2D((Galberio.ColorRgbaArray2D*)self);
	}

	/// <summary>
	/// Copy construction goes through `CopyColorRgbaArray2D`, a separate helper from the assignment
	/// above; `self` is expected to be raw storage.
	/// </summary>
	internal static unsafe Galberio.ColorRgbaImage* CopyColorRgbaImage(Galberio.ColorRgbaImage* self, Galberio.ColorRgbaImage* other)
	{
		Module1.CopyColorRgbaArray2D((Galberio.ColorRgbaArray2D*)self, (Galberio.ColorRgbaArray2D*)other);
		return self;
	}

	/// <summary>
	/// Same array-base forwarding as the RGBA image, for the BGRA layout.
	/// </summary>
	[SpecialName]
	internal static unsafe Galberio.ColorBgraImage* AssignColorBgraImage(Galberio.ColorBgraImage* self, Galberio.ColorBgraImage* other)
	{
		Module1.AssignColorBgraArray2D((Galberio.ColorBgraArray2D*)self, (Galberio.ColorBgraArray2D*)other);
		return self;
	}

	internal static unsafe void DestroyColorBgraImage(Galberio.ColorBgraImage* self)
	{
		Module1.DestroyColorBgraArray2D((Galberio.ColorBgraArray2D*)self);
	}

	internal static unsafe Galberio.ColorBgraImage* CopyColorBgraImage(Galberio.ColorBgraImage* self, Galberio.ColorBgraImage* other)
	{
		Module1.CopyColorBgraArray2D((Galberio.ColorBgraArray2D*)self, (Galberio.ColorBgraArray2D*)other);
		return self;
	}

	/// <summary>
	/// Same array-base forwarding, for the sRGB layout.
	/// </summary>
	[SpecialName]
	internal static unsafe Galberio.ColorSrgbImage* AssignColorSrgbImage(Galberio.ColorSrgbImage* self, Galberio.ColorSrgbImage* other)
	{
		Module1.AssignColorSrgbArray2D((Galberio.ColorSrgbArray2D*)self, (Galberio.ColorSrgbArray2D*)other);
		return self;
	}

	internal static unsafe void DestroyColorSrgbImage(Galberio.ColorSrgbImage* self)
	{
		Module1.DestroyColorSrgbArray2D((Galberio.ColorSrgbArray2D*)self);
	}

	internal static unsafe Galberio.ColorSrgbImage* CopyColorSrgbImage(Galberio.ColorSrgbImage* self, Galberio.ColorSrgbImage* other)
	{
		Module1.CopyColorSrgbArray2D((Galberio.ColorSrgbArray2D*)self, (Galberio.ColorSrgbArray2D*)other);
		return self;
	}

	/// <summary>
	/// Same array-base forwarding, for the BGRA sRGB layout.
	/// </summary>
	[SpecialName]
	internal static unsafe Galberio.ColorBgraSrgbImage* AssignColorBgraSrgbImage(Galberio.ColorBgraSrgbImage* self, Galberio.ColorBgraSrgbImage* other)
	{
		Module1.AssignColorBgraSrgbArray2D((Galberio.ColorBgraSrgbArray2D*)self, (Galberio.ColorBgraSrgbArray2D*)other);
		return self;
	}

	internal static unsafe void DestroyColorBgraSrgbImage(Galberio.ColorBgraSrgbImage* self)
	{
		Module1.DestroyColorBgraSrgbArray2D((Galberio.ColorBgraSrgbArray2D*)self);
	}

	internal static unsafe Galberio.ColorBgraSrgbImage* CopyColorBgraSrgbImage(Galberio.ColorBgraSrgbImage* self, Galberio.ColorBgraSrgbImage* other)
	{
		Module1.CopyColorBgraSrgbArray2D((Galberio.ColorBgraSrgbArray2D*)self, (Galberio.ColorBgraSrgbArray2D*)other);
		return self;
	}

	/// <summary>
	/// Releases the frame through `ReleaseFrame2D`, then frees 16 bytes only when bit 0 of `flags`
	/// is set.
	/// </summary>
	internal static unsafe void* DeleteFrame2D(Galberio.Frame2D* self, uint flags)
	{
		Module1.ReleaseFrame2D(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 16UL);
		}
		return self;
	}

	/// <summary>
	/// Every `Destroy*HandleWrapper` helper treats the wrapper as a `HandleSharedPtr` at offset
	/// zero and calls `ReleaseScalarBase`, so all wrapper layouts must begin with that shared
	/// pointer.
	/// </summary>
	internal static unsafe void DestroyModelHandleWrapper(Galberio.ModelHandleWrapper* self)
	{
		Module1.ReleaseScalarBase((NativeLayouts.HandleSharedPtr*)self);
	}

	internal static unsafe void DestroyCalibrationHandleWrapper(Galberio.CalibrationHandleWrapper* self)
	{
		Module1.ReleaseScalarBase((NativeLayouts.HandleSharedPtr*)self);
	}

	internal static unsafe void DestroyConfigHandleWrapper(Galberio.ConfigHandleWrapper* self)
	{
		Module1.ReleaseScalarBase((NativeLayouts.HandleSharedPtr*)self);
	}

	internal static unsafe void DestroyProfileHandleWrapper(Galberio.ProfileHandleWrapper* self)
	{
		Module1.ReleaseScalarBase((NativeLayouts.HandleSharedPtr*)self);
	}

	internal static unsafe void DestroyDeviceHandleWrapper(Galberio.DeviceHandleWrapper* self)
	{
		Module1.ReleaseScalarBase((NativeLayouts.HandleSharedPtr*)self);
	}

	/// <summary>
	/// Copying a wrapper copies only its shared handle through `AssignScalarBase`. Copies therefore
	/// refer to the same native handle rather than to a duplicate object.
	/// </summary>
	internal static unsafe Galberio.ModelHandleWrapper* CopyModelHandleWrapper(Galberio.ModelHandleWrapper* self, Galberio.ModelHandleWrapper* other)
	{
		Module1.AssignScalarBase((NativeLayouts.HandleSharedPtr*)self, (NativeLayouts.HandleSharedPtr*)other);
		return self;
	}

	internal static unsafe Galberio.CalibrationHandleWrapper* CopyCalibrationHandleWrapper(Galberio.CalibrationHandleWrapper* self, Galberio.CalibrationHandleWrapper* other)
	{
		Module1.AssignScalarBase((NativeLayouts.HandleSharedPtr*)self, (NativeLayouts.HandleSharedPtr*)other);
		return self;
	}

	internal static unsafe Galberio.ConfigHandleWrapper* CopyConfigHandleWrapper(Galberio.ConfigHandleWrapper* self, Galberio.ConfigHandleWrapper* other)
	{
		Module1.AssignScalarBase((NativeLayouts.HandleSharedPtr*)self, (NativeLayouts.HandleSharedPtr*)other);
		return self;
	}

	internal static unsafe Galberio.ProfileHandleWrapper* CopyProfileHandleWrapper(Galberio.ProfileHandleWrapper* self, Galberio.ProfileHandleWrapper* other)
	{
		Module1.AssignScalarBase((NativeLayouts.HandleSharedPtr*)self, (NativeLayouts.HandleSharedPtr*)other);
		return self;
	}

	internal static unsafe Galberio.DeviceHandleWrapper* CopyDeviceHandleWrapper(Galberio.DeviceHandleWrapper* self, Galberio.DeviceHandleWrapper* other)
	{
		Module1.AssignScalarBase((NativeLayouts.HandleSharedPtr*)self, (NativeLayouts.HandleSharedPtr*)other);
		return self;
	}

	/// <summary>
	/// Destroys through `DestroyMask` and its array base, then frees 32 bytes only when bit 0 of
	/// `flags` is set.
	/// </summary>
	internal static unsafe void* DeleteMask(Galberio.Mask* self, uint flags)
	{
		Module1.DestroyMask(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 32UL);
		}
		return self;
	}

	/// <summary>
	/// Copies the mask by copying its 2D array base part.
	/// </summary>
	internal static unsafe Galberio.Mask* CopyMask(Galberio.Mask* self, Galberio.Mask* other)
	{
		Module1.CopyMaskArray2D((Galberio.MaskArray2D*)self, (Galberio.MaskArray2D*)other);
		return self;
	}

	internal static unsafe void DestroyMask(Galberio.Mask* self)
	{
		Module1.DestroyMaskArray2D((Galberio.MaskArray2D*)self);
	}

	/// <summary>
	/// Same destroy-then-maybe-free pattern with 16 bytes. Destruction only releases the shared
	/// pointer held at the start of the cloud.
	/// </summary>
	internal static unsafe void* DeleteUnorganizedPointCloud(Galberio.UnorganizedPointCloud* self, uint flags)
	{
		Module1.DestroyUnorganizedPointCloud(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 16UL);
		}
		return self;
	}

	internal static unsafe void DestroyUnorganizedPointCloud(Galberio.UnorganizedPointCloud* self)
	{
		Module1.ReleaseUnorganizedPointCloudSharedPtr((NativeLayouts.UnorganizedPointCloudSharedPtr*)self);
	}

	/// <summary>
	/// Copy form: the clouds share through `AssignUnorganizedPointCloudSharedPtr`.
	/// </summary>
	internal static unsafe Galberio.UnorganizedPointCloud* CopyUnorganizedPointCloud(Galberio.UnorganizedPointCloud* self, Galberio.UnorganizedPointCloud* other)
	{
		Module1.AssignUnorganizedPointCloudSharedPtr((NativeLayouts.UnorganizedPointCloudSharedPtr*)self, (NativeLayouts.UnorganizedPointCloudSharedPtr*)other);
		return self;
	}

	/// <summary>
	/// Passes the four channels to the base constructor in red, green, blue, alpha order, whatever
	/// order a derived type stores them in.
	/// </summary>
	internal static unsafe Galberio.ColorRGBA* SetColorRgba(Galberio.ColorRGBA* self, byte red, byte green, byte blue, byte alpha)
	{
		Module1.ConstructColorRgbaBase((Galberio.ColorRgbaBase*)self, red, green, blue, alpha);
		return self;
	}

	/// <summary>
	/// Assignment form: unlike `CopyUnorganizedPointCloud`, it calls the move-assign helper. Keep
	/// the two calls distinct when editing.
	/// </summary>
	[SpecialName]
	internal static unsafe Galberio.UnorganizedPointCloud* AssignUnorganizedPointCloud(Galberio.UnorganizedPointCloud* self, Galberio.UnorganizedPointCloud* other)
	{
		Module1.MoveAssignUnorganizedPointCloudSharedPtr((NativeLayouts.UnorganizedPointCloudSharedPtr*)self, (NativeLayouts.UnorganizedPointCloudSharedPtr*)other);
		return self;
	}

	internal static unsafe void DestroySessionHandleWrapper(Galberio.SessionHandleWrapper* self)
	{
		Module1.ReleaseScalarBase((NativeLayouts.HandleSharedPtr*)self);
	}

	internal static unsafe void DestroyCaptureHandleWrapper(Galberio.CaptureHandleWrapper* self)
	{
		Module1.ReleaseScalarBase((NativeLayouts.HandleSharedPtr*)self);
	}

	internal static unsafe void DestroyFrameHandleWrapper(Galberio.FrameHandleWrapper* self)
	{
		Module1.ReleaseScalarBase((NativeLayouts.HandleSharedPtr*)self);
	}

	internal static unsafe Galberio.SessionHandleWrapper* CopySessionHandleWrapper(Galberio.SessionHandleWrapper* self, Galberio.SessionHandleWrapper* other)
	{
		Module1.AssignScalarBase((NativeLayouts.HandleSharedPtr*)self, (NativeLayouts.HandleSharedPtr*)other);
		return self;
	}

	internal static unsafe Galberio.CaptureHandleWrapper* CopyCaptureHandleWrapper(Galberio.CaptureHandleWrapper* self, Galberio.CaptureHandleWrapper* other)
	{
		Module1.AssignScalarBase((NativeLayouts.HandleSharedPtr*)self, (NativeLayouts.HandleSharedPtr*)other);
		return self;
	}

	internal static unsafe Galberio.FrameHandleWrapper* CopyFrameHandleWrapper(Galberio.FrameHandleWrapper* self, Galberio.FrameHandleWrapper* other)
	{
		Module1.AssignScalarBase((NativeLayouts.HandleSharedPtr*)self, (NativeLayouts.HandleSharedPtr*)other);
		return self;
	}

	/// <summary>
	/// Destroys through `DestroyPointCloud`, then frees 16 bytes only when bit 0 of `flags` is set.
	/// </summary>
	internal static unsafe void* DeletePointCloud(Galberio.PointCloud* self, uint flags)
	{
		Module1.DestroyPointCloud(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 16UL);
		}
		return self;
	}

	/// <summary>
	/// Copy form of the point cloud uses the plain assign helper on its shared pointer.
	/// </summary>
	internal static unsafe Galberio.PointCloud* CopyPointCloud(Galberio.PointCloud* self, Galberio.PointCloud* other)
	{
		Module1.AssignPointCloudSharedPtr((NativeLayouts.PointCloudSharedPtr*)self, (NativeLayouts.PointCloudSharedPtr*)other);
		return self;
	}

	internal static unsafe void DestroyPointCloud(Galberio.PointCloud* self)
	{
		Module1.ReleasePointCloudSharedPtr((NativeLayouts.PointCloudSharedPtr*)self);
	}

	/// <summary>
	/// Assignment form uses the move-assign helper, matching `AssignUnorganizedPointCloud`.
	/// </summary>
	[SpecialName]
	internal static unsafe Galberio.PointCloud* AssignPointCloud(Galberio.PointCloud* self, Galberio.PointCloud* other)
	{
		Module1.MoveAssignPointCloudSharedPtr((NativeLayouts.PointCloudSharedPtr*)self, (NativeLayouts.PointCloudSharedPtr*)other);
		return self;
	}

	internal static unsafe void DestroyResultHandleWrapper(Galberio.ResultHandleWrapper* self)
	{
		Module1.ReleaseScalarBase((NativeLayouts.HandleSharedPtr*)self);
	}

	internal static unsafe void DestroySettingsHandleWrapper(Galberio.SettingsHandleWrapper* self)
	{
		Module1.ReleaseScalarBase((NativeLayouts.HandleSharedPtr*)self);
	}

	internal static unsafe Galberio.ResultHandleWrapper* CopyResultHandleWrapper(Galberio.ResultHandleWrapper* self, Galberio.ResultHandleWrapper* other)
	{
		Module1.AssignScalarBase((NativeLayouts.HandleSharedPtr*)self, (NativeLayouts.HandleSharedPtr*)other);
		return self;
	}

	internal static unsafe Galberio.SettingsHandleWrapper* CopySettingsHandleWrapper(Galberio.SettingsHandleWrapper* self, Galberio.SettingsHandleWrapper* other)
	{
		Module1.AssignScalarBase((NativeLayouts.HandleSharedPtr*)self, (NativeLayouts.HandleSharedPtr*)other);
		return self;
	}

	/// <summary>
	/// Frame deletion uses `ReleaseFrame`, not a `Destroy*` helper, before the optional 16-byte
	/// free.
	/// </summary>
	internal static unsafe void* DeleteFrame(Galberio.Frame* self, uint flags)
	{
		Module1.ReleaseFrame(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 16UL);
		}
		return self;
	}

	/// <summary>
	/// Walks `self` through a fixed series of base layouts, ending at `ReleaseUh` in `DisposeRo`.
	/// </summary>
	internal static unsafe void DisposeRj(NativeLayouts.rj* self)
	{
		Module1.DisposeRk((NativeLayouts.rk*)self);
	}

	internal static unsafe void DisposeRk(NativeLayouts.rk* self)
	{
		Module1.DisposeRl((NativeLayouts.rl*)self);
	}

	internal static unsafe void DisposeRl(NativeLayouts.rl* self)
	{
		Module1.DisposeRm((NativeLayouts.rm*)self);
	}

	internal static unsafe void DisposeRm(NativeLayouts.rm* self)
	{
		Module1.DisposeRn((NativeLayouts.rn*)self);
	}

	internal static unsafe void DisposeRn(NativeLayouts.rn* self)
	{
		Module1.DisposeRo((NativeLayouts.ro*)self);
	}

	internal static unsafe void DisposeRo(NativeLayouts.ro* self)
	{
		Module1.ReleaseUh((NativeLayouts.uh*)self);
	}

	/// <summary>
	/// The network configuration hostname is freed with 48 bytes, unlike the 40 bytes used by the
	/// other network string deletes.
	/// </summary>
	internal static unsafe void* DeleteNetworkConfigurationHostname(Galberio.NetworkConfiguration.Hostname* self, uint flags)
	{
		Module1.DestroyNetworkConfigurationHostname(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 48UL);
		}
		return self;
	}

	internal static unsafe void* DeleteNetworkConfigurationIpv4Address(Galberio.NetworkConfiguration.IPV4.Address* self, uint flags)
	{
		Module1.DestroyNetworkConfigurationIpv4Address(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	internal static unsafe void* DeleteNetworkConfigurationSubnetMask(Galberio.NetworkConfiguration.IPV4.SubnetMask* self, uint flags)
	{
		Module1.DestroyNetworkConfigurationSubnetMask(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	/// <summary>
	/// Releases the camera, then frees 16 bytes only when bit 0 of `flags` is set.
	/// </summary>
	internal static unsafe void* DeleteCamera(Galberio.Camera* self, uint flags)
	{
		Module1.ReleaseCamera(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 16UL);
		}
		return self;
	}

	/// <summary>
	/// A vector iterator is destroyed entirely through its iterator base, which detaches it from
	/// its container.
	/// </summary>
	internal static unsafe void DestroyVectorIterator(NativeLayouts.VectorIterator* self)
	{
		Module1.DestroyIteratorBase((NativeLayouts._Iterator_base12*)self);
	}

	internal static unsafe void* DeleteCameraAddress(Galberio.CameraAddress* self, uint flags)
	{
		Module1.DestroyCameraAddress(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 40UL);
		}
		return self;
	}

	/// <summary>
	/// The camera address is copied as a narrow string at offset zero.
	/// </summary>
	internal static unsafe Galberio.CameraAddress* CopyCameraAddress(Galberio.CameraAddress* self, Galberio.CameraAddress* other)
	{
		Module1.CopySignedByteString((NativeLayouts.SignedByteString*)self, (NativeLayouts.SignedByteString*)other);
		return self;
	}

	/// <summary>
	/// Destroyed through the same narrow string part that `CopyCameraAddress` copies.
	/// </summary>
	internal static unsafe void DestroyCameraAddress(Galberio.CameraAddress* self)
	{
		Module1.DestroySignedByteString((NativeLayouts.SignedByteString*)self);
	}

	internal static unsafe void* DeleteComputeDevice(Galberio.ComputeDevice* self, uint flags)
	{
		Module1.ReleaseComputeDevice(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 16UL);
		}
		return self;
	}

	internal static unsafe void DestroyPointCloudHandleWrapper(Galberio.PointCloudHandleWrapper* self)
	{
		Module1.ReleaseScalarBase((NativeLayouts.HandleSharedPtr*)self);
	}

	internal static unsafe Galberio.PointCloudHandleWrapper* CopyPointCloudHandleWrapper(Galberio.PointCloudHandleWrapper* self, Galberio.PointCloudHandleWrapper* other)
	{
		Module1.AssignScalarBase((NativeLayouts.HandleSharedPtr*)self, (NativeLayouts.HandleSharedPtr*)other);
		return self;
	}

	/// <summary>
	/// Destroys the application and frees 8 bytes only when bit 0 of `flags` is set. The
	/// calibration `Delete*` helpers below use the same 8-byte size, except
	/// `DeleteMultiCameraOutput` (64 bytes) and `DeleteInfieldCorrectionInput` (16 bytes).
	/// </summary>
	internal static unsafe void* DeleteApplication(Galberio.Application* self, uint flags)
	{
		Module1.DestroyApplication(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 8UL);
		}
		return self;
	}

	internal static unsafe void* DeleteDetectionResult(Galberio.Calibration.DetectionResult* self, uint flags)
	{
		Module1.DestroyDetectionResult(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 8UL);
		}
		return self;
	}

	internal static unsafe void* DeleteMarkerShape(Galberio.Calibration.MarkerShape* self, uint flags)
	{
		Module1.DestroyMarkerShape(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 8UL);
		}
		return self;
	}

	/// <summary>
	/// Copies a native int vector into a new managed array of the same length. An empty vector
	/// yields an empty array.
	/// </summary>
	internal unsafe static int[] ConvertIntVectorToArray(NativeLayouts.IntVector* native)
	{
		int[] result = new int[(int)Module1.GetIntVectorSize(native)];
		ulong index = 0UL;
		checked
		{
			// The size is read again on every pass, so the vector must not change while copying.
			// Otherwise the loop could write past the array allocated above.
			while (index < Module1.GetIntVectorSize(native))
			{
				// Inside the checked block, an index above `int.MaxValue` throws
				// `OverflowException` instead of wrapping.
				result[(int)index] = *Module1.GetIntVectorElement(native, index);
				index += 1UL;
			}
			return result;
		}
	}

	internal static unsafe void* DeleteDetectionResultFiducialMarkers(Galberio.Calibration.DetectionResultFiducialMarkers* self, uint flags)
	{
		Module1.DestroyDetectionResultFiducialMarkers(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 8UL);
		}
		return self;
	}

	internal static unsafe void* DeleteMarkerDictionary(Galberio.Calibration.MarkerDictionary* self, uint flags)
	{
		Module1.DestroyMarkerDictionary(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 8UL);
		}
		return self;
	}

	internal static unsafe void* DeleteHandEyeInput(Galberio.Calibration.HandEyeInput* self, uint flags)
	{
		Module1.DestroyHandEyeInput(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 8UL);
		}
		return self;
	}

	/// <summary>
	/// Same copy loop as `ConvertIntVectorToArray`. Each native residual is dereferenced and passed
	/// by value to the `HandEyeResidual` constructor.
	/// </summary>
	internal unsafe static HandEyeResidual[] ConvertHandEyeResiduals(NativeLayouts.HandEyeResidualVector* vector)
	{
		HandEyeResidual[] result = new HandEyeResidual[(int)Module1.GetHandEyeResidualVectorSize(vector)];
		ulong index = 0UL;
		checked
		{
			while (index < Module1.GetHandEyeResidualVectorSize(vector))
			{
				result[(int)index] = new HandEyeResidual(*Module1.GetHandEyeResidualVectorElement(vector, index));
				index += 1UL;
			}
			return result;
		}
	}

	internal static unsafe void* DeleteHandEyeOutput(Galberio.Calibration.HandEyeOutput* self, uint flags)
	{
		Module1.DestroyHandEyeOutput(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 8UL);
		}
		return self;
	}

	/// <summary>
	/// Same loop shape, building a `MultiCameraResidual` from each dereferenced native element.
	/// </summary>
	internal unsafe static MultiCameraResidual[] ConvertMultiCameraResiduals(NativeLayouts.MultiCameraResidualVector* vector)
	{
		MultiCameraResidual[] result = new MultiCameraResidual[(int)Module1.GetMultiCameraResidualVectorSize(vector)];
		ulong index = 0UL;
		checked
		{
			while (index < Module1.GetMultiCameraResidualVectorSize(vector))
			{
				result[(int)index] = new MultiCameraResidual(*Module1.GetMultiCameraResidualVectorElement(vector, index));
				index += 1UL;
			}
			return result;
		}
	}

	/// <summary>
	/// Frees 64 bytes after destruction when bit 0 of `flags` is set, the largest size used by the
	/// calibration helpers.
	/// </summary>
	internal static unsafe void* DeleteMultiCameraOutput(Galberio.Calibration.MultiCameraOutput* self, uint flags)
	{
		Module1.DestroyMultiCameraOutput(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 64UL);
		}
		return self;
	}

	internal static unsafe void* DeleteInfieldCorrectionInput(Galberio.Calibration.InfieldCorrectionInput* self, uint flags)
	{
		Module1.DestroyInfieldCorrectionInput(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 16UL);
		}
		return self;
	}

	/// <summary>
	/// Destroying this input only destroys the detection result at its start, so that result must
	/// stay at offset zero.
	/// </summary>
	internal static unsafe void DestroyInfieldCorrectionInput(Galberio.Calibration.InfieldCorrectionInput* self)
	{
		Module1.DestroyDetectionResult((Galberio.Calibration.DetectionResult*)self);
	}

	internal static unsafe void* DeleteCameraVerification(Galberio.Calibration.CameraVerification* self, uint flags)
	{
		Module1.DestroyCameraVerification(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 8UL);
		}
		return self;
	}

	internal static unsafe void* DeleteAccuracyEstimate(Galberio.Calibration.AccuracyEstimate* self, uint flags)
	{
		Module1.DestroyAccuracyEstimate(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 8UL);
		}
		return self;
	}

	internal static unsafe void* DeleteCameraCorrection(Galberio.Calibration.CameraCorrection* self, uint flags)
	{
		Module1.DestroyCameraCorrection(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 8UL);
		}
		return self;
	}

	/// <summary>
	/// Same destroy-then-maybe-free pattern with 8 bytes, shared by the four low-DOF placement
	/// types.
	/// </summary>
	internal static unsafe void* DeleteFixedPlacementOfFiducialMarker(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* self, uint flags)
	{
		Module1.DestroyFixedPlacementOfFiducialMarker(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 8UL);
		}
		return self;
	}

	internal static unsafe void* DeleteFixedPlacementOfFiducialMarkers(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarkers* self, uint flags)
	{
		Module1.DestroyFixedPlacementOfFiducialMarkers(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 8UL);
		}
		return self;
	}

	internal static unsafe void* DeleteFixedPlacementOfCalibrationBoard(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfCalibrationBoard* self, uint flags)
	{
		Module1.DestroyFixedPlacementOfCalibrationBoard(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 8UL);
		}
		return self;
	}

	internal static unsafe void* DeleteFixedPlacementOfCalibrationObjects(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfCalibrationObjects* self, uint flags)
	{
		Module1.DestroyFixedPlacementOfCalibrationObjects(self);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(self, 8UL);
		}
		return self;
	}

	/// <summary>
	/// Forwards to `DisposeSl`, which ends at `DestroyIteratorBase`.
	/// </summary>
	internal static unsafe void DisposeSk(NativeLayouts.sk* self)
	{
		Module1.DisposeSl((NativeLayouts.sl*)self);
	}

	internal static unsafe void DisposeSl(NativeLayouts.sl* self)
	{
		Module1.DestroyIteratorBase((NativeLayouts._Iterator_base12*)self);
	}

	/// <summary>
	/// Forwards to `DestroySs`, which also ends at `DestroyIteratorBase`.
	/// </summary>
	internal static unsafe void DisposeSm(NativeLayouts.sm* self)
	{
		Module1.DestroySs((NativeLayouts.ss*)self);
	}

	internal static unsafe void DisposeSn(NativeLayouts.sn* self)
	{
		Module1.DestroySt((NativeLayouts.st*)self);
	}

	internal static unsafe void DisposeSo(NativeLayouts.so* self)
	{
		Module1.DestroySu((NativeLayouts.su*)self);
	}

	/// <summary>
	/// A filesystem path is disposed through the wide string at its start.
	/// </summary>
	internal static unsafe void DisposeFilesystemPathBase(NativeLayouts.filesystem.path* self)
	{
		Module1.DestroyWideString((NativeLayouts.WideString*)self);
	}

	internal static unsafe void DisposeSp(NativeLayouts.sp* self)
	{
		Module1.DestroySq((NativeLayouts.sq*)self);
	}

	/// <summary>
	/// Assignment that forwards through the `sr` layout via `AssignSr`. `AssignSp` reaches it by
	/// way of this method.
	/// </summary>
	[SpecialName]
	internal static unsafe NativeLayouts.sq* AssignSq(NativeLayouts.sq* self, NativeLayouts.sq* other)
	{
		Module1.AssignSr((NativeLayouts.sr*)self, (NativeLayouts.sr*)other);
		return self;
	}

	internal static unsafe void DestroySq(NativeLayouts.sq* self)
	{
		Module1.DestroySr((NativeLayouts.sr*)self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.sp* AssignSp(NativeLayouts.sp* self, NativeLayouts.sp* other)
	{
		Module1.AssignSq((NativeLayouts.sq*)self, (NativeLayouts.sq*)other);
		return self;
	}

	/// <summary>
	/// Copy and assignment of a path both act only on its wide string, through `CopyWideString` and
	/// `AssignWideString` respectively.
	/// </summary>
	internal static unsafe NativeLayouts.filesystem.path* CopyFilesystemPath(NativeLayouts.filesystem.path* self, NativeLayouts.filesystem.path* other)
	{
		Module1.CopyWideString((NativeLayouts.WideString*)self, (NativeLayouts.WideString*)other);
		return self;
	}

	[SpecialName]
	internal static unsafe NativeLayouts.filesystem.path* AssignFilesystemPath(NativeLayouts.filesystem.path* self, NativeLayouts.filesystem.path* other)
	{
		Module1.AssignWideString((NativeLayouts.WideString*)self, (NativeLayouts.WideString*)other);
		return self;
	}

	/// <summary>
	/// Copy form paired with `DisposeSk`, forwarding to `CopySl`.
	/// </summary>
	internal static unsafe NativeLayouts.sk* CopySk(NativeLayouts.sk* self, NativeLayouts.sk* other)
	{
		Module1.CopySl((NativeLayouts.sl*)self, (NativeLayouts.sl*)other);
		return self;
	}

	/// <summary>
	/// Like `DestroySt` and `DestroySu`, ends at `DestroyIteratorBase`.
	/// </summary>
	internal static unsafe void DestroySs(NativeLayouts.ss* self)
	{
		Module1.DestroyIteratorBase((NativeLayouts._Iterator_base12*)self);
	}

	internal static unsafe NativeLayouts.sm* CopySm(NativeLayouts.sm* self, NativeLayouts.sm* other)
	{
		Module1.CopySs((NativeLayouts.ss*)self, (NativeLayouts.ss*)other);
		return self;
	}

	internal static unsafe void DestroySt(NativeLayouts.st* self)
	{
		Module1.DestroyIteratorBase((NativeLayouts._Iterator_base12*)self);
	}

	internal static unsafe NativeLayouts.sn* CopySn(NativeLayouts.sn* self, NativeLayouts.sn* other)
	{
		Module1.CopySt((NativeLayouts.st*)self, (NativeLayouts.st*)other);
		return self;
	}

	internal static unsafe void DestroySu(NativeLayouts.su* self)
	{
		Module1.DestroyIteratorBase((NativeLayouts._Iterator_base12*)self);
	}
}
