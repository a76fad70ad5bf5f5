/*
 * Declares field-less structs under std and two nested namespaces, and each is defined only by the
 * byte size its StructLayout attribute sets. Most are 8 bytes; _Container_proxy and exception_ptr
 * are 16, exception is 24 and OwnedObject is 40. Those sizes fix the width of copies, array
 * strides and embeddings. Many simple names repeat ones in NativeLayouts, some with a different
 * size, so code that uses both namespaces must qualify them.
 */
namespace std
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Basic_container_proxy_ptr12
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Container_base12
    {
    }

    /// <summary>
    /// At 16 bytes this is twice the NativeLayouts type of the same name. In an array of
    /// std._Container_proxy the third element starts at byte 32, so code that assumes the 8-byte
    /// stride reads the wrong bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct _Container_proxy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Iterator_base12
    {
    }

    /// <summary>
    /// _Locinfo and _Lockit are 8-byte structs with no fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Locinfo
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Lockit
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
    internal struct _System_error
    {
    }

    /// <summary>
    /// The short-named types from adh to afs are all 8-byte field-less structs, and nothing beyond
    /// that size is stated about them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct adh
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct adi
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct adj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct adk
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct afa
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct afb
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct afc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct afd
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct afe
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct aff
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct afg
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct afh
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct afq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct afs
    {
    }

    /// <summary>
    /// These error-named structs are value types, so C# cannot throw or catch them. Each is fixed
    /// 8-byte data that is distinct from its NativeLayouts namesake.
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

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ce
    {
    }

    /// <summary>
    /// WideString, NarrowString and their Pair forms are all 8 bytes, and each one is its own type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct WideString
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NarrowString
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct WideStringPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NarrowStringPair
    {
    }

    /// <summary>
    /// Declaring _Bxty inside WideStringValue adds a type, not a field, so WideStringValue stays 8
    /// bytes. The nested type is named std.WideStringValue._Bxty.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct WideStringValue
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct _Bxty
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NarrowStringValue
    {
        /// <summary>
        /// This _Bxty is a separate type from the one inside WideStringValue, even though both
        /// share the name and the 8-byte size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct _Bxty
        {
        }
    }

    /// <summary>
    /// ContainerProxyAllocator, WideCharAllocator and NarrowCharAllocator are each 8 bytes, which
    /// differs from the 16-byte _Container_proxy above.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ContainerProxyAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct WideCharAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NarrowCharAllocator
    {
    }

    /// <summary>
    /// std.exception is 24 bytes, so default(exception) yields 24 zero bytes and a by-value copy
    /// moves all 24.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct exception
    {
    }

    /// <summary>
    /// This type is 16 bytes, twice the common width.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct exception_ptr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct invalid_argument
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ValuelessVariantTag
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct logic_error
    {
    }

    /// <summary>
    /// SubnetVector, LocalInterfaceVector and the Acquisition vector types mirror NativeLayouts
    /// names at the same 8-byte size. A cross-namespace swap still needs an explicit pointer cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SubnetVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LocalInterfaceVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Acquisition2DVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AcquisitionVector
    {
    }

    /// <summary>
    /// OutputStream and InputStream, and their Base types further down, are independent 8-byte
    /// structs, because structs cannot inherit.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OutputStream
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct InputStream
    {
    }

    /// <summary>
    /// FacetLevel1 through FacetLevel5 and LocaleFacet share one 8-byte layout. Their numbering
    /// creates no relation between them in C#.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FacetLevel1
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FacetLevel2
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FacetLevel3
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FacetLevel4
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FacetLevel5
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LocaleFacet
    {
    }

    /// <summary>
    /// These allocator types, together with SubnetAllocator below, are 8 bytes each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AcquisitionAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Acquisition2DAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LocalInterfaceAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct out_of_range
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SubnetAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct InputStreamBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OutputStreamBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct range_error
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct runtime_error
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct system_error
    {
    }

    /// <summary>
    /// tj, tk, tl and tn are 8-byte field-less structs; std.tn is distinct from NativeLayouts.tn.
    /// </summary>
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

    /// <summary>
    /// These Pair types duplicate NativeLayouts names at 8 bytes and are separate types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AcquisitionVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Acquisition2DVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LocalInterfaceVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SubnetVectorPair
    {
    }

    /// <summary>
    /// OwnedObject is 40 bytes, while OwnedObjectLevel2 to Level4 and OwnedObjectInnermostBase are
    /// 8. Structs cannot inherit, so no size or member passes between them, and each is sized on
    /// its own.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct OwnedObject
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OwnedObjectLevel2
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OwnedObjectLevel3
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OwnedObjectLevel4
    {
    }

    /// <summary>
    /// xw and xy are 8-byte field-less structs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct xw
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct xy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OwnedObjectInnermostBase
    {
    }

    /// <summary>
    /// These Value-suffixed types are 8 bytes, matching their NativeLayouts namesakes in size but
    /// not in identity.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AcquisitionVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Acquisition2DVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LocalInterfaceVectorValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SubnetVectorValue
    {
    }

    /// <summary>
    /// PointCloudDataVariant, PointCloudVariantStorage and UnorganizedVariantStorage are each 8
    /// bytes. Widening any of them changes every struct that embeds it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointCloudDataVariant
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointCloudVariantStorage
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct UnorganizedVariantStorage
    {
    }
}

namespace std.l.__l3
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// This type is reached as std.l.__l3.VariantDestroyVisitor and is an 8-byte field-less struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct VariantDestroyVisitor
    {
    }
}

namespace std.ios_base
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// In code under std, a bare ios_base.failure binds to this type rather than
    /// NativeLayouts.ios_base.failure, because lookup starts at the enclosing std namespace.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct failure
    {
    }
}
