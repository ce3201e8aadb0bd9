/*
 * Builds the ordered list of tool entries (Txx) a job will use for a vector or drill group, plus
 * the index to start from. SetActiveTxx clears the shared list and index. When the job runs
 * without tool changes for a non-G-code file, it returns a single Txx(-1). Otherwise it fills the
 * list from the group's polygon list: in file order when IsRepetition holds for the file type,
 * else from the list's active tools. Where a pause is recorded, TxxIndex points to the entry
 * holding the paused polygon's tool.
 */
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.SMC5D.Mill
{
	public class TSequence
	{
        private NorraRiaApp myParent;
        private List<Txx> myTxxList = new List<Txx>();
        private int myTxxIndex;

        public TSequence(NorraRiaApp aParent)
        {
            myParent = aParent;
        }

        /// <summary>
        /// Returns the same list instance on each call, so a caller's reference is cleared and
        /// refilled by the next call; group types other than vectors and drills leave it empty.
        /// </summary>
        public List<Txx> SetActiveTxx(Group aGroup)
        {
            myTxxIndex = 0;
            myTxxList.Clear();

            if (myParent.Document.Settings.Job.FileSequenceNoToolchange &&
                myParent.Document.FileType != "*.nc;*.ncp")
            {
                myTxxList.Add(new Txx(-1));
                return myTxxList;
            }

            switch (aGroup.Type)
            {
                case Group.GroupType.Vectors:
                    if (myParent.Document.Settings.Job.IsRepetition(myParent.Document.FileType))
                    {
                        SetTxxFileSequence(myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList());
                    }
                    else
                    {
                        SetTxx(myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList());
                    }
                    break;
                case Group.GroupType.Drills:
                    if (myParent.Document.Settings.Job.IsRepetition(myParent.Document.FileType))
                    {
                        SetTxxFileSequence(myParent.Document.CncEditor.GetDrills());
                    }
                    else
                    {
                        SetTxx(myParent.Document.CncEditor.GetDrills());
                    }
                    break;
            }
            return myTxxList;
        }

        public int TxxIndex
        {
            get{return myTxxIndex;}
        }

        private void SetTxx(PolygonList aList)
        {
            // Stays -1 without a pause, so the index stays 0.
            int aStartIndex = -1;
            int actionIndex = aList.IsPause();
            if (actionIndex> -1)
            {
                aStartIndex = aList.GetPolygon(actionIndex).T;  
            }
            foreach (Txx aTool in aList.ActiveTools)
            {
                // Tools not marked Activ are skipped and cannot become the start entry.
                if (aList.Tools.GetTool(aTool.T).Activ)
                {
                    myTxxList.Add(aTool);
                    if (aTool.T == aStartIndex)
                    {
                        myTxxIndex = myTxxList.Count - 1;
                    }
                }
            }
        }

        /// <summary>
        /// Walks polygons in file order and adds an entry whenever the tool number changes, so
        /// tools 1, 1, 2, 1 give entries 1, 2, 1. Inactive or unknown tools are not added.
        /// </summary>
        private void SetTxxFileSequence(PolygonList aList)
        {
            int actionIndex = aList.IsPause();
            int aOldTool = -1;
            ToolProperty aTool = null;
            for (int i = 0; i < aList.List.Count; i++)
            {
                byte resultSeq = Polygon.GetTx(aList.List[i]);
                // When the lookup returns null, the tool is looked up again at the next polygon
                // even if the number repeats.
                if (aTool == null || aOldTool != resultSeq)
                {
                    aTool = aList.Tools.GetTool(resultSeq);
                    if (aTool != null)
                    {
                        if (aTool.Activ)
                        {
                            myTxxList.Add(new Txx(resultSeq));
                        }
                    }
                    aOldTool = resultSeq;
                }
                // At the paused polygon the index takes the last added entry, which is the
                // previous active tool if the paused one is inactive.
                if (i == actionIndex)
                {
                    if (myTxxList.Count > 0)
                    {
                        myTxxIndex = myTxxList.Count - 1;
                    }
                }
            }
        }
	}
}
