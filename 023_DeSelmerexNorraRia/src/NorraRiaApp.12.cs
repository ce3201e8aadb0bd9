/*
 * Menu and toolbar handlers of the main form that open settings, tool, macro, plugin and language
 * dialogs, and then push the changed settings back into the controls, input devices and document.
 * Many handlers first pass through Login, which asks for a password only when one is set. Settings
 * are written to config.xml and copied into the archive folder. System backup and restore pack or
 * unpack the configuration tree as .sbf8/.sbf2/.sbf files. Handlers that replace settings on disk
 * set myRestartApp and close the form so that the new values are loaded on the next start.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Nodes;

using De.Selmerex.NorraRia.Creator;
using De.Selmerex.NorraRia.Creator.Settings;
using De.Selmerex.NorraRia.Plugins;
using De.Selmerex.SendProblem;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Settings.Slave;

using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia
{
    public partial class NorraRiaApp : DevExpress.XtraBars.ToolbarForm.ToolbarForm, SMC5D.I_Runtime
    {
        #region Methoden

        #region TheBarItemOnItemClick

        private void TheBarItemOnItemClick(object sender, ItemClickEventArgs itemClickEventArgs)
        {
            // The clicked link's caption is the key the plugin manager uses to find the plugin to
            // run, so each plugin's menu caption has to match the name the manager knows it by.
            myPluginManager.Do(itemClickEventArgs.Link.Caption);
        }

        #endregion
        #region barButtonItemPlugInManager_ItemClick
        private void barButtonItemPlugInManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Login())
            {
                Dialog.Plugin.DlgPlugInManager DlgPlugInManager = new Dialog.Plugin.DlgPlugInManager(this, myPluginManager);
                DlgPlugInManager.ShowDialog(this);
                // The dialog may have added or removed plugins, so the menu is rebuilt after it
                // closes.
                UpdatePluginMenu();
            }
        }
        #endregion

        #region SaveSettings

        /// <summary>
        /// Writes the settings to aFile, then keeps two archive copies of config.xml in the current
        /// directory's archive folder: a latest copy, written when none exists or its contents
        /// differ, and one copy per month. With aShowMessageBox false, both success and failure are
        /// silent, and any exception is swallowed.
        /// </summary>
        public void SaveSettings(string aFile, bool aShowMessageBox)
        {
            try
            {
                Creator.File.SettingFile lSettingFile = new Creator.File.SettingFile();
                lSettingFile.Save(aFile, myDocument.Settings);
                // The archive copy is refreshed only when it is missing or FileCompare reports a
                // difference, so saving unchanged settings does not rewrite it.
                if (!Creator.File.FileSecure.Exist(myDocument.CurrentDirectory + "\\archive\\" + "\\config.xml") ||
                    !Creator.File.FileSecure.FileCompare(myDocument.CurrentDirectory + "\\config.xml", myDocument.CurrentDirectory + "\\archive\\" + Path.GetFileName("\\config.xml")))
                {
                    Creator.File.FileSecure.SaveConfig(myDocument.CurrentDirectory + "\\config.xml", myDocument.CurrentDirectory + "\\archive\\");
                }

                // The month is not zero-padded, so March gives config.3.YYYY.xml. Only the first
                // save in a month creates that file, because an existing one is left alone below.
                string lNameForMonth = Path.GetFileNameWithoutExtension("\\config.xml") + "."
                                                                        + DateTime.Now.Month.ToString() + "."
                                                                        + DateTime.Now.Year.ToString() + ".xml";

                if (!System.IO.File.Exists(myDocument.CurrentDirectory + "\\archive\\" + lNameForMonth))
                {
                    Creator.File.FileSecure.SaveConfig(myDocument.CurrentDirectory + "\\config.xml", myDocument.CurrentDirectory + "\\archive\\", lNameForMonth);
                }

                if (aShowMessageBox)
                {
                    ShowOK("norraRia_126", 126, MessageBoxIcon.Information);
                }
            }
            catch (Exception lException)
            {
                if (aShowMessageBox)
                {
                    ShowOK("norraRia_10", 10, lException.Message, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region InitSettingsMenu

        private void InitSettingsMenu()
        {
            // Exactly one item is checked when CultureName matches one of these codes. Any other
            // value leaves all six unchecked.
            barCheckItemTFormEnglish.Checked = (myDocument.Settings.CultureName == "en-GB") ? true : false;
            barCheckItemTFormDeutsch.Checked = (myDocument.Settings.CultureName == "de-DE") ? true : false;
            barCheckItemTFormPolski.Checked = (myDocument.Settings.CultureName == "pl-PL") ? true : false;
            barCheckItemTFormPortugues.Checked = (myDocument.Settings.CultureName == "pt-pt") ? true : false;
            barCheckItemTFormNederlands.Checked = (myDocument.Settings.CultureName == "nl-NL") ? true : false;
            barCheckItemItalian.Checked = (myDocument.Settings.CultureName == "it-IT") ? true : false;
        }

        #endregion

        #region barButtonItemMachineParametersAdjust_ItemClick

        private void barButtonItemMachineParametersAdjust_ItemClick(object sender, ItemClickEventArgs e)
        {
            Creator.Settings.SMCSettings lSMCSettings = new Creator.Settings.SMCSettings(this);
            // The coordinate controls are re-initialised only when Show returns true, so they pick
            // up the new SMC5d settings and digit count.
            if (lSMCSettings.Show())
            {
                coordinatesControlAbsCoordinates.Init(myDocument.Connector, myDocument.Settings.SMC5dSettings);
                rCoordinatesControl.Init(myDocument.Connector, myDocument.Settings.CoordinatesDigits);
                materialCoordinatesControl.Init(myDocument.Connector, myDocument.Settings.SMC5dSettings, myDocument.Settings.CoordinatesDigits);
            }
        }
        #endregion

        #region barButtonItemMachineParametersAssistent_ItemClick
        private void barButtonItemAssistentMachineParameters_ItemClick(object sender, ItemClickEventArgs e)
        {
            SMCWizard lSMCWizard = new SMCWizard(this);
            lSMCWizard.Create();

        }
        #endregion

        #region barButtonItemOpenMachineParameters_Click
        private void barButtonItemOpenMachineParameters_ItemClick(object sender, ItemClickEventArgs e)
        {
            Creator.Settings.SMCSettings lSMCSettings = new Creator.Settings.SMCSettings(this);
            // On a successful open, the loaded machine parameters take effect through a restart:
            // myRestartApp is set before Close so the closing path knows to start the application
            // again.
            if (lSMCSettings.Open(""))
            {
                ShowOK("norraRia_349", 349, MessageBoxIcon.Information);
                myRestartApp = true;
                Close();
            }
        }

        #endregion

        #region barButtonItemSaveMachineParameters_Click
        private void barButtonItemSaveMachineParameters_ItemClick(object sender, ItemClickEventArgs e)
        {
            Creator.Settings.SMCSettings lSMCSettings = new Creator.Settings.SMCSettings(this);
            lSMCSettings.Save();
        }
        #endregion

        #region barButtonItemPassword_Click

        private void barButtonItemPassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (De.Selmerex.SMC5D.Dialogs.DlgPasswort lDlgPasswort = new De.Selmerex.SMC5D.Dialogs.DlgPasswort())
            {
                lDlgPasswort.Init(myDocument.Settings.SMC, myDocument.Settings.SMC5dSettings);
                lDlgPasswort.ShowDialog(this);
            }
        }

        #endregion

        #region barButtonItemMaterialList_ItemClick

        private void barButtonItemMaterialList_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowMateriallist();
        }

        private void ShowMateriallist()
        {
            // The dialog edits lasersettings.xml directly. After it closes, that file is reloaded
            // into both the document and the editor view, and the view is redrawn, whatever the
            // dialog result was.
            using (De.Selmerex.SMC5D.Dialogs.Laser.DlgMaterialList DlgMaterialList = new De.Selmerex.SMC5D.Dialogs.Laser.DlgMaterialList(myDocument.Settings.SMC5dSettings))
            {
                DlgMaterialList.Init(myDocument.CurrentDirectory + "\\lasersettings.xml");
                DlgMaterialList.ShowDialog(this);
                myDocument.LoadLaser(myDocument.CurrentDirectory + "\\lasersettings.xml");
                myDocument.CncEditor.View.LoadLaser(myDocument.CurrentDirectory + "\\lasersettings.xml");
                myDocument.CncEditor.View.Redraw();
            }
        }

        #endregion

        #region BarButtonItemPositionsItemClick

        private void BarButtonItemPositionsItemClick(object sender, ItemClickEventArgs e)
        {
            // Machine positions can only be edited while the runtime is not running. Otherwise the
            // click does nothing.
            if(!myDocument.RunTime.IsRun())
            {
                MachinePositions lMachinePositions = new MachinePositions(this);
                lMachinePositions.Show(this);
                // The tool calibration off handler is called directly with null arguments after
                // the positions dialog.
                barButtonItemToolCalibrationOff_ItemClick(null, null);
                // A change to the G54–G59 offsets invalidates the loaded program's coordinates.
                // The user is offered a reload of the current file through Load(0, false).
                if(lMachinePositions.G54G59Changed)
                {
                    if(ShowYesNo("norraRia_316", 316, Path.GetFileName(Document.FullPath), MessageBoxIcon.Information))
                    {
                        myDocument.Load(0, false);
                    }
                }
            }
        }

        #endregion

        #region BarButtonItemSetAltitudeZItemClick

        private void BarButtonItemSetAltitudeZItemClick(object sender, ItemClickEventArgs e)
        {
            AltitudeSettings lAltitudeSetup = new AltitudeSettings(this);
            lAltitudeSetup.Show();
        }

        #endregion

        #region BarButtonItemMaterialOffsetItemClick

        private void BarButtonItemMaterialOffsetItemClick(object sender, ItemClickEventArgs e)
        {
            MaterialOffset lMaterialOffsetSetup = new MaterialOffset(myDocument);
            lMaterialOffsetSetup.Show(this);
        }

        #endregion

        #region BarButtonItemMaterialparametersItemClick

        private void BarButtonItemMaterialparametersItemClick(object sender, ItemClickEventArgs e)
        {
            MaterialSettings lMaterialSetup = new MaterialSettings(this);
            lMaterialSetup.Show();
        }

        #endregion

        #region barButtonItemToolsAdjust_ItemClick

        private void barButtonItemToolsAdjust_ItemClick(object sender, ItemClickEventArgs e)
        {
            ToolSettings lToolSettingsTool = new ToolSettings(this);
            lToolSettingsTool.Show();
        }

        #endregion

        #region barButtonItemMaterial_ItemClick

        private void barButtonItemMaterial_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowMateriallist();
        }

        #endregion

        #region barButtonItemToolChanger_ItemClick

        private void barButtonItemToolChanger_ItemClick(object sender, ItemClickEventArgs e)
        {
            ToolNumberChange lToolNumberChange = new ToolNumberChange(this);
            lToolNumberChange.Show();
        }

        #endregion

        #region BarButtonItemMacroLinksItemClick

        private void BarButtonItemMacroLinksItemClick(object sender, ItemClickEventArgs e)
        {
            if (Login())
            {
                Dialog.Macro.DlgMacroLinker lMacroLinker = new Dialog.Macro.DlgMacroLinker(this);
                lMacroLinker.ShowDialog(this);
            }
        }

        #endregion

        #region barButtonItemMacroSimple_ItemClick

        private void barButtonItemMacroSimple_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(Login())
            {
                using(Dialog.SimpleMacro.DlgSimpleMacroAdmin lDlgSimpleMacroAdmin = new Dialog.SimpleMacro.DlgSimpleMacroAdmin(this))
                {
                    lDlgSimpleMacroAdmin.ShowDialog(this);
                }
            }
        }

        #endregion

        #region BarButtonItemScriptTesterItemClick

        private void BarButtonItemScriptTesterItemClick(object sender, ItemClickEventArgs e)
        {
            if (Login())
            {
                // The wait form is shown before the editor is constructed and closed right after
                // construction, so it covers only the editor's setup time and not the time the
                // dialog is open.
                SplashScreenManager.ShowForm(typeof(WaitFormData));
                using(Dialog.Macro.DlgMacroEditor lDlgMacroEditor = new Dialog.Macro.DlgMacroEditor(this))
                {
                    SplashScreenManager.CloseForm();
                    lDlgMacroEditor.ShowDialog(this);
                }
            }
        }

        #endregion

        #region barButtonItemSecurityAreas_ItemClick
        private void barButtonItemSecurityAreas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The restricted area object is created on first use and then reused, so any state it
            // holds survives between clicks.
            if (myRestrictedArea == null)
            {
                myRestrictedArea = new Creator.Settings.RestrictedArea(this);
            }
            myRestrictedArea.Show();
        }
        #endregion

        #region barButtonItemOptions_ItemClick

        private void barButtonItemOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            Options lOptions = new Options(this);
            lOptions.Show();

            // The options dialog may change DecimalAlwaysPoint or the culture. The thread culture
            // is reset after it closes: invariant culture forces a point as the decimal separator,
            // otherwise the configured culture is used.
            if (myDocument.Settings.DecimalAlwaysPoint)
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            }
            else
            {
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(myDocument.Settings.CultureName);
            }
            // External applications and movement settings are re-initialised from the possibly
            // changed options.
            InitExternApp();
            InitMove();
        }

        #endregion

        #region barButtonItemKeypad_ItemClick

        private void barButtonItemKeypad_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The hand wheel is switched off for as long as the keypad's Show call runs and back
            // on once it returns, so the two inputs do not act at the same time.
            myDocument.KeyExecutor.EnableHandWheel = false;
            Keypad lKeypad = new Keypad(this);
            lKeypad.Show();
            myDocument.KeyExecutor.EnableHandWheel = true;
        }

        #endregion

        #region barButtonItemHandWheel_ItemClick

        private void barButtonItemHandWheel_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dialog.Settings.XtraFormHandWheel lXtraFormHandWheel = new Dialog.Settings.XtraFormHandWheel(this);
            lXtraFormHandWheel.ShowDialog(this);
            // Hand wheel, joystick and server are each re-initialised from the settings after
            // their dialog closes, so edits take effect without a restart.
            InitHandwheel();
        }

        #endregion

        #region barButtonItemJoystick_ItemClick

        private void barButtonItemJoystick_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dialog.Settings.XtraFormJoystick lXtraFormJoystick = new Dialog.Settings.XtraFormJoystick(this);
            lXtraFormJoystick.ShowDialog(this);
            InitJoystick();
        }

        #endregion

        #region barButtonItemServer_ItemClick

        private void barButtonItemServer_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dialog.Settings.Inputs.DlgcncDroidSettings lcncDroidSettings = new Dialog.Settings.Inputs.DlgcncDroidSettings(this);
            lcncDroidSettings.ShowDialog(this);
            // ServerSettings.On decides whether InitServer starts or stops the server.
            InitServer(myDocument.Settings.ServerSettings.On);
        }

        #endregion

        #region barCheckItemEnglish_CheckedChanged

        /// <summary>
        /// Acts only when the item has just become checked and the culture actually changes. It
        /// stores the new code, unchecks the other items listed here, and asks about a restart with
        /// a message looked up in the new culture, so the prompt appears in the chosen language.
        /// The setting stays changed even if the user declines.
        /// </summary>
        private void barCheckItemEnglish_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (!myDocument.Settings.CultureName.Equals("en-GB") && barCheckItemTFormEnglish.Checked)
            {
                myDocument.Settings.CultureName = "en-GB";
                barCheckItemTFormDeutsch.Checked = false;
                barCheckItemTFormPolski.Checked = false;
                barCheckItemTFormPortugues.Checked = false;
                barCheckItemTFormNederlands.Checked = false;
                barCheckItemItalian.Checked = false;
                if (ShowYesNo(myDocument.GetResourceString("culture", new System.Globalization.CultureInfo(myDocument.Settings.CultureName)), MessageBoxIcon.Information))
                {
                    myRestartApp = true;
                    this.Close();
                }
            }
        }

        #endregion

        #region barCheckItemDeutsch_CheckedChanged

        /// <summary>
        /// Same pattern as the English handler, for the de-DE code.
        /// </summary>
        private void barCheckItemDeutsch_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (!myDocument.Settings.CultureName.Equals("de-DE") && barCheckItemTFormDeutsch.Checked)
            {
                myDocument.Settings.CultureName = "de-DE";
                barCheckItemTFormEnglish.Checked = false;
                barCheckItemTFormPolski.Checked = false;
                barCheckItemTFormPortugues.Checked = false;
                barCheckItemTFormNederlands.Checked = false;
                barCheckItemItalian.Checked = false;
                if (ShowYesNo(myDocument.GetResourceString("culture", new System.Globalization.CultureInfo(myDocument.Settings.CultureName)), MessageBoxIcon.Information))
                {
                    myRestartApp = true;
                    this.Close();
                }
            }
        }

        #endregion

        #region barCheckItemPolski_CheckedChanged

        /// <summary>
        /// Same pattern as the English handler, for the pl-PL code.
        /// </summary>
        private void barCheckItemPolski_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (!myDocument.Settings.CultureName.Equals("pl-PL") && barCheckItemTFormPolski.Checked)
            {
                myDocument.Settings.CultureName = "pl-PL";
                barCheckItemTFormEnglish.Checked = false;
                barCheckItemTFormDeutsch.Checked = false;
                barCheckItemTFormPortugues.Checked = false;
                barCheckItemTFormNederlands.Checked = false;
                barCheckItemItalian.Checked = false;
                if (ShowYesNo(myDocument.GetResourceString("culture", new System.Globalization.CultureInfo(myDocument.Settings.CultureName)), MessageBoxIcon.Information))
                {
                    myRestartApp = true;
                    this.Close();
                }
            }
        }

        #endregion

        #region barCheckItemPortugues_CheckedChanged

        /// <summary>
        /// Same pattern as the English handler, for the pt-pt code, unchecking the items listed
        /// below.
        /// </summary>
        private void barCheckItemPortugues_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (!myDocument.Settings.CultureName.Equals("pt-pt") && barCheckItemTFormPortugues.Checked)
            {
                myDocument.Settings.CultureName = "pt-pt";
                barCheckItemTFormEnglish.Checked = false;
                barCheckItemTFormDeutsch.Checked = false;
                barCheckItemTFormNederlands.Checked = false;
                barCheckItemItalian.Checked = false;
                if (ShowYesNo(myDocument.GetResourceString("culture", new System.Globalization.CultureInfo(myDocument.Settings.CultureName)), MessageBoxIcon.Information))
                {
                    myRestartApp = true;
                    this.Close();
                }
            }
        }

        #endregion

        #region barCheckItemNederlands_CheckedChanged

        /// <summary>
        /// Same pattern as the English handler, for the nl-NL code.
        /// </summary>
        private void barCheckItemNederlands_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (!myDocument.Settings.CultureName.Equals("nl-NL") && barCheckItemTFormNederlands.Checked)
            {
                myDocument.Settings.CultureName = "nl-NL";
                barCheckItemTFormEnglish.Checked = false;
                barCheckItemTFormDeutsch.Checked = false;
                barCheckItemTFormPolski.Checked = false;
                barCheckItemItalian.Checked = false;
                if (ShowYesNo(myDocument.GetResourceString("culture", new System.Globalization.CultureInfo(myDocument.Settings.CultureName)), MessageBoxIcon.Information))
                {
                    myRestartApp = true;
                    this.Close();
                }
            }
        }

        #endregion

        #region barCheckItemItalian_CheckedChanged

        /// <summary>
        /// Same pattern as the English handler, for the it-IT code, unchecking the items listed
        /// below.
        /// </summary>
        private void barCheckItemItalian_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (!myDocument.Settings.CultureName.Equals("it-IT") && barCheckItemItalian.Checked)
            {
                myDocument.Settings.CultureName = "it-IT";
                barCheckItemTFormEnglish.Checked = false;
                barCheckItemTFormDeutsch.Checked = false;
                barCheckItemTFormPolski.Checked = false;
                if (ShowYesNo(myDocument.GetResourceString("culture", new System.Globalization.CultureInfo(myDocument.Settings.CultureName)), MessageBoxIcon.Information))
                {
                    myRestartApp = true;
                    this.Close();
                }
            }
        }

        #endregion

        #region barButtonItemUnitAndFactor_ItemClick
        private void barButtonItemUnitAndFactor_ItemClick(object sender, ItemClickEventArgs e)
        {
            UnitSettings lUnitSettings = new UnitSettings(this);
            lUnitSettings.Show(true, true);          
        }
        #endregion

        #region barButtonItemHelpTools_ItemClick
        private void barButtonItemHelpTools_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZeroPointDetermination lZeroPointDetermination = new ZeroPointDetermination(this);
            lZeroPointDetermination.Show();
        }
        #endregion

        #region barButtonItemLoadAllSettings_ItemClick

        private void barButtonItemLoadAllSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog lDlg = new OpenFileDialog();
            lDlg.Multiselect = false;
            lDlg.FileName = "config.xml";
            // The filter label is the product name from C_norraRia.GetName, and only .xml files
            // are offered.
            lDlg.Filter = C_norraRia.GetName(SoftwareVersion) + " (*.xml)|*.xml";
            lDlg.CheckFileExists = true;
            if (lDlg.ShowDialog(this) == DialogResult.OK)
            {
                Creator.File.SettingFile lSettingFile = new Creator.File.SettingFile();
                try
                {
                    // The loaded settings replace the in-memory settings at once, before the user
                    // decides on a restart.
                    myDocument.Settings = lSettingFile.Load(lDlg.FileName);
                    // For a settings file whose SoftVersionNumber is 0, the stepping driver values
                    // are copied from the Tact.Invert, StepDirectionTime and Frequence fields of
                    // SMC.
                    if (myDocument.Settings.SoftVersionNumber == 0)
                    {
                        myDocument.Settings.SMC.SteppingDriver.TactInvert = myDocument.Settings.SMC.Tact.Invert;
                        myDocument.Settings.SMC.SteppingDriver.StepDirectionTime = myDocument.Settings.SMC.StepDirectionTime;
                        myDocument.Settings.SMC.SteppingDriver.Frequence = myDocument.Settings.SMC.Frequence;
                    }
                    // The prompt defaults to the second button, so pressing Enter does not trigger
                    // the restart.
                    if (ShowYesNo("norraRia_127", 127, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, false))
                    {
                        myRestartApp = true;
                        this.Close();
                    }
                }
                catch (Exception lException)
                {
                    ShowOK("norraRia_9", 9, lException.Message, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region barButtonItemSetLink_ItemClick

        private void barButtonItemSetLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the Freeware version acts here. With a non-empty SubDir, the user sees message
            // 256 instead of the permanent link dialog.
            if (SoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Freeware)
            {
                if (SubDir.Length > 0)
                {
                    ShowOK("norraRia_256", 256, C_norraRia.GetName(SoftwareVersion), MessageBoxIcon.Information);
                }
                else
                {

                    using (De.Selmerex.NorraRia.Dialog.Settings.DlgPermanentLink DlgPermanentLink = new De.Selmerex.NorraRia.Dialog.Settings.DlgPermanentLink(this))
                    {
                        DlgPermanentLink.ShowDialog(this);
                    }
                }
            }
        }
        #endregion

        #region GetZipFile

        /// <summary>
        /// Collects the file paths for a system backup, starting from aCurrentParentDirectory. It
        /// takes the top-level .xml and .txt files, then recurses into every folder under linked
        /// and into folders named 1 to 4. It then adds the .xml files in tools subfolders, the
        /// archive .xml files, the macros, the top-level tools and machine .xml files, the log .txt
        /// files, and workspaces\customer.xml if present. Missing folders are skipped, and each
        /// recursive call applies the same rules to its own folder.
        /// </summary>
        public static List<string> GetZipFile(string aCurrentParentDirectory)
        {
            List<string> lFiles = new List<string>();

            Add(lFiles, aCurrentParentDirectory, "*.xml");
            Add(lFiles, aCurrentParentDirectory, "*.txt");

            if (Directory.Exists(aCurrentParentDirectory + "\\linked"))
            {
                string[] lDirectories = Directory.GetDirectories(aCurrentParentDirectory + "\\linked\\");
                for (int i = 0; i < lDirectories.Length; i++)
                {
                    lFiles.AddRange(GetZipFile(lDirectories[i])); // Rekursion 
                }
            }

            // i runs from 1 to 4, so only subfolders named 1, 2, 3 and 4 are searched.
            for(int i = 1; i < 5; i++)
            {
                if (Directory.Exists(aCurrentParentDirectory + "\\" + i))
                {
                    lFiles.AddRange(GetZipFile(aCurrentParentDirectory + "\\" + i));
                }
            }

            if (Directory.Exists(aCurrentParentDirectory + "\\tools"))
            {
                // Only .xml files one level below tools are taken here. The .xml files directly in
                // tools are added further down by Add.
                foreach (string lToolDir in Directory.GetDirectories(aCurrentParentDirectory + "\\tools\\"))
                {
                    foreach (string lToolXmlFile in Directory.GetFiles(lToolDir, "*.xml"))
                    {
                        lFiles.Add(lToolXmlFile);
                    }
                }
            }

            Add(lFiles, aCurrentParentDirectory + "\\archive\\", "*.xml");
            Add(lFiles, aCurrentParentDirectory + "\\macros", "*.macro");
            Add(lFiles, aCurrentParentDirectory + "\\tools", "*.xml");
            Add(lFiles, aCurrentParentDirectory + "\\machine", "*.xml");
            Add(lFiles, aCurrentParentDirectory + "\\log\\", "*.txt");
            if (System.IO.File.Exists(aCurrentParentDirectory + "\\workspaces\\customer.xml"))
            {
                lFiles.Add(aCurrentParentDirectory + "\\workspaces\\customer.xml");
            }

            return lFiles;
        }
        #endregion

        #region Add

        /// <summary>
        /// Appends the files in aDirectory that match the search pattern aExtension. A directory
        /// that does not exist adds nothing and throws no error.
        /// </summary>
        private static void Add(List<string> aFiles, string aDirectory, string aExtension)
        {
            if (Directory.Exists(aDirectory))
            {
                foreach (string lFile in Directory.GetFiles(aDirectory, aExtension))
                {
                    aFiles.Add(lFile);
                }
            }
        }
        #endregion

        #region barButtonItemSystemRestore_ItemClick

        private void barButtonItemSystemRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The warning is confirmed before any file dialog opens. The default button is the
            // second one, so pressing Enter cancels.
            if(!ShowYesNo("norraRia_279", 279, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, false))
            {
                return;
            }

            OpenFileDialog lOpenFileDialog = new OpenFileDialog();
            lOpenFileDialog.Filter = "System backup file (*.sbf8;*.sbf2;*.sbf)|*.sbf8;*.sbf2;*.sbf";
            lOpenFileDialog.CheckPathExists = true;
            lOpenFileDialog.AddExtension = true;

            if (lOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;
                // RestoreSystem reports its own errors. Even after a failed restore, config.xml is
                // reloaded below and the application restarts.
                RestoreSystem(lOpenFileDialog.FileName);
            }
            else
            {
                return;
            }

            Creator.File.SettingFile lSettingFile = new Creator.File.SettingFile();
            // The restored config.xml replaces the in-memory settings. Files with
            // SoftVersionNumber 0 get the same stepping driver copy as when settings are loaded
            // from the menu.
            myDocument.Settings = lSettingFile.Load(myDocument.CurrentDirectory + "\\config.xml");
            if (myDocument.Settings.SoftVersionNumber == 0)
            {
                myDocument.Settings.SMC.SteppingDriver.TactInvert = myDocument.Settings.SMC.Tact.Invert;
                myDocument.Settings.SMC.SteppingDriver.StepDirectionTime = myDocument.Settings.SMC.StepDirectionTime;
                myDocument.Settings.SMC.SteppingDriver.Frequence = myDocument.Settings.SMC.Frequence;
            }
            ShowOK("norraRia_349", 349, MessageBoxIcon.Information);
            myRestartApp = true;
            Close();
        }

        /// <summary>
        /// Unpacks a backup into the current directory. Encryption is decided by the extension
        /// alone: .sbf2 and .sbf8 are read without it, and .sbf or any other extension with it.
        /// </summary>
        public void RestoreSystem(string aFile)
        {
            bool lCrypt = true;
            string lExtension = System.IO.Path.GetExtension(aFile);
            if ((lExtension == ".sbf2") || (lExtension == ".sbf8"))
            {
                lCrypt = false; // see sbf -> no Crypt
            }

            Backup lBackup = new Backup();
            // Logins are closed before the restore starts. The finally block restores the cursor
            // and reruns LoggingConfiguration whether or not the restore threw.
            CloseAllLogins();
            try
            {
                Cursor = Cursors.WaitCursor;
                lBackup.RestoreSystem(myDocument.CurrentDirectory, aFile, lCrypt);
            }
            catch (Exception lException)
            {
                ShowOK(lException.Message, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
                LoggingConfiguration();
            }
        }

        #endregion

        #region barButtonItemSystemBackup_ItemClick

        private void barButtonItemSystemBackup_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveSystem(false);
        }

        /// <summary>
        /// Writes the current settings to config.xml first without a message, so the archive holds
        /// the latest values. It then closes logins and builds an .sbf8 backup. With aSendToScout
        /// true, a successful backup is offered to the send dialog through lBackup.BackupFile.
        /// Errors are shown in a message, and logging is reconfigured afterwards in every case.
        /// </summary>
        public void SaveSystem(bool aSendToScout)
        {
            Backup lBackup = new Backup();
            SaveSettings(myDocument.CurrentDirectory + "\\config.xml", false);
            CloseAllLogins();
            try
            {
                // The archive takes its file list from the parent directory and is written into
                // the current directory. Its name joins the product name with the date.
                if (lBackup.BackupSystem(GetZipFile(myDocument.CurrentParentDirectory), myDocument.CurrentDirectory, "\\" + C_norraRia.GetName(SoftwareVersion) + "_" + DateTime.Now.ToString("yyyy-MM-dd") + ".sbf8"))
                {
                    // The success message and the optional send step run only when BackupSystem
                    // returns true. A false result shows nothing.
                    ShowOK("norraRia_126", 126, MessageBoxIcon.Information);
                    if(aSendToScout)
                    {
                       Dialog.Help.DlgSendConfigToScout DlgSendConfigToScout = new Dialog.Help.DlgSendConfigToScout(this, lBackup.BackupFile);
                       // The dialog result decides between a success message (292) and an error
                       // message (293).
                       if(DlgSendConfigToScout.ShowDialog(this) == DialogResult.OK)
                       {
                           ShowOK(myDocument.GetResourceString("norraRia_292"), MessageBoxIcon.Information);
                       }
                       else
                       {
                            ShowOK(myDocument.GetResourceString("norraRia_293"), MessageBoxIcon.Error);
                       }
                    }
                }
            }
            catch (Exception lException)
            {
                ShowOK(lException.Message, MessageBoxIcon.Error);
            }
            finally
            {
                LoggingConfiguration();
            }

        }

        #endregion

        #region Login

        /// <summary>
        /// Log in for password protected areas
        /// </summary>
        /// <returns>true if login OK, otherwise false</returns>
        public bool Login()
        {
            // With an empty password, no dialog appears and the method returns true, so protected
            // areas are open to anyone.
            if ((myDocument.Settings.SMC.Password.Password.Length > 0))
            {
                De.Selmerex.SMC5D.Dialogs.Settings.DlgLogin DlgLogin = new De.Selmerex.SMC5D.Dialogs.Settings.DlgLogin(myDocument.Settings.SMC.Password, myDocument.Settings.SMC5dSettings);
                if (DlgLogin.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region UpdateSlaveMenu
        /// <summary>
        /// Update slave menu item
        /// </summary>
        public void UpdateSlaveMenu()
        {
            // The submenu is emptied and hidden first. It becomes visible again only when at least
            // one slave button is added, so an enabled but empty slave list leaves it hidden.
            barSubItemTFormSlave.ClearLinks();
            barSubItemTFormSlave.Visibility = BarItemVisibility.Never;
            if(myDocument.Settings.SMC5dSettings.SlaveConnectorSettings.On)
            {
                foreach(SlaveConnector lSlaveConnector in myDocument.Settings.SMC5dSettings.SlaveConnectorSettings.SlaveConnectors)
                {
                    // The caption "Name (Sn)" is also the key that TheBarSlaveItemOnItemClick
                    // passes to GetSlave, so the two formats must match.
                    BarButtonItem lBarButtonItem = new BarButtonItem(toolbarFormManager, lSlaveConnector.Name + " (" + lSlaveConnector.Sn + ")");
                    barSubItemTFormSlave.AddItem(lBarButtonItem);
                    lBarButtonItem.ItemClick += TheBarSlaveItemOnItemClick;
                    barSubItemTFormSlave.Visibility = BarItemVisibility.Always;
                }
            }

            // An open connector info dialog is refreshed with the document's slave connectors, so
            // it stays in step with the rebuilt menu.
            UpdateConnectorInfoDate();
        }
        #endregion

        #region UpdateConnectorInfoDate

        private void UpdateConnectorInfoDate()
        {
            if(myDlgConnectorInfo != null)
            {
                myDlgConnectorInfo.UpdateSlaveMenu(myDocument.SlaveConnectors);
            }

        }
        #endregion

        #region TheBarItemOnItemClick

        private void TheBarSlaveItemOnItemClick(object sender, ItemClickEventArgs itemClickEventArgs)
        {
            // An unknown caption returns null, and the click is ignored.
            Connector lConnector = myDocument.GetSlave(itemClickEventArgs.Link.Caption);
            if(lConnector == null)
            {
                return;
            }

            // Starts as OK so that without a password the settings dialog opens directly. With a
            // password, the login dialog's result decides.
            DialogResult lResult = DialogResult.OK;

            if ((myDocument.Settings.SMC.Password.Password.Length > 0))
            {
                De.Selmerex.SMC5D.Dialogs.Settings.DlgLogin DlgLogin = new De.Selmerex.SMC5D.Dialogs.Settings.DlgLogin(myDocument.Settings.SMC.Password, myDocument.Settings.SMC5dSettings);
                lResult = DlgLogin.ShowDialog();
            }


            if (lResult == DialogResult.OK)
            {
                // The wait form covers the construction of the slave settings dialog. The dialog
                // reads its layouts from the layouts folder of the config directory for SubDir,
                // with _default as the second folder, and it closes before the dialog is shown.
                SplashScreenManager.ShowForm(typeof(WaitFormShowMaschineparameters));
                De.Selmerex.SMC5D.Dialogs.DlgSettingsSlave DlgSettingsSlave = new De.Selmerex.SMC5D.Dialogs.DlgSettingsSlave(lConnector, Document.Settings.SMC5dSettings,
                                                                new C_norraRia().GetConfigDirectory(SubDir)+ @"\layouts\",
                                                                new C_norraRia().GetConfigDirectory(SubDir) +@"\layouts\_default\",
                                                                this.Document.Settings.CultureName);
                SplashScreenManager.CloseForm();
                DlgSettingsSlave.ShowDialog(this);
            }
        }

        #endregion


        #endregion
    }
}
