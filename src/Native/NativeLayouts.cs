/*
 * Groups field-less structs under NativeLayouts and three nested namespaces, and each type is
 * reduced to the byte size given in its StructLayout attribute. That fixed size sets the width of
 * every copy, the stride of every pointer walk and the space taken inside any struct that embeds
 * it. Most of the types are 8 bytes; VectorIterator, SignedByteString, exception and exception_ptr
 * are larger. Several simple names here also appear in std or in the global namespace, sometimes
 * with a different size, so the namespace decides which layout applies.
 */
namespace NativeLayouts
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Size = 8 with no fields makes this struct exactly 8 bytes: Marshal.SizeOf and unsafe sizeof
    /// both give 8, and p + 1 moves 8 bytes. The same holds for every other Size = 8 type in this
    /// file.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Acquisition2DVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AcquisitionVector
    {
    }

    /// <summary>
    /// The Allocator-named types in this run have identical 8-byte layouts. Only their type names
    /// keep one from being passed where another is expected, because C# has no implicit conversion
    /// between distinct structs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorContainerProxy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorPreset2D
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorByte
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorCamera
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorPreset
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorDetection
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorFixedPlacement
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorHandEye
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorInfield
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorInt
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorLocalInterface
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorMarkerShape
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorPointXY
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorCategory
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorRebind
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorCategory2D
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorSubnet
    {
    }

    /// <summary>
    /// BundleRange and BundleSource, like CollectionRange and CollectionSource further down, are
    /// separate 8-byte types with the same layout. A value of one can be read as the other only
    /// through an explicit reinterpretation, such as a pointer cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BundleRange
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BundleSource
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ByteVectorValue
    {
    }

    /// <summary>
    /// ByteVector and ByteVectorValue, and later ByteVectorPair, are each 8 bytes. Their shared
    /// prefix does not relate them in C#.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ByteVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CallbackTable
    {
    }

    /// <summary>
    /// VectorIterator is 24 bytes, three times the common width. An array of 10 spans 240 bytes,
    /// and any struct that embeds it grows by at least 24.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct VectorIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CollectionRange
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CollectionSource
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CompressedPairOne
    {
    }

    /// <summary>
    /// DetectionResultVector, its Value form and its Pair form are three unrelated 8-byte structs.
    /// Changing the Size of one does not change the others.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct DetectionResultVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorNarrowChar
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FiducialMarkerVector
    {
    }

    /// <summary>
    /// This starts the run of types named with a Value suffix. Like the Vector and VectorPair
    /// types, each is its own 8-byte struct, and swapping one for another needs an explicit pointer
    /// cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct DetectionResultVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct HandEyeInputVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct HandEyeResidualVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct InfieldCorrectionInputVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MarkerShapeVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MultiCameraResidualVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SubnetVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LocalInterfaceVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FiducialMarkerVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FloatMatrix4VectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointXYZVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Preset2DVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PresetVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Acquisition2DVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AcquisitionVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct IntVectorValue
    {
    }

    /// <summary>
    /// FreeablePointer has the common 8-byte width, so holding it by value costs the same as
    /// holding a raw pointer-sized word.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FreeablePointer
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct HandEyeInputVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct InfieldCorrectionInputVector
    {
    }

    /// <summary>
    /// IntVector, IntVectorValue and IntVectorPair all share the 8-byte width. They are kept apart
    /// only by type identity.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct IntVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LocalInterfaceVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorFloatMatrix4
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueLeaseHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorMultiCameraResidual
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueTicketHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorHandEyeResidual
    {
    }

    /// <summary>
    /// PointCloudSharedPtrRef and UnorganizedPointCloudSharedPtrRef sit alongside the SharedPtr and
    /// SharedPtrBase types further down. All six are independent 8-byte structs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointCloudSharedPtrRef
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct UnorganizedPointCloudSharedPtrRef
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueValueC
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueValueD
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NarrowStringValue
    {
    }

    /// <summary>
    /// PointXYZAllocator here and AllocatorPointXYZ further down are two distinct types with the
    /// same 8-byte layout. Which one a signature names decides what it accepts.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointXYZAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointerHolder
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProfileRange
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct HandleSharedPtr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct HandleSharedPtrBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SettingRange
    {
    }

    /// <summary>
    /// SignedByteString is 40 bytes, five times the common width. default(SignedByteString) is 40
    /// zero bytes, and passing it by value copies all 40.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct SignedByteString
    {
    }

    /// <summary>
    /// This starts the Pair-suffixed run, which goes through WideStringPair. Each Pair type is 8
    /// bytes and unrelated to the Vector and Value types with the same stem.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct DetectionResultVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct HandEyeInputVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct HandEyeResidualVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct InfieldCorrectionInputVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MarkerShapeVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MultiCameraResidualVectorPair
    {
    }

    /// <summary>
    /// StdRecord_46 and StdRecord_51 are plain 8-byte structs. Their numeric suffixes carry no
    /// layout meaning in the code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_46
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SubnetVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LocalInterfaceVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FiducialMarkerVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FloatMatrix4VectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_51
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointXYZVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Category2DVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CategoryVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Preset2DVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PresetVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Acquisition2DVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AcquisitionVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NarrowStringPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct IntVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ByteVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct WideStringPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SubnetVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorWideChar
    {
    }

    /// <summary>
    /// VectorBundle and VectorBundleBase, like the Collection, Profile and Setting pairs after
    /// them, cannot form a base-derived chain because C# structs cannot inherit. Each Base type is
    /// a standalone 8-byte struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct VectorBundle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct VectorBundleBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct VectorCollection
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct VectorCollectionBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct VectorProfile
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct VectorProfileBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct VectorSetting
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct VectorSettingBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorAcquisition
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorAcquisition2D
    {
    }

    /// <summary>
    /// _Basic_container_proxy_ptr12, _Container_base12 and _Iterator_base12 match std types of the
    /// same name and size. They are still distinct types and do not convert into each other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Basic_container_proxy_ptr12
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Container_base12
    {
    }

    /// <summary>
    /// This _Container_proxy is 8 bytes, while std._Container_proxy is 16. Inside NativeLayouts the
    /// bare name binds to this one, so the 16-byte type must be written as std._Container_proxy
    /// where it is meant.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Container_proxy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Iterator_base12
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Nontrivial_dummy_type
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _One_then_variadic_args_t
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Ref_count_base
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _System_error
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Zero_then_variadic_args_t
    {
    }

    /// <summary>
    /// This WideStringValue declares no nested type, unlike std.WideStringValue. Both are 8 bytes,
    /// but they are separate types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct WideStringValue
    {
    }

    /// <summary>
    /// The short-named types from aak through acb follow the same pattern. Each is a field-less
    /// 8-byte struct defined only by its Size value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct aak
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct aam
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct aao
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct aap
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct aaq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct aar
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct aas
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct aat
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct aau
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct aax
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct aca
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct acb
    {
    }

    /// <summary>
    /// Error-named structs such as bad_alloc are value types, not System.Exception subclasses, so
    /// C# cannot throw or catch them. They are fixed 8-byte data.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct bad_alloc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct bad_array_new_length
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct bad_cast
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct bad_optional_access
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct bad_variant_access
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct bad_weak_ptr
    {
    }

    /// <summary>
    /// exception is 24 bytes here and in std. Even so, inside NativeLayouts the bare name exception
    /// binds to this type, and the two do not interchange without a pointer cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct exception
    {
    }

    /// <summary>
    /// exception_ptr is 16 bytes, so an array of three of them spans 48 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct exception_ptr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct hn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ho
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct invalid_argument
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct logic_error
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct oq
    {
    }

    /// <summary>
    /// WideString has the same 8-byte width as std.WideString, but the two remain distinct types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct WideString
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct out_of_range
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct qd
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ql
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct qm
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct qn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct qo
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct range_error
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct rj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct rk
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct rl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct rm
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct rn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ro
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MarkerShapeVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct runtime_error
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct HandEyeResidualVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MultiCameraResidualVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct sk
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct sl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct sm
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct sn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct so
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct sp
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct sq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct sr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ss
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct st
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct su
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct system_error
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProgressCallbackProxyUniquePtr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PresetVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Preset2DVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CategoryVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Category2DVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointXYZVector
    {
    }

    /// <summary>
    /// tn has a namesake in std. NativeLayouts.tn and std.tn are separate 8-byte structs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct tn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorPointXYZ
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FloatMatrix4Vector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ud
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct uf
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct uh
    {
    }

    /// <summary>
    /// PointCloudSharedPtr and UnorganizedPointCloudSharedPtr, with their Base forms below, are 8
    /// bytes each and share no members or conversions.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointCloudSharedPtr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct UnorganizedPointCloudSharedPtr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct vx
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct wa
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointCloudSharedPtrBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct UnorganizedPointCloudSharedPtrBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct zz
    {
    }
}

namespace NativeLayouts.chrono
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// In code under NativeLayouts, a bare chrono.ChronoTime resolves to this type rather than the
    /// global chrono.ChronoTime, because lookup checks the enclosing namespace first.
    /// global::chrono reaches the other one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ChronoTime
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TimeValue
    {
    }

    /// <summary>
    /// eh, hr, tf and yi are 8-byte field-less structs in this nested namespace. Their size is the
    /// only thing stated about them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct eh
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct hr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct tf
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct yi
    {
    }
}

namespace NativeLayouts.filesystem
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// path is a lowercase identifier and, because C# names are case-sensitive, it is unrelated to
    /// System.IO.Path. It is 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct path
    {
    }
}

namespace NativeLayouts.ios_base
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// This failure shares its simple name and size with std.ios_base.failure. A file that imports
    /// both namespaces with using directives gets an ambiguous-reference error on the bare name
    /// failure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct failure
    {
    }
}
