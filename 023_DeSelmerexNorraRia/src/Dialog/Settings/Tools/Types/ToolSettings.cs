/*
 * Keeps a list of tools and reads it from or writes it to an XML file. The list goes through
 * XmlTools, which splits it by tool kind when saving and restores the original order when loading.
 * Both Load and Save close their reader or writer and force a full garbage collection, whether or
 * not serialization fails.
 */
using De.Selmerex.NorraRia.Dialog.Settings.Tools.Types;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools.Types
{
    [ Serializable() ]
    public class ToolSettings
    {
        private List<IToolBase> myTools = new List<IToolBase>();

        public ToolSettings()
        {
        }

        public ToolSettings(List<IToolBase> aTools)
        {
            Tools = aTools;
        }

        /// <summary>
        /// The list holds interface references, so it is kept out of direct serialization and
        /// passed through XmlTools instead.
        /// </summary>
        [ XmlIgnore() ]
        public List<IToolBase> Tools
        {
            get { return myTools; }
            set { myTools = value; }
        }

        public static ToolSettings Load(string aFullPath)
        {
            // A missing file returns null rather than throwing, so callers must handle a null
            // result.
            if (System.IO.File.Exists(aFullPath))
            {
                XmlTextReader reader = null;
                try
                {
                    XmlSerializer szer = new XmlSerializer(typeof (XmlTools));
                    reader = new XmlTextReader(aFullPath);
                    // With no resolver, the reader does not fetch external entities or DTDs that
                    // the file refers to.
                    reader.XmlResolver = null;
                    // Get rebuilds the saved order from each tool's XmlId.
                    return new ToolSettings((szer.Deserialize(reader) as XmlTools).Get());
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    if (reader != null) reader.Close();
                    GC.Collect(GC.MaxGeneration);
                }
            }

            return null;
        }

        public void Save(string aFullPath)
        {
            XmlTools tmp = new XmlTools();
            // Set also overwrites the XmlId of every tool in Tools with its index, so saving
            // changes the objects in this list.
            tmp.Set(Tools);
            XmlTextWriter writer = null;
            try
            {
                XmlSerializer szer = new XmlSerializer(typeof (XmlTools));
                // A null encoding makes the writer use UTF-8, and an existing file at the path is
                // overwritten.
                writer = new XmlTextWriter(aFullPath, null);
                writer.Formatting = Formatting.Indented;
                writer.IndentChar = (char) 32;
                szer.Serialize(writer, tmp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (writer != null) writer.Close();
                GC.Collect(GC.MaxGeneration);
            }
        }
    }
}
