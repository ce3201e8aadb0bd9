/*
 * Joins a sequence of point segments into one list, patching the transitions around segments that
 * are empty or whose first point is selected. For such a segment, GetSummarized checks with
 * IsZDifferenceForward or IsZDifferenceBackward whether its height differs from the next or
 * previous segment. UpdateZForward or UpdateZBackward then move its border points onto the
 * neighbour's X/Y and add a linking point. Lists and arrays in the input are changed in place, and
 * the result is all segments concatenated into myOutput.
 */
using System.Collections.Generic;
using NLog;

namespace De.Selmerex.NorraRia.Creator.Edit
{
    public class RadiusG4142
    {
        /// <summary>
        /// Never cleared, so each GetSummarized call on one instance appends to what earlier calls
        /// returned.
        /// </summary>
        private List<byte[]> myOutput = new List<byte[]>();

        public RadiusG4142()
        {
        }

        public List<byte[]> GetSummarized(List<List<byte[]>> aInput)
        {
            // Inner segments try forward first and backward only when forward is false. The last
            // segment can only look backward and the first only forward, so a single segment is
            // left unchanged.
            for (int i = 0; i < aInput.Count; i++)
            {
                List<byte[]> list = aInput[i];

                if (!IsWithRadius(list))
                {
                    if ((i + 1 < aInput.Count) && (i > 0))
                    {
                        if (IsZDifferenceForward(list, aInput[i + 1]))
                        {
                            UpdateZForward(aInput[i - 1], list, aInput[i + 1]);
                        }
                        else if (IsZDifferenceBackward(aInput[i - 1], list))
                        {
                            UpdateZBackward(aInput[i - 1], list, aInput[i + 1]);
                        }
                    }
                    else if ((i > 0) && IsZDifferenceBackward(aInput[i - 1], list))
                    {
                        UpdateZBackward(aInput[i - 1], list, null);
                    }
                    else if ((i == 0) && (i + 1 < aInput.Count) && IsZDifferenceForward(list, aInput[i + 1]))
                    {
                        UpdateZForward(null, list, aInput[i + 1]);
                    }
                }
            }

            foreach (List<byte[]> item in aInput)
            {
                myOutput.AddRange(item);
            }

            return myOutput;
        }

        /// <summary>
        /// Needs a non-empty next segment. Walks back from the last point of aList, setting each
        /// visited point's X/Y to next's first point, and stops at a point whose X or Y differs
        /// from act. It then appends a copy of aFirst's last point to aFirst. If aList starts
        /// higher, the copy is raised to that Z at the old X/Y; otherwise it moves to next's X/Y at
        /// its own Z. For example, a last Z of -2 and an aList first Z of 5 give a point at
        /// aFirst's X/Y with Z 5.
        /// </summary>
        private void UpdateZForward(List<byte[]> aFirst, List<byte[]> aList, List<byte[]> aNext)
        {
            if ((aNext != null) && (aNext.Count > 0))
            {
                De.Selmerex.Utility.CNC.Polygon next = new De.Selmerex.Utility.CNC.Polygon(aNext[0]);

                if (aList.Count > 0)
                {
                    De.Selmerex.Utility.CNC.Polygon act = null;

                    for (int i = aList.Count; i > 0; --i)
                    {
                        if (act == null)
                        {
                            act = new De.Selmerex.Utility.CNC.Polygon(aList[i - 1]);
                        }
                        else
                        {
                            if ((act.X != De.Selmerex.Utility.CNC.Polygon.GetX(aList[i - 1])) || (act.Y != De.Selmerex.Utility.CNC.Polygon.GetY(aList[i - 1])))
                            {
                                break;
                            }
                        }

                        De.Selmerex.Utility.CNC.Polygon.SetX(aList[i - 1], next.X);
                        De.Selmerex.Utility.CNC.Polygon.SetY(aList[i - 1], next.Y);
                    }
                }

                if ((aFirst != null) && (aFirst.Count > 0))
                {
                    De.Selmerex.Utility.CNC.Polygon outs = new De.Selmerex.Utility.CNC.Polygon(aFirst[aFirst.Count - 1]);

                    if ((aList.Count > 0) && (De.Selmerex.Utility.CNC.Polygon.GetZ(aList[0]) > outs.Z))
                    {
                        outs.Z = De.Selmerex.Utility.CNC.Polygon.GetZ(aList[0]);
                    }
                    else
                    {
                        outs.X = next.X;
                        outs.Y = next.Y;
                    }

                    aFirst.Add(outs.ToByteArray());
                }
            }
        }

