using System.Collections.Generic;


using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Utility.CNC
{
    public class StartPoint
    {
        public StartPoint()
        {
        }

        /// <summary>
        /// Findet raus, ob geschlossene Linie vorliegt und ob ein Positionsname start als letzte Position
        /// </summary>
        /// <param name="aList"></param>
        /// <returns></returns>
        public bool IsCase(List<byte[]> aList)
        {
            if (aList.Count > 2)
            {

                //es werden maximal 3 verglichen
                Polygon xFirst = new Polygon(aList[0]);
                Polygon xLast = new Polygon(aList[aList.Count - 1]);

                //der erste und letzte Auftrag müssen im Materail sein.
                if (xFirst.CompareXYZA(xLast) && xLast.IsDown())
                {
                    bool xFirstNotWithMaterial = false;
                    bool xLasttNotWithMaterial = false;

                    //es darf kein Datensatz mit einer Verfahrbewegung außerhalb
                    //des Materials abgelegt sein.
                    foreach (byte[] x in aList)
                    {
                        if (Polygon.IsDown(x))
                        {
                            // A down record after an up that came after a down means material was
                            // left and entered again.
                            if (xFirstNotWithMaterial == false && xLasttNotWithMaterial == true)
                            {
                                return false;
                            }
                            xFirstNotWithMaterial = true;
                            xLasttNotWithMaterial = true;
                        }
                        else
                        {
                            xFirstNotWithMaterial = false;
                        }
                    }
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// setzt aktuelle Position als StartPosition
        /// </summary>
        /// <param name="aList"></param>
        /// <param name="aStartIndex"></param>
        public void Set(List<byte[]> aList, int aStartIndex)
        {
            if (IsCase(aList) && aList.Count > aStartIndex+1)
            {
                List<byte[]> xList = new List<byte[]>();
                xList.AddRange(aList.GetRange(aStartIndex, aList.Count - aStartIndex));
                // If record 0 is up, it is dropped and the records are copied from index 1, so the
                // up move is not repeated in the middle of the cut.
                if (Polygon.IsDown(aList[0]))
                {
                    xList.AddRange(aList.GetRange(0, aStartIndex+1));
                }
                else
                {
                    xList.AddRange(aList.GetRange(1, aStartIndex));
                }
                // The list is cleared and refilled in place, so callers that hold the same list
                // object see the new order.
                aList.Clear();
                aList.AddRange(xList);
            }
        }
    }
}
