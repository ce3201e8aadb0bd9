using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using System.IO;
using System.IO.Compression;
using DevExpress.XtraBars.Localization;
using System.Windows.Forms;
using System.Xml.Linq;

namespace De.Selmerex.Layout
{
    /// <summary>
    /// Helper-Class for fast generation of DevExpress Layoutcontrols
    /// </summary>
    public class LayoutControlAdmin
    {
        private DevExpress.XtraLayout.LayoutControl myLayoutControl;

        private DevExpress.XtraEditors.XtraForm myXtraForm;

        /// <summary>
        /// Layout title
        /// </summary>
        private DevExpress.XtraEditors.TextEdit myTitle;

        /// <summary>
        /// User specific layout xml file
        /// </summary>
        private string myCustomDesignFile;

        /// <summary>
        /// User specific controltext xml file
        /// </summary>
        private string myCustomDesignTxtFile;

        /// <summary>
        /// Default layout xml file (Lauguage specific)
        /// </summary>
        private string myDesignFile;

        /// <summary>
        /// Default controltext xml file (Lauguage specific)
        /// </summary>
        private string myDesignTxtFile;

        /// <summary>
        /// Default Standard Layout xml file (non Lauguage specific)
        /// </summary>
        private string myDefaultDesignFile;

        /// <summary>
        /// Default Standard controltext xml file (non Lauguage specific)
        /// </summary>
        private string myDefaultDesignTxtFile;

        /// <summary>
        /// Restore directory
        /// </summary>
        private string myRestoreDir;




        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="aLayoutControl">DevExpress Layoutcontrol</param>
        /// <param name="aXtraForm">Dialogform</param>
        /// <param name="aDirectory">User directory layout files</param>
        /// <param name="aFileName">base layoutfile</param>
        /// <param name="aCulture">actual language i18n</param>
        /// <param name="aDefaultCulture">Default i18n (most of the cases "de")</param>
        /// <param name="aRestoreDirectory">Standard layout directy</param>
        public LayoutControlAdmin(DevExpress.XtraLayout.LayoutControl aLayoutControl, DevExpress.XtraEditors.XtraForm aXtraForm,
                                  string aDirectory, string aFileName, string aCulture, string aDefaultCulture, string aRestoreDirectory)
        {
            myLayoutControl = aLayoutControl;
            myXtraForm = aXtraForm;
            // GetDesignFile and GetDesignTxTFile lowercase the whole path, so passing aOwner or
            // aFileName gives the same result.
            string aOwner = aFileName.ToLower();
            string aDirName = aDirectory;

            myCustomDesignFile = GetDesignFile(aDirName, aOwner, aCulture);
            myCustomDesignTxtFile = GetDesignTxTFile(aDirName, aOwner, aCulture);

            myRestoreDir = aRestoreDirectory;

            // Standard files live in the restore directory: first the current culture, then
            // aDefaultCulture as fallback.
            myDesignFile = GetDesignFile(myRestoreDir, aOwner, aCulture);
            myDesignTxtFile = GetDesignTxTFile(myRestoreDir, aFileName, aCulture);

            myDefaultDesignFile = GetDesignFile(myRestoreDir, aOwner, aDefaultCulture);
            myDefaultDesignTxtFile = GetDesignTxTFile(myRestoreDir, aFileName, aDefaultCulture);

            if (!Directory.Exists(myRestoreDir))
            {
                Directory.CreateDirectory(myRestoreDir);
            }
        }

        /// <summary>
        /// Get default design filename
        /// </summary>
        /// <param name="aDirectory">Directory</param>
        /// <param name="aFileName">Layout filename</param>
        /// <param name="aCulture">actual language i18n</param>
        /// <returns></returns>
        private string GetDesignFile(string aDirectory, string aFileName, string aCulture)
        {
            // For directory "c:\std\", name "dlgmain" and culture "de" this yields
            // "c:\std\dlgmain.de.xml".
            return (aDirectory + aFileName + "." + aCulture + ".xml").ToLower();
        }

