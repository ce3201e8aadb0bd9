/*
 * Reads and writes machine settings as XML with XmlSerializer and moves them between a file and
 * the application's live settings. Load deserializes a file and hands it to SetCustomerSettings,
 * which copies it into the connector and general settings and derives editor values from it. The
 * one-argument Save builds the object to write from the current settings through
 * GetCustomerSettings, while Test only checks whether a file's root element fits the settings
 * type.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    /// <summary>
    /// Lese und auch Schreibe SMC-Datei
    /// </summary>
    public class SMCFile
    {
        /// <summary>
        /// Taken once from the parent document in the constructor, so a later replacement of
        /// Document.Settings is not seen here.
        /// </summary>
        private De.Selmerex.NorraRia.Settings.GeneralSettings myGeneralSettings;
        private NorraRiaApp myParent;
    

        public SMCFile(NorraRiaApp aParent)
        {
            myParent = aParent;
            myGeneralSettings = aParent.Document.Settings;
        }


        /// <summary>
        /// Applies loaded settings to the live application state. SMC is assigned before the rotate
        /// checks, which read it back through myGeneralSettings.SMC, so that order must be kept.
        /// </summary>
        private void SetCustomerSettings(De.Selmerex.NorraRia.Settings.SMC5D.MachineSettings aSettings)
        {
            // Controller-Settings -> Editor-Speicher sichern
            myParent.Document.Connector.SMCSettings = aSettings.SMCSettings;

            // KundenSpezifische Daten setzen
            myGeneralSettings.SMC = aSettings.SMCSettings;

            myGeneralSettings.Editor.AxisLength.X = (int)aSettings.SMCSettings.AxisX.Length;
            myGeneralSettings.Editor.AxisLength.Y = (int)aSettings.SMCSettings.AxisY.Length;
            myGeneralSettings.Editor.AxisLength.Z = (int)aSettings.SMCSettings.AxisZ.Length;
            myGeneralSettings.Editor.AxisLength.A = (int)aSettings.SMCSettings.AxisA.Length;

            // 0 means no rotary axis, 1 is X and 2 is Y. If both X and Y have Rotate.On, Y is
            // checked last and wins, giving axis 2 with Y's diameter.
            myGeneralSettings.Editor.Rotate.Axis = 0;
            if (myGeneralSettings.SMC.AxisX.Rotate.On)
            {
                myGeneralSettings.Editor.Rotate.Axis = 1;
                myGeneralSettings.Editor.Rotate.Diameter = (float)myGeneralSettings.SMC.AxisX.Rotate.Diameter;
            }
            if (myGeneralSettings.SMC.AxisY.Rotate.On)
            {
                myGeneralSettings.Editor.Rotate.Axis = 2;
                myGeneralSettings.Editor.Rotate.Diameter = (float)myGeneralSettings.SMC.AxisY.Rotate.Diameter;
            }

            myGeneralSettings.Editor.AutoTool = aSettings.AutoToolChangeSettings;

            myGeneralSettings.DoubleX2Y2 = aSettings.DoubleX2Y2Settings;
        }


        /// <summary>
        /// Builds the object that Save writes from the current general settings. The name inside it
        /// comes from the target file name without its extension: saving to "Mill.xml" stores the
        /// name "Mill".
        /// </summary>
        private De.Selmerex.NorraRia.Settings.SMC5D.MachineSettings GetCustomerSettings(string aFullPath)
        {
            De.Selmerex.NorraRia.Settings.SMC5D.MachineSettings result = new De.Selmerex.NorraRia.Settings.SMC5D.MachineSettings();

            result.SMCSettings = myGeneralSettings.SMC;
            result.SMCSettings.Name = Path.GetFileNameWithoutExtension(aFullPath);
            result.AutoToolChangeSettings = myGeneralSettings.SMC.AutoToolChangeSettings;
            result.Z2Settings = myGeneralSettings.SMC.Z2;
            result.DoubleX2Y2Settings = myGeneralSettings.DoubleX2Y2;

            return result;
        }


        /// <summary>
        /// Lade kundenspezifische Datei-Informationen
        /// </summary>
        public void Load(string aFullPath)
        {
            XmlTextReader lReader = null;
            try
            {
                XmlSerializer lSerializer = new XmlSerializer(typeof(De.Selmerex.NorraRia.Settings.SMC5D.MachineSettings));
                lReader = new XmlTextReader(aFullPath);
                // With DTDs prohibited, a file containing a DTD makes reading throw an
                // XmlException, and a null resolver stops any external resources from being
                // fetched.
                lReader.DtdProcessing = DtdProcessing.Prohibit;
                lReader.XmlResolver = null;
                SetCustomerSettings(lSerializer.Deserialize(lReader) as De.Selmerex.NorraRia.Settings.SMC5D.MachineSettings);
            }
            finally
            {
                // The reader is closed on every path, including when deserializing or applying the
                // settings throws.
                if (lReader != null)
                {
                    lReader.Close();
                }
            }
        }


        /// <summary>
        /// Only asks XmlSerializer whether the reader's root element matches the settings type,
        /// without reading the whole document, so a well-formed file with the right root passes
        /// even if later content would not deserialize.
        /// </summary>
        public bool Test(string aFullPath)
        {
            XmlTextReader lReader = null;
            try
            {
                XmlSerializer lSerializer = new XmlSerializer(typeof(De.Selmerex.NorraRia.Settings.SMC5D.MachineSettings));
                lReader = new XmlTextReader(aFullPath);
                lReader.DtdProcessing = DtdProcessing.Prohibit;
                lReader.XmlResolver = null;
                return lSerializer.CanDeserialize(lReader);
            }
            finally
            {
                if (lReader != null)
                {
                    lReader.Close();
                }
            }
        }


        /// <summary>
        /// Speichere Maschine.Xml mit KundenSpezifischen Settings.
        /// </summary>
        public void Save(string aFullPath)
        {
            XmlTextWriter lWriter = null;
            try
            {
                XmlSerializer lSerializer = new XmlSerializer(typeof(De.Selmerex.NorraRia.Settings.SMC5D.MachineSettings));
                // A null encoding makes XmlTextWriter write UTF-8, and an existing file at the
                // path is overwritten.
                lWriter = new XmlTextWriter(aFullPath, null);
                lWriter.Formatting = Formatting.Indented;
                lSerializer.Serialize(lWriter, GetCustomerSettings(aFullPath));
            }
            finally
            {
                if (lWriter != null)
                {
                    lWriter.Close();
                }
            }
        }


        /// <summary>
        /// Speichere Maschine.Xml mit KundenSpezifischen Settings.
        /// </summary>
        public void Save(string aFullPath, De.Selmerex.NorraRia.Settings.SMC5D.MachineSettings aCustomerControlSettings)
        {
            XmlTextWriter lWriter = null;
            try
            {
                XmlSerializer lSerializer = new XmlSerializer(typeof(De.Selmerex.NorraRia.Settings.SMC5D.MachineSettings));
                lWriter = new XmlTextWriter(aFullPath, null);
                lWriter.Formatting = Formatting.Indented;
                lSerializer.Serialize(lWriter, aCustomerControlSettings);
            }
            finally
            {
                if (lWriter != null)
                {
                    lWriter.Close();
                }
            }
        }
    }
}
