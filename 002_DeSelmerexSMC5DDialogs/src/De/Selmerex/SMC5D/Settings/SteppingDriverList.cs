/*
 * Wraps a list of SteppingDriverSettings and reads and writes it as a whole XML file through
 * XmlSerializer. Load and Save are static, take a full file path, and close their reader or writer
 * in finally whether or not serialization throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Settings
{
    public class SteppingDriverList
    {
        private List<SteppingDriverSettings> mySteppingDriverList = new List<SteppingDriverSettings>();
        public List<SteppingDriverSettings> SteppingDrivers
        {
            get { return mySteppingDriverList; }
            set { mySteppingDriverList = value; }
        }
        /// <summary>
        /// Returns null when the file does not exist. Deserialization exceptions propagate to the
        /// caller after the reader is closed and the collection has run.
        /// </summary>
        public static SteppingDriverList Load(String aFullPath)
        {
            SteppingDriverList sls = null;
            if (File.Exists(aFullPath))
            {
                XmlTextReader xmlTextReader = null;
                try
                {
                    Type type = typeof(SteppingDriverList);
                    System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(type);
                    xmlTextReader = new XmlTextReader(aFullPath);
                    // With no resolver, the reader does not fetch external resources such as DTDs
                    // or entities referenced by the file.
                    xmlTextReader.XmlResolver = null;
                    sls = xmlSerializer.Deserialize(xmlTextReader) as SteppingDriverList;
                }
                finally
                {
                    if (xmlTextReader != null)
                    {
                        xmlTextReader.Close();
                    }
                    // Runs after every load attempt on an existing file, successful or not.
                    GC.Collect(GC.MaxGeneration);
                }
            }
            return sls;
        }
        /// <summary>
        /// Creates or overwrites the file at aFullPath. With a null encoding, XmlTextWriter writes
        /// UTF-8 and leaves the encoding attribute out of the XML declaration. An exception during
        /// serialization can leave a partly written file, because the writer is still closed in
        /// finally.
        /// </summary>
        public static void Save(String aFullPath, SteppingDriverList aSettings)
        {
            XmlTextWriter xmlTextWriter = null;
            try
            {
                Type type = typeof(SteppingDriverList);
                System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(type);
                xmlTextWriter = new XmlTextWriter(aFullPath, null);
                xmlTextWriter.Formatting = Formatting.Indented;
                xmlTextWriter.IndentChar = ' ';
                xmlSerializer.Serialize(xmlTextWriter, aSettings);
            }
            finally
            {
                if (xmlTextWriter != null)
                {
                    xmlTextWriter.Close();
                }
            }
        }
    }
}
