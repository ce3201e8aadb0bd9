using De.Selmerex.NorraRia.Creator.File;
using Tests.Support;
using Xunit;

namespace Tests.Start
{
    /// <summary>
    /// Closing the main window (ClosingHandler and its close dialog) writes the settings to
    /// config.xml in the configuration folder, where the next start reads them.
    /// </summary>
    public class CloseTests : MainWindowOnEmulator
    {
        public CloseTests() : base("CloseTests") { }

        [Fact]
        public void ClosingTheMainWindowWritesTheSettingsToConfigXml()
        {
            // Program makes the configuration folder before it starts the window.
            System.IO.Directory.CreateDirectory(myApp.Document.CurrentDirectory);
            string aFile = myApp.Document.CurrentDirectory + "\\config.xml";
            System.IO.File.Delete(aFile);
            myApp.Document.Settings.SMC.AxisX.Length = 4321.5;

            myApp.Close();

            Assert.Equal(4321.5, new SettingFile().Load(aFile).SMC.AxisX.Length);
        }
    }
}
