// Stand-in for the camera SDK's static delete functions of the experimental calibration objects
// (CameraCorrection, InfieldCorrectionInput, AccuracyEstimate, CameraVerification), which the
// wrapper classes bound from the SDK library by entry point: each frees the object's block.

namespace Galberio.NET.Experimental.Calibration
{
    public partial class CameraCorrection
    {
        static unsafe partial void DeleteNative(Galberio.Experimental.Calibration.CameraCorrection* nativeObject)
        {
            Module1.delete(nativeObject, (ulong)sizeof(Galberio.Experimental.Calibration.CameraCorrection));
        }
    }

    public partial class InfieldCorrectionInput
    {
        static unsafe partial void DeleteNative(Galberio.Experimental.Calibration.InfieldCorrectionInput* nativeObject)
        {
            Module1.delete(nativeObject, (ulong)sizeof(Galberio.Experimental.Calibration.InfieldCorrectionInput));
        }
    }

    public partial class AccuracyEstimate
    {
        static unsafe partial void DeleteNative(Galberio.Experimental.Calibration.AccuracyEstimate* nativeObject)
        {
            Module1.delete(nativeObject, (ulong)sizeof(Galberio.Experimental.Calibration.AccuracyEstimate));
        }
    }

    public partial class CameraVerification
    {
        static unsafe partial void DeleteNative(Galberio.Experimental.Calibration.CameraVerification* nativeObject)
        {
            Module1.delete(nativeObject, (ulong)sizeof(Galberio.Experimental.Calibration.CameraVerification));
        }
    }
}
