/*
 * Replays a running CNC program on the editor view. Polygon data arrives through AddPolygonList,
 * and SetVector or SetDrill moves the current index and position and chooses vectors or drill
 * marks. DrawDiference paints only the range from LastIndex to Index onto both the bitmap and the
 * live PictureBox, while Draw repaints everything reached so far. Draw and Action share a
 * lock-guarded busy flag, so a call arriving while another runs returns at once without waiting.
 * Clear resets all replay data through the same guard.
 */
using De.Selmerex.Utility.CNC;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace De.Selmerex.Editor.View.Basics
{
    public class Progress : I_BitmapCreator
    {
        #region private

        /// <summary>
        /// LastIndex is kept this many entries behind Index, so the last two segments are drawn
        /// again on the next incremental pass.
        /// </summary>
        private const int C_ReplayLines = 2;
        private CncEditor myCncEditor;
        private Drill myDrill;
        private Vector myVector;

        private ProgData myProgData = new ProgData();
        private int mySpindleSpeed;
        private float mySpeed;
        private bool myVectors = true;
        private bool myProgressRun;
        /// <summary>
        /// The tool number of the current polygon; it stays -1 until SetPosition reads one.
        /// </summary>
        private int myTxx = -1;

        // Thread-Sicherheit
        private bool myIsTimerStatusTick = false;
        /// <summary>
        /// The lock guards only myIsTimerStatusTick; the drawing itself runs outside it.
        /// </summary>
        private readonly object myThisLock = new object();

        #endregion

        #region public

        public Progress(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
            myDrill = new Drill(myCncEditor);
            myVector = new Vector(myCncEditor, false, false);
        }

        private void SetPosition(int aIndex, float aX, float aY, bool aIsVector)
        {
            myProgData.Index = aIndex;
            myProgData.Position = new PointF(aX, aY);

            // Tool, spindle speed and feed are read from the polygon at aIndex only when it
            // exists; otherwise the previous values remain.
            if (myProgData.PolygonList.Count > aIndex)
            {
                myTxx = Polygon.GetTx(myProgData.PolygonList[aIndex]);
                mySpindleSpeed = Polygon.GetSpindleSpeed(myProgData.PolygonList[aIndex]);
                mySpeed = Polygon.GetSpeed(myProgData.PolygonList[aIndex]);
            }

            myVectors = aIsVector;
        }

        public void SetDrill(int aIndex, float aX, float aY)
        {
            SetPosition(aIndex, aX, aY, false);
        }

        public void SetVector(int aIndex, float aX, float aY)
        {
            SetPosition(aIndex, aX, aY, true);
        }

        public void AddPolygonList(List<byte[]> aPolygonList)
        {
            myProgData.PolygonList.AddRange(aPolygonList);
        }

        public int Txx => myTxx;
        public int SpindleSpeed => mySpindleSpeed;
        public float Speed => mySpeed;
        /// <summary>
        /// True only once some data is present and LastIndex has moved past 0.
        /// </summary>
        public bool IsDraw => myProgData.PolygonList.Count > 0 && myProgData.LastIndex > 0;
        /// <summary>
        /// Goes through Action's busy guard, so a clear that arrives during a running draw is
        /// dropped.
        /// </summary>
        public void Clear()
        {
            Action(null, true);
        }

        public PointF LastPosition => myProgData.LastPosition;
        public int ID => myProgData.ID;
        public bool ProgressRun => myProgressRun;

        /// <summary>
        /// Moves LastIndex to Index - 2 only when that value is above the current LastIndex, above
        /// 0, and Index is still inside the list. Index 10, LastIndex 5 and 20 polygons give
        /// LastIndex 8; Index 2 leaves it unchanged.
        /// </summary>
        private void UpdateIndex()
        {
            //Löschen von Vektoren, sobald diese nicht mehr zu sehen sind. Wird mit -2 von position wegen des Gui gemacht.
            if ((myProgData.Index - C_ReplayLines) > myProgData.LastIndex && myProgData.PolygonList.Count > myProgData.Index && (myProgData.Index - C_ReplayLines) > 0)
            {
                myProgData.LastIndex = (myProgData.Index - C_ReplayLines);
            }
        }

        /// <summary>
        /// Converts the current Position from millimetres to file units with the selected unit and
        /// factor, passes it through a Polygon's float X and Y, and stores it as LastPosition.
        /// Nothing happens unless the list has more entries than GetCount().
        /// </summary>
        private void UpdateLastPosition()
        {
            if (myProgData.PolygonList.Count > GetCount())
            {
                Polygon aPolygon = new Polygon(myProgData.PolygonList[GetCount()]);

                aPolygon.X = (float)myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor().X, myProgData.Position.X);
                aPolygon.Y = (float)myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor().Y, myProgData.Position.Y);
                myProgData.LastPosition = new PointF(aPolygon.X, aPolygon.Y);
            }
        }

        // Thread-Sicherheit
        private bool TryEnterDraw()
        {
            lock (myThisLock)
            {
                // A second caller gets false instead of blocking and must skip its work; only
                // ExitDraw clears the flag again.
                if (myIsTimerStatusTick)
                    return false;
                myIsTimerStatusTick = true;
                return true;
            }
        }

        private void ExitDraw()
        {
            lock (myThisLock)
            {
                myIsTimerStatusTick = false;
            }
        }

        /// <summary>
        /// Full redraw after UpdateIndex and UpdateLastPosition: vectors use the range 0 to Index,
        /// drill marks 0 to LastIndex.
        /// </summary>
        public void Draw(Bitmap aBitmap)
        {
            if (!TryEnterDraw()) return;
            // The finally block clears the busy flag even when drawing throws.
            try
            {
                if (aBitmap != null && myProgData.PolygonList.Count > 0)
                {
                    UpdateIndex();
                    UpdateLastPosition();

                    if (myVectors)
                    {
                        // Vectors are redrawn only while Index lies inside the list; a larger
                        // Index skips the redraw.
                        if (myProgData.PolygonList.Count > myProgData.Index)
                        {
                            myVector.Draw(aBitmap, myProgData.PolygonList.GetRange(0, myProgData.Index));
                        }
                    }
                    else
                    {
                        using (Graphics aGraphics = Graphics.FromImage(aBitmap))
                        {
                            myDrill.Draw(aGraphics, myProgData.PolygonList.GetRange(0, myProgData.LastIndex));
                        }
                    }
                }
            }
            finally { ExitDraw(); }
        }
        public void DrawDiference(Bitmap aBitmap)
        {
            Action(aBitmap, false);
        }

        private void Action(Bitmap aBitmap, bool aClear)
        {
            if (!TryEnterDraw()) return;
            try
            {
                if (aClear == false)
                {
                    if (aBitmap != null && myProgData.PolygonList.Count > 0)
                    {
                        // Marks the replay as running; only Clear sets it back to false.
                        myProgressRun = true;
                        UpdateLastPosition();
                        int aCount = GetCount();

                        if (aCount > 0)
                        {
                            // The range covers LastIndex to Index - 1, e.g. LastIndex 8 and Index
                            // 12 give four polygons.
                            List<byte[]> aList = myProgData.PolygonList.GetRange(myProgData.LastIndex, aCount);

                            if (myVectors)
                            {
                                myVector.Draw(aBitmap, aList);
                                // Also draws straight onto the PictureBox so new segments appear
                                // before the bitmap is next shown.
                                using (Graphics aGraphics = myCncEditor.PictureBox.CreateGraphics())
                                {
                                    myVector.Draw(aGraphics, aList);
                                }
                            }
                            else
                            {
                                using (Graphics aGraphics = Graphics.FromImage(aBitmap))
                                {
                                    using (Graphics aGraphics1 = myCncEditor.PictureBox.CreateGraphics())
                                    {
                                        myDrill.Draw(aGraphics, aList);
                                        myDrill.Draw(aGraphics1, aList);
                                    }
                                }
                            }

                            // Moved only after drawing, so the next call starts two entries behind
                            // the current Index.
                            UpdateIndex();
                        }
                    }
                }
                else
                {
                    myProgressRun = false;
                    myProgData.PolygonList.Clear();
                    // A fresh ProgData also resets Index, LastIndex, the positions and ID to their
                    // defaults.
                    myProgData = new ProgData();
                }
            }
            finally { ExitDraw(); }
        }

        #endregion

        #region private

        /// <summary>
        /// Returns how many polygons lie between LastIndex and Index, clamped to 0 when LastIndex
        /// is ahead.
        /// </summary>
        private int GetCount()
        {
            int aCount = myProgData.Index - myProgData.LastIndex;
            if (aCount < 0) return 0;
            else return aCount;
        }
        #endregion
    }
}
