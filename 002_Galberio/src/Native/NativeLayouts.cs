namespace NativeLayouts
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Acquisition2DVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AcquisitionVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorBundle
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
    internal struct AllocatorCollection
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
    internal struct AllocatorPointXy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorProfile
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorRebind
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorSetting
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AllocatorSubnet
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BundleRange
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BundleSource
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ByteStorage
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ByteVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CallbackTable
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Chunk24Item51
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

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct DetectionResultVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ElementBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FiducialMarkerVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Frame32Item01
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Frame32Item02
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Frame32Item03
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Frame32Item04
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Frame32Item05
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Frame32Item06
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Frame32Item08
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Frame32Item09
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Frame32Item10
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Frame32Item11
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Frame32Item13
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Frame32Item16
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Frame32Item17
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Frame32Item18
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Frame32Item19
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Frame32Item20
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FreeablePointer
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct HandEyeInputVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct InfieldCorrectionInputVectorRef
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct IntVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LocalInterfaceVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueCellHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueLeaseHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueSlotHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueTicketHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueTokenHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueValueA
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueValueB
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
    internal struct PairBase
    {
    }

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
    internal struct ScalarBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ScalarCore
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SettingRange
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct SignedByteString
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_40
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_41
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_42
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_43
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_44
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_45
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_46
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_47
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_48
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_49
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_50
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_51
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_52
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_53
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_54
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_55
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_56
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_57
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_58
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_61
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_62
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_98
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StdRecord_99
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SubnetVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ValueMarkerOne
    {
    }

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
    internal struct WideBuffer
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct WideBufferAlt
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Basic_container_proxy_ptr12
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Container_base12
    {
    }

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

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct aah
    {
    }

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

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct exception
    {
    }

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

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ot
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
    internal struct rt
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct runtime_error
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct rw
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ry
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
    internal struct tg
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct th
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ti
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct tj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct tk
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct tl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct tn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct to
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct uc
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

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct uw
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ux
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
    internal struct zw
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct zx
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

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ChronoTime
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TimeValue
    {
    }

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

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct path
    {
    }
}

namespace NativeLayouts.ios_base
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct failure
    {
    }
}
