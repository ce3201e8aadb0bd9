/*
 * Holds the replay state for Progress: the received program polygons as raw byte arrays, the index
 * reached so far, and the index up to which drawing has advanced. It also keeps the current
 * position, the last converted position, and an ID that starts at -1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace De.Selmerex.Editor.View.Basics
{
    public class ProgData
    {
        private int myIndex;
        /// <summary>
        /// The start of the range still to be drawn; Progress moves it forward to two behind Index
        /// as drawing proceeds.
        /// </summary>
        private int myLastIndex;
        private List<byte[]> myPolygonList = new List<byte[]>();
        private PointF myPosition = new PointF(0, 0);
        /// <summary>
        /// Stored by Progress after it converts Position from millimetres to file units.
        /// </summary>
        private PointF myLastPosition = new PointF(0, 0);
        private int myID = -1;

        public ProgData() { }
        #region Zugriffe
        public List<byte[]> PolygonList
        {
            get { return myPolygonList; }
            set { myPolygonList = value; }
        }

        public int Index
        {
            get { return myIndex; }
            set { myIndex = value; }
        }
        public int LastIndex
        {
            get { return myLastIndex; }
            set { myLastIndex = value; }
        }

        public PointF Position
        {
            get { return myPosition; }
            set { myPosition = value; }
        }

        public PointF LastPosition
        {
            get { return myLastPosition; }
            set { myLastPosition = value; }
        }

        public int ID
        {
            get { return myID; }
            set { myID = value; }
        }
        #endregion
    }
}
