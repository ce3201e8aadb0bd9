/*
 * Holds the module's TCP settings in a nested data-contract class and starts them from fixed
 * defaults. They are persisted as indented XML under a base directory. LoadSettings replaces the
 * whole data object from the file, and every property setter rewrites the file at once. Load
 * therefore has to run before any value is changed, or the stored file is overwritten with the
 * defaults plus the new value.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace norraRia.cncDroid
{
    public class cncDroidModuleSettings {
        [DataContract(Name = "cncDroidModuleSettingsData", Namespace = "norraRia.cncDroid")]
        public class SettingsData {
            [DataMember]
            public int ServerTCPPort { get; set; }
            [DataMember]
            public int TCPResponseTimeSec { get; set; }
        }

        public const string SettingsFileName = "cncDroidModuleSettings.xml";

        private SettingsData _data;

        public int ServerTCPPort {
            get { return _data.ServerTCPPort; }
            set { _data.ServerTCPPort = value; SaveSettings(); }
        }

        public int TCPResponseTimeSec {
            get { return _data.TCPResponseTimeSec; }
            set { _data.TCPResponseTimeSec = value; SaveSettings(); }
        }

        public string BaseDirectory { get; private set; }

        public cncDroidModuleSettings(string baseDir) {
            _data = new SettingsData { ServerTCPPort = 4488, TCPResponseTimeSec = 30 };
            BaseDirectory = baseDir;
        }

        /// <summary>
        /// Example: with BaseDirectory "appdir" the result is "appdir\cncDroidModuleSettings.xml",
        /// and BaseDirectory itself keeps the added backslash. A blank base directory leaves the
        /// path relative to the working directory.
        /// </summary>
        public string MapPath(string relativePath) {
            if (string.IsNullOrWhiteSpace(BaseDirectory)) {
                return relativePath;
            } else {
                if (!BaseDirectory.EndsWith(@"\")) {
                    BaseDirectory = BaseDirectory + @"\";
                }
                return BaseDirectory + relativePath;
            }
        }

        public bool LoadSettings() {
            string strPath = MapPath(SettingsFileName);

            // A missing file counts as success, and the current values are kept.
            if (!File.Exists(strPath)) {
                return true;
            }
            try {
                using (FileStream reader = new FileStream(strPath, FileMode.OpenOrCreate)) {

                    XmlReader xreader = null;
                    xreader = XmlReader.Create(reader);

                    DataContractSerializer serializer = new DataContractSerializer(
                        typeof(SettingsData), null, int.MaxValue, false, true, null
                    );

                    // Members missing from the file end up as zero, not as the constructor
                    // defaults, because the deserialized object replaces _data whole.
                    _data = (SettingsData)serializer.ReadObject(xreader);
                    xreader.Close();
                }
            } catch (System.Exception) {
                return false;
            }
            return true;

        }

        public bool SaveSettings() {
            string strPath = MapPath(SettingsFileName);
            try {
                // FileMode.Create truncates an existing file, so each save rewrites it completely.
                // Errors return false instead of throwing.
                using (FileStream fileStream = new FileStream(strPath, FileMode.Create)) {
                    XmlWriterSettings xws = new XmlWriterSettings();
                    xws.Indent = true;

                    XmlWriter writer = null;
                    writer = XmlWriter.Create(fileStream, xws);

                    DataContractSerializer serializer = new DataContractSerializer(
                        typeof(SettingsData), null, int.MaxValue, false, true, null
                    );

                    serializer.WriteObject(writer, _data);
                    writer.Close();
                }
            } catch (System.Exception) {
                return false;
            }
            return true;
        }
    }
}