        /// <summary>
        ///  Get default controltext filename
        /// </summary>
        /// <param name="aDirectory">Directory</param>
        /// <param name="aFileName">Layout filename</param>
        /// <param name="aCulture">actual language i18n</param>
        /// <returns></returns>
        private string GetDesignTxTFile(string aDirectory, string aFileName, string aCulture)
        {
            // Same shape as the layout file with ".txt" before the culture, e.g.
            // "c:\std\dlgmain.txt.de.xml"; ConvertToTxtFile derives the same name from the layout
            // path.
            return (aDirectory + aFileName + ".txt." + aCulture + ".xml").ToLower();
        }


        /// <summary>
        /// Init custom wrapper, fixed items, load layout and register dialogs
        /// </summary>
        public void Init()
        {
            // The custom fixed label types are registered before LoadLayout, so they are known
            // when the layout XML is restored.
            myLayoutControl.RegisterCustomPropertyGridWrapper(typeof(MyFixedLabelItemInfo), typeof(MyFixedLabelPropertiesWrapperInfo));
            myLayoutControl.RegisterFixedItemType(typeof(MyFixedLabelItemInfo));

            myLayoutControl.RegisterCustomPropertyGridWrapper(typeof(MyFixedLabelItemLink), typeof(MyFixedLabelPropertiesWrapperLink));
            myLayoutControl.RegisterFixedItemType(typeof(MyFixedLabelItemLink));

            LoadLayout();
            myLayoutControl.RegisterUserCustomizationForm(typeof(DlgCustomizationForm));

            myLayoutControl.ItemSelectionChanged += MyLayoutControl_ItemSelectionChanged;
            myLayoutControl.ShowCustomization += LayoutControl_ShowCustomization;
            myLayoutControl.HideCustomization += LayoutControl_HideCustomization;
        }


        /// <summary>
        /// Unregister the layout control event handlers
        /// </summary>
        public void Dispose()
        {
            // Removes exactly the three handlers attached in Init.
            myLayoutControl.ItemSelectionChanged -= MyLayoutControl_ItemSelectionChanged;
            myLayoutControl.ShowCustomization -= LayoutControl_ShowCustomization;
            myLayoutControl.HideCustomization -= LayoutControl_HideCustomization;
        }


