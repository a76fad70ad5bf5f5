using Galberio.NET;
using System.Runtime.ExceptionServices;
using System.Collections.Generic;
using System.Reflection;

namespace Galberio.NET
{
    public partial class Settings2D
    {
        [DefaultMember("Item")]
        public partial class AcquisitionsList : List<Settings2D.Acquisition>
        {
            /// <summary>
            /// Starts empty. An empty list is a valid state and holds no acquisitions until entries
            /// are added or filled from native data.
            /// </summary>
            public AcquisitionsList()
            {
            }
        }
    }
} // namespace Galberio.NET
