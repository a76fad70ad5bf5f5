/*
 * Two opaque value types, each with a fixed eight-byte sequential layout and no public members.
 */
namespace Galberio.Experimental.Calibration
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct AccuracyEstimate
    {
        private long m_impl;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct CameraVerification
    {
        private long m_impl;
    }
}
