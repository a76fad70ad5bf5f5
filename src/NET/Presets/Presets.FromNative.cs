namespace Galberio
{
    namespace NET
    {
        namespace Presets
        {
            public partial class Preset
            {
                /// <summary>
                /// Copies the native preset into a 680-byte block of its own, released on Dispose.
                /// </summary>
                internal unsafe Preset(Galberio.Presets.Preset* native)
                {
                    m_pClass = (Galberio.Presets.Preset*)Module1.@new(680UL);
                    // Copied as a vector copies its presets; no vector owns this one.
                    Module1.CopyPresetRange(null, native, native + 1, m_pClass);
                }

                public override string ToString()
                {
                    return Name;
                }
            }

            public partial class Category
            {
                /// <summary>
                /// Copies the native category into a 72-byte block of its own, released on Dispose.
                /// </summary>
                internal unsafe Category(Galberio.Presets.Category* native)
                {
                    m_pClass = (Galberio.Presets.Category*)Module1.@new(72UL);
                    Module1.CopyConstructCategory(m_pClass, native);
                }

                public override string ToString()
                {
                    return Name;
                }
            }

            public partial class Preset2D
            {
                /// <summary>
                /// Copies the native 2D preset into a 200-byte block of its own, released on
                /// Dispose.
                /// </summary>
                internal unsafe Preset2D(Galberio.Presets.Preset2D* native)
                {
                    m_pClass = (Galberio.Presets.Preset2D*)Module1.@new(200UL);
                    // Copied as a vector copies its presets; no vector owns this one.
                    Module1.CopyPreset2DRange(null, native, native + 1, m_pClass);
                }

                public override string ToString()
                {
                    return Name;
                }
            }

            public partial class Category2D
            {
                /// <summary>
                /// Copies the native 2D category into a 72-byte block of its own, released on
                /// Dispose.
                /// </summary>
                internal unsafe Category2D(Galberio.Presets.Category2D* native)
                {
                    m_pClass = (Galberio.Presets.Category2D*)Module1.@new(72UL);
                    Module1.CopyConstructCategory2D(m_pClass, native);
                }

                public override string ToString()
                {
                    return Name;
                }
            }
        }
    }
}
