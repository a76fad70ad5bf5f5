/*
 * Enums select a compute backend and a frame file type, each with fixed integer values.
 */
namespace Galberio.NET
{
    public enum ComputeBackend
    {
        Cuda = 0,
        OpenCL = 1,
    }

    public enum FrameFileType
    {
        Frame = 0,
        Frame2D = 1,
    }
}
