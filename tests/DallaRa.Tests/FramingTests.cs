using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;
using DallaRa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;
using DallaRa.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData;
using Tallenex.Revit.Framing4D.UI.ViewModels;
using Xunit;

namespace DallaRa.Tests
{
    public class FramingTests
    {
        [Fact]
        public void EndLengthenLiesAlongTheNormalAndASecondSettingReplacesTheFirst()
        {
            EndLengthen lengthen = EndLengthen.CreateOrSetToPoint(null, new XYZ(1, 1, 0), new XYZ(1, 0, 0), 2);

            Assert.True(lengthen.Plane.Origin.IsAlmostEqualTo(new XYZ(3, 1, 0)));
            Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, lengthen.LengthenType);

            lengthen.SetSetting("offset", 1.5);
            lengthen.SetSetting("offset", 2.5);

            var setting = Assert.Single(lengthen.Settings.SerializedSettings);
            Assert.Equal("offset", setting.Key);
            Assert.Equal(2.5, new XmlSerializer(typeof(double)).Deserialize(new StringReader(setting.Value)));
        }

        [Fact]
        public void FrontIsForcedAndReadOnlyWhileSideOrBackIsOn()
        {
            var visibility = new VisibilityVM { Front = false, Side = false, Back = true };

            visibility.SettingsChangeed(visibility, null);
            Assert.True(visibility.Front);
            Assert.True(visibility.IsMainGeomentryFrontReadOnly);

            visibility.Back = false;
            visibility.SettingsChangeed(visibility, null);
            Assert.False(visibility.IsMainGeomentryFrontReadOnly);
        }

        [Fact]
        public void NoneConfigurationIsNamedByItsDescriptionAndDisplayNameFallsBackToName()
        {
            FrameConfigurationBase none = FrameConfigurationBase.GetNone();

            Assert.Equal("<None>", none.Name);
            Assert.Equal("-1", none.Guid);
            Assert.Equal(none.Name, none.DisplayName);
            Assert.Equal("Front", DimensionElementsInViewPosition.Front.GetDescription());

            var named = new FrameConfigurationBase("name", "1", Config.ConfigurationType.NONE, 0, "shown");
            var xml = new StringWriter();
            new XmlSerializer(typeof(FrameConfigurationBase)).Serialize(xml, named);
            Assert.Equal("shown", named.DisplayName);
            Assert.DoesNotContain("shown", xml.ToString());
        }

        [Fact]
        public void JoinedCrippleSettingsCopyOnlyTheBaseTypesValues()
        {
            var joined = new JoinedCrippleSettings(new JoinedCrippleSettings { StartOffset = 5, TopCripplesPlacingByVirtualHeader = true });

            Assert.Equal(0, joined.StartOffset);
            Assert.False(joined.TopCripplesPlacingByVirtualHeader);
        }

        [Fact]
        public void SmartAssembliesSchemaIsCreatedOnceAndFound()
        {
            var schema = AssemblyPersistance.GetOrCreateSchema();

            Assert.NotNull(schema);
            Assert.Same(schema, AssemblyPersistance.GetOrCreateSchema());
            Assert.Same(schema, AssemblyPersistance.GetSchema());
        }
    }
}
