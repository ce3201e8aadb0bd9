/*
 * Holds dialog size settings, an insert position starting at (0, 0) and an int position type.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.Settings
{
    [Serializable]
    public class InsertSettings
    {
        private int myPositionType;
        DlgSizeSettings myDlgSizeSettings = new DlgSizeSettings();
        /// <summary>
        /// PointF is a struct, so the getter returns a copy; to change the position, assign a new
        /// PointF.
        /// </summary>
        PointF myInsert = new PointF(0, 0);

        public DlgSizeSettings DlgSize { get => myDlgSizeSettings; set => myDlgSizeSettings = value; }
        public PointF Position { get => myInsert; set => myInsert = value; }
        public int PositionType { get => myPositionType; set => myPositionType = value; }
    }
}
