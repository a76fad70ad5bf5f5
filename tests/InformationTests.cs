/*
 * Uses reflection to check that information and parameter objects come out of their constructors
 * with every nested group already made. AssertBuilt walks each object's public properties and
 * recurses into every property typed as a Galberio.NET class. List items are added by hand so that
 * they can be checked directly.
 */
using System.Reflection;
using Galberio.NET.CaptureAssistant;
using Galberio.NET.Experimental;
using Galberio.NET.Experimental.Calibration.HandEyeLowDOF;
using Xunit;

namespace Galberio.NET.Tests
{
    internal static class Groups
    {
        // Every group and list property of the object, however deep, holds one (list items are
        // not walked).
        internal static void AssertBuilt(object owner)
        {
            foreach (PropertyInfo property in owner.GetType().GetProperties())
            {
                // Only non-indexed, class-typed properties from Galberio.NET namespaces count as
                // groups, so strings and value types are skipped, and so are indexers, whose
                // GetValue would need arguments.
                if (property.PropertyType.IsClass && property.PropertyType.Namespace.StartsWith("Galberio.NET")
                    && property.GetIndexParameters().Length == 0)
                {
                    object group = property.GetValue(owner);
                    Assert.True(group != null, owner.GetType().Name + "." + property.Name);
                    AssertBuilt(group);
                }
            }
        }
    }

    public class InformationTests
    {
        [Fact]
        public void InformationAndParametersAreBuiltWithEveryGroup()
        {
            var state = new CameraState();
            var localInterface = new CameraState.NetworkGroup.LocalInterface();
            // AssertBuilt does not walk list items, so an interface and a subnet are added here
            // and checked on their own at the end.
            localInterface.IPV4.Subnets.Add(new CameraState.NetworkGroup.LocalInterface.IPV4Group.Subnet());
            state.Network.LocalInterfaces.Add(localInterface);

            foreach (object information in new object[]
            {
                new CameraInfo(), state, new CameraHealth(), new FrameInfo(), new CameraIntrinsics(),
                new SceneConditions(), new NetworkConfiguration(), new SuggestSettingsParameters(),
                new LocalPointCloudRegistrationParameters(), new FixedPlacementOfFiducialMarker(),
                new FixedPlacementOfFiducialMarkers(), new FixedPlacementOfCalibrationBoard(),
                new FixedPlacementOfCalibrationObjects(),
            })
            {
                Groups.AssertBuilt(information);
            }

            // Adding to the list must keep the very instance, and it must be the only one.
            Assert.Same(localInterface, Assert.Single(state.Network.LocalInterfaces));
            Groups.AssertBuilt(localInterface);
            Groups.AssertBuilt(Assert.Single(localInterface.IPV4.Subnets));
        }
    }
}
