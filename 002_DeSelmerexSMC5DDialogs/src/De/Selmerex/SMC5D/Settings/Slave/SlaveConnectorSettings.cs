/*
 * Keeps the list of slave connectors and a changed flag. The On and MasterSN setters and
 * UpdateSlaveConnectorNames set the flag only when a value actually differs, and it stays set
 * until ResetChanged. Connectors are exchanged as strings of the form "Sn" or "Sn_Name":
 * GetSlaveConnectorNames builds them, and UpdateSlaveConnectorNames parses a list of them to add,
 * remove or rename stored connectors. Each SlaveConnector carries its own SMCSettings.
 */
using System;
using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Settings.Slave
{
    [Serializable]
    public class SlaveConnectorSettings
    {
        #region Content
        private Boolean myOn;
        private Boolean myChanged;
        public Boolean On
        {
            get { return myOn; }
            set
            {
                // Comparing before assigning means that setting the current value again does not
                // mark the settings as changed.
                if (myOn != value)
                {
                    myChanged = true;
                }
                myOn = value;
            }
        }
        private String myMasterSN = "";
        public String MasterSN
        {
            get { return myMasterSN; }
            set
            {
                if (myMasterSN != value)
                {
                    myChanged = true;
                }
                myMasterSN = value;
            }
        }
        #endregion
        private List<SlaveConnector> mySlave = new List<SlaveConnector>();
        /// <summary>
        /// Serialized as repeated SlaveConnector elements with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SlaveConnector", Type = typeof(SlaveConnector))]
        public List<SlaveConnector> SlaveConnectors
        {
            get { return mySlave; }
            set { mySlave = value; }
        }
        /// <summary>
        /// Builds one string per stored connector, in list order: "Sn_Name" when Name is non-empty,
        /// otherwise just Sn. For example, Sn "123" with Name "Left" gives "123_Left".
        /// </summary>
        public List<String> GetSlaveConnectorNames()
        {
            List<String> sc = new List<string>();
            foreach (SlaveConnector slc in SlaveConnectors)
            {
                if (slc.Name.Length > 0)
                {
                    sc.Add(slc.Sn + "_" + slc.Name);
                }
                else
                {
                    sc.Add(slc.Sn);
                }
            }
            return sc;
        }
        /// <summary>
        /// Runs in two passes, and removal comes first so the second pass matches only against
        /// survivors. For example, with stored {A1,"x"} and incoming ["A1_y","B2"], A1 is kept and
        /// renamed to "y", B2 is added with an empty name, and the changed flag is set.
        /// </summary>
        public void UpdateSlaveConnectorNames(List<String> aSlaveConnectorNames)
        {
            //remove slave connectors not available in aSlaveConnectorNames
            for (int i = 0; i < SlaveConnectors.Count; i++)
            {
                if (Exist(SlaveConnectors[i].Sn, aSlaveConnectorNames) == false)
                {
                    myChanged = true;
                    SlaveConnectors.RemoveAt(i);
                    // Steps back after RemoveAt so the element that shifted into slot i is checked
                    // too.
                    i--;
                }
            }
            //insert slave connectors that are not yet available
            foreach (String sc in aSlaveConnectorNames)
            {
                int i = Exist(sc);
                if (i == -1)
                {
                    myChanged = true;
                    // Splits at the first underscore only, so "12_ab_c" becomes Sn "12" and Name
                    // "ab_c".
                    int p = sc.IndexOf("_");
                    if (p != -1)
                    {
                        String sn = sc.Substring(0, p);
                        String name = sc.Substring(p + 1);
                        SlaveConnector slc = new SlaveConnector(sn);
                        slc.Name = name;
                        SlaveConnectors.Add(slc);
                    }
                    else
                    {
                        SlaveConnectors.Add(new SlaveConnector(sc));
                    }
                    // A matched entry with no underscore resets the stored Name to empty.
                    continue;
                }
                else
                {
                    String name = "";
                    int p = sc.IndexOf("_");
                    if (p != -1)
                    {
                        name = sc.Substring(p + 1);
                    }
                    if (SlaveConnectors[i].Name != name)
                    {
                        SlaveConnectors[i].Name = name;
                        myChanged = true;
                    }

                }
            }
        }
        /// <summary>
        /// Matches by containment, not equality: true if aSN occurs anywhere in any incoming
        /// string. For example, Sn "12" counts as present in "123_x".
        /// </summary>
        private Boolean Exist(String aSN, List<String> aSlaveConnectorNames)
        {
            foreach (String sc in aSlaveConnectorNames)
            {
                if (sc.IndexOf(aSN) != -1)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Checks the reverse direction: the index of the first stored connector whose Sn occurs
        /// inside aSN, or -1. With overlapping serials, the earlier list entry wins.
        /// </summary>
        private Int32 Exist(String aSN)
        {
            for (int i = 0; i < SlaveConnectors.Count; i++)
            {
                if (aSN.IndexOf(SlaveConnectors[i].Sn) != -1)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Callers clear the flag after acting on a change; IsChanged then reports false until
        /// another difference is recorded.
        /// </summary>
        public void ResetChanged()
        {
            myChanged = false;
        }
        public Boolean IsChanged()
        {
            return myChanged;
        }
    }
    /// <summary>
    /// The parameterless constructor leaves Sn and Name empty and is what XmlSerializer uses. Every
    /// connector starts with its own new SMCSettings.
    /// </summary>
    public class SlaveConnector
    {
        private String mySn = "";
        public String Sn
        {
            get { return mySn; }
            set { mySn = value; }
        }
        private String myName = "";
        public String Name
        {
            get { return myName; }
            set { myName = value; }
        }
        public SlaveConnector() { }
        public SlaveConnector(String aSn)
        {
            Sn = aSn;
        }
        private SMCSettings mySMCSettings = new SMCSettings();
        public SMCSettings SMC
        {
            get { return mySMCSettings; }
            set { mySMCSettings = value; }
        }
    }
}
