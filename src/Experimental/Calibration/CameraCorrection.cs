/*
 * Opaque value type with a fixed eight-byte sequential layout and no public members.
 */
namespace Galberio.Experimental.Calibration
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct CameraCorrection
    {
        private long m_impl;
    }
}
