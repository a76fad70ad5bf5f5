// Stand-in for the camera SDK's compiled destructors and copies of the values that the wrapper
// frees or copies through Module1.cs:
// - the string values (CameraInfo, CameraState and NetworkConfiguration addresses, names, versions
//   and the like, FrameInfo's software and system texts): one narrow string at +0, freed as in
//   CameraStateValues.cs (NetworkConfiguration's Hostname has eight plain bytes after it);
// - the images (Image<ColorRGBA> and its kin, 4 bytes a pixel) and the Mask (1 byte an element),
//   laid out as in NativeImage.cs: +0 width, +8 height, +16 the elements from new, +24 unused;
//   a copy gets elements of its own;
// - Camera, Frame, Frame2D and ComputeDevice (16 bytes): a shared pointer to the SDK's object,
//   released as the point clouds' in Module1.VectorOperations.cs;
// - Application and the calibration objects (8 bytes): one pointer to the SDK's block (for the
//   calibration values the state of SdkContainers.cs), freed with them;
// - MultiCameraOutput (64 bytes): two vectors of plain values, the camera transforms (4x4 floats)
//   and the residuals (one float each).

internal unsafe partial class Module1
{
    internal static void DestroyFirmwareVersion(Galberio.CameraInfo.FirmwareVersion* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroyHardwareRevision(Galberio.CameraInfo.HardwareRevision* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroyModelName(Galberio.CameraInfo.ModelName* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroySerialNumber(Galberio.CameraInfo.SerialNumber* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroySubnetAddress(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Address* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroySubnetMask(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Mask* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroyInterfaceName(Galberio.CameraState.Network.LocalInterface.InterfaceName* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroyHostname(Galberio.CameraState.Network.Hostname* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroyIpv4Address(Galberio.CameraState.Network.IPV4.Address* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroySoftwareVersionCore(Galberio.FrameInfo.SoftwareVersion.Core* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroyCpuModel(Galberio.FrameInfo.SystemInfo.CPU.Model* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroyComputeDeviceModel(Galberio.FrameInfo.SystemInfo.ComputeDevice.Model* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroyComputeDeviceVendor(Galberio.FrameInfo.SystemInfo.ComputeDevice.Vendor* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroyOperatingSystem(Galberio.FrameInfo.SystemInfo.OperatingSystem* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroyNetworkConfigurationHostname(Galberio.NetworkConfiguration.Hostname* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroyNetworkConfigurationIpv4Address(Galberio.NetworkConfiguration.IPV4.Address* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroyNetworkConfigurationSubnetMask(Galberio.NetworkConfiguration.IPV4.SubnetMask* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
    }

    internal static void DestroyColorRgbaArray2D(Galberio.ColorRgbaArray2D* self)
    {
        DestroyArray2D(self, 4uL);
    }

    internal static void CopyColorRgbaArray2D(Galberio.ColorRgbaArray2D* self, Galberio.ColorRgbaArray2D* other)
    {
        CopyArray2D(self, other, 4uL);
    }

    internal static void AssignColorRgbaArray2D(Galberio.ColorRgbaArray2D* self, Galberio.ColorRgbaArray2D* other)
    {
        AssignArray2D(self, other, 4uL);
    }

    internal static void DestroyColorBgraArray2D(Galberio.ColorBgraArray2D* self)
    {
        DestroyArray2D(self, 4uL);
    }

    internal static void CopyColorBgraArray2D(Galberio.ColorBgraArray2D* self, Galberio.ColorBgraArray2D* other)
    {
        CopyArray2D(self, other, 4uL);
    }

    internal static void AssignColorBgraArray2D(Galberio.ColorBgraArray2D* self, Galberio.ColorBgraArray2D* other)
    {
        AssignArray2D(self, other, 4uL);
    }

    internal static void DestroyColorSrgbArray2D(Galberio.ColorSrgbArray2D* self)
    {
        DestroyArray2D(self, 4uL);
    }

    internal static void CopyColorSrgbArray2D(Galberio.ColorSrgbArray2D* self, Galberio.ColorSrgbArray2D* other)
    {
        CopyArray2D(self, other, 4uL);
    }

    internal static void AssignColorSrgbArray2D(Galberio.ColorSrgbArray2D* self, Galberio.ColorSrgbArray2D* other)
    {
        AssignArray2D(self, other, 4uL);
    }

    internal static void DestroyColorBgraSrgbArray2D(Galberio.ColorBgraSrgbArray2D* self)
    {
        DestroyArray2D(self, 4uL);
    }

    internal static void CopyColorBgraSrgbArray2D(Galberio.ColorBgraSrgbArray2D* self, Galberio.ColorBgraSrgbArray2D* other)
    {
        CopyArray2D(self, other, 4uL);
    }

    internal static void AssignColorBgraSrgbArray2D(Galberio.ColorBgraSrgbArray2D* self, Galberio.ColorBgraSrgbArray2D* other)
    {
        AssignArray2D(self, other, 4uL);
    }

    internal static void DestroyMaskArray2D(Galberio.MaskArray2D* self)
    {
        DestroyArray2D(self, 1uL);
    }

    internal static void CopyMaskArray2D(Galberio.MaskArray2D* self, Galberio.MaskArray2D* other)
    {
        CopyArray2D(self, other, 1uL);
    }

    private static void DestroyArray2D(void* self, ulong elementSize)
    {
        ulong* array = (ulong*)self;
        delete((void*)array[2], array[0] * array[1] * elementSize);
    }

    private static void CopyArray2D(void* self, void* other, ulong elementSize)
    {
        ulong* target = (ulong*)self;
        ulong* source = (ulong*)other;
        ulong bytes = source[0] * source[1] * elementSize;
        byte* elements = null;
        if (source[2] != 0uL)
        {
            elements = (byte*)@new(bytes);
            memcpy(elements, (void*)source[2], bytes);
        }

        target[0] = source[0];
        target[1] = source[1];
        target[2] = (ulong)elements;
        target[3] = 0uL;
    }

    private static void AssignArray2D(void* self, void* other, ulong elementSize)
    {
        if (self != other)
        {
            DestroyArray2D(self, elementSize);
            CopyArray2D(self, other, elementSize);
        }
    }

    internal static void ReleaseFrame2D(Galberio.Frame2D* self)
    {
        SharedPtrRelease(self);
    }

    internal static void ReleaseFrame(Galberio.Frame* self)
    {
        SharedPtrRelease(self);
    }

    internal static void ReleaseCamera(Galberio.Camera* self)
    {
        SharedPtrRelease(self);
    }

    internal static void ReleaseComputeDevice(Galberio.ComputeDevice* self)
    {
        SharedPtrRelease(self);
    }

    internal static void DestroyApplication(Galberio.Application* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void DestroyDetectionResult(Galberio.Calibration.DetectionResult* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void DestroyMarkerShape(Galberio.Calibration.MarkerShape* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void DestroyDetectionResultFiducialMarkers(Galberio.Calibration.DetectionResultFiducialMarkers* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void DestroyMarkerDictionary(Galberio.Calibration.MarkerDictionary* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void DestroyHandEyeInput(Galberio.Calibration.HandEyeInput* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void DestroyHandEyeOutput(Galberio.Calibration.HandEyeOutput* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void DestroyCameraVerification(Galberio.Calibration.CameraVerification* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void DestroyAccuracyEstimate(Galberio.Calibration.AccuracyEstimate* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void DestroyCameraCorrection(Galberio.Calibration.CameraCorrection* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void DestroyFixedPlacementOfFiducialMarker(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void DestroyFixedPlacementOfFiducialMarkers(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarkers* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void DestroyFixedPlacementOfCalibrationBoard(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfCalibrationBoard* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void DestroyFixedPlacementOfCalibrationObjects(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfCalibrationObjects* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void DestroyMultiCameraOutput(Galberio.Calibration.MultiCameraOutput* self)
    {
        VectorStorageDestroy((byte*)self + 32, 4uL, null);
        VectorStorageDestroy(self, 64uL, null);
    }
}
