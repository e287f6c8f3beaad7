using DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;
using Xunit;

namespace DallaRa.Tests
{
    public class GetValueViewModelTests
    {
        [Fact]
        public void OkClosesWithTrueForANewValidName()
        {
            var viewModel = new GetValueViewModel("Old");
            bool? closedWith = null;
            viewModel.Close += result => closedWith = result;
            int changes = 0;
            viewModel.OkCommand.CanExecuteChanged += (s, e) => changes++;

            Assert.False(viewModel.OkCommand.CanExecute(null));
            viewModel.Value = "New";
            Assert.Equal(1, changes);
            Assert.True(viewModel.OkCommand.CanExecute(null));

            viewModel.OkCommand.Execute(null);
            Assert.True(closedWith);
        }

        [Theory]
        [InlineData("Taken")]
        [InlineData("a/b")]
        [InlineData("a?")]
        [InlineData("name.")]
        [InlineData("name ")]
        [InlineData("")]
        [InlineData("CON")]
        [InlineData("lpt1.txt")]
        public void OkIsDisabledForReservedOrInvalidNames(string value)
        {
            var viewModel = new GetValueViewModel("Old");
            viewModel.SetReservedValues(new[] { "Taken" });

            viewModel.Value = value;

            Assert.False(viewModel.OkCommand.CanExecute(null));
        }
    }
}