        /// <summary>
        /// Check type for special wrapper and register it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyLayoutControl_ItemSelectionChanged(object sender, EventArgs e)
        {
            // Only one wrapper per type can be active, so the one from the previous selection is
            // removed before a new one is chosen.
            myLayoutControl.UnRegisterCustomPropertyGridWrapper(typeof(LayoutControlItem));

            if (sender is LayoutControlItem)
            {
                if ((sender as LayoutControlItem).Control is DevExpress.XtraEditors.ImageComboBoxEdit)
                {
                    // Each specific branch returns, so the generic LayoutControlItem wrapper at
                    // the end does not replace it.
                    myLayoutControl.RegisterCustomPropertyGridWrapper(typeof(LayoutControlItem), typeof(Wrapper.ImageComboBoxEdit3Wrapper));
                    return;
                }
                else
                if ((sender as LayoutControlItem).Control is DevExpress.XtraNavBar.NavBarControl)
                {
                    // Nav bars are matched by control name; a NavBarControl with any other name
                    // returns with no LayoutControlItem wrapper registered.
                    if ((sender as LayoutControlItem).Control.Name == "navBarControlMachineSettings")
                    {
                        myLayoutControl.RegisterCustomPropertyGridWrapper(typeof(LayoutControlItem), typeof(Wrapper.NavBarWrapper));
                    }
                    if ((sender as LayoutControlItem).Control.Name == "navBarDrawToolsControl")
                    {
                        myLayoutControl.RegisterCustomPropertyGridWrapper(typeof(LayoutControlItem), typeof(Wrapper.NavBarDrawToolsWrapper));
                    }
                    return;
                }
                else
                if ((sender as LayoutControlItem).Control is DevExpress.XtraEditors.StepProgressBar && 
                    ((sender as LayoutControlItem).Control as DevExpress.XtraEditors.StepProgressBar).Items.Count== 7)
                {
                    // Reached only for bars with exactly 7 steps; other step counts fall through
                    // to the generic wrapper.
                    myLayoutControl.RegisterCustomPropertyGridWrapper(typeof(LayoutControlItem), typeof(Wrapper.StepProgressBar7PropertyWrapper));
                    return;
                }
                else
                if ((sender as LayoutControlItem).Control is UserControlInfo)
                {
                    myLayoutControl.RegisterCustomPropertyGridWrapper(typeof(LayoutControlItem), typeof(Wrapper.TooltipInfoWrapper));
                    return;
                }
                else
                if ((sender as LayoutControlItem).Control is DevExpress.XtraEditors.SimpleButton)
                {
                    myLayoutControl.RegisterCustomPropertyGridWrapper(typeof(LayoutControlItem), typeof(Wrapper.SimpleButtonPropertyWrapper));
                    return;
                }
                else
                if ((sender as LayoutControlItem).Control is DevExpress.XtraEditors.PictureEdit)
                {
                    myLayoutControl.RegisterCustomPropertyGridWrapper(typeof(LayoutControlItem), typeof(Wrapper.PictureEditPropertyWrapper));
                    return;
                }
                else
                if ((sender as LayoutControlItem).Control is DevExpress.XtraEditors.RadioGroup aRadioGroup)
                {
                    if (aRadioGroup.Properties.Items
                        .Cast<RadioGroupItem>()
                        .All(x => x.Description != null))
                    {
                        myLayoutControl.RegisterCustomPropertyGridWrapper(typeof(LayoutControlItem), typeof(Wrapper.RadioGroupPropertyWrapper));
                    }
                }
                else
                if ((sender as LayoutControlItem).Control is DevExpress.XtraEditors.CheckEdit)
                {
                    myLayoutControl.RegisterCustomPropertyGridWrapper(typeof(LayoutControlItem), typeof(Wrapper.CheckEditPropertyWrapper));
                    return;
                }
                else
                if ((sender as LayoutControlItem).Control is DevExpress.XtraTreeList.TreeList aTreeList)
                {
                    if (aTreeList.Columns
                        .Cast<TreeListColumn>()
                        .Any(c => c.Caption != null))
                    {
                        myLayoutControl.RegisterCustomPropertyGridWrapper(typeof(LayoutControlItem), typeof(Wrapper.TreeListPropertyWrapper));
                    }
                }
                else 
                if ((sender as LayoutControlItem).Control is DevExpress.XtraEditors.ComboBoxEdit aComobox)
                {
                    if (aComobox.Properties.Items
                        .Cast<object>()
                        .All(x => x is string))
                    {
                        myLayoutControl.RegisterCustomPropertyGridWrapper(typeof(LayoutControlItem), typeof(Wrapper.ComboBoxEditPropertyWrapper));
                    }
                }
                         
                // Fallback for every LayoutControlItem not handled by a returning branch above.
                myLayoutControl.RegisterCustomPropertyGridWrapper(typeof(LayoutControlItem), typeof(Wrapper.LayoutControlItemPropertyWrapper));
                
            }
            else
            {
                // Anything that is not a LayoutControlItem, such as a group, gets the dummy
                // wrapper registered for LayoutControlGroup.
                myLayoutControl.RegisterCustomPropertyGridWrapper(typeof(LayoutControlGroup), typeof(Wrapper.DummyPropertyWrapper));
            }
        }

