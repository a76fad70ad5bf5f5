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

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct _Container_proxy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Iterator_base12
    {
    }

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

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct cj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ck
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct cx
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct cy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct db
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct _Bxty
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct dc
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct _Bxty
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct de
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct dh
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct di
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
    internal struct invalid_argument
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct kp
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct logic_error
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct md
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct me
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct mn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ms
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct nh
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct nj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct nl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct nm
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct nn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct no
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct np
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct nq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct og
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ol
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ou
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct out_of_range
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ov
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct qt
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct qu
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
    internal struct ue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ui
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct uo
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct up
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct wk
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct xt
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct xu
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct xv
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct xw
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct xy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct yi
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct yo
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct yp
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct yq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct yr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct yv
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct zc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct zj
    {
    }
}

namespace std.l.__l3
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ze
    {
    }
}

namespace std.ios_base
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct failure
    {
    }
}
