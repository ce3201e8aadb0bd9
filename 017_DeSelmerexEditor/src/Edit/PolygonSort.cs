/*
 * Reorders the entries of the radius list, or of the vector list when the radius list is empty. It
 * splits the list into pen-down runs and writes the runs back in a new order. Both orderings cut
 * the list the same way and sum each run's length as they go, then clear the list and rebuild it
 * with a copy of each run's last point in front of the run. One ordering sorts runs by ascending
 * length. The other emits runs that have a point inside another run's closed outline just before
 * that run.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Edit
{
    public class PolygonSort
    {
        private CncEditor myCncEditor;

        public PolygonSort(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }

        #region Public methods

        public void SortShortToLong()
        {
            if (myCncEditor.GetRadius().List.Count > 0)
            {
                SortShortlyToLong(myCncEditor.GetRadius());
            }
            else
            {
                SortShortlyToLong(myCncEditor.GetVectors());
            }
        }

        public void SortSmart()
        {
            if (myCncEditor.GetRadius().List.Count > 0)
            {
                SortSmart(myCncEditor.GetRadius());
            }
            else
            {
                SortSmart(myCncEditor.GetVectors());
            }
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Each pen-down entry joins the current run. An up entry seen after the run has entries
        /// marks a boundary, and the next down entry opens a new run. Up entries themselves are not
        /// kept, and up entries before the first down entry are ignored. A run's length is the sum
        /// of distances between its successive points.
        /// </summary>
        private void SortShortlyToLong(PolygonList aPolygonList)
        {
            List<PolygonAsByteArray> polyLinesAsBytes = new List<PolygonAsByteArray>();
            byte isUpLast = 0;
            int j = 0;
            polyLinesAsBytes.Add(new PolygonAsByteArray());
            for (int i = 0; i < aPolygonList.List.Count; i++)
            {
                if (Polygon.IsDown(aPolygonList.List[i]))
                {
                    if (isUpLast == 1)
                    {
                        isUpLast = 0;
                        j++;
                        polyLinesAsBytes.Add(new PolygonAsByteArray());
                    }

                    polyLinesAsBytes[j].Bytes.Add(aPolygonList.List[i]);
                    if (polyLinesAsBytes[j].Bytes.Count > 1)
                    {
                        polyLinesAsBytes[j].Length +=
                            MathEx.VectorLength(Polygon.GetPointF(polyLinesAsBytes[j].Bytes[polyLinesAsBytes[j].Bytes.Count - 2]),
                                                Polygon.GetPointF(polyLinesAsBytes[j].Bytes[polyLinesAsBytes[j].Bytes.Count - 1]));
                    }
                }
                else
                {
                    if (polyLinesAsBytes[j].Bytes.Count > 0)
                    {
                        isUpLast = 1;
                    }
                }
            }

            // Adjacent runs are swapped when the earlier one is longer, and the scan restarts from
            // the beginning after every swap until a full pass makes no swap. Example: lengths 5,
            // 2, 3 become 2, 5, 3, then 2, 3, 5. Runs of equal length keep their order.
            bool sort = false;
            if (polyLinesAsBytes.Count > 1)
            {
                for (int i = 1; i < polyLinesAsBytes.Count; i++)
                {
                    if (polyLinesAsBytes[i - 1].Length > polyLinesAsBytes[i].Length)
                    {
                        sort = true;
                        polyLinesAsBytes.Reverse(i - 1, 2);
                        i = 0;
                    }
                }
            }

            // When the runs were already in order, the list is left untouched, including its up
            // entries, and no undo step is saved.
            if (sort)
            {
                myCncEditor.Edit.Undo.Save();
                aPolygonList.List.Clear();
                for (int i = 0; i < polyLinesAsBytes.Count; i++)
                {
                    Polygon pol;
                    // Every run is preceded by a copy of its own last point, set down for the
                    // first run and set up for all later runs.
                    if (i > 0)
                    {
                        pol = new Polygon(polyLinesAsBytes[i].Bytes[polyLinesAsBytes[i].Bytes.Count - 1]);
                        pol.SetUp();
                        aPolygonList.List.Add(pol.ToByteArray());
                    }
                    else
                    {
                        pol = new Polygon(polyLinesAsBytes[i].Bytes[polyLinesAsBytes[i].Bytes.Count - 1]);
                        pol.SetDown();
                        aPolygonList.List.Add(pol.ToByteArray());
                    }
                    aPolygonList.List.AddRange(polyLinesAsBytes[i].Bytes);
                }
            }
        }

        /// <summary>
        /// Uses the same run splitting as SortShortlyToLong. With a single run, which includes an
        /// empty list, nothing is changed and no undo is saved.
        /// </summary>
        private void SortSmart(PolygonList aPolygonList)
        {
            List<PolygonAsByteArray> polyLinesAsBytes = new List<PolygonAsByteArray>();
            byte isUpLast = 0;
            int j = 0;
            polyLinesAsBytes.Add(new PolygonAsByteArray());
            for (int i = 0; i < aPolygonList.List.Count; i++)
            {
                if (Polygon.IsDown(aPolygonList.List[i]))
                {
                    if (isUpLast == 1)
                    {
                        isUpLast = 0;
                        j++;
                        polyLinesAsBytes.Add(new PolygonAsByteArray());
                    }

                    polyLinesAsBytes[j].Bytes.Add(aPolygonList.List[i]);
                    if (polyLinesAsBytes[j].Bytes.Count > 1)
                    {
                        polyLinesAsBytes[j].Length +=
                            MathEx.VectorLength(Polygon.GetPointF(polyLinesAsBytes[j].Bytes[polyLinesAsBytes[j].Bytes.Count - 2]),
                                                Polygon.GetPointF(polyLinesAsBytes[j].Bytes[polyLinesAsBytes[j].Bytes.Count - 1]));
                    }
                }
                else
                {
                    if (polyLinesAsBytes[j].Bytes.Count > 0)
                    {
                        isUpLast = 1;
                    }
                }
            }

            if (polyLinesAsBytes.Count > 1)
            {
                myCncEditor.Edit.Undo.Save();
                aPolygonList.List.Clear();
                Polygon pol;

                for (int i = 0; i < polyLinesAsBytes.Count; i++)
                {
                    #region Search lines inside line

                    // The run's points form a closed curve. If any point of another run lies
                    // inside it, that run is moved under this one and removed from the top level.
                    // Removal shifts the indices, so the search restarts from the first run by
                    // setting i to -1.
                    GraphicsPath path = new GraphicsPath();
                    path.AddClosedCurve(Get(polyLinesAsBytes[i].Bytes));
                    bool found = false;
                    for (int k = 0; k < polyLinesAsBytes.Count; k++)
                    {
                        if (k != i)
                        {
                            for (int m = 0; m < polyLinesAsBytes[k].Bytes.Count; m++)
                            {
                                found = path.IsVisible(Polygon.GetPointF(polyLinesAsBytes[k].Bytes[m]));
                                if (found)
                                {
                                    polyLinesAsBytes[i].InPolygonAsByteArrays.Add(polyLinesAsBytes[k]);
                                    polyLinesAsBytes.RemoveAt(k);
                                    break;
                                }
                            }
                        }
                        if (found)
                        {
                            i = -1;
                            break;
                        }
                    }
                    #endregion
                }

                #region Create new sort
                aPolygonList.List.Clear();
                // Each top-level run is written after the runs nested in it, in the order they
                // were found, so inner contours come before their enclosing one.
                for (int i = 0; i < polyLinesAsBytes.Count; i++)
                {
                    for (int m = 0; m < polyLinesAsBytes[i].InPolygonAsByteArrays.Count; m++)
                    {
                        // The very first entry written becomes a down copy of that run's last
                        // point. Every later run gets an up copy instead.
                        if (aPolygonList.List.Count > 0)
                        {
                            pol = new Polygon(polyLinesAsBytes[i].InPolygonAsByteArrays[m].Bytes[polyLinesAsBytes[i].InPolygonAsByteArrays[m].Bytes.Count - 1]);
                            pol.SetUp();
                            aPolygonList.List.Add(pol.ToByteArray());
                        }
                        else
                        {
                            pol = new Polygon(polyLinesAsBytes[i].InPolygonAsByteArrays[m].Bytes[polyLinesAsBytes[i].InPolygonAsByteArrays[m].Bytes.Count - 1]);
                            pol.SetDown();
                            aPolygonList.List.Add(pol.ToByteArray());
                        }
                        aPolygonList.List.AddRange(polyLinesAsBytes[i].InPolygonAsByteArrays[m].Bytes);
                    }
                    if (aPolygonList.List.Count > 0)
                    {
                        pol = new Polygon(polyLinesAsBytes[i].Bytes[polyLinesAsBytes[i].Bytes.Count - 1]);
                        pol.SetUp();
                        aPolygonList.List.Add(pol.ToByteArray());
                    }
                    else
                    {
                        pol = new Polygon(polyLinesAsBytes[i].Bytes[polyLinesAsBytes[i].Bytes.Count - 1]);
                        pol.SetDown();
                        aPolygonList.List.Add(pol.ToByteArray());
                    }
                    aPolygonList.List.AddRange(polyLinesAsBytes[i].Bytes);
                }
                #endregion
            }
        }
        /// <summary>
        /// Converts byte entries to PointF through Polygon.GetX and GetY, one point per entry, in
        /// list order, for building the closed curve.
        /// </summary>
        private PointF[] Get(List<byte[]> aPolygonBytes)
        {
            PointF[] point = new PointF[aPolygonBytes.Count];
            for (int i = 0; i < aPolygonBytes.Count; i++)
            {
                point[i].X = Polygon.GetX(aPolygonBytes[i]);
                point[i].Y = Polygon.GetY(aPolygonBytes[i]);
            }
            return point;
        }
        #endregion

    }
}
