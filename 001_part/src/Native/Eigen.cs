namespace Eigen
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct pm
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct tf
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
    internal struct pp
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct vn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct vo
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ys
    {
    }
}