        /// <summary>
        /// Compare .txt.xml files to determine if new controls have been added
        /// Returns true if new controls are detected in the standard design
        /// </summary>
        /// <param name="standardDesignFile">Standard design file path (.xml)</param>
        /// <param name="customDesignFile">Custom design file path (.xml)</param>
        /// <returns>True if new controls are detected</returns>
        private bool HasNewControls(string standardDesignFile, string customDesignFile)
        {
            try
            {
                string standardTxtFile = ConvertToTxtFile(standardDesignFile);
                string customTxtFile = ConvertToTxtFile(customDesignFile);

                // GetControlNamesFromTxtFile returns an empty set for a missing or unreadable
                // file. A missing standard text file therefore means no new controls, and a
                // missing custom text file makes every standard name count as new.
                HashSet<string> standardControls = GetControlNamesFromTxtFile(standardTxtFile);
                HashSet<string> customControls = GetControlNamesFromTxtFile(customTxtFile);

                // Only names present in the standard file but missing from the custom file count;
                // controls dropped from the standard file never trigger a reload.
                List<string> newControls = standardControls.Except(customControls).ToList();

                return newControls.Count > 0;
            }
            catch
            {
                // Any failure favours the standard design over the custom one.
                return true; // If comparison fails, assume new controls exist
            }
        }

        /// <summary>
        /// Convert design file path to corresponding .txt.xml file path
        /// </summary>
        /// <param name="designFile">Design file path</param>
        /// <returns>Text file path</returns>
        private string ConvertToTxtFile(string designFile)
        {
            // For "c:\std\dlgmain.de.xml" the two last dots frame ".de", giving
            // "c:\std\dlgmain.txt.de.xml".
            int lastDot = designFile.LastIndexOf('.');
            int secondLastDot = designFile.LastIndexOf('.', lastDot - 1);

            // With only one dot, or a second dot at position 0, the path is returned unchanged.
            if (secondLastDot > 0)
            {
                string basePath = designFile.Substring(0, secondLastDot);
                string extension = designFile.Substring(secondLastDot);
                return basePath + ".txt" + extension;
            }

            return designFile;
        }

        /// <summary>
        /// Extract control names from .txt.xml file
        /// </summary>
        /// <param name="txtFile">Text file path</param>
        /// <returns>Set of control names</returns>
        private HashSet<string> GetControlNamesFromTxtFile(string txtFile)
        {
            HashSet<string> controlNames = new HashSet<string>();

            // A load or parse failure is swallowed; the names collected so far, usually none, are
            // returned.
            try
            {
                if (!File.Exists(txtFile))
                    return controlNames;

                XDocument doc = XDocument.Load(txtFile);
                // Matched by local name, so an XML namespace does not matter; blank names are
                // skipped and duplicates collapse in the set.
                var controlElements = doc.Descendants()
                    .Where(x => x.Name.LocalName == "ControlTextElement")
                    .Select(x => x.Element("Name"))
                    .Where(x => x != null && !string.IsNullOrWhiteSpace(x.Value));

                foreach (var nameElement in controlElements)
                {
                    controlNames.Add(nameElement.Value);
                }
            }
            catch (Exception)
            {
            }

            return controlNames;
        }

        /// <summary>
        /// Determine which standard design file should be loaded
        /// Priority: load standard design when there are new controls
        /// </summary>
        /// <param name="standardDesignFile">Standard design file path</param>
        /// <param name="customDesignFile">Custom design file path (empty if doesn't exist)</param>
        /// <returns>True if standard design should be loaded</returns>
        private bool ShouldLoadStandardDesign(string standardDesignFile, string customDesignFile)
        {
            // Without a custom file the standard design wins; without a standard file the custom
            // one is kept.
            if (!File.Exists(customDesignFile))
                return true;

            if (!File.Exists(standardDesignFile))
                return false;

            // LOAD STANDARD DESIGN when there are new controls
            if (HasNewControls(standardDesignFile, customDesignFile))
            {
                // There are new controls, should load standard design
                return true;
            }

            // No new controls in standard design, keep the custom design
            return false;
        }

