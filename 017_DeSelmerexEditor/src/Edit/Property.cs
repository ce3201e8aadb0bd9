/*
 * Replaces the current selection with a copy, given tool number aTxx and optionally reversed in
 * order, then clears the selection. It returns false and changes nothing when no entries are
 * selected.
 */
using De.Selmerex.Utility.CNC;
using System;
using System.Collections.Generic;

namespace De.Selmerex.Editor.Edit
{
    public class Property
    {
        #region Variables

        private CncEditor myCncEditor   = null;
        #endregion

        #region Construction

        public Property(CncEditor aCncEditor)
        {
            myCncEditor  = aCncEditor;
            }

        #endregion

        #region Methods

        public bool SetProperty(bool aChangeDirection, int aTxx)
        {
            List<byte[]> lList = myCncEditor.Edit.SelectorRectPreparer.GetCopySelectedPolygonList();

            if (lList.Count > 0)
            {
                if (aChangeDirection)
                {
                    // Reversing the copy reverses the order of the entries written back.
                    lList.Reverse();
                    }

                myCncEditor.Edit.SelectorRectPreparer.SetInsteadOfSelected(lList, (Byte)aTxx);

                myCncEditor.Edit.SelectorRectPreparer.Unselect();

                return true;
                }

            return false;
            }

        #endregion
        }
}
