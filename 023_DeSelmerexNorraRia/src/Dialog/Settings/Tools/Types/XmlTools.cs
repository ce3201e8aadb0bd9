/*
 * Serves as the XML form of a tool list. XmlSerializer sees three typed lists, one per tool kind,
 * and writes each tool as an element named after its kind. Set splits a mixed list into these
 * lists and stamps each tool with its position. Get merges the lists back into one list ordered by
 * that position, removing tools from them as it goes, so an instance yields its tools only once.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using De.Selmerex.NorraRia.Dialog.Settings.Tools.Types;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools.Types
{
    [ Serializable() ]
    public class XmlTools
    {
        private List<EndMill> myEndMill = new List<EndMill>();
        private List<BallNose> myBallNose = new List<BallNose>();
        private List<Engrave> myEngrave = new List<Engrave>();

        /// <summary>
        /// Without a wrapper element, each tool appears as a sibling element directly under the
        /// root, and the element name selects the class on load.
        /// </summary>
        [ XmlElement("EndMill", Type = typeof (EndMill)) ]
        public List<EndMill> EndMill
        {
            get { return myEndMill; }
            set { myEndMill = value; }
        }

        [ XmlElement("BallNose", Type = typeof (BallNose)) ]
        public List<BallNose> BallNose
        {
            get { return myBallNose; }
            set { myBallNose = value; }
        }

        [ XmlElement("Engrave", Type = typeof (Engrave)) ]
        public List<Engrave> Engrave
        {
            get { return myEngrave; }
            set { myEngrave = value; }
        }

        /// <summary>
        /// Set appends without clearing, so it should run once on a fresh instance. A tool whose
        /// ToolTyp does not match its class makes the cast throw, and a tool of any other kind gets
        /// an XmlId but is added to no list.
        /// </summary>
        public void Set(List<IToolBase> aTools)
        {
            for (int i = 0; i < aTools.Count; i++)
            {
                aTools[i].XmlId = i;
                switch (aTools[i].ToolTyp)
                {
                    case ToolTyp.EndMill:
                        myEndMill.Add((EndMill) aTools[i]);
                        break;
                    case ToolTyp.BallNose:
                        myBallNose.Add((BallNose) aTools[i]);
                        break;
                    case ToolTyp.Engrave:
                        myEngrave.Add((Engrave) aTools[i]);
                        break;
                }
            }
        }

        public List<IToolBase> Get()
        {
            List<IToolBase> tmp = new List<IToolBase>();
            SetRecursive(tmp, 0);
            return tmp;
        }

        /// <summary>
        /// Each call checks the head of every list for the tool whose XmlId equals aIndex, takes it
        /// and recurses with aIndex + 1. Because Set adds tools in increasing index order, each
        /// list is sorted by XmlId. Example: EndMill 0, Engrave 1, EndMill 2 are taken in that
        /// order, and index 3 matches nothing, which ends the recursion. The recursion depth grows
        /// with the number of tools.
        /// </summary>
        private void SetRecursive(List<IToolBase> aTools, int aIndex)
        {
            if (myEndMill.Count > 0)
            {
                if (myEndMill[0].XmlId == aIndex)
                {
                    aTools.Add(myEndMill[0]);
                    myEndMill.RemoveAt(0);
                    SetRecursive(aTools, aIndex + 1);
                }
            }

            if (myBallNose.Count > 0)
            {
                if (myBallNose[0].XmlId == aIndex)
                {
                    aTools.Add(myBallNose[0]);
                    myBallNose.RemoveAt(0);
                    SetRecursive(aTools, aIndex + 1);
                }
            }

            if (myEngrave.Count > 0)
            {
                if (myEngrave[0].XmlId == aIndex)
                {
                    aTools.Add(myEngrave[0]);
                    myEngrave.RemoveAt(0);
                    SetRecursive(aTools, aIndex + 1);
                }
            }
        }
    }
}
