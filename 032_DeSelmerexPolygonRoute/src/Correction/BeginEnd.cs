/*
 * Finds where the start and end of a route cross, and trims the route so it begins and ends at
 * that crossing. The route is stored as a list of encoded polygon points. The constructor keeps a
 * reference to the caller's list, and Cut edits that same list in place. Cut takes one down
 * segment from the front and pairs it with down segments walked backward from the end. It relies
 * on the shared Cut helper's BetweenVectors test and its CutPoint result.
 */
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Collections.Generic;

namespace De.Selmerex.PolygonRoute.Correction
{
    /// <summary>
    /// Ziel ist es die Eintauchstelle an eines Polygon mit einem Radius zu gestallten
    /// </summary>
    public class BeginEnd
    {
        private List<byte[]> myOutputList;
        private const int C_CountCheckedLines = 10;
        private Cut myCut = new Cut();

        /// <summary>
        /// Konstruktor legt die Liste fest, auf dem die Aktion stattfinden wird
        /// </summary>
        /// <param name="aList"></param>
        public BeginEnd(List<byte[]> aList)
        {
            myOutputList = aList;
        }

        /// <summary>
        /// Einzige öffentliche Methode, die schnitte zwischen Linien findet und bearbeitet
        /// </summary>
        /// <returns></returns>
        public bool Cut()
        {
            int index = 0;
            // Each outer pass starts where the previous inner scan stopped, so the front segment
            // moves forward one entry per pass. At most C_CountCheckedLines start positions are
            // tried, and the loop also stops once fewer than three entries lie beyond index.
            while ((myOutputList.Count > index + 2) && (index < C_CountCheckedLines))
            {
                Polygon Current1 = null;
                Polygon Current2 = null;
                // Current1 becomes the first down point at or after index, and the scan breaks on
                // the very next entry, leaving Current2 and index on it. If no down point is
                // found, index reaches Count, the backward loop cannot run and Cut returns false.
                for (; index < myOutputList.Count; index++)
                {
                    Current2 = new Polygon(myOutputList[index]);
                    if (Current2.IsDown() && (Current1 == null))
                    {
                        Current1 = Current2.Clone();
                    }
                    else if (Current1 != null)
                    {
                        break;
                    }
                }

                Polygon Check1 = null;
                Polygon Check2 = null;
                // The backward walk goes from the last entry down to index + 2. Each down point
                // Check1 is paired with the down point visited just before it (Check2, which lies
                // after it in the list), so the pair forms a tail segment.
                for (int notUsed = myOutputList.Count; notUsed > index + 1; notUsed--)
                {
                    Check1 = new Polygon(myOutputList[notUsed - 1]);
                    if (Check1.IsDown())
                    {
                        if ((Check2 != null) && myCut.BetweenVectors(Current1.GetPointF(), Current2.GetPointF(), Check1.GetPointF(), Check2.GetPointF()))
                        {
                            // A tail segment that starts exactly at Current2 only touches the
                            // front segment at its shared end, so it is not taken as a crossing.
                            if ((Current2.X != Check1.X) || (Current2.Y != Check1.Y))
                            {
                                // The tail is removed before the head so that index still points
                                // at the right entries. Example: Count 20, index 3, notUsed 17
                                // removes entries 17..19 and then 0..2, leaving old entries 3..16.
                                myOutputList.RemoveRange(notUsed, myOutputList.Count - notUsed);
                                myOutputList.RemoveRange(0, index);

                                // Only X and Y are replaced, so the crossing point keeps
                                // Current1's other values such as Z and its down state.
                                Current1.X = myCut.CutPoint.X;
                                Current1.Y = myCut.CutPoint.Y;

                                // The crossing is appended as the new end and inserted as the new
                                // start, and a raised copy goes in front of it. The route
                                // therefore moves up to the crossing, plunges there, and closes on
                                // the same point.
                                myOutputList.Add(Current1.ToByteArray());
                                myOutputList.Insert(0, Current1.ToByteArray());
                                Current1.SetUp();
                                myOutputList.Insert(0, Current1.ToByteArray());
                                return true;
                            }
                        }
                        Check2 = Check1.Clone();
                    }
                }
            }
            return false;
        }
    }
}
