/*
 * Declares opaque value types that carry only a fixed size. Each struct is empty, and its
 * StructLayout Size reserves that many bytes, so a copy moves the whole block while no field can
 * reach its contents. The three namespaces hold separate types with no members, shared state or
 * call order linking them.
 */
namespace Eigen
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Matrix
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PlainMatrixBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ti
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct to
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ts
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct us
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct xc
    {
    }
}

namespace Eigen.@internal
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The @ escapes the C# keyword so the namespace can be named internal, and every reference to
    /// it must write Eigen.@internal as well.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct adg
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct all_t
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct gl
    {
    }
}

namespace Eigen.symbolic
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Symbol
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SymbolBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SymbolicExpression
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SymbolicValue
    {
    }
}
