// Stand-in for the camera SDK's compiled destructors of the values that the wrapper only releases:
// the presets and their categories, the projected image and the local point cloud registration
// result. A Preset (680 bytes) is its name (a std::string at +0) and its Settings (640 bytes at +40,
// which own the vector of their acquisitions, 64 bytes each, at +0, and the optional Settings2D of
// Color at +32, set when its flag at +192 is); a Preset2D (200 bytes) is its
// name and its Settings2D (160 bytes at +40); a Category or Category2D (72 bytes) is its name and the
// vector of its presets at +40. A projected image and a registration result hold one pointer to the
// SDK's block, freed with them. Members are destroyed in the reverse of their order.

internal unsafe partial class Module1
{
    internal static void DestroyPreset(Galberio.Presets.Preset* self)
    {
        Galberio.Settings2D* color = CastToSettingsColor(GetPresetSettings(self));
        if (*((byte*)color + 160) != 0)
        {
            DestroySettings2D(color);
        }

        VectorStorageDestroy((byte*)self + 40, 64uL, null);
        DestroyNarrowStringPair((std.NarrowStringPair*)self);
    }

    internal static void DestroyPreset2D(Galberio.Presets.Preset2D* self)
    {
        DestroySettings2D((Galberio.Settings2D*)((byte*)self + 40));
        DestroyNarrowStringPair((std.NarrowStringPair*)self);
    }

    internal static void DestroyCategory(Galberio.Presets.Category* self)
    {
        VectorStorageDestroy((byte*)self + 40, 680uL, &DestroyPresetElement);
        DestroyNarrowStringPair((std.NarrowStringPair*)self);
    }

    internal static void DestroyCategory2D(Galberio.Presets.Category2D* self)
    {
        VectorStorageDestroy((byte*)self + 40, 200uL, &DestroyPreset2DElement);
        DestroyNarrowStringPair((std.NarrowStringPair*)self);
    }

    private static void DestroyPresetElement(void* element)
    {
        DestroyPreset((Galberio.Presets.Preset*)element);
    }

    private static void DestroyPreset2DElement(void* element)
    {
        DestroyPreset2D((Galberio.Presets.Preset2D*)element);
    }

    internal static void DestroyProjectedImage(Galberio.Projection.ProjectedImage* self)
    {
        delete(*(void**)self, 0uL);
    }

    internal static void DestroyRegistrationResult(Galberio.Experimental.Toolbox.LocalPointCloudRegistrationResult* self)
    {
        delete(*(void**)self, 0uL);
    }
}
