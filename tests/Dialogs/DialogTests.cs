/*
 * Opens the controller dialogs directly and drives them through their private members: Field reads
 * a private instance field by name, and Call invokes a private instance method to set page values
 * or run OK and Click handlers. Tests that need a controller start an in-process emulator, point a
 * Connector at it with Connect, and disable the connector in a finally before the emulator is
 * disposed. Where a dialog updates from a window timer, a loop pumps messages with
 * Application.DoEvents until the expected text appears or a deadline passes, and the assertion
 * comes afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.SMC5D.Dialogs.Settings;
using De.Selmerex.SMC5D.Settings;
using DevExpress.XtraEditors;
using Xunit;
using Emu = De.Selmerex.SMC5D.Emulator.Emulator;

namespace Tests.Dialogs
{
    /// <summary>
    /// The controller dialogs of 002 as the main program opens them: settings dialog with its
    /// pages and Updater, login dialog, I/O interface dialog against the emulator.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Only fields declared on the object's own runtime type are found; an unknown name gives a
        /// null FieldInfo and so a NullReferenceException instead of a clear message.
        /// </summary>
        private static T Field<T>(object aObject, string aName) =>
            (T)aObject.GetType().GetField(aName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(aObject);

        /// <summary>
        /// Handlers are called with the dialog itself as sender; an exception thrown inside them
        /// arrives wrapped in a TargetInvocationException.
        /// </summary>
        private static object Call(object aObject, string aName, params object[] aArgs) =>
            aObject.GetType().GetMethod(aName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(aObject, aArgs);

        private static SMC5dSettings NewSMC5dSettings() => new SMC5dSettings();

        /// <summary>
        /// Switches the given settings to LAN at the emulator's IP and port and assigns them before
        /// Enable; the caller owns the returned connector and must Disable it.
        /// </summary>
        private static Connector Connect(Emu aEmulator, SMCSettings aSettings)
        {
            Connector aConnector = new Connector(Path.GetTempPath(), null);
            aSettings.ConnectionByUSB = false;
            aSettings.SMCType = SMC.LAN_SMC;
            aSettings.Lan.IP = aEmulator.IP;
            aSettings.Lan.Port = aEmulator.Port;
            aConnector.SMCSettings = aSettings;
            aConnector.Enable();
            return aConnector;
        }

        [Fact]
        public void SettingsDialogShowsPageValueAndOkWritesChangeWhichSavesAsXml()
        {
            SMCSettings aSettings = new SMCSettings();
            aSettings.HeightSensor.SensorOffsetX = 7.5;
            using (Emu aEmulator = new Emu())
            {
                Connector aConnector = Connect(aEmulator, aSettings);
                try
                {
                    SoftwareVersion aVersion = new SoftwareVersion { Version = SoftwareVersion.Vers.Full };
                    using (DlgSettings aDialog = new DlgSettings(aConnector, aVersion, "", new GlobPosition(), NewSMC5dSettings()))
                    {
                        // The page field is read only after SetPanel has selected the height
                        // sensor page; the stored double 7.5 arrives there as the decimal 7.5m.
                        Call(aDialog, "SetPanel", MPanel.HightSensor);
                        HightSensor aPage = Field<HightSensor>(aDialog, "myHightSensor");
                        Assert.Equal(7.5m, aPage.ScanOffsetX);

                        aPage.ScanOffsetX = 12.25m;
                        // Runs the OK handler as a click would; the new value is checked only
                        // after the dialog is disposed, on the settings object that was handed to
                        // the connector.
                        Call(aDialog, "ButtonOkClick", aDialog, EventArgs.Empty);
                    }
                }
                finally { aConnector.Disable(); }
            }
            Assert.Equal(12.25, aSettings.HeightSensor.SensorOffsetX);

            // A Guid in the name keeps runs apart, and the finally removes the file even when Load
            // or the assertion fails.
            string aFile = Path.Combine(Path.GetTempPath(), "smcsettings-" + Guid.NewGuid() + ".xml");
            try
            {
                aSettings.Save(aFile);
                Assert.Equal(12.25, SMCSettings.Load(aFile).HeightSensor.SensorOffsetX);
            }
            finally { File.Delete(aFile); }
        }

        [Fact]
        public void RelayOutputKeepsItsNumberThroughUpdaterRoundTrip()
        {
            // Settings keep the Output flag, the page shows the output number: both conversions
            // of the Updater must be inverse, or saving an unchanged page moves the relay.
            SMCSettings aSettings = new SMCSettings();
            aSettings.Z2.RelaySpindleZ2 = Output.Con3Pin7;
            Updater aUpdater = new Updater(aSettings);
            using (Z2 aPage = new Z2(NewSMC5dSettings(), new SoftwareVersion()))
            {
                aUpdater.UpdateToControl(aPage);
                // Con3Pin7 is shown as the plain number 7, and reading the unchanged page back
                // must give the same flag again.
                Assert.Equal(7, aPage.RelayForSpindleZ2);
                aUpdater.UpdateFromControl(aPage);
            }
            Assert.Equal(Output.Con3Pin7, aSettings.Z2.RelaySpindleZ2);
        }

        [Fact]
        public void LicensedToShowsTheControllerAndItsFirmware()
        {
            using (Emu aEmulator = new Emu())
            {
                Connector aConnector = Connect(aEmulator, new SMCSettings());
                try
                {
                    using (Form aAbout = new Form())
                    using (LicensedTo aInfo = new LicensedTo())
                    {
                        // As the about dialogs host it: the check starts once their window is made
                        // (the poll is a window timer).
                        aAbout.Controls.Add(aInfo);
                        aInfo.InitLicensedTo(aConnector);
                        aAbout.Show();
                        aInfo.Check(true);
                        TextEdit aName = Field<TextEdit>(aInfo, "textEditControllerName");
                        // Polling of the name field, for at most 15 seconds, starts only once the
                        // connector reports Ready.
                        Assert.True(Tests.Support.MainWindowOnEmulator.WaitFor(() => aConnector.Status == SMCStatus.Ready));
                        DateTime aEnd = DateTime.Now.AddSeconds(15);
                        while (aName.Text != aConnector.GetControllerName() && DateTime.Now < aEnd)
                        {
                            Application.DoEvents();
                            Thread.Sleep(20);
                        }
                        // DeleteLicensedTo runs before the assertions, so the check is stopped
                        // whether or not the name arrived in time.
                        aInfo.DeleteLicensedTo();
                        Assert.Equal(aConnector.GetControllerName(), aName.Text);
                        // The firmware text must start with a version made of digits, a dot and
                        // two digits, such as 2.05, and contain "licen" somewhere after it.
                        Assert.Matches(@"^\d+\.\d\d\b.*licen", Field<TextEdit>(aInfo, "textEditFirmwareVersion").Text);
                    }
                }
                finally { aConnector.Disable(); }
            }
        }

        [Fact]
        public void MaterialListSavesAnAddedMaterial()
        {
            string aFile = Path.Combine(Path.GetTempPath(), "lasersettings-" + Guid.NewGuid() + ".xml");
            try
            {
                using (De.Selmerex.SMC5D.Dialogs.Laser.DlgMaterialList aDialog = new De.Selmerex.SMC5D.Dialogs.Laser.DlgMaterialList(NewSMC5dSettings()))
                {
                    // Init binds the list to a new temporary file, so the later Load sees only
                    // what this dialog saved.
                    aDialog.Init(aFile);
                    // This callback is registered before the Add handler runs, so it is in place
                    // when DlgAddMaterial appears. It sets the name, waits up to 5000 for OK to
                    // become enabled, then presses OK.
                    Tests.Support.MainWindowOnEmulator.OnShown<DlgAddMaterial>(f =>
                    {
                        f.AddMaterialControl.Material = "Birch";
                        Control aOk = f.Controls.Find("simpleButtonOK", true)[0];
                        Tests.Support.MainWindowOnEmulator.WaitFor(() => aOk.Enabled, 5000);
                        Tests.Support.MainWindowOnEmulator.Press(f, "simpleButtonOK");
                    });
                    Call(aDialog, "simpleButtonAddMaterial_Click", aDialog, EventArgs.Empty);
                }
                // Single also proves that exactly one material was written.
                Assert.Equal("Birch", De.Selmerex.SMC5D.Settings.Laser.LaserListSettings.Load(aFile).List.Single().Material);
            }
            finally { File.Delete(aFile); }
        }

        /// <summary>
        /// Puts aStored into the password settings, types aTyped into the private password box and
        /// runs the OK handler; the dialog result is read before disposal.
        /// </summary>
        private static DialogResult Login(string aStored, string aTyped)
        {
            using (DlgLogin aDialog = new DlgLogin(new PasswordSettings { Password = aStored }, NewSMC5dSettings()))
            {
                Field<TextEdit>(aDialog, "textEditPassword").Text = aTyped;
                Call(aDialog, "simpleButtonOK_Click", aDialog, EventArgs.Empty);
                return aDialog.DialogResult;
            }
        }

        [Fact]
        public void LoginAcceptsStoredPasswordAndRefusesAnother()
        {
            Assert.Equal(DialogResult.OK, Login("secret", "secret"));
            // For a wrong password the dialog only has to return some result other than OK.
            Assert.NotEqual(DialogResult.OK, Login("secret", "other"));
        }

        [Fact]
        public void PasswordDialogSetsTheNewPasswordTypedTwice()
        {
            SMCSettings aSettings = new SMCSettings();
            using (DlgPasswort aDialog = new DlgPasswort())
            {
                aDialog.Init(aSettings, NewSMC5dSettings());
                // Once the page's set-password button opens the new-password dialog, this answers
                // it with the same text in both boxes.
                Tests.Support.MainWindowOnEmulator.OnShown<DlgNewPassword>(f =>
                {
                    Field<TextEdit>(f, "textEditNewPassword").Text = "12345";
                    Field<TextEdit>(f, "textEditRepeatNewPassword").Text = "12345";
                    Call(f, "simpleButtonOK_Click", f, EventArgs.Empty);
                });
                // The button sits on the dialog's private Password page, so two field reads reach
                // it; PerformClick raises its Click as a user would.
                Field<SimpleButton>(Field<Password>(aDialog, "myPassword"), "simpleButtonSetPassword").PerformClick();
            }
            Assert.Equal("12345", aSettings.Password.Password);
        }

        [Fact]
        public void InterfaceDialogShowsInputThatEmulatorReportsOn()
        {
            using (Emu aEmulator = new Emu())
            {
                Connector aConnector = Connect(aEmulator, new SMCSettings());
                try
                {
                    // The emulator switches Con2Pin5 on, and the connector is polled for up to 10
                    // seconds so the dialog opens on a known input state.
                    aEmulator.SetInput(Input.Con2Pin5, De.Selmerex.SMC5D.Basics.Module.SMC5DMod0InOut, true);
                    DateTime aWait = DateTime.Now.AddSeconds(10);
                    while (!aConnector.IsInputOn(Input.Con2Pin5, false) && DateTime.Now < aWait) Thread.Sleep(20);
                    using (DlgInterface aDialog = new DlgInterface(aConnector, NewSMC5dSettings()))
                    {
                        aDialog.Show();
                        Control aLabel = Field<Control>(Field<InputCon2Control>(aDialog, "inputCon2Control"), "label5");
                        DateTime aEnd = DateTime.Now.AddSeconds(10);
                        // Messages are pumped until label5 shows H or 10 seconds pass; label8,
                        // whose input was never set, must read L.
                        while (!aLabel.Text.Contains("H") && DateTime.Now < aEnd)
                        {
                            Application.DoEvents();
                            Thread.Sleep(20);
                        }
                        Assert.StartsWith("[5]     H", aLabel.Text);
                        Assert.StartsWith("[8]     L", Field<Control>(Field<InputCon2Control>(aDialog, "inputCon2Control"), "label8").Text);
                        aDialog.Close();
                    }
                }
                finally { aConnector.Disable(); }
            }
        }
    }
}