        /// <summary>
        /// Load layout from custom first, let default for fallback
        /// </summary>
        private void LoadLayout()
        {
            ControlText control = new ControlText();

            if (File.Exists(myCustomDesignFile))
            {
                // A custom design exists for this language
                // Prefer Standard layout if it exists (text files may be outdated)
                if (ShouldLoadStandardDesign(myDesignFile, myCustomDesignFile) && File.Exists(myDesignFile))
                {
                    myLayoutControl.RestoreLayoutFromXml(myDesignFile);
                    control.RestoreTextFromXml(myLayoutControl, myXtraForm, myDesignTxtFile);
                }
                else if (ShouldLoadStandardDesign(myDefaultDesignFile, myCustomDesignFile) && File.Exists(myDefaultDesignFile))
                {
                    // Ok we have a default language design
                    myLayoutControl.RestoreLayoutFromXml(myDefaultDesignFile);
                    control.RestoreTextFromXml(myLayoutControl, myXtraForm, myDefaultDesignTxtFile);
                }
                else
                {
                    // Load layout with header and size
                    myLayoutControl.RestoreLayoutFromXml(myCustomDesignFile);
                    control.RestoreTextFromXml(myLayoutControl, myXtraForm, myCustomDesignTxtFile);
                }

                // Fallbacks below run only when no custom design exists for this culture.
                return;
            }


            if (File.Exists(myDesignFile))
            {
                myLayoutControl.RestoreLayoutFromXml(myDesignFile);
                control.RestoreTextFromXml(myLayoutControl, myXtraForm, myDesignTxtFile);

                return;
            }

            // If no file exists at all, the layout stays as built by the form itself.
            if (File.Exists(myDefaultDesignFile))
            {
                // Ok we have a default language design
                myLayoutControl.RestoreLayoutFromXml(myDefaultDesignFile);
                control.RestoreTextFromXml(myLayoutControl, myXtraForm, myDefaultDesignTxtFile);
                return;
            }
        }


        /// <summary>
        /// Save layout to custom xml file and saves the Texts (Headers)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LayoutControl_HideCustomization(object sender, EventArgs e)
        {
            SaveCustomLayout();
        }

        private void SaveCustomLayout()
        {
            // An empty custom path turns saving off.
            if (myCustomDesignFile.Length == 0)
                return;

            if (!Directory.Exists(Path.GetDirectoryName(myCustomDesignFile)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(myCustomDesignFile));
            }

            myLayoutControl.SaveLayoutToXml(myCustomDesignFile);

            ControlText controlText = new ControlText();
            // myTitle is assigned only in LayoutControl_ShowCustomization, so this needs the
            // customization form to have been shown first.
            controlText.SaveTextToXml(myLayoutControl, myTitle.Text, myCustomDesignTxtFile);
        }

        public void SaveToZip(string aFile)
        {
            // Saves first so the archive holds the current edits; the same precondition on myTitle
            // applies.
            SaveCustomLayout();
         
            // ZipArchiveMode.Create with ZipFile.Open creates a new file and throws if aFile
            // already exists.
            using (ZipArchive archive = ZipFile.Open(aFile, ZipArchiveMode.Create))
            {
                // Entries carry the file name only, no directory part.
                archive.CreateEntryFromFile(myCustomDesignFile, Path.GetFileName(myCustomDesignFile));
                archive.CreateEntryFromFile(myCustomDesignTxtFile, Path.GetFileName(myCustomDesignTxtFile));
            }

        }

        /// <summary>
        /// Instatiate DlGCustomizationForm and gets title textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LayoutControl_ShowCustomization(object sender, EventArgs e)
        {
            // The cast relies on DlgCustomizationForm being registered in Init; the dialog
            // receives the standard restore-directory files, not the custom ones.
            DlgCustomizationForm dlg = (sender as DevExpress.XtraLayout.LayoutControl).CustomizationForm as DlgCustomizationForm;
            dlg.Init(this, myLayoutControl,myXtraForm, myDesignFile, myDesignTxtFile,myRestoreDir);
            myTitle = dlg.GetTitleTextEdit();
        }

        

    }
}
