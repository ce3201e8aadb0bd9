/*
 * Checks the save and load round trip of the configuration without a shown window. Each test
 * instance gets a new device name, whose config folder comes from C_norraRia and is deleted in
 * Dispose. Program's methods are called by reflection, and AppWith builds an unconstructed
 * NorraRiaApp whose document holds only the settings and the folder, which is what SaveSettings
 * reads. Saved prepares the folders and writes config.xml; the tests then load it back, damage it
 * so that the archive is read, or load from an empty folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Settings;
using Xunit;

namespace Tests.Start
{
    /// <summary>
    /// The configuration of the start: NorraRiaApp.SaveSettings writes config.xml and its archive
    /// copy in the configuration folder of a device, Program.LoadSettings reads them back.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each instance keeps tests from sharing a configuration folder.
        /// </summary>
        private readonly string myDevice = "\\test" + Guid.NewGuid().ToString("N");
        private readonly string myDirectory;

        public SettingsTests()
        {
            myDirectory = new C_norraRia().GetConfigDirectory(myDevice);
        }

        public void Dispose()
        {
            // Directory.Delete throws on a missing folder, and a test might never have created
            // one.
            if (Directory.Exists(myDirectory))
            {
                Directory.Delete(myDirectory, true);
            }
        }

        private static object CallProgram(string aMethod, string aDevice)
        {
            // GetMethod(string) finds public methods only, and Invoke with a null target calls a
            // static one, so each called Program method must be public static with one parameter
            // that takes the device string.
            return typeof(NorraRiaApp).Assembly.GetType("De.Selmerex.NorraRia.Program").GetMethod(aMethod).Invoke(null, new object[] { aDevice });
        }

        private static void Set(object aObject, string aField, object aValue)
        {
            // These binding flags find only non-public instance fields that the object's own
            // runtime type declares.
            aObject.GetType().GetField(aField, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(aObject, aValue);
        }

        /// <summary>The main window holding only its document: all that SaveSettings reads.</summary>
        private NorraRiaApp AppWith(GeneralSettings aSettings)
        {
            // GetUninitializedObject runs no constructor, so no window or connection is made, and
            // SuppressFinalize keeps the finalizer from running on this half-built object.
            NorraRiaApp myApp = (NorraRiaApp)FormatterServices.GetUninitializedObject(typeof(NorraRiaApp));
            GC.SuppressFinalize(myApp);
            NorraRiaDoc myDocument = (NorraRiaDoc)FormatterServices.GetUninitializedObject(typeof(NorraRiaDoc));
            Set(myDocument, "mySettings", aSettings);
            Set(myDocument, "myCurrentDirectory", myDirectory);
            Set(myApp, "myDocument", myDocument);
            return myApp;
        }

        private GeneralSettings Saved(string aCulture, double aLengthX)
        {
            // CheckSettingDirectories creates the configuration folders before SaveSettings writes
            // into them.
            CallProgram("CheckSettingDirectories", myDevice);
            // The culture, SoftType and X length given here are the values that the tests expect
            // to read back.
            GeneralSettings mySettings = new GeneralSettings { CultureName = aCulture, SoftType = 3 };
            mySettings.SMC.AxisX.Length = aLengthX;
            AppWith(mySettings).SaveSettings(myDirectory + "\\config.xml", false);
            return mySettings;
        }

        [Fact]
        public void SavedSettingsLoadBackWithTheirArchive()
        {
            Saved("de-DE", 1234.5);

            GeneralSettings myLoaded = (GeneralSettings)CallProgram("LoadSettings", myDevice);

            Assert.Equal("de-DE", myLoaded.CultureName);
            Assert.Equal(3, myLoaded.SoftType);
            Assert.Equal(1234.5, myLoaded.SMC.AxisX.Length);
            Assert.Equal("v8.0.214 Build 261106", myLoaded.SoftVersion);
            // Saving also wrote a copy of config.xml into the archive subfolder.
            Assert.True(File.Exists(myDirectory + "\\archive\\config.xml"));
        }

        [Fact]
        public void DamagedConfigFallsBackToTheArchive()
        {
            Saved("pl-PL", 777);
            // The truncated XML cannot be read, so LoadSettings has to use the archive copy that
            // Saved wrote.
            File.WriteAllText(myDirectory + "\\config.xml", "<GeneralSettings><CultureName>");

            // LoadSettings tells of the damaged file in a message box; it is closed as soon as
            // it shows, and the archive is read.
            using (Timer myCloser = new Timer { Interval = 100 })
            {
                // A Forms timer ticks only while messages are pumped; every 100 ms it closes all
                // open forms, which dismisses the message box that LoadSettings shows.
                myCloser.Tick += (s, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
                myCloser.Start();
                GeneralSettings myLoaded = (GeneralSettings)CallProgram("LoadSettings", myDevice);

                Assert.Equal("pl-PL", myLoaded.CultureName);
                Assert.Equal(777, myLoaded.SMC.AxisX.Length);
            }
        }

        [Fact]
        public void FirstStartMakesTheConfigFolderAndHasNoSettings()
        {
            // With no config.xml, LoadSettings returns null and still creates the machine and
            // Cache folders.
            Assert.Null(CallProgram("LoadSettings", myDevice));
            Assert.True(Directory.Exists(myDirectory + "\\machine"));
            Assert.True(Directory.Exists(myDirectory + "\\Cache"));
        }
    }
}
