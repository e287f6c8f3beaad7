using System.ComponentModel;
using System.Windows.Forms;
using Ac.Mui;
using DallaRa.Revit.FramingExtensions4D.TrussRT.TrussMemberMark;
using DallaRa.SmartBrowser.Mui;
using DallaRa.SplitExtentions.HelperClasses;
using Xunit;

namespace DallaRa.Tests
{
    public class LocalizationTests
    {
        public LocalizationTests()
        {
            Localization.Language = "en-US";
        }

        [Fact]
        public void DimensionPositionNamesComeFromTheShippedStrings()
        {
            Assert.Equal("Front", new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Front }.Name);
            Assert.Equal("Sides", new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Sides }.Name);
            Assert.Equal("7", new DimensionSideAndJoinBetweenItem { Position = (DimensionElementsInViewPosition)7 }.Name);
        }

        [Fact]
        public void LocalizedAttributeWrapsTheTextAndFallsBackToItsDefault()
        {
            Assert.Equal("<Back>", new LocalizedAttribute("labelBackElementsInView", "unused", "<", ">").Description);

            var field = typeof(TrussMemberType).GetField(nameof(TrussMemberType.TopChord));
            var attribute = (DescriptionAttribute)field.GetCustomAttributes(typeof(LocalizedAttribute), false)[0];
            Assert.Equal("Top Chord", attribute.Description);
        }

        [Fact]
        public void MissingKeyGivesTheDefaultThenTheKey()
        {
            Assert.Equal("fallback", SmartBrowserMui.GetString("noSuchKey", "fallback"));
            Assert.Equal("noSuchKey", SmartBrowserMui.GetString("noSuchKey"));
            Assert.Equal("Back", SmartBrowserMui.GetString("labelBackElementsInView"));
        }

        [Fact]
        public void SetControlsTextSetsNamedChildControlsAtAnyDepth()
        {
            var panel = new Panel();
            var inner = new Panel { Name = "inner" };
            var label = new Label { Name = "labelFrontElementsInView", Text = "old" };
            var other = new Label { Name = "otherLabel", Text = "kept" };
            inner.Controls.Add(label);
            panel.Controls.Add(inner);
            panel.Controls.Add(other);

            SmartBrowserMui.SetControlsText(panel);

            Assert.Equal("Front", label.Text);
            Assert.Equal("kept", other.Text);
        }
    }
}
