/*
 * Keeps a named list of ToolProperty entries in which a tool number doubles as a list index.
 * GetTool, UpdateTool and the checks that call GetTool all use T directly as a position in List,
 * so entry i is expected to carry T == i, as CreateNewList guarantees. Each entry is serialized as
 * a flat "Tool" element.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace De.Selmerex.Utility.CNC
{
    [Serializable]
    public class ToolList
    {

        private string myName = "Unknown name";

        /// <summary>
        /// Leaves List as an empty list.
        /// </summary>
        public ToolList()
        {
            List = new List<ToolProperty>();
        }


        /// <summary>
        /// XmlElement makes every entry a "Tool" element directly inside the ToolList element, with
        /// no wrapping element for the list.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Tool", typeof(ToolProperty))]
        public List<ToolProperty> List { get; set; } = new List<ToolProperty>();


        public string Name
        {
            get
            {
                return myName;
            }
            set
            {
                myName = value;
            }
        }

        /// <summary>
        /// A byte limits the count to 255. For example, ToolList(3) creates tools with T 0, 1 and
        /// 2, named "Name0" to "Name2".
        /// </summary>
        public ToolList(byte aNumber)
        {
            List = new List<ToolProperty>(aNumber);
            this.CreateNewList(aNumber);
        }

        /// <summary>
        /// Clears any existing entries first, so the list holds exactly aNumber default tools
        /// afterwards.
        /// </summary>
        private void CreateNewList(int aNumber)
        {
            List.Clear();
            for (byte x = 0; x < aNumber; x++)
            {
                ToolProperty xT = new ToolProperty();
                xT.T = x;
                xT.Name = "Name" + x.ToString();
                List.Add(xT);
            }
        }

        /// <summary>
        /// Liefert aus der liste, falls vorhanden.
        /// </summary>
        /// <param name="aNumber">Werkzeugnummer Txx</param>
        /// <returns></returns>
        public ToolProperty GetTool(int aNumber)
        {
            // Returns the entry at index aNumber, or null when the index is out of range or List
            // is null. With 3 tools, GetTool(3) returns null.
            if (List != null && aNumber >= 0 && aNumber < List.Count)
            {
                return List[aNumber];
            }
            return null;
        }

        /// <summary>
        /// Passes aT through unless it is negative or larger than Count, and returns 0 in those
        /// cases. With 3 tools, 2 gives 2, 3 gives 3, 4 gives 0 and -1 gives 0.
        /// </summary>
        public int CreateToolNumber(int aT)
        {
            if (aT > List.Count || aT < 0)
            {
                return 0;
            }
            return aT;
        }

        /// <summary>
        /// Walks the list through a non-generic enumerator with a cast. Returns true as soon as an
        /// item's T equals aNr, and false for a null or empty list.
        /// </summary>
        public bool IsToolUsed(List<Txx> aList, int aNr)
        {
            if (aList != null)
            {
                IEnumerator xList = aList.GetEnumerator();
                while (xList.MoveNext())
                {
                    if (((Txx)xList.Current).T == aNr)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true for a null or empty list, or as soon as any listed tool is found in List
        /// with Activ set. Numbers that GetTool cannot resolve are skipped, so false means no
        /// listed tool was found active.
        /// </summary>
        public bool IsAllToolsOff(List<Txx> aList)
        {
            if (aList == null || aList.Count == 0)
            {
                return true;
            }
            foreach (Txx x in aList)
            {
                ToolProperty xT = this.GetTool(x.T);
                if (xT != null)
                {
                    if (xT.Activ)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sets Activ on every entry in List.
        /// </summary>
        public void ActiveAllTools()
        {
            foreach (ToolProperty x in List)
            {
                x.Activ = true;
            }
        }
        /// <summary>
        /// wird genutzt um eine Toolproperty zu speichern.
        /// nur wenn die Nr. nicht überschneidet passiert das.
        /// </summary>
        /// <param name="aTool"></param>
        public void UpdateTool(ToolProperty aTool)
        {
            // Replaces the entry at index aTool.T, removing it and then inserting the new one at
            // the same position, so order and count stay the same. An out-of-range T is ignored,
            // and a null aTool throws NullReferenceException.
            if (this.List != null)
            {
                if (aTool.T >= 0 && aTool.T < this.List.Count)
                {
                    //der Tool ist bereits abgelegt.
                    this.List.RemoveAt(aTool.T);
                    this.List.Insert(aTool.T, aTool);
                }
            }

        }
    }
}
