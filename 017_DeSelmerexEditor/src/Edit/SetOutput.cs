/*
 * Changes the output state of a vector path at a clicked spot. The screen point is converted to
 * file units, and the nearest line within 2 mm is found. A point is built on that line and the
 * outputs dialog is shown. If the chosen relays differ, the new point is inserted and every later
 * point takes the new output. Start, Abort and IsOn only toggle and report a flag, which
 * Set(Point) does not read. The private helpers copy the point selector's selection as pen-down
 * points, wrap it in pen-up copies, and insert it into the radius or vector list.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace De.Selmerex.Editor.Edit
{
    public class SetOutput
    {
        private CncEditor myCncEditor;
        private Selector.SelectorPointPreparer mySelectorPointPreparer;
        private bool myIsOn = false;

        public SetOutput(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
            mySelectorPointPreparer = new Selector.SelectorPointPreparer(myCncEditor);
        }

        public void Start() {
            myIsOn = true;
        }

        public void Set(Point aLocation) {
            PointD position = myCncEditor.Calculation.GetPointFFromScreenToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), aLocation.X, aLocation.Y);
            // A 2 mm search radius, converted to file units with the X factor.
            double maxDistanceToPolygon = myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.X, 2d);
            int index = myCncEditor.GetVectors().GetNearLine(maxDistanceToPolygon, position);
            // The segment runs from index-1 to index, so only an index above zero is used. Zero or
            // a negative result skips everything.
            if (index > 0)
            {
                Polygon polygonPrevious = new Polygon(myCncEditor.GetVectors().List[index - 1]);
                Polygon polygonNext = new Polygon(myCncEditor.GetVectors().List[index]);
                // Cloning the previous point keeps its other fields, and only X and Y are replaced
                // by the click position.
                Polygon polygonPosition = polygonPrevious.Clone();
                polygonPosition.X = (float)position.X;
                polygonPosition.Y = (float)position.Y;
                Polygon pu = PointUpLine.Get(polygonPrevious, polygonNext, polygonPosition, myCncEditor.GetVectors().DistanceBetweenPiontAndLine);
                Dialogs.DlgSetOutputs frmSetOutputs = new Dialogs.DlgSetOutputs();
                frmSetOutputs.InitOutputsNames(myCncEditor.Settings.Outputs);
                frmSetOutputs.Relays = (int)pu.Output;
                if (frmSetOutputs.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // When the same relays are confirmed, nothing is inserted or redrawn.
                    if ((int)pu.Output != frmSetOutputs.Relays)
                    {
                        pu.Output = (Output)frmSetOutputs.Relays;
                        pu.SetDown();
                        myCncEditor.GetVectors().List.Insert(index, pu.ToByteArray());
                        // Every point after the inserted one takes the new output. For example,
                        // with 10 points and index 5, the list grows to 11 and entries 6 through
                        // 10 are rewritten.
                        for (int i = index + 1; i < myCncEditor.GetVectors().List.Count; i++)
                        {
                            Polygon polygon = new Polygon(myCncEditor.GetVectors().List[i]);
                            polygon.Output = pu.Output;
                            myCncEditor.GetVectors().List[i] = polygon.ToByteArray();
                        }
                        myCncEditor.View.Redraw();
                    }
                }
            }
        }

        /// <summary>
        /// Empty entries and end pen-ups are removed first. Then pen-up copies of the first and
        /// last points are added, so A,B,C becomes A',A,B,C,C'. The result goes into the radius
        /// list if that list has points, otherwise into the vectors. In both cases it goes at the
        /// selector's start index, and the selected points are then removed with undo off.
        /// </summary>
        private void Set(List<byte[]> aList)
        {
            PolygonSize ps = new PolygonSize();
            ps.RemoveEmpty(aList);
            ps.RemoveFirstPUs(aList);
            ps.RemoveLastPUs(aList);


            if (aList.Count > 0)
            {
                Polygon pu = new Polygon(aList[0]);
                pu.SetUp();
                aList.Insert(0, pu.ToByteArray());
                pu = new Polygon(aList[aList.Count-1]);
                pu.SetUp();
                aList.Add(pu.ToByteArray());
            }

            if (myCncEditor.GetRadius().List.Count > 0)
            {
                myCncEditor.GetRadius().List.InsertRange(mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex, aList);
                myCncEditor.Edit.Del.DelSelected(false, myCncEditor.GetRadius(),false);
                myCncEditor.GetRadius().UpdateActiveToolNumbers();
                myCncEditor.GetRadius().UpdateMinMax();
            }
            else if (myCncEditor.GetVectors().List.Count > 0)
            {
                myCncEditor.GetVectors().List.InsertRange(mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex, aList);
                myCncEditor.Edit.Del.DelSelected(false, myCncEditor.GetVectors(), false);
                myCncEditor.GetVectors().UpdateActiveToolNumbers();
                myCncEditor.GetVectors().UpdateMinMax();
            }
        }

        /// <summary>
        /// Returns an empty list when the point selector finds nothing at aLocation. Otherwise it
        /// returns copies of the selected points, each set to pen-down and deselected.
        /// </summary>
        private List<byte[]> Get(PointD aLocation)
        {
            List<byte[]> list = new List<byte[]>();

            if (mySelectorPointPreparer.Select(aLocation, false))
            {
                Polygon pu = null;
                foreach (byte[] item in mySelectorPointPreparer.SelectedVectorList.List)
                {
                    pu = new Polygon(item);
                    pu.SetDown();
                    pu.Select(false);
                    list.Add(pu.ToByteArray());
                }

            }
            return list;
        }

        public bool IsOn() {
            return myIsOn;
        }

        public void Abort()
        {
            myIsOn = false;
        }
    }
}
