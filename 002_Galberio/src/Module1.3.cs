internal unsafe partial class Module1
{
    /// <summary>
    /// Returns the owner address reinterpreted as the member type, with no offset added. This is
    /// only valid while the member sits at offset zero in its owner's native layout. All the CastTo
    /// helpers below follow the same rule, so reordering fields in the native layout breaks them
    /// without any compile error.
    /// </summary>
    internal static global::Galberio.CameraState.Temperature.DMD* CastToTemperatureDmd(global::Galberio.CameraState.Temperature* owner)
    {
        // The cast keeps the address unchanged. A null owner gives a null member, and nothing is checked
        // here.
        return (global::Galberio.CameraState.Temperature.DMD*)(owner);
    }

    internal static global::Galberio.CameraState.Available* CastToCameraStateAvailable(global::Galberio.CameraState* owner)
    {
        return (global::Galberio.CameraState.Available*)(owner);
    }

    internal static global::Galberio.FrameInfo.Diagnostics.PacketLoss* CastToDiagnosticsPacketLoss(global::Galberio.FrameInfo.Diagnostics* owner)
    {
        return (global::Galberio.FrameInfo.Diagnostics.PacketLoss*)(owner);
    }

    internal static global::NativeLayouts.chrono.ChronoTime* CopyLongIntoChronoTime(global::NativeLayouts.chrono.ChronoTime* target, long* _Val)
    {
        *(long*)(target) = *_Val;
        // Returns the same target pointer so a caller can construct and use the value in one expression.
        return target;
    }

    internal static global::Galberio.FrameInfo.Metrics.AcquisitionTime* CastToMetricsAcquisitionTime(global::Galberio.FrameInfo.Metrics* owner)
    {
        return (global::Galberio.FrameInfo.Metrics.AcquisitionTime*)(owner);
    }

    internal static global::Galberio.FrameInfo.SoftwareVersion.Core* CastToSoftwareVersionCore(global::Galberio.FrameInfo.SoftwareVersion* owner)
    {
        return (global::Galberio.FrameInfo.SoftwareVersion.Core*)(owner);
    }

    internal static global::Galberio.FrameInfo.SystemInfo.CPU.Model* CastToCpuModel(global::Galberio.FrameInfo.SystemInfo.CPU* owner)
    {
        return (global::Galberio.FrameInfo.SystemInfo.CPU.Model*)(owner);
    }

    internal static global::Galberio.FrameInfo.SystemInfo.ComputeDevice.Model* CastToComputeDeviceModel(global::Galberio.FrameInfo.SystemInfo.ComputeDevice* owner)
    {
        return (global::Galberio.FrameInfo.SystemInfo.ComputeDevice.Model*)(owner);
    }

    internal static global::Galberio.FrameInfo.SystemInfo.CPU* CastToSystemInfoCpu(global::Galberio.FrameInfo.SystemInfo* owner)
    {
        return (global::Galberio.FrameInfo.SystemInfo.CPU*)(owner);
    }

    internal static global::Galberio.FrameInfo.Diagnostics* CastToFrameInfoDiagnostics(global::Galberio.FrameInfo* owner)
    {
        return (global::Galberio.FrameInfo.Diagnostics*)(owner);
    }

    internal static global::Galberio.Resolution* ForwardResolutionPointer(global::Galberio.Resolution* _Arg)
    {
        return _Arg;
    }

    internal static global::Galberio.Settings2D.Acquisition.Aperture* CastToAcquisitionAperture(global::Galberio.Settings2D.Acquisition* owner)
    {
        return (global::Galberio.Settings2D.Acquisition.Aperture*)(owner);
    }

    internal static void AppendSettings2DAcquisition(global::Galberio.Settings2D.Acquisitions* acquisitions, global::Galberio.Settings2D.Acquisition* acquisition)
    {
        // The cast treats the Acquisitions member as the native vector itself, so the member must begin at
        // offset zero. The acquisition is copied into that vector by PushBackSettings2DAcquisition. The
        // caller keeps ownership of the source.
        PushBackSettings2DAcquisition((global::NativeLayouts.Acquisition2DVector*)acquisitions, ForwardSettings2DAcquisitionPointer(acquisition));
    }

    internal static global::Galberio.Settings2D.Diagnostics.Enabled* CastToSettings2DDiagnosticsEnabled(global::Galberio.Settings2D.Diagnostics* owner)
    {
        return (global::Galberio.Settings2D.Diagnostics.Enabled*)(owner);
    }

    internal static global::Galberio.Settings2D.Processing.Color.Balance.Blue* CastToColorBalanceBlue(global::Galberio.Settings2D.Processing.Color.Balance* owner)
    {
        return (global::Galberio.Settings2D.Processing.Color.Balance.Blue*)(owner);
    }

    internal static global::Galberio.Settings2D.Processing.Color.Experimental.HighlightSuppression.Enabled* CastToHighlightSuppressionEnabled(global::Galberio.Settings2D.Processing.Color.Experimental.HighlightSuppression* owner)
    {
        return (global::Galberio.Settings2D.Processing.Color.Experimental.HighlightSuppression.Enabled*)(owner);
    }

    internal static global::Galberio.Settings2D.Processing.Color.Experimental.HighlightSuppression* CastToExperimentalHighlightSuppression(global::Galberio.Settings2D.Processing.Color.Experimental* owner)
    {
        return (global::Galberio.Settings2D.Processing.Color.Experimental.HighlightSuppression*)(owner);
    }

    internal static global::Galberio.Settings2D.Processing.Color.Balance* CastToColorBalance(global::Galberio.Settings2D.Processing.Color* owner)
    {
        return (global::Galberio.Settings2D.Processing.Color.Balance*)(owner);
    }

    internal static global::Galberio.Settings2D.Processing.Color* CastToProcessingColor(global::Galberio.Settings2D.Processing* owner)
    {
        return (global::Galberio.Settings2D.Processing.Color*)(owner);
    }

    internal static global::Galberio.Settings2D.Sampling.Interval.Duration* CastToIntervalDuration(global::Galberio.Settings2D.Sampling.Interval* owner)
    {
        return (global::Galberio.Settings2D.Sampling.Interval.Duration*)(owner);
    }

    internal static global::Galberio.Settings2D.Sampling.Color* CastToSamplingColor(global::Galberio.Settings2D.Sampling* owner)
    {
        return (global::Galberio.Settings2D.Sampling.Color*)(owner);
    }

    internal static global::Galberio.Settings2D.Acquisitions* CastToSettings2DAcquisitions(global::Galberio.Settings2D* owner)
    {
        return (global::Galberio.Settings2D.Acquisitions*)(owner);
    }

    internal static global::Galberio.Frame2D* ForwardFrame2DPointer(global::Galberio.Frame2D* _Arg)
    {
        return _Arg;
    }

    internal static global::Galberio.Mask* ForwardMaskPointer(global::Galberio.Mask* _Arg)
    {
        return _Arg;
    }

    internal static global::Galberio.Settings.Acquisition.Aperture* CastToSettingsAcquisitionAperture(global::Galberio.Settings.Acquisition* owner)
    {
        return (global::Galberio.Settings.Acquisition.Aperture*)(owner);
    }

    internal static void AppendSettingsAcquisition(global::Galberio.Settings.Acquisitions* acquisitions, global::Galberio.Settings.Acquisition* acquisition)
    {
        // The same offset-zero rule applies to the 3D Acquisitions member, viewed as an AcquisitionVector.
        PushBackSettingsAcquisition((global::NativeLayouts.AcquisitionVector*)acquisitions, ForwardSettingsAcquisitionPointer(acquisition));
    }

    internal static global::Galberio.Settings.Diagnostics.Enabled* CastToSettingsDiagnosticsEnabled(global::Galberio.Settings.Diagnostics* owner)
    {
        return (global::Galberio.Settings.Diagnostics.Enabled*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Color.Balance.Blue* CastToSettingsColorBalanceBlue(global::Galberio.Settings.Processing.Color.Balance* owner)
    {
        return (global::Galberio.Settings.Processing.Color.Balance.Blue*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Color.Experimental.Mode* CastToSettingsExperimentalMode(global::Galberio.Settings.Processing.Color.Experimental* owner)
    {
        return (global::Galberio.Settings.Processing.Color.Experimental.Mode*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Color.Balance* CastToSettingsColorBalance(global::Galberio.Settings.Processing.Color* owner)
    {
        return (global::Galberio.Settings.Processing.Color.Balance*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Cluster.Removal.Enabled* CastToClusterRemovalEnabled(global::Galberio.Settings.Processing.Filters.Cluster.Removal* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Cluster.Removal.Enabled*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Cluster.Removal* CastToFiltersClusterRemoval(global::Galberio.Settings.Processing.Filters.Cluster* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Cluster.Removal*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction.Enabled* CastToContrastCorrectionEnabled(global::Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction.Enabled*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Removal.Enabled* CastToContrastRemovalEnabled(global::Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Removal* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Removal.Enabled*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction* CastToContrastDistortionCorrection(global::Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion* CastToExperimentalContrastDistortion(global::Galberio.Settings.Processing.Filters.Experimental* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Hole.Repair.Enabled* CastToHoleRepairEnabled(global::Galberio.Settings.Processing.Filters.Hole.Repair* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Hole.Repair.Enabled*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Hole.Repair* CastToFiltersHoleRepair(global::Galberio.Settings.Processing.Filters.Hole* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Hole.Repair*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Noise.Removal.Enabled* CastToNoiseRemovalEnabled(global::Galberio.Settings.Processing.Filters.Noise.Removal* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Noise.Removal.Enabled*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Noise.Repair.Enabled* CastToNoiseRepairEnabled(global::Galberio.Settings.Processing.Filters.Noise.Repair* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Noise.Repair.Enabled*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Noise.Suppression.Enabled* CastToNoiseSuppressionEnabled(global::Galberio.Settings.Processing.Filters.Noise.Suppression* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Noise.Suppression.Enabled*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Noise.Removal* CastToFiltersNoiseRemoval(global::Galberio.Settings.Processing.Filters.Noise* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Noise.Removal*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Outlier.Removal.Enabled* CastToOutlierRemovalEnabled(global::Galberio.Settings.Processing.Filters.Outlier.Removal* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Outlier.Removal.Enabled*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Outlier.Removal* CastToFiltersOutlierRemoval(global::Galberio.Settings.Processing.Filters.Outlier* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Outlier.Removal*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Reflection.Removal.Enabled* CastToReflectionRemovalEnabled(global::Galberio.Settings.Processing.Filters.Reflection.Removal* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Reflection.Removal.Enabled*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Reflection.Removal* CastToFiltersReflectionRemoval(global::Galberio.Settings.Processing.Filters.Reflection* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Reflection.Removal*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Smoothing.Gaussian.Enabled* CastToGaussianEnabled(global::Galberio.Settings.Processing.Filters.Smoothing.Gaussian* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Smoothing.Gaussian.Enabled*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Smoothing.Gaussian* CastToFiltersGaussianSmoothing(global::Galberio.Settings.Processing.Filters.Smoothing* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Smoothing.Gaussian*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Filters.Cluster* CastToFiltersCluster(global::Galberio.Settings.Processing.Filters* owner)
    {
        return (global::Galberio.Settings.Processing.Filters.Cluster*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Resampling.Mode* CastToResamplingMode(global::Galberio.Settings.Processing.Resampling* owner)
    {
        return (global::Galberio.Settings.Processing.Resampling.Mode*)(owner);
    }

    internal static global::Galberio.Settings.Processing.Color* CastToSettingsProcessingColor(global::Galberio.Settings.Processing* owner)
    {
        return (global::Galberio.Settings.Processing.Color*)(owner);
    }

    internal static global::Galberio.Settings.RegionOfInterest.Box.Enabled* CastToBoxEnabled(global::Galberio.Settings.RegionOfInterest.Box* owner)
    {
        return (global::Galberio.Settings.RegionOfInterest.Box.Enabled*)(owner);
    }

    internal static global::Galberio.Settings.RegionOfInterest.Depth.Enabled* CastToDepthEnabled(global::Galberio.Settings.RegionOfInterest.Depth* owner)
    {
        return (global::Galberio.Settings.RegionOfInterest.Depth.Enabled*)(owner);
    }

    internal static global::Galberio.Settings.RegionOfInterest.Box* CastToRegionOfInterestBox(global::Galberio.Settings.RegionOfInterest* owner)
    {
        return (global::Galberio.Settings.RegionOfInterest.Box*)(owner);
    }

    internal static global::Galberio.Settings.Sampling.Color* CastToSettingsSamplingColor(global::Galberio.Settings.Sampling* owner)
    {
        return (global::Galberio.Settings.Sampling.Color*)(owner);
    }

    internal static global::Galberio.Settings.Acquisitions* CastToSettingsAcquisitions(global::Galberio.Settings* owner)
    {
        return (global::Galberio.Settings.Acquisitions*)(owner);
    }

    internal static global::Galberio.UnorganizedPointCloud* ForwardUnorganizedPointCloudPointer(global::Galberio.UnorganizedPointCloud* _Arg)
    {
        return _Arg;
    }

    internal static void CopyUnorganizedPointsToXYZ(global::Galberio.UnorganizedPointCloud* pointCloud, global::Galberio.PointXYZ* destination)
    {
        // The same helper is used for every element type. The destination pointer type selects which
        // channel and layout is copied out.
        CopyUnorganizedData(pointCloud, destination);
    }

    internal static void CopyUnorganizedPointsToXYZW(global::Galberio.UnorganizedPointCloud* pointCloud, global::Galberio.PointXYZW* destination)
    {
        CopyUnorganizedData(pointCloud, destination);
    }

    internal static void CopyUnorganizedColorsRGBA(global::Galberio.UnorganizedPointCloud* pointCloud, global::Galberio.ColorRGBA* destination)
    {
        CopyUnorganizedData(pointCloud, destination);
    }

    internal static void CopyUnorganizedColorsBGRA(global::Galberio.UnorganizedPointCloud* pointCloud, global::Galberio.ColorBGRA* destination)
    {
        CopyUnorganizedData(pointCloud, destination);
    }

    internal static void CopyUnorganizedColorsSRGB(global::Galberio.UnorganizedPointCloud* pointCloud, global::Galberio.ColorSRGB* destination)
    {
        CopyUnorganizedData(pointCloud, destination);
    }

    internal static void CopyUnorganizedColorsBGRASRGB(global::Galberio.UnorganizedPointCloud* pointCloud, global::Galberio.ColorBGRA_SRGB* destination)
    {
        CopyUnorganizedData(pointCloud, destination);
    }

    internal static global::Galberio.PointCloud* ForwardPointCloudPointer(global::Galberio.PointCloud* _Arg)
    {
        return _Arg;
    }

    internal static void CopyPointCloudToXYZ(global::Galberio.PointCloud* pointCloud, global::Galberio.PointXYZ* destination)
    {
        CopyPointCloudData(pointCloud, destination);
    }

    internal static void CopyPointCloudToXYZW(global::Galberio.PointCloud* pointCloud, global::Galberio.PointXYZW* destination)
    {
        CopyPointCloudData(pointCloud, destination);
    }

    internal static void CopyPointCloudToNormals(global::Galberio.PointCloud* pointCloud, global::Galberio.NormalXYZ* destination)
    {
        CopyPointCloudData(pointCloud, destination);
    }

    internal static void CopyPointCloudToRGBA(global::Galberio.PointCloud* pointCloud, global::Galberio.ColorRGBA* destination)
    {
        CopyPointCloudData(pointCloud, destination);
    }

    internal static void CopyPointCloudToBGRA(global::Galberio.PointCloud* pointCloud, global::Galberio.ColorBGRA* destination)
    {
        CopyPointCloudData(pointCloud, destination);
    }

    internal static void CopyPointCloudToSRGB(global::Galberio.PointCloud* pointCloud, global::Galberio.ColorSRGB* destination)
    {
        CopyPointCloudData(pointCloud, destination);
    }

    internal static void CopyPointCloudToBGRASRGB(global::Galberio.PointCloud* pointCloud, global::Galberio.ColorBGRA_SRGB* destination)
    {
        CopyPointCloudData(pointCloud, destination);
    }

    internal static global::Galberio.Frame* ForwardFramePointer(global::Galberio.Frame* _Arg)
    {
        return _Arg;
    }

    internal static global::Galberio.NetworkConfiguration.IPV4.Address* CastToIpv4Address(global::Galberio.NetworkConfiguration.IPV4* owner)
    {
        return (global::Galberio.NetworkConfiguration.IPV4.Address*)(owner);
    }

    internal static global::Galberio.NetworkConfiguration.Hostname* CastToNetworkHostname(global::Galberio.NetworkConfiguration* owner)
    {
        return (global::Galberio.NetworkConfiguration.Hostname*)(owner);
    }

    internal static global::Galberio.SceneConditions.AmbientLight.FlickerClassification* CastToAmbientLightFlicker(global::Galberio.SceneConditions.AmbientLight* owner)
    {
        return (global::Galberio.SceneConditions.AmbientLight.FlickerClassification*)(owner);
    }

    internal static global::Galberio.SceneConditions.AmbientLight* CastToSceneAmbientLight(global::Galberio.SceneConditions* owner)
    {
        return (global::Galberio.SceneConditions.AmbientLight*)(owner);
    }

    internal static global::Galberio.Camera* ForwardCameraPointer(global::Galberio.Camera* _Arg)
    {
        return _Arg;
    }

    internal static global::Galberio.CameraAddress* ForwardCameraAddressPointer(global::Galberio.CameraAddress* _Arg)
    {
        return _Arg;
    }

    internal static global::Galberio.ComputeDevice* ForwardComputeDevicePointer(global::Galberio.ComputeDevice* _Arg)
    {
        return _Arg;
    }

    internal static global::Galberio.Calibration.DetectionResultFiducialMarkers* ForwardFiducialMarkersPointer(global::Galberio.Calibration.DetectionResultFiducialMarkers* _Arg)
    {
        return _Arg;
    }

    internal static global::Galberio.Calibration.HandEyeOutput* ForwardHandEyeOutputPointer(global::Galberio.Calibration.HandEyeOutput* _Arg)
    {
        return _Arg;
    }

    internal static global::Galberio.Calibration.MultiCameraOutput* ForwardMultiCameraOutputPointer(global::Galberio.Calibration.MultiCameraOutput* _Arg)
    {
        return _Arg;
    }

    internal static global::NativeLayouts.chrono.TimeValue* CopyLongIntoTimeValue(global::NativeLayouts.chrono.TimeValue* target, long* _Val)
    {
        *(long*)(target) = *_Val;
        return target;
    }

    internal static global::Galberio.CaptureAssistant.SuggestSettingsParameters.AmbientLightFrequency* CastToSuggestAmbientLightFrequency(global::Galberio.CaptureAssistant.SuggestSettingsParameters* owner)
    {
        return (global::Galberio.CaptureAssistant.SuggestSettingsParameters.AmbientLightFrequency*)(owner);
    }

    internal static global::Galberio.Settings* ForwardSettingsPointer(global::Galberio.Settings* _Arg)
    {
        return _Arg;
    }

    internal static global::Galberio.Experimental.LocalPointCloudRegistrationParameters.ConvergenceCriteria.RMSEDiffThreshold* CastToRmseDiffThreshold(global::Galberio.Experimental.LocalPointCloudRegistrationParameters.ConvergenceCriteria* owner)
    {
        return (global::Galberio.Experimental.LocalPointCloudRegistrationParameters.ConvergenceCriteria.RMSEDiffThreshold*)(owner);
    }

    internal static global::Galberio.Experimental.LocalPointCloudRegistrationParameters.ConvergenceCriteria* CastToRegistrationConvergenceCriteria(global::Galberio.Experimental.LocalPointCloudRegistrationParameters* owner)
    {
        return (global::Galberio.Experimental.LocalPointCloudRegistrationParameters.ConvergenceCriteria*)(owner);
    }

    internal static global::Galberio.Projection.ProjectedImage* ForwardProjectedImagePointer(global::Galberio.Projection.ProjectedImage* _Arg)
    {
        return _Arg;
    }

    internal static float* ForwardFloatPointer(float* _Arg)
    {
        return _Arg;
    }

    internal static global::Galberio.PointXYZ* ForwardPointXYZPointer(global::Galberio.PointXYZ* _Ptr)
    {
        return _Ptr;
    }

    internal static void EmplacePointXYZFromFloats(global::NativeLayouts.PointXYZAllocator* allocator, global::Galberio.PointXYZ* _Ptr, float* x, float* y, float* z)
    {
        // The storage is reserved before the coordinates are read. The floats are copied into locals so
        // the constructor receives values, not the caller's pointers.
        var storage = PlacementNew(12, PointXYZIteratorToVoid(_Ptr));
        // Reads run z, then y, then x. The constructor still receives them in x, y, z order, so this order
        // must not leak into the argument list.
        float zValue = *(ForwardFloatPointer(z));
        float yValue = *(ForwardFloatPointer(y));
        float xValue = *(ForwardFloatPointer(x));
        ConstructPointXYZ((global::Galberio.PointXYZ*)(storage), xValue, yValue, zValue);
    }

    internal static global::NativeLayouts.AllocatorContainerProxy* ReturnSameAllocatorHandle(global::NativeLayouts.AllocatorContainerProxy* allocator, global::NativeLayouts.AllocatorRebind* other)
    {
        return allocator;
    }

    internal static global::NativeLayouts._Container_proxy* ExchangeContainerProxy(global::NativeLayouts._Container_proxy** _Val, void** _New_val)
    {
        // The slot is read as a raw byte pointer, so any pointer-sized value round-trips unchanged.
        var result = (global::NativeLayouts._Container_proxy*)(*(sbyte**)(_Val));
        *(sbyte**)(_Val) = *(sbyte**)(_New_val);
        return result;
    }

    internal static void InitializeAllocatorProxy(global::NativeLayouts.AllocatorContainerProxy* _Al, global::NativeLayouts._Container_proxy* _Ptr)
    {
        ReleaseContainerProxy(_Al, _Ptr);
    }

    internal static global::NativeLayouts.AllocatorContainerProxy* PassThroughAllocatorFromPointXYZ(global::NativeLayouts.AllocatorContainerProxy* allocator, global::NativeLayouts.PointXYZAllocator* other)
    {
        return allocator;
    }

    internal static global::NativeLayouts.PointXYZVectorPair* ConstructEmptyAggregate(global::NativeLayouts.PointXYZVectorPair* pair, global::NativeLayouts._Zero_then_variadic_args_t tag)
    {
        PassPointXYZAllocator((global::NativeLayouts.PointXYZAllocator*)(pair));
        InitializeEmptyPointXYZVectorValue((global::NativeLayouts.PointXYZVectorValue*)(pair));
        return pair;
    }

    internal static global::NativeLayouts.AllocatorContainerProxy* PassThroughAllocatorFromSetting(global::NativeLayouts.AllocatorContainerProxy* allocator, global::NativeLayouts.AllocatorCategory2D* other)
    {
        return allocator;
    }

    internal static global::NativeLayouts.AllocatorContainerProxy* PassThroughAllocatorFromProfile(global::NativeLayouts.AllocatorContainerProxy* allocator, global::NativeLayouts.AllocatorCategory* other)
    {
        return allocator;
    }

    internal static global::NativeLayouts.AllocatorContainerProxy* PassThroughAllocatorFromBundle(global::NativeLayouts.AllocatorContainerProxy* allocator, global::NativeLayouts.AllocatorPreset2D* other)
    {
        return allocator;
    }

    internal static global::NativeLayouts.Preset2DVectorPair* ConstructPreset2DVectorPairWithAllocator(global::NativeLayouts.Preset2DVectorPair* pair, global::NativeLayouts._One_then_variadic_args_t tag, global::NativeLayouts.AllocatorPreset2D* _Val1)
    {
        ForwardPreset2DAllocator(_Val1);
        InitializeEmptyPreset2DVectorValue((global::NativeLayouts.Preset2DVectorValue*)(pair));
        return pair;
    }

    internal static global::Galberio.Presets.Preset2D* CopyPreset2DRange(global::NativeLayouts.Preset2DVector* allocator, global::Galberio.Presets.Preset2D* _First, global::Galberio.Presets.Preset2D* _Last, global::Galberio.Presets.Preset2D* _Dest)
    {
        return UninitializedCopyPresets2D(_First, _Last, _Dest, GetPreset2DVectorAllocatorConst((allocator)));
    }

    internal static global::NativeLayouts.AllocatorContainerProxy* PassThroughAllocatorFromCollection(global::NativeLayouts.AllocatorContainerProxy* allocator, global::NativeLayouts.AllocatorPreset* other)
    {
        return allocator;
    }

    internal static global::NativeLayouts.PresetVectorPair* ConstructPresetVectorPairWithAllocator(global::NativeLayouts.PresetVectorPair* pair, global::NativeLayouts._One_then_variadic_args_t tag, global::NativeLayouts.AllocatorPreset* _Val1)
    {
        ForwardPresetAllocator(_Val1);
        InitializeEmptyPresetVectorValue((global::NativeLayouts.PresetVectorValue*)(pair));
        return pair;
    }

    internal static global::Galberio.Presets.Preset* CopyPresetRange(global::NativeLayouts.PresetVector* allocator, global::Galberio.Presets.Preset* _First, global::Galberio.Presets.Preset* _Last, global::Galberio.Presets.Preset* _Dest)
    {
        return UninitializedCopyPresets(_First, _Last, _Dest, GetPresetVectorAllocatorConst((allocator)));
    }

    internal static global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* ForwardFixedPlacementPointer(global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _Arg)
    {
        return _Arg;
    }

    internal static global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* ForwardFixedPlacementSource(global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _Ptr)
    {
        return _Ptr;
    }

    internal static void AppendFixedPlacement(global::NativeLayouts.AllocatorFixedPlacement* allocator, global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* _Ptr, global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* source)
    {
        ConstructFixedPlacementCopy((global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker*)(PlacementNew(8, (FiducialMarkerIteratorToVoid(_Ptr)))), ForwardFixedPlacementPointer(source));
    }

    internal static global::NativeLayouts.AllocatorContainerProxy* PassThroughAllocatorFromFixedPlacement(global::NativeLayouts.AllocatorContainerProxy* allocator, global::NativeLayouts.AllocatorFixedPlacement* other)
    {
        return allocator;
    }

    internal static global::NativeLayouts.AllocatorFixedPlacement* ForwardFixedPlacementAllocatorPointer(global::NativeLayouts.AllocatorFixedPlacement* _Arg)
    {
        return _Arg;
    }

    internal static global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* ExchangeFixedPlacementPointer(global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker** _Val, void** _New_val)
    {
        var result = (global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker*)(*(sbyte**)(_Val));
        *(sbyte**)(_Val) = *(sbyte**)(_New_val);
        return result;
    }

    internal static global::NativeLayouts.FiducialMarkerVectorPair* ConstructFixedPlacementRange(global::NativeLayouts.FiducialMarkerVectorPair* pair, global::NativeLayouts._One_then_variadic_args_t tag, global::NativeLayouts.AllocatorFixedPlacement* _Val1, global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker** first, global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker** last, global::Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker** end)
    {
        ForwardFixedPlacementAllocator(_Val1);
        // Reads run end, last, then first. The initializer still receives first, last, end in that order,
        // and first <= last <= end is expected.
        long endValue = *(long*)(ForwardFiducialMarkerIteratorRef(end));
        long lastValue = *(long*)(ForwardFiducialMarkerIteratorRef(last));
        long firstValue = *(long*)(ForwardFiducialMarkerIteratorRef(first));
        InitializeFiducialMarkerVectorValueFromRange((global::NativeLayouts.FiducialMarkerVectorValue*)(pair), firstValue, lastValue, endValue);
        return pair;
    }

    internal static global::NativeLayouts.FiducialMarkerVectorPair* ConstructEmptyRangeAggregate(global::NativeLayouts.FiducialMarkerVectorPair* pair, global::NativeLayouts._Zero_then_variadic_args_t tag)
    {
        PassFixedPlacementAllocator((global::NativeLayouts.AllocatorFixedPlacement*)(pair));
        InitializeEmptyFiducialMarkerVectorValue((global::NativeLayouts.FiducialMarkerVectorValue*)(pair));
        return pair;
    }

    internal static global::Galberio.Calibration.InfieldCorrectionInput* ForwardInfieldCorrectionInputPointer(global::Galberio.Calibration.InfieldCorrectionInput* _Arg)
    {
        return _Arg;
    }

    internal static global::Galberio.Calibration.InfieldCorrectionInput* ForwardInfieldCorrectionInputSource(global::Galberio.Calibration.InfieldCorrectionInput* _Ptr)
    {
        return _Ptr;
    }

    internal static void AppendInfieldCorrectionInput(global::NativeLayouts.AllocatorInfield* allocator, global::Galberio.Calibration.InfieldCorrectionInput* _Ptr, global::Galberio.Calibration.InfieldCorrectionInput* source)
    {
        ConstructInfieldCorrectionInputCopy((global::Galberio.Calibration.InfieldCorrectionInput*)(PlacementNew(16, (InfieldIteratorToVoid(_Ptr)))), ForwardInfieldCorrectionInputPointer(source));
    }

    internal static global::NativeLayouts.AllocatorContainerProxy* PassThroughAllocatorFromInfield(global::NativeLayouts.AllocatorContainerProxy* allocator, global::NativeLayouts.AllocatorInfield* other)
    {
        return allocator;
    }

    internal static global::NativeLayouts.InfieldCorrectionInputVectorPair* ConstructEmptyInfieldAggregate(global::NativeLayouts.InfieldCorrectionInputVectorPair* pair, global::NativeLayouts._Zero_then_variadic_args_t tag)
    {
        ConstructInfieldCorrectionInputAllocator((global::NativeLayouts.AllocatorInfield*)(pair));
        InitializeEmptyInfieldCorrectionInputVectorValue((global::NativeLayouts.InfieldCorrectionInputVectorValue*)(pair));
        return pair;
    }

    internal static global::Galberio.Calibration.DetectionResult* ForwardDetectionResultPointer(global::Galberio.Calibration.DetectionResult* _Arg)
    {
        return _Arg;
    }

    internal static global::Galberio.Calibration.DetectionResult* ForwardDetectionResultSource(global::Galberio.Calibration.DetectionResult* _Ptr)
    {
        return _Ptr;
    }

    internal static void AppendDetectionResult(global::NativeLayouts.AllocatorDetection* allocator, global::Galberio.Calibration.DetectionResult* _Ptr, global::Galberio.Calibration.DetectionResult* source)
    {
        ConstructDetectionResultCopy((global::Galberio.Calibration.DetectionResult*)(PlacementNew(8, (DetectionIteratorToVoid(_Ptr)))), ForwardDetectionResultPointer(source));
    }

    internal static global::NativeLayouts.AllocatorContainerProxy* PassThroughAllocatorFromDetection(global::NativeLayouts.AllocatorContainerProxy* allocator, global::NativeLayouts.AllocatorDetection* other)
    {
        return allocator;
    }

    internal static global::NativeLayouts.AllocatorDetection* ForwardDetectionAllocatorPointer(global::NativeLayouts.AllocatorDetection* _Arg)
    {
        return _Arg;
    }

    internal static global::Galberio.Calibration.DetectionResult* ExchangeDetectionResultPointer(global::Galberio.Calibration.DetectionResult** _Val, void** _New_val)
    {
        var result = (global::Galberio.Calibration.DetectionResult*)(*(sbyte**)(_Val));
        *(sbyte**)(_Val) = *(sbyte**)(_New_val);
        return result;
    }

    internal static global::NativeLayouts.DetectionResultVectorPair* ConstructDetectionResultRange(global::NativeLayouts.DetectionResultVectorPair* pair, global::NativeLayouts._One_then_variadic_args_t tag, global::NativeLayouts.AllocatorDetection* _Val1, global::Galberio.Calibration.DetectionResult** first, global::Galberio.Calibration.DetectionResult** last, global::Galberio.Calibration.DetectionResult** end)
    {
        ForwardDetectionResultAllocator(_Val1);
        long endValue = *(long*)(ForwardDetectionResultIteratorRef(end));
        long lastValue = *(long*)(ForwardDetectionResultIteratorRef(last));
        long firstValue = *(long*)(ForwardDetectionResultIteratorRef(first));
        InitializeDetectionResultVectorValueFromRange((global::NativeLayouts.DetectionResultVectorValue*)(pair), firstValue, lastValue, endValue);
        return pair;
    }
}
