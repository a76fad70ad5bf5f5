/*
 * Opaque value type whose Size attribute pads its one eight-byte field out to sixteen bytes.
 */
namespace Galberio.Experimental.Calibration
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct InfieldCorrectionInput
    {
        private long m_impl;
    }
}
