/*
 * Ties macros to start positions and holds related macro options. MacroLink pairs a macro, named
 * by file name or by the Guid of a SimpleMacroSettings, with a MACRO_START_POSITION. MacroSettings
 * owns the list of links and finds links by position through IndexOf and IsMacro. Update prunes
 * links whose file is not found, and the Set, Is and Del WhileMillingByHandwheelSwitchMacros
 * methods manage a separate list of full paths. MacroPartNumberingSettings is a standalone set of
 * defaults.
 */
using System.Collections.Generic;
using De.Selmerex.NorraRia.Macro.Core;
using De.Selmerex.NorraRia.Settings.SimpleMacro;
using System.IO;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.Settings
{
    [System.Serializable()]
    public class MacroLink
    {
        private MACRO_START_POSITION myMACRO_START_POSITION;
        private bool myCloseJob = true;
        private string myFile = "";
        private string myGuid = "";
        /// <summary>
        /// XmlSerializer needs a parameterless constructor to create instances. A link made this
        /// way has an empty File and Guid and the default start position.
        /// </summary>
        public MacroLink()
        { }
        public bool CloseJob
        {
            get { return myCloseJob; }
            set { myCloseJob = value; }
        }
        public MacroLink(string aFile, MACRO_START_POSITION aMACRO_START_POSITION)
        {
            // Only the file name is kept, so for Macros/a.mac File becomes a.mac.
            myFile = Path.GetFileName(aFile);
            myMACRO_START_POSITION = aMACRO_START_POSITION;
        }
        /// <summary>
        /// A link built this way identifies its macro by Guid alone, and File stays empty.
        /// </summary>
        public MacroLink(SimpleMacroSettings aSimpleMacroSettings, MACRO_START_POSITION aMACRO_START_POSITION)
        {
            myGuid = aSimpleMacroSettings.Guid;
            myMACRO_START_POSITION = aMACRO_START_POSITION;
        }
        /// <summary>
        /// The getter strips directories again, so a full path assigned through the setter is
        /// stored whole but returned as a bare file name.
        /// </summary>
        public string File { get { return Path.GetFileName(myFile); } set { myFile = value; } }
        public string Guid { get { return myGuid; } set { myGuid = value; } }
        public MACRO_START_POSITION MACRO_START_POSITION { get { return myMACRO_START_POSITION; } set { myMACRO_START_POSITION = value; } }
    }

    public class MacroPartNumberingSettings
    {
        private string myFont = "Courier New";
        private string myPart = "Part";
        private int myPartNumber = 1000;
        private double myPosX = 100;
        private double myPosY = 100;
        private int mySize = 100;
        private byte myTool = 1;

        public string Font
        {
            get { return myFont; }
            set { myFont = value; }
        }
        public string Part
        {
            get { return myPart; }
            set { myPart = value; }
        }
        public int PartNumber
        {
            get { return myPartNumber; }
            set { myPartNumber = value; }
        }
        public double PosX
        {
            get { return myPosX; }
            set { myPosX = value; }
        }
        public double PosY
        {
            get { return myPosY; }
            set { myPosY = value; }
        }
        public int Size
        {
            get { return mySize; }
            set { mySize = value; }
        }
        public byte Tool
        {
            get { return myTool; }
            set { myTool = value; }
        }
    }
    [System.Serializable()]
    public class MacroSettings
    {
        private bool myOn;
        private int myStartMacroFromTool = -1;
        private List<string> myWhileMillingByHandwheelSwitchMacros = new List<string>();
        private List<string> myFileNames = new List<string>();
        private List<MacroLink> myMacroLinks = new List<MacroLink>();
        private decimal myXValue;
        private decimal myYValue;
        private decimal myValue;

        private ScriptLanguage myScriptLanguage;

        public bool On
        {
            get { return myOn; }
            set { myOn = value; }
        }
        public int StartMacroFromTool
        {
            get { return myStartMacroFromTool; }
            set { myStartMacroFromTool = value; }
        }
        public List<string> WhileMillingByHandwheelSwitchMacros
        {
            get { return myWhileMillingByHandwheelSwitchMacros; }
            set { myWhileMillingByHandwheelSwitchMacros = value; }
        }
        /// <summary>
        /// Adds aFullpath only when no equal entry exists. The comparison is ordinal and
        /// case-sensitive, so paths that differ only in letter case are both kept.
        /// </summary>
        public void SetWhileMillingByHandwheelSwitchMacros(string aFullpath)
        {
            for(int i=0;i< WhileMillingByHandwheelSwitchMacros.Count;i++)
            {
                if (WhileMillingByHandwheelSwitchMacros[i] == aFullpath)
                    return;
            }
            WhileMillingByHandwheelSwitchMacros.Add(aFullpath);
        }
        /// <summary>
        /// Linear search that returns true at the first entry equal to aFullpath, using the same
        /// case-sensitive comparison.
        /// </summary>
        public bool IsWhileMillingByHandwheelSwitchMacros(string aFullpath)
        {
            for (int i = 0; i < WhileMillingByHandwheelSwitchMacros.Count; i++)
            {
                if (WhileMillingByHandwheelSwitchMacros[i] == aFullpath)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Removes every copy of aFullpath from the list.
        /// </summary>
        public void DelWhileMillingByHandwheelSwitchMacros(string aFullpath)
        {
            for (int i = 0; i < WhileMillingByHandwheelSwitchMacros.Count; i++)
            {
                if (WhileMillingByHandwheelSwitchMacros[i] == aFullpath)
                {
                    WhileMillingByHandwheelSwitchMacros.RemoveAt(i);
                    // Setting i to -1 makes the loop's i++ restart the scan at 0 after each
                    // removal, so no entry is skipped when the list shifts. For [a, b, a] and a,
                    // the scan removes index 0, restarts, then removes the a now at index 1,
                    // leaving [b].
                    i = -1;
                }
            }
        }

        public List<string> FileNames
        {
            get { return myFileNames; }
            set { myFileNames = value; }
        }
        public decimal XValue
        {
            get { return myXValue; }
            set { myXValue = value; }
        }
        public decimal YValue
        {
            get { return myYValue; }
            set { myYValue = value; }
        }
        public decimal Value
        {
            get { return myValue; }
            set { myValue = value; }
        }
        public ScriptLanguage ScriptLanguage
        {
            get { return myScriptLanguage; }
            set { myScriptLanguage = value; }
        }
        /// <summary>
        /// XmlElement makes XmlSerializer write each link as a MacroLink element directly inside
        /// the MacroSettings element, with no wrapping list element.
        /// </summary>
        [XmlElement("MacroLink", typeof(MacroLink))]
        public  List<MacroLink> MacroLinks
        {
            get { return myMacroLinks; }
            set { myMacroLinks = value; }
        }
        /// <summary>
        /// Returns the File of the first link for the position, but only while On is true. When On
        /// is false or no link matches, it returns an empty string. A link created from
        /// SimpleMacroSettings has an empty File, so a match can also yield an empty string.
        /// </summary>
        public string IsMacro(MACRO_START_POSITION aMACRO_START_POSITION)
        {
            if (On)
            {
                int Index = IndexOf(0, aMACRO_START_POSITION);
                if (Index != -1)
                    return MacroLinks[Index].File;
            }
            return "";
        }
        /// <summary>
        /// Gives the same result as IndexOf(0, aMACRO_START_POSITION): the index of the first
        /// matching link, or -1.
        /// </summary>
        public int IndexOf(MACRO_START_POSITION aMACRO_START_POSITION)
        {
            for(int i=0;i< myMacroLinks.Count;i++)
            {
                if (aMACRO_START_POSITION == myMacroLinks[i].MACRO_START_POSITION)
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Searches from aIndex onward, so passing the last hit plus one walks through every link
        /// for a position. An aIndex at or beyond Count returns -1, and a negative aIndex throws on
        /// the list access when the list is not empty.
        /// </summary>
        public int IndexOf(int aIndex, MACRO_START_POSITION aMACRO_START_POSITION)
        {
            for (int a = aIndex; a < myMacroLinks.Count; a++)
            {
                if (aMACRO_START_POSITION == myMacroLinks[a].MACRO_START_POSITION)
                    return a;
            }
            return -1;
        }
        /// <summary>
        /// Drops each link whose file is not found at aMacroDirectory followed directly by File.
        /// Nothing inserts a separator, so aMacroDirectory must end with one. As in
        /// DelWhileMillingByHandwheelSwitchMacros, setting i to -1 restarts the scan after each
        /// removal.
        /// </summary>
        public void Update(string aMacroDirectory)
        {
            for (int i = 0; i < myMacroLinks.Count; i++)
            {
                if(!System.IO.File.Exists(aMacroDirectory + myMacroLinks[i].File))
                {
                    myMacroLinks.RemoveAt(i);
                    i = -1;
                }
            }
        }
    }
}