        /// <summary>
        /// Needs a non-empty previous segment, whose last point gives the target X/Y. Leading
        /// points that are not down are moved there. The first down point is moved only if no up
        /// point came before it or aNext is null, and the walk then ends. A copy of next's first
        /// point, moved to that X/Y, is inserted at the front of aNext.
        /// </summary>
        private void UpdateZBackward(List<byte[]> aFirst, List<byte[]> aList, List<byte[]> aNext)
        {
            if ((aFirst != null) && (aFirst.Count > 0))
            {
                De.Selmerex.Utility.CNC.Polygon first = new De.Selmerex.Utility.CNC.Polygon(aFirst[aFirst.Count - 1]);
                bool found = false;

                foreach (byte[] b in aList)
                {
                    if (!De.Selmerex.Utility.CNC.Polygon.IsDown(b))
                    {
                        De.Selmerex.Utility.CNC.Polygon.SetX(b, first.X);
                        De.Selmerex.Utility.CNC.Polygon.SetY(b, first.Y);
                        found = true;
                    }
                    else
                    {
                        if ((found) && (aNext != null))
                        {
                            break;
                        }

                        De.Selmerex.Utility.CNC.Polygon.SetX(b, first.X);
                        De.Selmerex.Utility.CNC.Polygon.SetY(b, first.Y);
                        break;
                    }
                }

                if ((aNext != null) && (aNext.Count > 0))
                {
                    De.Selmerex.Utility.CNC.Polygon next = new De.Selmerex.Utility.CNC.Polygon(aNext[0]);
                    next.X = first.X;
                    next.Y = first.Y;
                    aNext.Insert(0, next.ToByteArray());
                }
            }
        }

        /// <summary>
        /// Walks aList against next's first point and returns true at any differing Z. From the
        /// second point on, it returns false if the previous point lies more than 0.01 away in X or
        /// Y. Null or empty input gives false. Example with next at (10,5,-1): [(10,5,-1),(10,5,2)]
        /// is true, and [(0,0,-1),(3,3,-1)] is false.
        /// </summary>
        private bool IsZDifferenceForward(List<byte[]> aList, List<byte[]> aNext)
        {
            De.Selmerex.Utility.CNC.Polygon nextFirst = null;
            De.Selmerex.Utility.CNC.Polygon listLast = null;

            if ((aNext != null) && (aNext.Count > 0))
            {
                nextFirst = new De.Selmerex.Utility.CNC.Polygon(aNext[0]);
            }

            if ((aList != null) && (nextFirst != null))
            {
                foreach (byte[] b in aList)
                {
                    De.Selmerex.Utility.CNC.Polygon point = new De.Selmerex.Utility.CNC.Polygon(b);

                    if (point.Z != nextFirst.Z)
                    {
                        return true;
                    }

                    if (listLast != null)
                    {
                        if ((System.Math.Abs(nextFirst.X - listLast.X) > 0.01f) || (System.Math.Abs(nextFirst.Y - listLast.Y) > 0.01f))
                        {
                            return false;
                        }
                    }

                    listLast = point;
                }
            }

            return false;
        }

        /// <summary>
        /// Same walk, mirrored against aLast's last point; listFirst holds the previously visited
        /// point, not aList's first.
        /// </summary>
        private bool IsZDifferenceBackward(List<byte[]> aLast, List<byte[]> aList)
        {
            De.Selmerex.Utility.CNC.Polygon last = null;
            De.Selmerex.Utility.CNC.Polygon listFirst = null;

            if ((aLast != null) && (aLast.Count > 0))
            {
                last = new De.Selmerex.Utility.CNC.Polygon(aLast[aLast.Count - 1]);
            }

            if ((aList != null) && (last != null))
            {
                foreach (byte[] b in aList)
                {
                    De.Selmerex.Utility.CNC.Polygon point = new De.Selmerex.Utility.CNC.Polygon(b);

                    if (point.Z != last.Z)
                    {
                        return true;
                    }

                    if (listFirst != null)
                    {
                        if ((System.Math.Abs(last.X - listFirst.X) > 0.01f) || (System.Math.Abs(last.Y - listFirst.Y) > 0.01f))
                        {
                            return false;
                        }
                    }

                    listFirst = point;
                }
            }

            return false;
        }

        /// <summary>
        /// True only for a non-empty segment whose first point is not selected; GetSummarized
        /// leaves such segments unchanged.
        /// </summary>
        private bool IsWithRadius(List<byte[]> aList)
        {
            if (aList.Count > 0)
            {
                if (De.Selmerex.Utility.CNC.Polygon.IsSelected(aList[0]))
                {
                    return false;
                }

                return true;
            }

            return false;
        }
    }
}
