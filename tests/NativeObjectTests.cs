/*
 * Creates one of each native-backed wrapper and disposes each one twice. It then checks that the
 * wrapper reports IsDisposed, that any GetNativePtr now gives null, and that
 * Module1.LiveBlockCount is back at its starting value. Because that count is shared by the whole
 * process, the class runs in a collection that does not run in parallel.
 */
using System;
using System.Reflection;
using Galberio.NET.Calibration;
using Galberio.NET.Experimental.Calibration.HandEyeLowDOF;
using Galberio.NET.Experimental.Toolbox;
using Galberio.NET.Projection;
using Xunit;
using Export = Galberio.NET.Experimental.PointCloudExport.FileFormat;
using ExperimentalCalibration = Galberio.NET.Experimental.Calibration;

namespace Galberio.NET.Tests
{
    // The native heap count is shared by the whole process: these tests run alone.
    [CollectionDefinition("Native object heap", DisableParallelization = true)]
    public class NativeObjectHeapCollection
    {
    }

    [Collection("Native object heap")]
    public unsafe class NativeObjectTests
    {
        [Fact]
        public void WrappersReleaseTheirNativeObjectOnce()
        {
            int live = Module1.LiveBlockCount;
            // Building HandEyeResidual must add exactly one block, which shows that the count sees
            // wrapper allocations at all.
            var residual = new HandEyeResidual(default(global::Galberio.Calibration.HandEyeResidual));
            Assert.Equal(live + 1, Module1.LiveBlockCount);

            foreach (IDisposable wrapper in new IDisposable[]
            {
                residual, new Application(), new Camera(), new Frame(), new Frame2D(), new PointCloud(),
                new UnorganizedPointCloud(), new ComputeDevice(), new CameraAddress(), new MarkerDictionary(),
                new Mask(), new Matrix4x4(), new Resolution(), new HandEyeInput(), new HandEyeOutput(),
                new MultiCameraOutput(), new InfieldCorrectionInput(), new CameraVerification(),
                new AccuracyEstimate(), new CameraCorrection(), new ExperimentalCalibration.InfieldCorrectionInput(),
                new ExperimentalCalibration.CameraVerification(), new ExperimentalCalibration.AccuracyEstimate(),
                new ExperimentalCalibration.CameraCorrection(), new DetectionResult(), new DetectionResultFiducialMarkers(),
                new MarkerShape(), new Pose(), new FixedPlacementOfFiducialMarker(), new FixedPlacementOfFiducialMarkers(),
                new FixedPlacementOfCalibrationBoard(), new FixedPlacementOfCalibrationObjects(), new ProjectedImage(),
                new LocalPointCloudRegistrationResult(), new Export.ZDF(), new Export.PLY(), new Export.XYZ(),
                new Export.PCD(),
            })
            {
                wrapper.Dispose();
                wrapper.Dispose();

                Type type = wrapper.GetType();
                // IsDisposed and GetNativePtr are read by reflection so that one loop covers every
                // type; a type with no public GetNativePtr passes that check.
                Assert.True((bool)type.GetProperty("IsDisposed").GetValue(wrapper), type.FullName);
                MethodInfo getNativePtr = type.GetMethod("GetNativePtr");
                // Pointer.Unbox turns the boxed pointer result back into a pointer for the null
                // comparison.
                Assert.True(getNativePtr == null || Pointer.Unbox(getNativePtr.Invoke(wrapper, null)) == null, type.FullName);
            }

            // The baseline was taken before any wrapper was made, so every wrapper built in the
            // array must have freed its native object exactly once.
            Assert.Equal(live, Module1.LiveBlockCount);
        }
    }
}
