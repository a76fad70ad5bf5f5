/*
 * Declares more opaque, size-only structs and two enums, adding types to the Galberio namespace
 * and its RenderGL and Visualization sub-namespaces. A nested type is a separate declaration, not
 * a field, so it never adds to its outer struct's size. Types with the same name in different
 * namespaces, or nested in different structs, are unrelated.
 */
namespace Galberio
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct afk
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct afl
    {
    }
}

namespace Galberio.NET.Visualization
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The 496 bytes belong to this struct alone. The two 32-byte nested structs are reached as
    /// RenderGLProxy.OrganizedPointCloudData and are not stored inside it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 496)]
    internal struct RenderGLProxy
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        internal struct OrganizedPointCloudData
        {
        }

        [StructLayout(LayoutKind.Sequential, Size = 32)]
        internal struct UnorganizedPointCloudData
        {
        }
    }
}

namespace Galberio.NET.Visualization.Detail
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Size = 1 equals the smallest size an empty struct gets anyway, so the attribute only makes
    /// that size explicit.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SingleVisualizerPerThreadCheck
    {
    }
}

namespace Galberio.RenderGL
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ArcballCameraManipulator
    {
        /// <summary>
        /// Members take implicit int values by position, Left 0, Middle 1, Right 2, so reordering
        /// them changes the number behind each name.
        /// </summary>
        internal enum Button
        {
            Left,
            Middle,
            Right,
        }
    }

    /// <summary>
    /// In a file that imports both System and Galberio.RenderGL, the simple name Buffer is
    /// ambiguous with System.Buffer and must be qualified.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Buffer
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointCloudRenderer
    {
        internal enum ColorMode
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 120)]
    internal struct PointCloudTextures
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Texture
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct UnorganizedPointCloudBuffers
    {
    }
}

namespace Galberio.RenderGL.Detail
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TextureHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BufferHandle
    {
    }
}
