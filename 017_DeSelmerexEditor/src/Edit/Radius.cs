/*
 * Builds and fills the editor's radius list from the vector list. GetMillPolygonList returns a new
 * list over the radius entries, with active tools refreshed and tool properties looked up in the
 * vectors' tool table, or the vector list itself when the radius list is empty. AddToEditing scans
 * the vectors for down runs that start with a given tool. It appends clones of each run, plus the
 * entry just before it, to the radius list; GetStartForAll finds where a run starts and
 * GetCountForAll how long it is.
 */
using De.Selmerex.Utility.CNC;
using System;

namespace De.Selmerex.Editor.Edit
{
    public class Radius
    {
        #region Variables

        private CncEditor myCncEditor   = null;
        #endregion

        #region Construction

        public Radius(CncEditor aCncEditor)
        {
            myCncEditor  = aCncEditor;
            }

        #endregion

        #region Properties

        /// <summary>
        /// Gibt die MillPolygonList des Editors zurück.
        /// </summary>
        public PolygonList GetMillPolygonList()
        {
            if (myCncEditor.GetRadius().List.Count > 0)
            {
                PolygonList lReturn = new PolygonList(myCncEditor.GetRadius().GetDimension());

                lReturn.List = myCncEditor.GetRadius().List;

                // Refreshed before ActiveTools is read, so the tool set matches the current radius
                // entries.
                myCncEditor.GetRadius().UpdateActiveToolNumbers();

                lReturn.ActiveTools             = myCncEditor.GetRadius().ActiveTools;
                // The tool sequence and each tool's properties come from the vector list; only the
                // active tool numbers come from the radius list.
                lReturn.ActiveToolsSequenceFromFile = myCncEditor.GetVectors().ActiveToolsSequenceFromFile;

                foreach (Txx lTxx in myCncEditor.GetRadius().ActiveTools)
                {
                    ToolProperty lToolProperty = myCncEditor.GetVectors().Tools.GetTool(lTxx.T);

                    lReturn.Tools.UpdateTool(lToolProperty);
                    }

                lReturn.UpdateMinMax();

                return lReturn;
                }

            return myCncEditor.GetVectors();
        }

        private bool IsRadius(PolygonList aSource, byte aTxx)
        {
            foreach (Txx lTxx in aSource.ActiveTools)
            {
                if (lTxx.T == aTxx)
                {
                    return true;
                    }
                }

            return false;
            }

        /// <summary>
        /// Example: entries 0 up, 1 and 2 down with tool aTxx, 3 up. The start is 0, the entry
        /// before the first match, and the count is 3. Entries 0 to 2 are cloned and the search
        /// resumes at 3.
        /// </summary>
        public void AddToEditing(byte aTxx)
        {
            int lCount;
            int lStart = GetStartForAll(0, aTxx);

            while (-1 != lStart)
            {
                lCount = (GetCountForAll(lStart) + lStart);

                for (int i = lStart; i < lCount; i++)
                {
                    // Clone makes a new byte array, so later edits to the radius entries do not
                    // alter the vectors.
                    myCncEditor.GetRadius().List.Add((Byte[])myCncEditor.GetVectors().List[i].Clone());
                    }

                lStart = GetStartForAll(lCount, aTxx);
                }
            }

        private int GetStartForAll(int aIndex, byte aTxx)
        {
            for (int i = aIndex; i < myCncEditor.GetVectors().List.Count; i++)
            {
                if (Polygon.GetTx(myCncEditor.GetVectors().List[i]) == aTxx &&
                    Polygon.IsDown(myCncEditor.GetVectors().List[i]))
                {
                    if (aIndex > i && !Polygon.IsDown(myCncEditor.GetVectors().List[i - 1]))
                    {
                        return i;
                        }

                    // Returns the entry before the first down match, so the preceding position is
                    // copied too; at index 0 there is no such entry.
                    if (i > 0)
                    {
                        return (i - 1);
                        }

                    return i;
                    }
                }

            return -1;
            }

        /// <summary>
        /// Counts from aIndex to the end of the first run of down entries, whatever their tool. A
        /// run that reaches the list end counts to the end, and -1 means no down entry was found.
        /// </summary>
        private int GetCountForAll(int aIndex)
        {
            bool lDown = false;

            for (int i = aIndex; i < myCncEditor.GetVectors().List.Count; i++)
            {
                if (Polygon.IsDown(myCncEditor.GetVectors().List[i]))
                {
                    lDown = true;
                    }
                else
                {
                    if (lDown)
                    {
                        return (i - aIndex);
                        }
                    }
                }

            if (lDown)
            {
                return (myCncEditor.GetVectors().List.Count - aIndex);
                }

            return -1;
            }

        #endregion
        }
}
