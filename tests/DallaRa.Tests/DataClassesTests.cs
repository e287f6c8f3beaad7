using System.Collections.Generic;
using Autodesk.Revit.DB;
using DallaRa.BimCore.Services.ElementProviders;
using DallaRa.ElementExtentions.StorageClasses;
using DallaRa.ElementExtentions.StorageClasses.CNC.DataClasses;
using DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using DallaRa.Revit.FramingExtensions4D.Classes.Framing.Update;
using Xunit;

namespace DallaRa.Tests
{
    public class DataClassesTests
    {
        [Fact]
        public void MissingTypeMatchesOnNameFamilyAndUniqueIdOnly()
        {
            var missing = new OriginalTypeInfoNotFoundInCurrentProject("Family", "Type", "uid", 1, 2);

            Assert.True(missing.IsEqaulTo(new SerializedType { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "uid", Width = 5, Depth = 6 }));
            Assert.False(missing.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "other", Width = 1, Depth = 2 }));
            Assert.False(missing.IsEqaulTo(new SerializedType { TypeFamilyName = "Other", TypeName = "Type", TypeUID = "uid" }));
            Assert.False(missing.IsEqaulTo((SerializedType)null));
            Assert.False(missing.IsEqaulTo((CommonTypeInfoBase)null));
        }

        [Fact]
        public void DeleteRemovesOnlyTheFirstItemOfThatElement()
        {
            var document = new Document();
            var related = new Element(document);
            var inserted = new Element(document);
            var other = new Element(document);
            var data = new InsertedElementData();
            data.AddItem(related, inserted);
            data.AddItem(related, other);
            data.AddItem(related, inserted);

            data.Delete(inserted);

            Assert.Equal(new[] { other, inserted }, data.Items.ConvertAll(i => i.InsertedElement));
        }

        [Fact]
        public void CncCommandInfoNotifiesEachChangedProperty()
        {
            var info = new CncCommandInfo();
            var changed = new List<string>();
            info.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            info.CommandCode = "M1";
            info.CommandLength = 2;

            Assert.Equal(new[] { "CommandCode", "CommandLength" }, changed);
        }

        [Theory]
        [InlineData(1, 0, true)]
        [InlineData(0, 1, true)]
        [InlineData(1, 1, false)]
        [InlineData(2, 0, false)]
        public void SingleSegmentOnlyWhenOneSideHasOneAndTheOtherNone(int left, int right, bool expected)
        {
            Assert.Equal(expected, new LeftRightManager(left, right).IsTopOrBottomSegmentSingleOne());
        }

        [Fact]
        public void ProviderListsTheDocumentsElementsOfItsClassOnly()
        {
            var document = new Document();
            var symbol = new FamilySymbol(document);
            new Dimension(document);
            new FamilySymbol(new Document());

            Assert.Equal(new Element[] { symbol }, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(document));
        }
    }
}
