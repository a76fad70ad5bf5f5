/*
 * Checks that Settings and Settings2D come with every group built except Color, and that groups
 * and lists set or added later are kept as the same instances.
 */
using Xunit;

namespace Galberio.NET.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsAreBuiltWithEveryGroupAndKeepWhatIsSet()
        {
            var settings = new Settings();
            // Color is the one group left null, so it is set before AssertBuilt, which fails on
            // any null group.
            Assert.Null(settings.Color);
            var color = new Settings2D();
            var acquisition = new Settings.Acquisition();
            var filters = new Settings.ProcessingGroup.FiltersGroup();
            settings.Color = color;
            settings.Acquisitions.Add(acquisition);
            settings.Processing.Filters = filters;

            var settings2D = new Settings2D();
            var acquisition2D = new Settings2D.Acquisition();
            var interval = new Settings2D.SamplingGroup.IntervalGroup();
            // The collection initializer calls Add, so acquisition2D is the list's single item.
            var acquisitions2D = new Settings2D.AcquisitionsList { acquisition2D };
            settings2D.Acquisitions = acquisitions2D;
            settings2D.Sampling.Interval = interval;

            Groups.AssertBuilt(settings);
            Groups.AssertBuilt(settings2D);
            Assert.Same(color, settings.Color);
            Assert.Same(acquisition, Assert.Single(settings.Acquisitions));
            Assert.Same(filters, settings.Processing.Filters);
            Assert.Same(acquisitions2D, settings2D.Acquisitions);
            Assert.Same(acquisition2D, Assert.Single(settings2D.Acquisitions));
            Assert.Same(interval, settings2D.Sampling.Interval);
        }
    }
}
