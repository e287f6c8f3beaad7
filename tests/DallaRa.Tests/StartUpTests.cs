using System;
using System.IO;
using Ac.Mui;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DallaRa.Revit.WallReinforcement.Applications;
using Xunit;

namespace DallaRa.Tests
{
    public class StartUpTests
    {
        private readonly UIControlledApplication _application = new UIControlledApplication(new AddInId(Guid.NewGuid()));

        [Fact]
        public void StartUpSetsTheLanguageFromTheConfigurationAndMakesThePanel()
        {
            Localization.Language = "de-DE";

            Assert.Equal(Result.Succeeded, new StartUp().OnStartup(_application));

            Assert.Equal("en-US", Localization.Language);
            Assert.Equal("Wall Reinforcement", Assert.Single(_application.GetRibbonPanels()).Name);
            Assert.Equal(Result.Succeeded, new StartUp().OnShutdown(_application));
        }

        [Fact]
        public void StartUpFailsWithoutItsConfigurationAndMakesNoPanel()
        {
            string configuration = typeof(StartUp).Assembly.Location + ".config";
            File.Move(configuration, configuration + ".away");
            try
            {
                Assert.Equal(Result.Failed, new StartUp().OnStartup(_application));
                Assert.Empty(_application.GetRibbonPanels());
            }
            finally
            {
                File.Move(configuration + ".away", configuration);
            }
        }
    }
}
