using System;

// The wrapper's own C++ that Module1.cs calls: the device handle conversions, the exception,
// iterator, container, string and path operations of the STL, vector access and the text
// conversion of msclr. Layouts as for std.*, whose helpers in Module1.Runtime*.cs do the work where they can.
internal partial class Module1
{
	internal static unsafe Galberio.OpenCLCommandQueuePtr ConvertCommandQueue(Galberio.NET.OpenCLCommandQueuePtr commandQueue)
	{
		Galberio.OpenCLCommandQueuePtr result;
		*(IntPtr*)&result = commandQueue.CommandQueue;
		return result;
	}

	internal static unsafe Galberio.CUDAStreamPtr ConvertCudaStream(Galberio.NET.CUDAStreamPtr stream)
	{
		Galberio.CUDAStreamPtr result;
		*(IntPtr*)&result = stream.Stream;
		return result;
	}

	/// <summary>
	/// StreamOrQueue is a variant of the two handles: +0 the handle, +8 the index of its type
	/// (0 the CUDA stream, 1 the OpenCL command queue).
	/// </summary>
	internal static unsafe void SetCudaStream(Galberio.StreamOrQueue* self, Galberio.CUDAStreamPtr stream)
	{
		*(Galberio.CUDAStreamPtr*)self = stream;
		*((byte*)self + 8) = 0;
	}

	internal static unsafe void SetCommandQueue(Galberio.StreamOrQueue* self, Galberio.OpenCLCommandQueuePtr commandQueue)
	{
		*(Galberio.OpenCLCommandQueuePtr*)self = commandQueue;
		*((byte*)self + 8) = 1;
	}

	internal static unsafe void DisposeException(NativeLayouts.exception* self)
	{
		DestroyException((std.exception*)self);
	}

	/// <summary>
	/// Iterator assignment: an iterator of another container leaves its list and joins the one of
	/// _Right's container (none when _Right has none).
	/// </summary>
	internal static unsafe void RelinkIteratorBase(NativeLayouts._Iterator_base12* self, NativeLayouts._Iterator_base12* _Right)
	{
		if (*(long*)self != *(long*)_Right)
		{
			DestroyIteratorBase((std._Iterator_base12*)self);
			CopyIteratorBase((std._Iterator_base12*)self, (std._Iterator_base12*)_Right);
		}
	}

	internal static unsafe void OrphanIteratorBase(NativeLayouts._Iterator_base12* self)
	{
		DestroyIteratorBase((std._Iterator_base12*)self);
	}

	/// <summary>
	/// Moves the iterator into the list of _Parent's proxy; a null parent only orphans it.
	/// </summary>
	internal static unsafe void AdoptIteratorParent(NativeLayouts._Iterator_base12* self, NativeLayouts._Container_base12* _Parent)
	{
		long* iterator = (long*)self;
		if (_Parent == null)
		{
			DestroyIteratorBase((std._Iterator_base12*)self);
		}
		else if (iterator[0] != *(long*)_Parent)
		{
			long* proxy = *(long**)_Parent;
			DestroyIteratorBase((std._Iterator_base12*)self);
			iterator[1] = proxy[1];
			proxy[1] = (long)self;
			iterator[0] = (long)proxy;
		}
	}

	internal static unsafe void OrphanAllContainer(NativeLayouts._Container_base12* self)
	{
		OrphanAllContainer((std._Container_base12*)self);
	}

	internal static unsafe void SwapContainerProxy(NativeLayouts._Container_base12* self, NativeLayouts._Container_base12* other)
	{
		SwapContainerProxy((std._Container_base12*)self, (std._Container_base12*)other);
	}

	internal static unsafe void AssignSr(NativeLayouts.sr* self, NativeLayouts.sr* other)
	{
		RelinkIteratorBase((NativeLayouts._Iterator_base12*)self, (NativeLayouts._Iterator_base12*)other);
	}

	internal static unsafe void CopySl(NativeLayouts.sl* self, NativeLayouts.sl* other)
	{
		CopyIteratorBase((std._Iterator_base12*)self, (std._Iterator_base12*)other);
	}

	internal static unsafe void CopySs(NativeLayouts.ss* self, NativeLayouts.ss* other)
	{
		CopyIteratorBase((std._Iterator_base12*)self, (std._Iterator_base12*)other);
	}

	internal static unsafe void CopySt(NativeLayouts.st* self, NativeLayouts.st* other)
	{
		CopyIteratorBase((std._Iterator_base12*)self, (std._Iterator_base12*)other);
	}

	/// <summary>
	/// The bases of these nested wrappers hold a shared pointer, released as in Module1.VectorOperations.cs.
	/// </summary>
	internal static unsafe void ReleaseVx(NativeLayouts.vx* self)
	{
		SharedPtrRelease(self);
	}

	internal static unsafe void ReleaseUh(NativeLayouts.uh* self)
	{
		SharedPtrRelease(self);
	}

	internal static unsafe void ConstructColorRgbaBase(Galberio.ColorRgbaBase* self, byte red, byte green, byte blue, byte alpha)
	{
		byte* color = (byte*)self;
		color[0] = red;
		color[1] = green;
		color[2] = blue;
		color[3] = alpha;
	}

