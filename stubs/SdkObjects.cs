// Stand-in for the camera SDK's compiled destructors and copies of the values that the wrapper
// frees or copies through Module1.cs:
// - the string values (CameraInfo, CameraState and NetworkConfiguration addresses, names, versions
//   and the like, FrameInfo's software and system texts): one narrow string at +0, freed as in
//   CameraStateValues.cs (NetworkConfiguration's Hostname has eight plain bytes after it);
// - the images (Image<ColorRGBA> and its kin, 4 bytes a pixel) and the Mask (1 byte an element),
//   laid out as in NativeImage.cs: +0 width, +8 height, +16 the elements from new, +24 unused;
//   a copy gets elements of its own;
// - Camera, Frame, Frame2D and ComputeDevice (16 bytes): a shared pointer to the SDK's object,
//   released as the point clouds' in Module1.6.cs;
// - Application and the calibration objects (8 bytes): one pointer to the SDK's block (for the
//   calibration values the state of SdkContainers.cs), freed with them;
// - MultiCameraOutput (64 bytes): two vectors of plain values, the camera transforms (4x4 floats)
//   and the residuals (one float each).

internal unsafe partial class Module1
{
    internal static void iws(Galberio.CameraInfo.FirmwareVersion* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void iwt(Galberio.CameraInfo.HardwareRevision* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void iwu(Galberio.CameraInfo.ModelName* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void iwv(Galberio.CameraInfo.SerialNumber* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void ixm(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Address* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void ixn(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Mask* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void ixs(Galberio.CameraState.Network.LocalInterface.InterfaceName* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void ixv(Galberio.CameraState.Network.Hostname* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void ixw(Galberio.CameraState.Network.IPV4.Address* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void iyd(Galberio.FrameInfo.SoftwareVersion.Core* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void iyg(Galberio.FrameInfo.SystemInfo.CPU.Model* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void iyj(Galberio.FrameInfo.SystemInfo.ComputeDevice.Model* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void iyk(Galberio.FrameInfo.SystemInfo.ComputeDevice.Vendor* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void iyn(Galberio.FrameInfo.SystemInfo.OperatingSystem* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void iyy(Galberio.NetworkConfiguration.Hostname* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void iyz(Galberio.NetworkConfiguration.IPV4.Address* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void iza(Galberio.NetworkConfiguration.IPV4.SubnetMask* self)
    {
        gdq((NativeLayouts.SignedByteString*)self);
    }

    internal static void fre(Galberio.re* self)
    {
        DestroyArray2D(self, 4uL);
    }

    internal static void net(Galberio.re* self, Galberio.re* other)
    {
        CopyArray2D(self, other, 4uL);
    }

    internal static void frc(Galberio.re* self, Galberio.re* other)
    {
        AssignArray2D(self, other, 4uL);
    }

    internal static void fri(Galberio.rf* self)
    {
        DestroyArray2D(self, 4uL);
    }

    internal static void nev(Galberio.rf* self, Galberio.rf* other)
    {
        CopyArray2D(self, other, 4uL);
    }

    internal static void frg(Galberio.rf* self, Galberio.rf* other)
    {
        AssignArray2D(self, other, 4uL);
    }

    internal static void frm(Galberio.rg* self)
    {
        DestroyArray2D(self, 4uL);
    }

    internal static void ney(Galberio.rg* self, Galberio.rg* other)
    {
        CopyArray2D(self, other, 4uL);
    }

    internal static void frk(Galberio.rg* self, Galberio.rg* other)
    {
        AssignArray2D(self, other, 4uL);
    }

    internal static void frq(Galberio.rh* self)
    {
        DestroyArray2D(self, 4uL);
    }

    internal static void nfa(Galberio.rh* self, Galberio.rh* other)
    {
        CopyArray2D(self, other, 4uL);
    }

    internal static void fro(Galberio.rh* self, Galberio.rh* other)
    {
        AssignArray2D(self, other, 4uL);
    }

    internal static void fsg(Galberio.ri* self)
    {
        DestroyArray2D(self, 1uL);
    }

    internal static void fse(Galberio.ri* self, Galberio.ri* other)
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

    internal static void jcw(Galberio.Frame2D* self)
    {
        SharedPtrRelease(self);
    }

    internal static void jfm(Galberio.Frame* self)
    {
        SharedPtrRelease(self);
    }

    internal static void jru(Galberio.Camera* self)
    {
        SharedPtrRelease(self);
    }

    internal static void jvr(Galberio.ComputeDevice* self)
    {
        SharedPtrRelease(self);
    }

    internal static void jfg(Galberio.Application* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void kgi(Galberio.Calibration.DetectionResult* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void kfi(Galberio.Calibration.MarkerShape* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void kfr(Galberio.Calibration.DetectionResultFiducialMarkers* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void kgd(Galberio.Calibration.MarkerDictionary* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void kfy(Galberio.Calibration.HandEyeInput* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void kev(Galberio.Calibration.HandEyeOutput* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void kee(Galberio.Calibration.CameraVerification* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void kej(Galberio.Calibration.AccuracyEstimate* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void kdt(Galberio.Calibration.CameraCorrection* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void kcs(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void kcp(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarkers* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void kda(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfCalibrationBoard* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void kcx(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfCalibrationObjects* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void fug(Galberio.Calibration.MultiCameraOutput* self)
    {
        VectorStorageDestroy((byte*)self + 32, 4uL, null);
        VectorStorageDestroy(self, 64uL, null);
    }
}
