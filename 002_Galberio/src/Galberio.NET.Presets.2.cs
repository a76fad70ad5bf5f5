namespace Galberio
{
    namespace NET
    {
        namespace Presets
        {
            public partial class Preset
            {
                public override string ToString()
                {
                    return Name;
                }
            }

            public partial class Category
            {
                public override string ToString()
                {
                    return Name;
                }
            }

            public partial class Preset2D
            {
                public override string ToString()
                {
                    return Name;
                }
            }

            public partial class Category2D
            {
                public override string ToString()
                {
                    return Name;
                }
            }
        }
    }
}
