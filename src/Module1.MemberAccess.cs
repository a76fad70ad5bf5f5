internal unsafe partial class Module1
{
    /// <summary>
    /// Reinterprets the Temperature address as the address of its DMD member, so the member is read
    /// at offset zero of its owner. This cast, like every CastTo method in this class, is correct
    /// only while the target member sits at the very start of the owner's layout. If that member
    /// moved, callers would silently be pointed at the wrong bytes.
    /// </summary>
    internal static Galberio.CameraState.Temperature.DMD* CastToTemperatureDmd(Galberio.CameraState.Temperature* owner)
    {
        return (Galberio.CameraState.Temperature.DMD*)owner;
    }

    /// <summary>
    /// Yields the Available member of a CameraState at the owner's own address. No null check is
    /// made, so a null owner comes back as a null member pointer.
    /// </summary>
    internal static Galberio.CameraState.Available* CastToCameraStateAvailable(Galberio.CameraState* owner)
    {
        return (Galberio.CameraState.Available*)owner;
    }

    /// <summary>
    /// Gives the PacketLoss member of a frame's Diagnostics block. The result aliases the owner, so
    /// writes through it change the Diagnostics storage itself.
    /// </summary>
    internal static Galberio.FrameInfo.Diagnostics.PacketLoss* CastToDiagnosticsPacketLoss(Galberio.FrameInfo.Diagnostics* owner)
    {
        return (Galberio.FrameInfo.Diagnostics.PacketLoss*)owner;
    }

    /// <summary>
    /// Writes the 64-bit value behind _Val over the first eight bytes of target and returns target
    /// so the call can be chained. For example, a _Val holding 1500 leaves the ChronoTime's leading
    /// long equal to 1500. Both pointers are dereferenced, so neither may be null, and target needs
    /// at least eight writable bytes.
    /// </summary>
    internal static NativeLayouts.chrono.ChronoTime* CopyLongIntoChronoTime(NativeLayouts.chrono.ChronoTime* target, long* _Val)
    {
        *(long*)target = *_Val;
        return target;
    }

    /// <summary>
    /// Gives the AcquisitionTime member of Metrics by reinterpreting the Metrics address.
    /// </summary>
    internal static Galberio.FrameInfo.Metrics.AcquisitionTime* CastToMetricsAcquisitionTime(Galberio.FrameInfo.Metrics* owner)
    {
        return (Galberio.FrameInfo.Metrics.AcquisitionTime*)owner;
    }

    /// <summary>
    /// Gives the Core member of SoftwareVersion. The pointer stays usable only as long as the
    /// owning SoftwareVersion storage does.
    /// </summary>
    internal static Galberio.FrameInfo.SoftwareVersion.Core* CastToSoftwareVersionCore(Galberio.FrameInfo.SoftwareVersion* owner)
    {
        return (Galberio.FrameInfo.SoftwareVersion.Core*)owner;
    }

    /// <summary>
    /// Gives the Model member of a CPU entry at the CPU's address.
    /// </summary>
    internal static Galberio.FrameInfo.SystemInfo.CPU.Model* CastToCpuModel(Galberio.FrameInfo.SystemInfo.CPU* owner)
    {
        return (Galberio.FrameInfo.SystemInfo.CPU.Model*)owner;
    }

    /// <summary>
    /// Gives the Model member of a ComputeDevice entry at the owner's address, mirroring the CPU
    /// form above.
    /// </summary>
    internal static Galberio.FrameInfo.SystemInfo.ComputeDevice.Model* CastToComputeDeviceModel(Galberio.FrameInfo.SystemInfo.ComputeDevice* owner)
    {
        return (Galberio.FrameInfo.SystemInfo.ComputeDevice.Model*)owner;
    }

    /// <summary>
    /// Gives the CPU member of SystemInfo. Chained with CastToCpuModel, it reaches the CPU model
    /// from a SystemInfo pointer without any offset arithmetic.
    /// </summary>
    internal static Galberio.FrameInfo.SystemInfo.CPU* CastToSystemInfoCpu(Galberio.FrameInfo.SystemInfo* owner)
    {
        return (Galberio.FrameInfo.SystemInfo.CPU*)owner;
    }

    /// <summary>
    /// Gives the Diagnostics member of a FrameInfo. Together with CastToDiagnosticsPacketLoss, it
    /// walks FrameInfo to Diagnostics to PacketLoss, with every step landing on the same address.
    /// </summary>
    internal static Galberio.FrameInfo.Diagnostics* CastToFrameInfoDiagnostics(Galberio.FrameInfo* owner)
    {
        return (Galberio.FrameInfo.Diagnostics*)owner;
    }

    /// <summary>
    /// Identity forward: returns _Arg unchanged, so the result aliases the caller's Resolution and
    /// nothing is copied.
    /// </summary>
    internal static Galberio.Resolution* ForwardResolutionPointer(Galberio.Resolution* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Gives the Aperture member of a 2D Acquisition at the acquisition's address.
    /// </summary>
    internal static Galberio.Settings2D.Acquisition.Aperture* CastToAcquisitionAperture(Galberio.Settings2D.Acquisition* owner)
    {
        return (Galberio.Settings2D.Acquisition.Aperture*)owner;
    }

    /// <summary>
    /// Views the Acquisitions block as the Acquisition2DVector layout and passes the acquisition
    /// through the identity-style forwarder. The insertion itself is left to
    /// PushBackSettings2DAcquisition. The cast relies on Acquisitions having that vector's layout
    /// at its own address.
    /// </summary>
    internal static void AppendSettings2DAcquisition(Galberio.Settings2D.Acquisitions* acquisitions, Galberio.Settings2D.Acquisition* acquisition)
    {
        PushBackSettings2DAcquisition((NativeLayouts.Acquisition2DVector*)acquisitions, ForwardSettings2DAcquisitionPointer(acquisition));
    }

    /// <summary>
    /// Gives the Enabled flag of the 2D Diagnostics settings by reinterpreting the owner address.
    /// </summary>
    internal static Galberio.Settings2D.Diagnostics.Enabled* CastToSettings2DDiagnosticsEnabled(Galberio.Settings2D.Diagnostics* owner)
    {
        return (Galberio.Settings2D.Diagnostics.Enabled*)owner;
    }

    /// <summary>
    /// Gives the Blue member of the 2D color Balance. It is reached at offset zero, so it shares
    /// the Balance's address.
    /// </summary>
    internal static Galberio.Settings2D.Processing.Color.Balance.Blue* CastToColorBalanceBlue(Galberio.Settings2D.Processing.Color.Balance* owner)
    {
        return (Galberio.Settings2D.Processing.Color.Balance.Blue*)owner;
    }

    /// <summary>
    /// Gives the Enabled member of HighlightSuppression, the last step of the chain that starts at
    /// CastToProcessingColor.
    /// </summary>
    internal static Galberio.Settings2D.Processing.Color.Experimental.HighlightSuppression.Enabled* CastToHighlightSuppressionEnabled(Galberio.Settings2D.Processing.Color.Experimental.HighlightSuppression* owner)
    {
        return (Galberio.Settings2D.Processing.Color.Experimental.HighlightSuppression.Enabled*)owner;
    }

    /// <summary>
    /// Gives the HighlightSuppression member of the Experimental color block.
    /// </summary>
    internal static Galberio.Settings2D.Processing.Color.Experimental.HighlightSuppression* CastToExperimentalHighlightSuppression(Galberio.Settings2D.Processing.Color.Experimental* owner)
    {
        return (Galberio.Settings2D.Processing.Color.Experimental.HighlightSuppression*)owner;
    }

    /// <summary>
    /// Gives the Balance member of the 2D processing Color block.
    /// </summary>
    internal static Galberio.Settings2D.Processing.Color.Balance* CastToColorBalance(Galberio.Settings2D.Processing.Color* owner)
    {
        return (Galberio.Settings2D.Processing.Color.Balance*)owner;
    }

    /// <summary>
    /// Gives the Color member of 2D Processing. Applying this cast, then CastToColorBalance, then
    /// CastToColorBalanceBlue returns the original Processing address typed as Blue.
    /// </summary>
    internal static Galberio.Settings2D.Processing.Color* CastToProcessingColor(Galberio.Settings2D.Processing* owner)
    {
        return (Galberio.Settings2D.Processing.Color*)owner;
    }

    /// <summary>
    /// Gives the Duration member of the sampling Interval.
    /// </summary>
    internal static Galberio.Settings2D.Sampling.Interval.Duration* CastToIntervalDuration(Galberio.Settings2D.Sampling.Interval* owner)
    {
        return (Galberio.Settings2D.Sampling.Interval.Duration*)owner;
    }

    /// <summary>
    /// Gives the Color member of 2D Sampling at the Sampling address.
    /// </summary>
    internal static Galberio.Settings2D.Sampling.Color* CastToSamplingColor(Galberio.Settings2D.Sampling* owner)
    {
        return (Galberio.Settings2D.Sampling.Color*)owner;
    }

    /// <summary>
    /// Gives the Acquisitions member of Settings2D. Its result is the form
    /// AppendSettings2DAcquisition expects as its first argument.
    /// </summary>
    internal static Galberio.Settings2D.Acquisitions* CastToSettings2DAcquisitions(Galberio.Settings2D* owner)
    {
        return (Galberio.Settings2D.Acquisitions*)owner;
    }

    /// <summary>
    /// Returns the Frame2D pointer exactly as given; null passes through as null.
    /// </summary>
    internal static Galberio.Frame2D* ForwardFrame2DPointer(Galberio.Frame2D* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the Mask pointer unchanged.
    /// </summary>
    internal static Galberio.Mask* ForwardMaskPointer(Galberio.Mask* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Gives the Aperture member of a 3D Acquisition, the Settings counterpart of
    /// CastToAcquisitionAperture.
    /// </summary>
    internal static Galberio.Settings.Acquisition.Aperture* CastToSettingsAcquisitionAperture(Galberio.Settings.Acquisition* owner)
    {
        return (Galberio.Settings.Acquisition.Aperture*)owner;
    }

    /// <summary>
    /// Same flow as AppendSettings2DAcquisition, but for the 3D Settings: the Acquisitions block is
    /// viewed as AcquisitionVector, and PushBackSettingsAcquisition performs the insertion.
    /// </summary>
    internal static void AppendSettingsAcquisition(Galberio.Settings.Acquisitions* acquisitions, Galberio.Settings.Acquisition* acquisition)
    {
        PushBackSettingsAcquisition((NativeLayouts.AcquisitionVector*)acquisitions, ForwardSettingsAcquisitionPointer(acquisition));
    }

    /// <summary>
    /// Gives the Enabled flag of the Settings Diagnostics.
    /// </summary>
    internal static Galberio.Settings.Diagnostics.Enabled* CastToSettingsDiagnosticsEnabled(Galberio.Settings.Diagnostics* owner)
    {
        return (Galberio.Settings.Diagnostics.Enabled*)owner;
    }

    /// <summary>
    /// Gives the Blue member of the Settings color Balance.
    /// </summary>
    internal static Galberio.Settings.Processing.Color.Balance.Blue* CastToSettingsColorBalanceBlue(Galberio.Settings.Processing.Color.Balance* owner)
    {
        return (Galberio.Settings.Processing.Color.Balance.Blue*)owner;
    }

    /// <summary>
    /// Gives the Mode member of the Settings experimental color block. Note that this chain ends at
    /// Mode, while the 2D chain ends at HighlightSuppression.
    /// </summary>
    internal static Galberio.Settings.Processing.Color.Experimental.Mode* CastToSettingsExperimentalMode(Galberio.Settings.Processing.Color.Experimental* owner)
    {
        return (Galberio.Settings.Processing.Color.Experimental.Mode*)owner;
    }

    /// <summary>
    /// Gives the Balance member of the Settings processing Color.
    /// </summary>
    internal static Galberio.Settings.Processing.Color.Balance* CastToSettingsColorBalance(Galberio.Settings.Processing.Color* owner)
    {
        return (Galberio.Settings.Processing.Color.Balance*)owner;
    }

    /// <summary>
    /// Gives the Enabled member of Cluster Removal.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Cluster.Removal.Enabled* CastToClusterRemovalEnabled(Galberio.Settings.Processing.Filters.Cluster.Removal* owner)
    {
        return (Galberio.Settings.Processing.Filters.Cluster.Removal.Enabled*)owner;
    }

    /// <summary>
    /// Gives the Removal member of the Cluster filter. Combined with CastToFiltersCluster and
    /// CastToClusterRemovalEnabled, it reaches the cluster-removal flag from the Filters address.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Cluster.Removal* CastToFiltersClusterRemoval(Galberio.Settings.Processing.Filters.Cluster* owner)
    {
        return (Galberio.Settings.Processing.Filters.Cluster.Removal*)owner;
    }

    /// <summary>
    /// Gives the Enabled member of ContrastDistortion Correction.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction.Enabled* CastToContrastCorrectionEnabled(Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction* owner)
    {
        return (Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction.Enabled*)owner;
    }

    /// <summary>
    /// Gives the Enabled member of ContrastDistortion Removal. Removal has no cast from
    /// ContrastDistortion here, so callers must obtain the Removal pointer some other way.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Removal.Enabled* CastToContrastRemovalEnabled(Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Removal* owner)
    {
        return (Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Removal.Enabled*)owner;
    }

    /// <summary>
    /// Gives the Correction member of ContrastDistortion.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction* CastToContrastDistortionCorrection(Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion* owner)
    {
        return (Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction*)owner;
    }

    /// <summary>
    /// Gives the ContrastDistortion member of the experimental Filters block.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion* CastToExperimentalContrastDistortion(Galberio.Settings.Processing.Filters.Experimental* owner)
    {
        return (Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion*)owner;
    }

    /// <summary>
    /// Gives the Enabled member of Hole Repair.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Hole.Repair.Enabled* CastToHoleRepairEnabled(Galberio.Settings.Processing.Filters.Hole.Repair* owner)
    {
        return (Galberio.Settings.Processing.Filters.Hole.Repair.Enabled*)owner;
    }

    /// <summary>
    /// Gives the Repair member of the Hole filter.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Hole.Repair* CastToFiltersHoleRepair(Galberio.Settings.Processing.Filters.Hole* owner)
    {
        return (Galberio.Settings.Processing.Filters.Hole.Repair*)owner;
    }

    /// <summary>
    /// Gives the Enabled member of Noise Removal.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Noise.Removal.Enabled* CastToNoiseRemovalEnabled(Galberio.Settings.Processing.Filters.Noise.Removal* owner)
    {
        return (Galberio.Settings.Processing.Filters.Noise.Removal.Enabled*)owner;
    }

    /// <summary>
    /// Gives the Enabled member of Noise Repair, taking a Repair pointer that
    /// CastToFiltersNoiseRemoval does not produce.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Noise.Repair.Enabled* CastToNoiseRepairEnabled(Galberio.Settings.Processing.Filters.Noise.Repair* owner)
    {
        return (Galberio.Settings.Processing.Filters.Noise.Repair.Enabled*)owner;
    }

    /// <summary>
    /// Gives the Enabled member of Noise Suppression, likewise starting from a Suppression pointer
    /// the caller already holds.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Noise.Suppression.Enabled* CastToNoiseSuppressionEnabled(Galberio.Settings.Processing.Filters.Noise.Suppression* owner)
    {
        return (Galberio.Settings.Processing.Filters.Noise.Suppression.Enabled*)owner;
    }

    /// <summary>
    /// Gives the Removal member of the Noise filter.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Noise.Removal* CastToFiltersNoiseRemoval(Galberio.Settings.Processing.Filters.Noise* owner)
    {
        return (Galberio.Settings.Processing.Filters.Noise.Removal*)owner;
    }

    /// <summary>
    /// Gives the Enabled member of Outlier Removal.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Outlier.Removal.Enabled* CastToOutlierRemovalEnabled(Galberio.Settings.Processing.Filters.Outlier.Removal* owner)
    {
        return (Galberio.Settings.Processing.Filters.Outlier.Removal.Enabled*)owner;
    }

    /// <summary>
    /// Gives the Removal member of the Outlier filter.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Outlier.Removal* CastToFiltersOutlierRemoval(Galberio.Settings.Processing.Filters.Outlier* owner)
    {
        return (Galberio.Settings.Processing.Filters.Outlier.Removal*)owner;
    }

    /// <summary>
    /// Gives the Enabled member of Reflection Removal.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Reflection.Removal.Enabled* CastToReflectionRemovalEnabled(Galberio.Settings.Processing.Filters.Reflection.Removal* owner)
    {
        return (Galberio.Settings.Processing.Filters.Reflection.Removal.Enabled*)owner;
    }

    /// <summary>
    /// Gives the Removal member of the Reflection filter.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Reflection.Removal* CastToFiltersReflectionRemoval(Galberio.Settings.Processing.Filters.Reflection* owner)
    {
        return (Galberio.Settings.Processing.Filters.Reflection.Removal*)owner;
    }

    /// <summary>
    /// Gives the Enabled member of the Gaussian smoothing filter.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Smoothing.Gaussian.Enabled* CastToGaussianEnabled(Galberio.Settings.Processing.Filters.Smoothing.Gaussian* owner)
    {
        return (Galberio.Settings.Processing.Filters.Smoothing.Gaussian.Enabled*)owner;
    }

    /// <summary>
    /// Gives the Gaussian member of Smoothing.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Smoothing.Gaussian* CastToFiltersGaussianSmoothing(Galberio.Settings.Processing.Filters.Smoothing* owner)
    {
        return (Galberio.Settings.Processing.Filters.Smoothing.Gaussian*)owner;
    }

    /// <summary>
    /// Gives the Cluster member of Filters. Cluster is the only filter group reached directly from
    /// the Filters address here.
    /// </summary>
    internal static Galberio.Settings.Processing.Filters.Cluster* CastToFiltersCluster(Galberio.Settings.Processing.Filters* owner)
    {
        return (Galberio.Settings.Processing.Filters.Cluster*)owner;
    }

    /// <summary>
    /// Gives the Mode member of Resampling.
    /// </summary>
    internal static Galberio.Settings.Processing.Resampling.Mode* CastToResamplingMode(Galberio.Settings.Processing.Resampling* owner)
    {
        return (Galberio.Settings.Processing.Resampling.Mode*)owner;
    }

    /// <summary>
    /// Gives the Color member of Settings Processing, the 3D counterpart of CastToProcessingColor.
    /// </summary>
    internal static Galberio.Settings.Processing.Color* CastToSettingsProcessingColor(Galberio.Settings.Processing* owner)
    {
        return (Galberio.Settings.Processing.Color*)owner;
    }

    /// <summary>
    /// Gives the Enabled member of the region-of-interest Box.
    /// </summary>
    internal static Galberio.Settings.RegionOfInterest.Box.Enabled* CastToBoxEnabled(Galberio.Settings.RegionOfInterest.Box* owner)
    {
        return (Galberio.Settings.RegionOfInterest.Box.Enabled*)owner;
    }

    /// <summary>
    /// Gives the Enabled member of the region-of-interest Depth.
    /// </summary>
    internal static Galberio.Settings.RegionOfInterest.Depth.Enabled* CastToDepthEnabled(Galberio.Settings.RegionOfInterest.Depth* owner)
    {
        return (Galberio.Settings.RegionOfInterest.Depth.Enabled*)owner;
    }

    /// <summary>
    /// Gives the Box member of RegionOfInterest at the same address.
    /// </summary>
    internal static Galberio.Settings.RegionOfInterest.Box* CastToRegionOfInterestBox(Galberio.Settings.RegionOfInterest* owner)
    {
        return (Galberio.Settings.RegionOfInterest.Box*)owner;
    }

    /// <summary>
    /// Gives the Color member of Settings Sampling.
    /// </summary>
    internal static Galberio.Settings.Sampling.Color* CastToSettingsSamplingColor(Galberio.Settings.Sampling* owner)
    {
        return (Galberio.Settings.Sampling.Color*)owner;
    }

    /// <summary>
    /// Gives the Acquisitions member of Settings. This is what AppendSettingsAcquisition takes as
    /// its target.
    /// </summary>
    internal static Galberio.Settings.Acquisitions* CastToSettingsAcquisitions(Galberio.Settings* owner)
    {
        return (Galberio.Settings.Acquisitions*)owner;
    }

    /// <summary>
    /// Returns the UnorganizedPointCloud pointer as given.
    /// </summary>
    internal static Galberio.UnorganizedPointCloud* ForwardUnorganizedPointCloudPointer(Galberio.UnorganizedPointCloud* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The destination's pointer type picks which form of CopyUnorganizedData runs. This and the
    /// five wrappers below add no checks or conversions of their own.
    /// </summary>
    internal static void CopyUnorganizedPointsToXYZ(Galberio.UnorganizedPointCloud* pointCloud, Galberio.PointXYZ* destination)
    {
        CopyUnorganizedData(pointCloud, destination);
    }

    /// <summary>
    /// Same delegation, choosing the XYZW form by the destination type.
    /// </summary>
    internal static void CopyUnorganizedPointsToXYZW(Galberio.UnorganizedPointCloud* pointCloud, Galberio.PointXYZW* destination)
    {
        CopyUnorganizedData(pointCloud, destination);
    }

    /// <summary>
    /// Delegates with an RGBA color destination.
    /// </summary>
    internal static void CopyUnorganizedColorsRGBA(Galberio.UnorganizedPointCloud* pointCloud, Galberio.ColorRGBA* destination)
    {
        CopyUnorganizedData(pointCloud, destination);
    }

    /// <summary>
    /// Delegates with a BGRA color destination.
    /// </summary>
    internal static void CopyUnorganizedColorsBGRA(Galberio.UnorganizedPointCloud* pointCloud, Galberio.ColorBGRA* destination)
    {
        CopyUnorganizedData(pointCloud, destination);
    }

    /// <summary>
    /// Delegates with an sRGB color destination.
    /// </summary>
    internal static void CopyUnorganizedColorsSRGB(Galberio.UnorganizedPointCloud* pointCloud, Galberio.ColorSRGB* destination)
    {
        CopyUnorganizedData(pointCloud, destination);
    }

    /// <summary>
    /// Delegates with a BGRA sRGB destination, the last of the unorganized copy variants.
    /// </summary>
    internal static void CopyUnorganizedColorsBGRASRGB(Galberio.UnorganizedPointCloud* pointCloud, Galberio.ColorBGRA_SRGB* destination)
    {
        CopyUnorganizedData(pointCloud, destination);
    }

    /// <summary>
    /// Returns the PointCloud pointer unchanged.
    /// </summary>
    internal static Galberio.PointCloud* ForwardPointCloudPointer(Galberio.PointCloud* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards to CopyPointCloudData, whose form is selected by the XYZ destination type. The
    /// cloud pointer is passed through untouched.
    /// </summary>
    internal static void CopyPointCloudToXYZ(Galberio.PointCloud* pointCloud, Galberio.PointXYZ* destination)
    {
        CopyPointCloudData(pointCloud, destination);
    }

    /// <summary>
    /// Same forwarding with an XYZW destination.
    /// </summary>
    internal static void CopyPointCloudToXYZW(Galberio.PointCloud* pointCloud, Galberio.PointXYZW* destination)
    {
        CopyPointCloudData(pointCloud, destination);
    }

    /// <summary>
    /// Forwards with a normals destination. This variant exists for the organized PointCloud but
    /// not for the unorganized one above.
    /// </summary>
    internal static void CopyPointCloudToNormals(Galberio.PointCloud* pointCloud, Galberio.NormalXYZ* destination)
    {
        CopyPointCloudData(pointCloud, destination);
    }

    /// <summary>
    /// Forwards with an RGBA destination.
    /// </summary>
    internal static void CopyPointCloudToRGBA(Galberio.PointCloud* pointCloud, Galberio.ColorRGBA* destination)
    {
        CopyPointCloudData(pointCloud, destination);
    }

    /// <summary>
    /// Forwards with a BGRA destination.
    /// </summary>
    internal static void CopyPointCloudToBGRA(Galberio.PointCloud* pointCloud, Galberio.ColorBGRA* destination)
    {
        CopyPointCloudData(pointCloud, destination);
    }

    /// <summary>
    /// Forwards with an sRGB destination.
    /// </summary>
    internal static void CopyPointCloudToSRGB(Galberio.PointCloud* pointCloud, Galberio.ColorSRGB* destination)
    {
        CopyPointCloudData(pointCloud, destination);
    }

    /// <summary>
    /// Forwards with a BGRA sRGB destination.
    /// </summary>
    internal static void CopyPointCloudToBGRASRGB(Galberio.PointCloud* pointCloud, Galberio.ColorBGRA_SRGB* destination)
    {
        CopyPointCloudData(pointCloud, destination);
    }

    /// <summary>
    /// Returns the Frame pointer unchanged.
    /// </summary>
    internal static Galberio.Frame* ForwardFramePointer(Galberio.Frame* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Gives the Address member of the IPV4 configuration.
    /// </summary>
    internal static Galberio.NetworkConfiguration.IPV4.Address* CastToIpv4Address(Galberio.NetworkConfiguration.IPV4* owner)
    {
        return (Galberio.NetworkConfiguration.IPV4.Address*)owner;
    }

    /// <summary>
    /// Gives the Hostname member of NetworkConfiguration at the configuration's address.
    /// </summary>
    internal static Galberio.NetworkConfiguration.Hostname* CastToNetworkHostname(Galberio.NetworkConfiguration* owner)
    {
        return (Galberio.NetworkConfiguration.Hostname*)owner;
    }

    /// <summary>
    /// Gives the FlickerClassification member of AmbientLight.
    /// </summary>
    internal static Galberio.SceneConditions.AmbientLight.FlickerClassification* CastToAmbientLightFlicker(Galberio.SceneConditions.AmbientLight* owner)
    {
        return (Galberio.SceneConditions.AmbientLight.FlickerClassification*)owner;
    }

    /// <summary>
    /// Gives the AmbientLight member of SceneConditions. Chained with the cast above, it reaches
    /// the flicker classification from a SceneConditions pointer.
    /// </summary>
    internal static Galberio.SceneConditions.AmbientLight* CastToSceneAmbientLight(Galberio.SceneConditions* owner)
    {
        return (Galberio.SceneConditions.AmbientLight*)owner;
    }

    /// <summary>
    /// Identity forward of a Camera pointer.
    /// </summary>
    internal static Galberio.Camera* ForwardCameraPointer(Galberio.Camera* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity forward of a CameraAddress pointer.
    /// </summary>
    internal static Galberio.CameraAddress* ForwardCameraAddressPointer(Galberio.CameraAddress* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity forward of a ComputeDevice pointer.
    /// </summary>
    internal static Galberio.ComputeDevice* ForwardComputeDevicePointer(Galberio.ComputeDevice* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity forward of a fiducial-marker detection result pointer.
    /// </summary>
    internal static Galberio.Calibration.DetectionResultFiducialMarkers* ForwardFiducialMarkersPointer(Galberio.Calibration.DetectionResultFiducialMarkers* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity forward of a hand-eye output pointer.
    /// </summary>
    internal static Galberio.Calibration.HandEyeOutput* ForwardHandEyeOutputPointer(Galberio.Calibration.HandEyeOutput* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity forward of a multi-camera output pointer.
    /// </summary>
    internal static Galberio.Calibration.MultiCameraOutput* ForwardMultiCameraOutputPointer(Galberio.Calibration.MultiCameraOutput* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the long behind _Val into the first eight bytes of target and returns target, exactly
    /// as CopyLongIntoChronoTime does for ChronoTime.
    /// </summary>
    internal static NativeLayouts.chrono.TimeValue* CopyLongIntoTimeValue(NativeLayouts.chrono.TimeValue* target, long* _Val)
    {
        *(long*)target = *_Val;
        return target;
    }

    /// <summary>
    /// Gives the AmbientLightFrequency member of SuggestSettingsParameters.
    /// </summary>
    internal static Galberio.CaptureAssistant.SuggestSettingsParameters.AmbientLightFrequency* CastToSuggestAmbientLightFrequency(Galberio.CaptureAssistant.SuggestSettingsParameters* owner)
    {
        return (Galberio.CaptureAssistant.SuggestSettingsParameters.AmbientLightFrequency*)owner;
    }

    /// <summary>
    /// Returns the Settings pointer unchanged.
    /// </summary>
    internal static Galberio.Settings* ForwardSettingsPointer(Galberio.Settings* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Gives the RMSEDiffThreshold member of ConvergenceCriteria.
    /// </summary>
    internal static Galberio.Experimental.LocalPointCloudRegistrationParameters.ConvergenceCriteria.RMSEDiffThreshold* CastToRmseDiffThreshold(Galberio.Experimental.LocalPointCloudRegistrationParameters.ConvergenceCriteria* owner)
    {
        return (Galberio.Experimental.LocalPointCloudRegistrationParameters.ConvergenceCriteria.RMSEDiffThreshold*)owner;
    }

    /// <summary>
    /// Gives the ConvergenceCriteria member of the registration parameters. Chained with the cast
    /// above, it reaches the threshold from the parameters address.
    /// </summary>
    internal static Galberio.Experimental.LocalPointCloudRegistrationParameters.ConvergenceCriteria* CastToRegistrationConvergenceCriteria(Galberio.Experimental.LocalPointCloudRegistrationParameters* owner)
    {
        return (Galberio.Experimental.LocalPointCloudRegistrationParameters.ConvergenceCriteria*)owner;
    }

    /// <summary>
    /// Identity forward of a ProjectedImage pointer.
    /// </summary>
    internal static Galberio.Projection.ProjectedImage* ForwardProjectedImagePointer(Galberio.Projection.ProjectedImage* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the float pointer unchanged. EmplacePointXYZFromFloats reads each coordinate through
    /// it.
    /// </summary>
    internal static float* ForwardFloatPointer(float* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the PointXYZ pointer unchanged.
    /// </summary>
    internal static Galberio.PointXYZ* ForwardPointXYZPointer(Galberio.PointXYZ* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Builds a PointXYZ in place at the slot _Ptr from three separately pointed-to floats. The
    /// allocator argument is not read.
    /// </summary>
    internal static void EmplacePointXYZFromFloats(NativeLayouts.PointXYZAllocator* allocator, Galberio.PointXYZ* _Ptr, float* x, float* y, float* z)
    {
        // PlacementNew provides the storage at the position _Ptr, and the point is then
        // constructed into that storage rather than allocated anew.
        var storage = PlacementNew(12, PointXYZIteratorToVoid(_Ptr));
        // The coordinates are read z first, then y, then x. Each read is a plain dereference of a
        // separate float, so the order does not change the values, which reach ConstructPointXYZ
        // in x, y, z order.
        float zValue = *ForwardFloatPointer(z);
        float yValue = *ForwardFloatPointer(y);
        float xValue = *ForwardFloatPointer(x);
        ConstructPointXYZ((Galberio.PointXYZ*)storage, xValue, yValue, zValue);
    }

    /// <summary>
    /// Keeps the same allocator handle when rebinding: the result is always allocator, and other is
    /// not read.
    /// </summary>
    internal static NativeLayouts.AllocatorContainerProxy* ReturnSameAllocatorHandle(NativeLayouts.AllocatorContainerProxy* allocator, NativeLayouts.AllocatorRebind* other)
    {
        return allocator;
    }

    /// <summary>
    /// Swaps in a new proxy pointer and hands back the old one. For example, with *_Val holding A
    /// and *_New_val holding B, the call returns A and leaves *_Val equal to B; *_New_val itself is
    /// not changed. Both slots are accessed as raw byte pointers, so nothing ties the new value's
    /// type to a container proxy.
    /// </summary>
    internal static NativeLayouts._Container_proxy* ExchangeContainerProxy(NativeLayouts._Container_proxy** _Val, void** _New_val)
    {
        // The old value has to be captured before the slot is overwritten on the next line, or it
        // could not be returned.
        var result = (NativeLayouts._Container_proxy*)(*(sbyte**)_Val);
        *(sbyte**)_Val = *(sbyte**)_New_val;
        return result;
    }

    /// <summary>
    /// Passes both arguments straight to ReleaseContainerProxy; any setup or teardown happens
    /// there.
    /// </summary>
    internal static void InitializeAllocatorProxy(NativeLayouts.AllocatorContainerProxy* _Al, NativeLayouts._Container_proxy* _Ptr)
    {
        ReleaseContainerProxy(_Al, _Ptr);
    }

    /// <summary>
    /// Returns allocator itself; other is not read.
    /// </summary>
    internal static NativeLayouts.AllocatorContainerProxy* PassThroughAllocatorFromPointXYZ(NativeLayouts.AllocatorContainerProxy* allocator, NativeLayouts.PointXYZAllocator* other)
    {
        return allocator;
    }

    /// <summary>
    /// The tag is not read, and its type only selects this overload. The pair's address is treated
    /// first as its allocator part and then as its vector value, so both parts are expected at that
    /// same address. The allocator step runs before the value is set empty.
    /// </summary>
    internal static NativeLayouts.PointXYZVectorPair* ConstructEmptyAggregate(NativeLayouts.PointXYZVectorPair* pair, NativeLayouts._Zero_then_variadic_args_t tag)
    {
        PassPointXYZAllocator((NativeLayouts.PointXYZAllocator*)pair);
        InitializeEmptyPointXYZVectorValue((NativeLayouts.PointXYZVectorValue*)pair);
        return pair;
    }

    /// <summary>
    /// Returns allocator unchanged for the 2D category rebind.
    /// </summary>
    internal static NativeLayouts.AllocatorContainerProxy* PassThroughAllocatorFromSetting(NativeLayouts.AllocatorContainerProxy* allocator, NativeLayouts.AllocatorCategory2D* other)
    {
        return allocator;
    }

    /// <summary>
    /// Returns allocator unchanged for the category rebind.
    /// </summary>
    internal static NativeLayouts.AllocatorContainerProxy* PassThroughAllocatorFromProfile(NativeLayouts.AllocatorContainerProxy* allocator, NativeLayouts.AllocatorCategory* other)
    {
        return allocator;
    }

    /// <summary>
    /// Returns allocator unchanged for the Preset2D rebind.
    /// </summary>
    internal static NativeLayouts.AllocatorContainerProxy* PassThroughAllocatorFromBundle(NativeLayouts.AllocatorContainerProxy* allocator, NativeLayouts.AllocatorPreset2D* other)
    {
        return allocator;
    }

    /// <summary>
    /// _Val1 goes through ForwardPreset2DAllocator, but its result is not stored. The empty-value
    /// initializer receives only the pair, and the pair is returned for chaining.
    /// </summary>
    internal static NativeLayouts.Preset2DVectorPair* ConstructPreset2DVectorPairWithAllocator(NativeLayouts.Preset2DVectorPair* pair, NativeLayouts._One_then_variadic_args_t tag, NativeLayouts.AllocatorPreset2D* _Val1)
    {
        ForwardPreset2DAllocator(_Val1);
        InitializeEmptyPreset2DVectorValue((NativeLayouts.Preset2DVectorValue*)pair);
        return pair;
    }

    /// <summary>
    /// The parameter named allocator is typed as the Preset2D vector. The allocator actually used
    /// is fetched from it by GetPreset2DVectorAllocatorConst and passed, together with _First,
    /// _Last and _Dest, to UninitializedCopyPresets2D. That call's return value is handed back as
    /// is.
    /// </summary>
    internal static Galberio.Presets.Preset2D* CopyPreset2DRange(NativeLayouts.Preset2DVector* allocator, Galberio.Presets.Preset2D* _First, Galberio.Presets.Preset2D* _Last, Galberio.Presets.Preset2D* _Dest)
    {
        return UninitializedCopyPresets2D(_First, _Last, _Dest, GetPreset2DVectorAllocatorConst(allocator));
    }

    /// <summary>
    /// Returns allocator unchanged; other is not read.
    /// </summary>
    internal static NativeLayouts.AllocatorContainerProxy* PassThroughAllocatorFromCollection(NativeLayouts.AllocatorContainerProxy* allocator, NativeLayouts.AllocatorPreset* other)
    {
        return allocator;
    }

    /// <summary>
    /// Same shape as the Preset2D form: _Val1 is forwarded, then the pair's value is initialized
    /// empty from the pair alone.
    /// </summary>
    internal static NativeLayouts.PresetVectorPair* ConstructPresetVectorPairWithAllocator(NativeLayouts.PresetVectorPair* pair, NativeLayouts._One_then_variadic_args_t tag, NativeLayouts.AllocatorPreset* _Val1)
    {
        ForwardPresetAllocator(_Val1);
        InitializeEmptyPresetVectorValue((NativeLayouts.PresetVectorValue*)pair);
        return pair;
    }

    /// <summary>
    /// Copies the Preset range into _Dest via UninitializedCopyPresets, using the allocator
    /// obtained from the PresetVector argument.
    /// </summary>
    internal static Galberio.Presets.Preset* CopyPresetRange(NativeLayouts.PresetVector* allocator, Galberio.Presets.Preset* _First, Galberio.Presets.Preset* _Last, Galberio.Presets.Preset* _Dest)
    {
        return UninitializedCopyPresets(_First, _Last, _Dest, GetPresetVectorAllocatorConst(allocator));
    }

    /// <summary>
    /// Identity forward used to pass the source marker into its copy constructor.
    /// </summary>
    internal static Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* ForwardFixedPlacementPointer(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the source pointer unchanged.
    /// </summary>
    internal static Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* ForwardFixedPlacementSource(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copy-constructs source into storage that PlacementNew provides at the slot _Ptr. The
    /// allocator argument is not read, and source passes through the identity forwarder first.
    /// </summary>
    internal static void AppendFixedPlacement(NativeLayouts.AllocatorFixedPlacement* allocator, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _Ptr, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* source)
    {
        ConstructFixedPlacementCopy((Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker*)PlacementNew(8, FiducialMarkerIteratorToVoid(_Ptr)), ForwardFixedPlacementPointer(source));
    }

    /// <summary>
    /// Returns allocator unchanged for the FixedPlacement rebind.
    /// </summary>
    internal static NativeLayouts.AllocatorContainerProxy* PassThroughAllocatorFromFixedPlacement(NativeLayouts.AllocatorContainerProxy* allocator, NativeLayouts.AllocatorFixedPlacement* other)
    {
        return allocator;
    }

    /// <summary>
    /// Returns the FixedPlacement allocator pointer unchanged.
    /// </summary>
    internal static NativeLayouts.AllocatorFixedPlacement* ForwardFixedPlacementAllocatorPointer(NativeLayouts.AllocatorFixedPlacement* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchange on an element pointer slot: returns the previous *_Val and writes *_New_val into
    /// it, as ExchangeContainerProxy does for proxies.
    /// </summary>
    internal static Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* ExchangeFixedPlacementPointer(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker** _Val, void** _New_val)
    {
        var result = (Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker*)(*(sbyte**)_Val);
        *(sbyte**)_Val = *(sbyte**)_New_val;
        return result;
    }

    /// <summary>
    /// Reads the end, last and first iterator slots in that order and converts each stored pointer
    /// to a long. It then passes them to the range initializer in first, last, end order. Because
    /// the reads only dereference separate slots, their order has no effect. _Val1 is forwarded,
    /// but its result is not passed on.
    /// </summary>
    internal static NativeLayouts.FiducialMarkerVectorPair* ConstructFixedPlacementRange(NativeLayouts.FiducialMarkerVectorPair* pair, NativeLayouts._One_then_variadic_args_t tag, NativeLayouts.AllocatorFixedPlacement* _Val1, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker** first, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker** last, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker** end)
    {
        ForwardFixedPlacementAllocator(_Val1);
        long endValue = (long)*ForwardFiducialMarkerIteratorRef(end);
        long lastValue = (long)*ForwardFiducialMarkerIteratorRef(last);
        long firstValue = (long)*ForwardFiducialMarkerIteratorRef(first);
        InitializeFiducialMarkerVectorValueFromRange((NativeLayouts.FiducialMarkerVectorValue*)pair, firstValue, lastValue, endValue);
        return pair;
    }

    /// <summary>
    /// The tag only selects this overload. The pair's address serves first as the FixedPlacement
    /// allocator and then as the empty vector value, in that order.
    /// </summary>
    internal static NativeLayouts.FiducialMarkerVectorPair* ConstructEmptyRangeAggregate(NativeLayouts.FiducialMarkerVectorPair* pair, NativeLayouts._Zero_then_variadic_args_t tag)
    {
        PassFixedPlacementAllocator((NativeLayouts.AllocatorFixedPlacement*)pair);
        InitializeEmptyFiducialMarkerVectorValue((NativeLayouts.FiducialMarkerVectorValue*)pair);
        return pair;
    }

    /// <summary>
    /// Identity forward of an infield correction input.
    /// </summary>
    internal static Galberio.Calibration.InfieldCorrectionInput* ForwardInfieldCorrectionInputPointer(Galberio.Calibration.InfieldCorrectionInput* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the source pointer unchanged.
    /// </summary>
    internal static Galberio.Calibration.InfieldCorrectionInput* ForwardInfieldCorrectionInputSource(Galberio.Calibration.InfieldCorrectionInput* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copy-constructs source into the storage PlacementNew returns for the slot _Ptr. The size
    /// argument given here differs from the other element types in this class.
    /// </summary>
    internal static void AppendInfieldCorrectionInput(NativeLayouts.AllocatorInfield* allocator, Galberio.Calibration.InfieldCorrectionInput* _Ptr, Galberio.Calibration.InfieldCorrectionInput* source)
    {
        ConstructInfieldCorrectionInputCopy((Galberio.Calibration.InfieldCorrectionInput*)PlacementNew(16, InfieldIteratorToVoid(_Ptr)), ForwardInfieldCorrectionInputPointer(source));
    }

    /// <summary>
    /// Returns allocator unchanged; other is not read.
    /// </summary>
    internal static NativeLayouts.AllocatorContainerProxy* PassThroughAllocatorFromInfield(NativeLayouts.AllocatorContainerProxy* allocator, NativeLayouts.AllocatorInfield* other)
    {
        return allocator;
    }

    /// <summary>
    /// Unlike the other empty-aggregate builders, this one calls a constructor on the allocator
    /// part, ConstructInfieldCorrectionInputAllocator, before setting the vector value empty. Both
    /// parts use the pair's own address.
    /// </summary>
    internal static NativeLayouts.InfieldCorrectionInputVectorPair* ConstructEmptyInfieldAggregate(NativeLayouts.InfieldCorrectionInputVectorPair* pair, NativeLayouts._Zero_then_variadic_args_t tag)
    {
        ConstructInfieldCorrectionInputAllocator((NativeLayouts.AllocatorInfield*)pair);
        InitializeEmptyInfieldCorrectionInputVectorValue((NativeLayouts.InfieldCorrectionInputVectorValue*)pair);
        return pair;
    }

    /// <summary>
    /// Identity forward of a DetectionResult pointer.
    /// </summary>
    internal static Galberio.Calibration.DetectionResult* ForwardDetectionResultPointer(Galberio.Calibration.DetectionResult* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the source pointer unchanged.
    /// </summary>
    internal static Galberio.Calibration.DetectionResult* ForwardDetectionResultSource(Galberio.Calibration.DetectionResult* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copy-constructs source into PlacementNew storage at the slot _Ptr; the allocator is not
    /// read.
    /// </summary>
    internal static void AppendDetectionResult(NativeLayouts.AllocatorDetection* allocator, Galberio.Calibration.DetectionResult* _Ptr, Galberio.Calibration.DetectionResult* source)
    {
        ConstructDetectionResultCopy((Galberio.Calibration.DetectionResult*)PlacementNew(8, DetectionIteratorToVoid(_Ptr)), ForwardDetectionResultPointer(source));
    }

    /// <summary>
    /// Returns allocator unchanged for the Detection rebind.
    /// </summary>
    internal static NativeLayouts.AllocatorContainerProxy* PassThroughAllocatorFromDetection(NativeLayouts.AllocatorContainerProxy* allocator, NativeLayouts.AllocatorDetection* other)
    {
        return allocator;
    }

    /// <summary>
    /// Returns the Detection allocator pointer unchanged.
    /// </summary>
    internal static NativeLayouts.AllocatorDetection* ForwardDetectionAllocatorPointer(NativeLayouts.AllocatorDetection* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the DetectionResult pointer held in *_Val and replaces it with *_New_val.
    /// </summary>
    internal static Galberio.Calibration.DetectionResult* ExchangeDetectionResultPointer(Galberio.Calibration.DetectionResult** _Val, void** _New_val)
    {
        var result = (Galberio.Calibration.DetectionResult*)(*(sbyte**)_Val);
        *(sbyte**)_Val = *(sbyte**)_New_val;
        return result;
    }

    /// <summary>
    /// Mirrors ConstructFixedPlacementRange for DetectionResult. The three iterator slots are read
    /// end, last, first, turned into longs, and passed to
    /// InitializeDetectionResultVectorValueFromRange as first, last, end. The pair is returned for
    /// chaining.
    /// </summary>
    internal static NativeLayouts.DetectionResultVectorPair* ConstructDetectionResultRange(NativeLayouts.DetectionResultVectorPair* pair, NativeLayouts._One_then_variadic_args_t tag, NativeLayouts.AllocatorDetection* _Val1, Galberio.Calibration.DetectionResult** first, Galberio.Calibration.DetectionResult** last, Galberio.Calibration.DetectionResult** end)
    {
        ForwardDetectionResultAllocator(_Val1);
        long endValue = (long)*ForwardDetectionResultIteratorRef(end);
        long lastValue = (long)*ForwardDetectionResultIteratorRef(last);
        long firstValue = (long)*ForwardDetectionResultIteratorRef(first);
        InitializeDetectionResultVectorValueFromRange((NativeLayouts.DetectionResultVectorValue*)pair, firstValue, lastValue, endValue);
        return pair;
    }
}