	internal static unsafe ulong GetIntVectorSize(NativeLayouts.IntVector* self)
	{
		return VectorSize<int>(self);
	}

	internal static unsafe int* GetIntVectorElement(NativeLayouts.IntVector* self, ulong _Pos)
	{
		return VectorElement<int>(self, _Pos);
	}

	internal static unsafe ulong GetHandEyeResidualVectorSize(NativeLayouts.HandEyeResidualVector* self)
	{
		return VectorSize<Galberio.Calibration.HandEyeResidual>(self);
	}

	internal static unsafe Galberio.Calibration.HandEyeResidual* GetHandEyeResidualVectorElement(NativeLayouts.HandEyeResidualVector* self, ulong _Pos)
	{
		return VectorElement<Galberio.Calibration.HandEyeResidual>(self, _Pos);
	}

	internal static unsafe ulong GetMultiCameraResidualVectorSize(NativeLayouts.MultiCameraResidualVector* self)
	{
		return VectorSize<Galberio.Calibration.MultiCameraResidual>(self);
	}

	internal static unsafe Galberio.Calibration.MultiCameraResidual* GetMultiCameraResidualVectorElement(NativeLayouts.MultiCameraResidualVector* self, ulong _Pos)
	{
		return VectorElement<Galberio.Calibration.MultiCameraResidual>(self, _Pos);
	}

	internal static unsafe ulong GetStringLength(NativeLayouts.SignedByteString* self)
	{
		return GetNarrowStringSize(self);
	}

	internal static unsafe void DestroySignedByteString(NativeLayouts.SignedByteString* self)
	{
		DestroyNarrowStringValue((std.NarrowStringValue*)self);
	}

	/// <summary>
	/// Copy construction: an empty string with a proxy of its own, then the characters of other
	/// appended.
	/// </summary>
	internal static unsafe void CopySignedByteString(NativeLayouts.SignedByteString* self, NativeLayouts.SignedByteString* other)
	{
		ConstructNarrowStringValue((std.NarrowStringValue*)self);
		std._Container_proxy* proxy = AllocateContainerProxies(null, 1UL);
		ConstructContainerProxy(proxy, (std._Container_base12*)self);
		*(std._Container_proxy**)self = proxy;
		AppendNarrowChars(self, GetStringData(other), GetNarrowStringSize(other));
	}

	/// <summary>
	/// msclr's conversion of _size characters in the thread's code page to a managed string.
	/// </summary>
	internal static unsafe string MarshalNarrowCharsToString(sbyte* _src, ulong _size)
	{
		ulong destSize = GetWideCharCount(_src, _size);
		if (destSize == 1UL)
		{
			return string.Empty;
		}
		char[] buffer = new char[destSize];
		fixed (char* dest = buffer)
		{
			if (MultiByteToWideChar(3U, 0U, _src, (int)_size, (long)dest, (int)destSize) == 0)
			{
				throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
			}
			return new string(dest, 0, (int)destSize - 1);
		}
	}

	// A filesystem path is its text, a wide string.
	internal static unsafe void DestroyWideString(NativeLayouts.WideString* self)
	{
		DestroyWideStringValue((std.WideStringValue*)self);
	}

	internal static unsafe void CopyWideString(NativeLayouts.WideString* self, NativeLayouts.WideString* other)
	{
		ConstructWideStringValue((std.WideStringValue*)self);
		std._Container_proxy* proxy = AllocateContainerProxies(null, 1UL);
		ConstructContainerProxy(proxy, (std._Container_base12*)self);
		*(std._Container_proxy**)self = proxy;
		AssignWideString(self, other);
	}

	/// <summary>
	/// Wide string assignment: the characters of other replace those of self, in place while they
	/// fit its capacity, else in a new block (capacity grown by half at least), the old one freed.
	/// </summary>
	internal static unsafe void AssignWideString(NativeLayouts.WideString* self, NativeLayouts.WideString* other)
	{
		byte* target = (byte*)self;
		byte* source = (byte*)other;
		if (target == source)
		{
			return;
		}
		ulong size = *(ulong*)(source + 24);
		char* chars = IsLargeWideString((std.WideStringValue*)other) ? *(char**)(source + 8) : (char*)(source + 8);
		ulong capacity = *(ulong*)(target + 32);
		char* buffer = IsLargeWideString((std.WideStringValue*)self) ? *(char**)(target + 8) : (char*)(target + 8);
		if (size > capacity)
		{
			ulong newCapacity = Math.Max(size | 7UL, capacity + capacity / 2UL);
			char* block = AllocateWideChars(null, newCapacity + 1UL);
			OrphanAllContainer((std._Container_base12*)self);
			if (IsLargeWideString((std.WideStringValue*)self))
			{
				DeallocateWideChars(null, buffer, capacity + 1UL);
			}
			*(char**)(target + 8) = block;
			*(ulong*)(target + 32) = newCapacity;
			buffer = block;
		}
		CopyWideChars(buffer, chars, size);
		buffer[size] = '\0';
		*(ulong*)(target + 24) = size;
	}
}
