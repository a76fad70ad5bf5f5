/*
 * Keeps managed copies of a native acquisition vector as a List of Acquisition, so indexing, Count
 * and enumeration come from List<T>. SetFromCpp replaces every entry on each call.
 */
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
            public AcquisitionsList()
            {
            }

            /// <summary>
            /// Rebuilds the list from the native vector of acquisitions, one new Acquisition per
            /// element.
            /// </summary>
            unsafe internal void SetFromCpp(Galberio.Settings2D.Acquisitions* source)
            {
                // Clearing first drops entries from any earlier call; a native vector of size 0
                // leaves the list empty.
                Clear();
                // VectorSize is evaluated again on each pass; for size 3 the loop reads elements
                // 0, 1 and 2 and appends them in that order.
                for (ulong index = 0UL; index < Module1.VectorSize<Galberio.Settings2D.Acquisition>(source); index++)
                {
                    Settings2D.Acquisition acquisition = new Settings2D.Acquisition();
                    acquisition.SetFromCpp(Module1.VectorElement<Galberio.Settings2D.Acquisition>(source, index));
                    Add(acquisition);
                }

                System.GC.KeepAlive(this);
            }
        }
    }
} // namespace Galberio.NET
