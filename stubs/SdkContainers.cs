// Stand-in for the camera SDK's compiled functions that the wrapper's containers call: the copy
// constructors of the calibration values and of the presets, and the copies of point data and
// colours out of a point cloud.
// - A calibration value (DetectionResult, HandEyeInput, FixedPlacementOfFiducialMarker,
//   MarkerShape) is one pointer to its state: a block from new whose first eight bytes give its
//   size in bytes. A copy gets a block of its own with the same bytes; a null state copies as null.
//   An InfieldCorrectionInput is a DetectionResult followed by eight bytes of plain value.
// - A preset is its name (a narrow string, 40 bytes) followed by its settings (Settings2D, 160
//   bytes, or Settings, 640 bytes). Settings begin with their vector of 64-byte acquisitions; the
//   rest of them are plain values.
// - A point cloud, organized or unorganized, is a shared pointer (16 bytes) whose first pointer
//   leads to its data: +0 the width and +8 the height in points (1 for an unorganized cloud), +16
//   the points (PointXYZ, 12 bytes, NaN where there is none) and +24 their colours (ColorRGBA, 4
//   bytes), point after point, row after row. The colours are copied as the cloud holds them, with
//   no colour-space conversion.

internal partial class Module1
{
    internal static unsafe Galberio.Calibration.DetectionResult* ConstructDetectionResultCopy(Galberio.Calibration.DetectionResult* self, Galberio.Calibration.DetectionResult* other)
    {
        CopyValueState(self, other);
        return self;
    }

    internal static unsafe Galberio.Calibration.HandEyeInput* CopyConstructHandEyeInput(Galberio.Calibration.HandEyeInput* self, Galberio.Calibration.HandEyeInput* other)
    {
        CopyValueState(self, other);
        return self;
    }

    internal static unsafe Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* ConstructFixedPlacementCopy(Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* self, Galberio.Experimental.Calibration.HandEyeLowDOF.FixedPlacementOfFiducialMarker* other)
    {
        CopyValueState(self, other);
        return self;
    }

    internal static unsafe Galberio.Calibration.MarkerShape* ConstructMarkerShapeCopy(Galberio.Calibration.MarkerShape* self, Galberio.Calibration.MarkerShape* other)
    {
        CopyValueState(self, other);
        return self;
    }

    internal static unsafe Galberio.Calibration.InfieldCorrectionInput* ConstructInfieldCorrectionInputCopy(Galberio.Calibration.InfieldCorrectionInput* self, Galberio.Calibration.InfieldCorrectionInput* other)
    {
        ConstructDetectionResultCopy((Galberio.Calibration.DetectionResult*)self, (Galberio.Calibration.DetectionResult*)other);
        *((long*)self + 1) = *((long*)other + 1);
        return self;
    }

    private static unsafe void CopyValueState(void* self, void* other)
    {
        byte* state = *(byte**)other;
        if (state != null)
        {
            ulong size = *(ulong*)state;
            byte* copy = (byte*)@new(size);
            memcpy(copy, state, size);
            state = copy;
        }

        *(byte**)self = state;
    }

    internal static unsafe Galberio.Presets.Preset2D* ConstructPreset2DCopy(Galberio.Presets.Preset2D* self, Galberio.Presets.Preset2D* other)
    {
        CopySignedByteString((NativeLayouts.SignedByteString*)self, (NativeLayouts.SignedByteString*)other);
        CopySettingsValue((byte*)self + 40, (byte*)other + 40, 160uL);
        return self;
    }

    internal static unsafe Galberio.Presets.Preset* ConstructPresetCopy(Galberio.Presets.Preset* self, Galberio.Presets.Preset* other)
    {
        CopySignedByteString((NativeLayouts.SignedByteString*)self, (NativeLayouts.SignedByteString*)other);
        CopySettingsValue((byte*)self + 40, (byte*)other + 40, 640uL);
        return self;
    }

    // The acquisitions vector gets its own proxy and storage for exactly its elements, and so
    // does that of the Color Settings2D (at +32, set when its flag at +192 is) of a Settings.
    private static unsafe void CopySettingsValue(byte* target, byte* source, ulong size)
    {
        byte* first = *(byte**)(source + 8);
        ulong bytes = (ulong)(*(byte**)(source + 16) - first);
        std._Container_proxy* proxy = AllocateContainerProxies(null, 1uL);
        ConstructContainerProxy(proxy, (std._Container_base12*)target);
        *(std._Container_proxy**)target = proxy;
        byte* copy = (byte*)AllocateStorage(bytes);
        memcpy(copy, first, bytes);
        *(byte**)(target + 8) = copy;
        *(byte**)(target + 16) = copy + bytes;
        *(byte**)(target + 24) = copy + bytes;
        memcpy(target + 32, source + 32, size - 32uL);
        if (size == 640uL && source[192] != 0)
        {
            CopySettingsValue(target + 32, source + 32, 160uL);
        }
    }

    internal static unsafe void CopyPointCloudData(Galberio.PointCloud* pointCloud, Galberio.PointXYZ* destination)
    {
        CopyCloudPoints(pointCloud, (float*)destination, 3);
    }

    internal static unsafe void CopyPointCloudData(Galberio.PointCloud* pointCloud, Galberio.PointXYZW* destination)
    {
        CopyCloudPoints(pointCloud, (float*)destination, 4);
    }

