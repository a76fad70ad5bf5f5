using NativeLayouts;

/// <summary>
/// Members that the public classes call: member access, value copies and the preset accessors.
/// The native value classes hold their members in alphabetical order, each at its own alignment
/// (an on/off flag 2 bytes at 1, a mode or count 8 bytes at 4, a number or duration 16 bytes at 8,
/// a point 16 bytes at 4, a range 24 bytes at 8, a string 40 bytes at 8, a vector 32 bytes at 8),
/// so the first member of a group sits at offset zero (the CastTo helpers of Module1.MemberAccess.cs) and the
/// offsets below follow from the sizes before it. Those sizes add up to the 64-byte acquisition,
/// the 160-byte Settings2D freed by DeleteSettings2D and the 640-byte Settings of a 680-byte
/// preset. Where nothing shows a member's size, the declared layout size is taken.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// Copy-assigns a value that is plain data (a flag, a number or an optional of one): its bytes
    /// are its value.
    /// </summary>
    internal static unsafe void AssignValue<T>(T* self, T* other) where T : unmanaged
    {
        *self = *other;
    }

    /// <summary>
    /// Copy-assigns the member of type T at the given offset of its owner into self.
    /// </summary>
    internal static unsafe void AssignMember<T>(T* self, void* owner, ulong offset) where T : unmanaged
    {
        AssignValue(self, (T*)((byte*)owner + offset));
    }

    /// <summary>
    /// std::string copy-assignment: the characters of other replace those of self.
    /// </summary>
    internal static unsafe void AssignSdkString(void* self, void* other)
    {
        if (self != other)
        {
            SetNarrowStringSize((SignedByteString*)self, 0uL);
            AppendNarrowChars((SignedByteString*)self, GetStringData((SignedByteString*)other), GetNarrowStringSize((SignedByteString*)other));
        }
    }

    /// <summary>
    /// Element count of a vector (+0 its container proxy, +8 first, +16 last, +24 end), elements
    /// of sizeof(T).
    /// </summary>
    internal static unsafe ulong VectorSize<T>(void* vector) where T : unmanaged
    {
        return (ulong)(*(T**)((byte*)vector + 16) - *(T**)((byte*)vector + 8));
    }

    internal static unsafe T* VectorElement<T>(void* vector, ulong index) where T : unmanaged
    {
        return *(T**)((byte*)vector + 8) + index;
    }

    /// <summary>
    /// Sets up a vector of count elements of T: a proxy of its own and storage from
    /// AllocateStorage (freed with DeallocateStorage). The caller constructs the elements.
    /// </summary>
    internal static unsafe T* ConstructVectorStorage<T>(void* self, ulong count) where T : unmanaged
    {
        byte* vector = (byte*)self;
        std._Container_proxy* proxy = AllocateContainerProxies(null, 1uL);
        ConstructContainerProxy(proxy, (std._Container_base12*)vector);
        *(std._Container_proxy**)vector = proxy;
        T* first = (T*)AllocateStorage(count * (ulong)sizeof(T));
        *(T**)(vector + 8) = first;
        *(T**)(vector + 16) = first + count;
        *(T**)(vector + 24) = first + count;
        return first;
    }

    // CameraState: Network is Ethernet (8), Hostname (40), IPV4 (its Address, 40), LocalInterfaces
    // (a vector); LocalInterface and Subnet as in stubs/CameraStateValues.cs.

    internal static unsafe Galberio.CameraState.Network.Ethernet* GetEthernet(Galberio.CameraState.Network* owner)
    {
        return (Galberio.CameraState.Network.Ethernet*)owner;
    }

    internal static unsafe Galberio.CameraState.Network.Hostname* GetHostname(Galberio.CameraState.Network* owner)
    {
        return (Galberio.CameraState.Network.Hostname*)((byte*)owner + 8);
    }

    internal static unsafe Galberio.CameraState.Network.IPV4* GetIPV4(Galberio.CameraState.Network* owner)
    {
        return (Galberio.CameraState.Network.IPV4*)((byte*)owner + 48);
    }

    internal static unsafe LocalInterfaceVector* GetLocalInterfaces(Galberio.CameraState.Network* owner)
    {
        return (LocalInterfaceVector*)((byte*)owner + 88);
    }

    internal static unsafe Galberio.CameraState.Network.IPV4.Address* GetIpv4Address(Galberio.CameraState.Network.IPV4* owner)
    {
        return (Galberio.CameraState.Network.IPV4.Address*)owner;
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface.Ethernet* GetLocalInterfaceEthernet(Galberio.CameraState.Network.LocalInterface* owner)
    {
        return (Galberio.CameraState.Network.LocalInterface.Ethernet*)owner;
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface.InterfaceName* GetInterfaceName(Galberio.CameraState.Network.LocalInterface* owner)
    {
        return (Galberio.CameraState.Network.LocalInterface.InterfaceName*)((byte*)owner + 40);
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface.IPV4* GetLocalInterfaceIPV4(Galberio.CameraState.Network.LocalInterface* owner)
    {
        return (Galberio.CameraState.Network.LocalInterface.IPV4*)((byte*)owner + 8);
    }

    internal static unsafe SubnetVector* GetSubnets(Galberio.CameraState.Network.LocalInterface.IPV4* owner)
    {
        return (SubnetVector*)owner;
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Address* GetSubnetAddress(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* owner)
    {
        return (Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Address*)owner;
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Mask* GetSubnetMask(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* owner)
    {
        return (Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Mask*)((byte*)owner + 40);
    }

    internal static unsafe Galberio.CameraState.Network.Hostname* HostnameCopy(Galberio.CameraState.Network.Hostname* self, Galberio.CameraState.Network.Hostname* other)
    {
        AssignSdkString(self, other);
        return self;
    }

    internal static unsafe Galberio.CameraState.Network.IPV4.Address* Ipv4AddressCopy(Galberio.CameraState.Network.IPV4.Address* self, Galberio.CameraState.Network.IPV4.Address* other)
    {
        AssignSdkString(self, other);
        return self;
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface.InterfaceName* InterfaceNameCopy(Galberio.CameraState.Network.LocalInterface.InterfaceName* self, Galberio.CameraState.Network.LocalInterface.InterfaceName* other)
    {
        AssignSdkString(self, other);
        return self;
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Address* SubnetAddressCopy(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Address* self, Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Address* other)
    {
        AssignSdkString(self, other);
        return self;
    }

    internal static unsafe Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Mask* SubnetMaskCopy(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Mask* self, Galberio.CameraState.Network.LocalInterface.IPV4.Subnet.Mask* other)
    {
        AssignSdkString(self, other);
        return self;
    }

    // Settings (640): Acquisitions 0, Color (an optional Settings2D, 168) 32, Diagnostics 200,
    // Engine 204, Processing 216, RegionOfInterest 512, Sampling 624. Processing (296): Color 0,
    // Filters 72, Resampling 288. Filters (216): Cluster 0, Experimental 40, Hole 88, Noise 120,
    // Outlier 152, Reflection 176, Smoothing 192.

    internal static unsafe Galberio.Settings2D* CastToSettingsColor(Galberio.Settings* owner)
    {
        return (Galberio.Settings2D*)((byte*)owner + 32);
    }

    internal static unsafe Galberio.Settings.Diagnostics* CastToSettingsDiagnostics(Galberio.Settings* owner)
    {
        return (Galberio.Settings.Diagnostics*)((byte*)owner + 200);
    }

    internal static unsafe Galberio.Settings.Processing* CastToSettingsProcessing(Galberio.Settings* owner)
    {
        return (Galberio.Settings.Processing*)((byte*)owner + 216);
    }

    internal static unsafe Galberio.Settings.RegionOfInterest* CastToSettingsRegionOfInterest(Galberio.Settings* owner)
    {
        return (Galberio.Settings.RegionOfInterest*)((byte*)owner + 512);
    }

    internal static unsafe Galberio.Settings.Sampling* CastToSettingsSampling(Galberio.Settings* owner)
    {
        return (Galberio.Settings.Sampling*)((byte*)owner + 624);
    }

    internal static unsafe Galberio.Settings.Processing.Filters* CastToSettingsProcessingFilters(Galberio.Settings.Processing* owner)
    {
        return (Galberio.Settings.Processing.Filters*)((byte*)owner + 72);
    }

    internal static unsafe Galberio.Settings.Processing.Resampling* CastToSettingsProcessingResampling(Galberio.Settings.Processing* owner)
    {
        return (Galberio.Settings.Processing.Resampling*)((byte*)owner + 288);
    }

    /// <summary>
    /// Color (72) is Balance (48), Experimental (8) 48, Gamma 56.
    /// </summary>
    internal static unsafe Galberio.Settings.Processing.Color.Experimental* CastToSettingsColorExperimental(Galberio.Settings.Processing.Color* owner)
    {
        return (Galberio.Settings.Processing.Color.Experimental*)((byte*)owner + 48);
    }

    internal static unsafe Galberio.Settings.Processing.Filters.Experimental* CastToFiltersExperimental(Galberio.Settings.Processing.Filters* owner)
    {
        return (Galberio.Settings.Processing.Filters.Experimental*)((byte*)owner + 40);
    }

    internal static unsafe Galberio.Settings.Processing.Filters.Hole* CastToFiltersHole(Galberio.Settings.Processing.Filters* owner)
    {
        return (Galberio.Settings.Processing.Filters.Hole*)((byte*)owner + 88);
    }

    internal static unsafe Galberio.Settings.Processing.Filters.Noise* CastToFiltersNoise(Galberio.Settings.Processing.Filters* owner)
    {
        return (Galberio.Settings.Processing.Filters.Noise*)((byte*)owner + 120);
    }

    internal static unsafe Galberio.Settings.Processing.Filters.Outlier* CastToFiltersOutlier(Galberio.Settings.Processing.Filters* owner)
    {
        return (Galberio.Settings.Processing.Filters.Outlier*)((byte*)owner + 152);
    }

    internal static unsafe Galberio.Settings.Processing.Filters.Reflection* CastToFiltersReflection(Galberio.Settings.Processing.Filters* owner)
    {
        return (Galberio.Settings.Processing.Filters.Reflection*)((byte*)owner + 176);
    }

    internal static unsafe Galberio.Settings.Processing.Filters.Smoothing* CastToFiltersSmoothing(Galberio.Settings.Processing.Filters* owner)
    {
        return (Galberio.Settings.Processing.Filters.Smoothing*)((byte*)owner + 192);
    }

    /// <summary>
    /// ContrastDistortion (48) is Correction (24) and Removal (24).
    /// </summary>
    internal static unsafe Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Removal* CastToContrastDistortionRemoval(Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion* owner)
    {
        return (Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Removal*)((byte*)owner + 24);
    }

    /// <summary>
    /// Noise (32) is Removal (24), Repair (2) 24, Suppression (2) 26.
    /// </summary>
    internal static unsafe Galberio.Settings.Processing.Filters.Noise.Repair* CastToFiltersNoiseRepair(Galberio.Settings.Processing.Filters.Noise* owner)
    {
        return (Galberio.Settings.Processing.Filters.Noise.Repair*)((byte*)owner + 24);
    }

    internal static unsafe Galberio.Settings.Processing.Filters.Noise.Suppression* CastToFiltersNoiseSuppression(Galberio.Settings.Processing.Filters.Noise* owner)
    {
        return (Galberio.Settings.Processing.Filters.Noise.Suppression*)((byte*)owner + 26);
    }

    /// <summary>
    /// RegionOfInterest (112) is Box (80) and Depth (32).
    /// </summary>
    internal static unsafe Galberio.Settings.RegionOfInterest.Depth* CastToRegionOfInterestDepth(Galberio.Settings.RegionOfInterest* owner)
    {
        return (Galberio.Settings.RegionOfInterest.Depth*)((byte*)owner + 80);
    }

    // Settings2D (160): Acquisitions 0, Diagnostics 32, Processing (80) 40, Sampling (40) 120.

    internal static unsafe Galberio.Settings2D.Diagnostics* CastToSettings2DDiagnostics(Galberio.Settings2D* owner)
    {
        return (Galberio.Settings2D.Diagnostics*)((byte*)owner + 32);
    }

    internal static unsafe Galberio.Settings2D.Processing* CastToSettings2DProcessing(Galberio.Settings2D* owner)
    {
        return (Galberio.Settings2D.Processing*)((byte*)owner + 40);
    }

    internal static unsafe Galberio.Settings2D.Sampling* CastToSettings2DSampling(Galberio.Settings2D* owner)
    {
        return (Galberio.Settings2D.Sampling*)((byte*)owner + 120);
    }

    /// <summary>
    /// Color (80) is Balance (48), Experimental (12: HighlightSuppression 0, Mode 4) 48, Gamma 64.
    /// </summary>
    internal static unsafe Galberio.Settings2D.Processing.Color.Experimental* CastToColorExperimental(Galberio.Settings2D.Processing.Color* owner)
    {
        return (Galberio.Settings2D.Processing.Color.Experimental*)((byte*)owner + 48);
    }

    /// <summary>
    /// Sampling (40) is Color 0, Interval (24: Duration 0, Enabled 16) 8, Pixel 32.
    /// </summary>
    internal static unsafe Galberio.Settings2D.Sampling.Interval* CastToSamplingInterval(Galberio.Settings2D.Sampling* owner)
    {
        return (Galberio.Settings2D.Sampling.Interval*)((byte*)owner + 8);
    }

    /// <summary>
    /// A Settings2D from native settings, filled through SetFromCpp.
    /// </summary>
    internal static unsafe Galberio.NET.Settings2D ToManagedSettings2D(Galberio.Settings2D* native)
    {
        Galberio.NET.Settings2D settings = new Galberio.NET.Settings2D();
        settings.SetFromCpp(native);
        return settings;
    }

    internal static unsafe Galberio.NET.Settings ToManagedSettings(Galberio.Settings* native)
    {
        Galberio.NET.Settings settings = new Galberio.NET.Settings();
        settings.SetFromCpp(native);
        return settings;
    }

    // NetworkConfiguration: Hostname (48: the string, then 8 bytes) 0, IPV4 48. IPV4: Address 0,
    // Mode 40, SubnetMask 48.

    internal static unsafe Galberio.NetworkConfiguration.Hostname* AssignNetworkConfigurationHostname(Galberio.NetworkConfiguration.Hostname* self, Galberio.NetworkConfiguration.Hostname* other)
    {
        AssignSdkString(self, other);
        *(ulong*)((byte*)self + 40) = *(ulong*)((byte*)other + 40);
        return self;
    }

    internal static unsafe Galberio.NetworkConfiguration.IPV4* CastToNetworkIpv4(Galberio.NetworkConfiguration* owner)
    {
        return (Galberio.NetworkConfiguration.IPV4*)((byte*)owner + 48);
    }

    // CameraIntrinsics: CameraMatrix (CX, CY, FX, FY, 8 bytes each) 0, Distortion (K1, K2, K3,
    // P1, P2) 32.

    internal static unsafe Galberio.CameraIntrinsics.CameraMatrix* GetCameraMatrix(Galberio.CameraIntrinsics* owner)
    {
        return (Galberio.CameraIntrinsics.CameraMatrix*)owner;
    }

    internal static unsafe Galberio.CameraIntrinsics.Distortion* GetDistortion(Galberio.CameraIntrinsics* owner)
    {
        return (Galberio.CameraIntrinsics.Distortion*)((byte*)owner + 32);
    }

    /// <summary>
    /// Element (row, col) of a 4x4 float matrix stored row after row (64 bytes).
    /// </summary>
    internal static unsafe float* GetFloatMatrixElement(NativeMatrix* matrix, ulong row, ulong col)
    {
        return (float*)matrix + row * 4uL + col;
    }

    /// <summary>
    /// Element (row, col) of a mask. A mask (32 bytes) is laid out as the SDK images of
    /// stubs/NativeImage.cs: +0 width, +8 height, +16 the bytes, row after row.
    /// </summary>
    internal static unsafe byte* GetMaskElement(Galberio.Mask* mask, ulong row, ulong col)
    {
        return *(byte**)((byte*)mask + 16) + row * *(ulong*)mask + col;
    }

    // FrameInfo: SystemInfo is CPU (its Model, 40) 0, ComputeDevice (Model, Vendor) 40,
    // OperatingSystem 120.

    internal static unsafe Galberio.FrameInfo.SystemInfo.ComputeDevice* _GetcomputeDevice(Galberio.FrameInfo.SystemInfo* owner)
    {
        return (Galberio.FrameInfo.SystemInfo.ComputeDevice*)((byte*)owner + 40);
    }

    internal static unsafe Galberio.FrameInfo.SystemInfo.OperatingSystem* _Getos(Galberio.FrameInfo.SystemInfo* owner)
    {
        return (Galberio.FrameInfo.SystemInfo.OperatingSystem*)((byte*)owner + 120);
    }

    internal static unsafe Galberio.FrameInfo.SystemInfo.ComputeDevice.Vendor* _Getvendor(Galberio.FrameInfo.SystemInfo.ComputeDevice* owner)
    {
        return (Galberio.FrameInfo.SystemInfo.ComputeDevice.Vendor*)((byte*)owner + 40);
    }

    internal static unsafe Galberio.FrameInfo.SoftwareVersion.Core* _SetCore(Galberio.FrameInfo.SoftwareVersion.Core* self, Galberio.FrameInfo.SoftwareVersion.Core* other)
    {
        AssignSdkString(self, other);
        return self;
    }

    internal static unsafe Galberio.FrameInfo.SystemInfo.CPU.Model* _SetModel(Galberio.FrameInfo.SystemInfo.CPU.Model* self, Galberio.FrameInfo.SystemInfo.CPU.Model* other)
    {
        AssignSdkString(self, other);
        return self;
    }

    internal static unsafe Galberio.FrameInfo.SystemInfo.ComputeDevice.Model* _SetComputeDeviceModel(Galberio.FrameInfo.SystemInfo.ComputeDevice.Model* self, Galberio.FrameInfo.SystemInfo.ComputeDevice.Model* other)
    {
        AssignSdkString(self, other);
        return self;
    }

    internal static unsafe Galberio.FrameInfo.SystemInfo.ComputeDevice.Vendor* _SetVendor(Galberio.FrameInfo.SystemInfo.ComputeDevice.Vendor* self, Galberio.FrameInfo.SystemInfo.ComputeDevice.Vendor* other)
    {
        AssignSdkString(self, other);
        return self;
    }

    internal static unsafe Galberio.FrameInfo.SystemInfo.OperatingSystem* _Setos(Galberio.FrameInfo.SystemInfo.OperatingSystem* self, Galberio.FrameInfo.SystemInfo.OperatingSystem* other)
    {
        AssignSdkString(self, other);
        return self;
    }

    // Presets: a preset is its name (40) and its settings at 40 (680 = 40 + 640, 200 = 40 + 160);
    // a category is its name and the vector of its presets at 40 (72).

    internal static unsafe SignedByteString* GetPresetName(Galberio.Presets.Preset* preset)
    {
        return (SignedByteString*)preset;
    }

    internal static unsafe Galberio.Settings* GetPresetSettings(Galberio.Presets.Preset* preset)
    {
        return (Galberio.Settings*)((byte*)preset + 40);
    }

    internal static unsafe SignedByteString* GetPreset2DName(Galberio.Presets.Preset2D* preset)
    {
        return (SignedByteString*)preset;
    }

    internal static unsafe Galberio.Settings2D* GetPreset2DSettings(Galberio.Presets.Preset2D* preset)
    {
        return (Galberio.Settings2D*)((byte*)preset + 40);
    }

    internal static unsafe SignedByteString* GetCategoryName(Galberio.Presets.Category* category)
    {
        return (SignedByteString*)category;
    }

    internal static unsafe PresetVector* GetCategoryPresets(Galberio.Presets.Category* category)
    {
        return (PresetVector*)((byte*)category + 40);
    }

    internal static unsafe SignedByteString* GetCategory2DName(Galberio.Presets.Category2D* category)
    {
        return (SignedByteString*)category;
    }

    internal static unsafe Preset2DVector* GetCategory2DPresets(Galberio.Presets.Category2D* category)
    {
        return (Preset2DVector*)((byte*)category + 40);
    }

    /// <summary>
    /// Category copy constructor: the name, then a vector of copies of the presets, made through
    /// CopyPresetRange as the vector copy constructor does.
    /// </summary>
    internal static unsafe Galberio.Presets.Category* CopyConstructCategory(Galberio.Presets.Category* self, Galberio.Presets.Category* other)
    {
        CopySignedByteString(GetCategoryName(self), GetCategoryName(other));
        ulong count = VectorSize<Galberio.Presets.Preset>(GetCategoryPresets(other));
        Galberio.Presets.Preset* first = VectorElement<Galberio.Presets.Preset>(GetCategoryPresets(other), 0uL);
        CopyPresetRange(GetCategoryPresets(self), first, first + count, ConstructVectorStorage<Galberio.Presets.Preset>(GetCategoryPresets(self), count));
        return self;
    }

    internal static unsafe Galberio.Presets.Category2D* CopyConstructCategory2D(Galberio.Presets.Category2D* self, Galberio.Presets.Category2D* other)
    {
        CopySignedByteString(GetCategory2DName(self), GetCategory2DName(other));
        ulong count = VectorSize<Galberio.Presets.Preset2D>(GetCategory2DPresets(other));
        Galberio.Presets.Preset2D* first = VectorElement<Galberio.Presets.Preset2D>(GetCategory2DPresets(other), 0uL);
        CopyPreset2DRange(GetCategory2DPresets(self), first, first + count, ConstructVectorStorage<Galberio.Presets.Preset2D>(GetCategory2DPresets(self), count));
        return self;
    }
}