    /// <summary>
    /// The normal of a point is the unit cross product of the steps to the next point down and to
    /// the next point right, facing the camera; NaN where one of the three points is missing and
    /// in the last row and column.
    /// </summary>
    internal static unsafe void CopyPointCloudData(Galberio.PointCloud* pointCloud, Galberio.NormalXYZ* destination)
    {
        ulong width;
        ulong height;
        byte* data = GetCloudData(pointCloud, out width, out height);
        float* normals = (float*)destination;
        for (ulong row = 0uL; row < height; row++)
        {
            for (ulong column = 0uL; column < width; column++)
            {
                float* normal = normals + 3uL * (row * width + column);
                normal[0] = normal[1] = normal[2] = float.NaN;
                if (row + 1uL == height || column + 1uL == width)
                {
                    continue;
                }

                float* point = *(float**)(data + 16) + 3uL * (row * width + column);
                float* right = point + 3;
                float* below = point + 3uL * width;
                float dx0 = right[0] - point[0], dx1 = right[1] - point[1], dx2 = right[2] - point[2];
                float dy0 = below[0] - point[0], dy1 = below[1] - point[1], dy2 = below[2] - point[2];
                float n0 = dy1 * dx2 - dy2 * dx1;
                float n1 = dy2 * dx0 - dy0 * dx2;
                float n2 = dy0 * dx1 - dy1 * dx0;
                float length = (float)System.Math.Sqrt(n0 * n0 + n1 * n1 + n2 * n2);
                if (length > 0f)
                {
                    normal[0] = n0 / length;
                    normal[1] = n1 / length;
                    normal[2] = n2 / length;
                }
            }
        }
    }

    internal static unsafe void CopyPointCloudData(Galberio.PointCloud* pointCloud, Galberio.ColorRGBA* destination)
    {
        CopyCloudColors(pointCloud, (byte*)destination, false);
    }

    internal static unsafe void CopyPointCloudData(Galberio.PointCloud* pointCloud, Galberio.ColorBGRA* destination)
    {
        CopyCloudColors(pointCloud, (byte*)destination, true);
    }

    internal static unsafe void CopyPointCloudData(Galberio.PointCloud* pointCloud, Galberio.ColorSRGB* destination)
    {
        CopyCloudColors(pointCloud, (byte*)destination, false);
    }

    internal static unsafe void CopyPointCloudData(Galberio.PointCloud* pointCloud, Galberio.ColorBGRA_SRGB* destination)
    {
        CopyCloudColors(pointCloud, (byte*)destination, true);
    }

    internal static unsafe void CopyUnorganizedData(Galberio.UnorganizedPointCloud* pointCloud, Galberio.PointXYZ* destination)
    {
        CopyCloudPoints(pointCloud, (float*)destination, 3);
    }

    internal static unsafe void CopyUnorganizedData(Galberio.UnorganizedPointCloud* pointCloud, Galberio.PointXYZW* destination)
    {
        CopyCloudPoints(pointCloud, (float*)destination, 4);
    }

    internal static unsafe void CopyUnorganizedData(Galberio.UnorganizedPointCloud* pointCloud, Galberio.ColorRGBA* destination)
    {
        CopyCloudColors(pointCloud, (byte*)destination, false);
    }

    internal static unsafe void CopyUnorganizedData(Galberio.UnorganizedPointCloud* pointCloud, Galberio.ColorBGRA* destination)
    {
        CopyCloudColors(pointCloud, (byte*)destination, true);
    }

    internal static unsafe void CopyUnorganizedData(Galberio.UnorganizedPointCloud* pointCloud, Galberio.ColorSRGB* destination)
    {
        CopyCloudColors(pointCloud, (byte*)destination, false);
    }

    internal static unsafe void CopyUnorganizedData(Galberio.UnorganizedPointCloud* pointCloud, Galberio.ColorBGRA_SRGB* destination)
    {
        CopyCloudColors(pointCloud, (byte*)destination, true);
    }

    // A cloud with no data has no points.
    private static unsafe byte* GetCloudData(void* pointCloud, out ulong width, out ulong height)
    {
        byte* data = *(byte**)pointCloud;
        width = data != null ? *(ulong*)data : 0uL;
        height = data != null ? *(ulong*)(data + 8) : 0uL;
        return data;
    }

    // Three floats per point, or four with w = 1.
    private static unsafe void CopyCloudPoints(void* pointCloud, float* destination, int floatsPerPoint)
    {
        ulong width;
        ulong height;
        byte* data = GetCloudData(pointCloud, out width, out height);
        for (ulong index = 0uL; index < width * height; index++)
        {
            float* point = *(float**)(data + 16) + 3uL * index;
            float* target = destination + (ulong)floatsPerPoint * index;
            target[0] = point[0];
            target[1] = point[1];
            target[2] = point[2];
            if (floatsPerPoint == 4)
            {
                target[3] = 1f;
            }
        }
    }

    private static unsafe void CopyCloudColors(void* pointCloud, byte* destination, bool swapRedBlue)
    {
        ulong width;
        ulong height;
        byte* data = GetCloudData(pointCloud, out width, out height);
        for (ulong index = 0uL; index < width * height * 4uL; index += 4uL)
        {
            byte* colors = *(byte**)(data + 24);
            destination[index] = colors[swapRedBlue ? index + 2uL : index];
            destination[index + 1uL] = colors[index + 1uL];
            destination[index + 2uL] = colors[swapRedBlue ? index : index + 2uL];
            destination[index + 3uL] = colors[index + 3uL];
        }
    }
}
