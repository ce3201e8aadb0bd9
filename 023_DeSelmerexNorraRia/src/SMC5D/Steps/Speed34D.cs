/*
 * Scans the CNC editor's vector byte arrays for feed speeds, but only when the document's file
 * type string is exactly "*.nc;*.ncp" and vectors exist; otherwise the queries return an empty
 * list or zero. CreateList gathers the distinct positive speeds in first-seen order, GetMaxSpeed
 * finds the largest, and GetSpeed scales a single value.
 */
using System.Collections.Generic;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.SMC5D.Steps
{
    public class Speed34D
    {
        NorraRiaDoc myDocument;

        /// <summary>
        /// Schritte lesen
        /// </summary>
        /// <param name="aDocument"></param>
        public Speed34D(NorraRiaDoc aDocument)
        {
            myDocument = aDocument;
        }

        /// <summary>
        /// Liste aller Geschwindigkeiten erzeugen
        /// </summary>
        public List<float> CreateList()
        {
            var myList = new List<float>();

            // Each array is decoded by Polygon.GetSpeed. Zero and negative speeds are skipped and
            // a speed already listed is not added again, so 1000, 0, 1000, 500 gives [1000, 500].
            if (myDocument.FileType == "*.nc;*.ncp" && myDocument.CncEditor.GetVectors().List.Count > 0)
            {
                foreach (byte[] myByteArray in myDocument.CncEditor.GetVectors().List)
                {
                    float mySpeed = Polygon.GetSpeed(myByteArray);
                    if (mySpeed > 0 && IsNewSpeed(myList, mySpeed))
                    {
                        myList.Add(mySpeed);
                    }
                }
            }

            return myList;
        }

        /// <summary>
        /// höchste Geschwindigkeit ermitteln
        /// </summary>
        public float GetMaxSpeed()
        {
            // Because it starts at 0, the result is 0 when nothing is scanned or no speed is
            // positive.
            float myMaxSpeed = 0f;

            if (myDocument.FileType == "*.nc;*.ncp" && myDocument.CncEditor.GetVectors().List.Count > 0)
            {
                foreach (byte[] myByteArray in myDocument.CncEditor.GetVectors().List)
                {
                    float mySpeed = Polygon.GetSpeed(myByteArray);
                    if (mySpeed > myMaxSpeed)
                    {
                        myMaxSpeed = mySpeed;
                    }
                }
            }

            return myMaxSpeed;
        }

        public static float GetSpeed(float aSpeed, float aFactor)
        {
            // Divides by 60 and multiplies by the factor; for example, 1200 with factor 0.5 gives
            // 10.
            return aSpeed / 60 * aFactor;
        }

        #region private
        private bool IsNewSpeed(List<float> aList, float aSpeed)
        {
            // A linear scan with exact float equality, so values that differ only by rounding
            // count as different speeds.
            foreach (float f in aList)
            {
                if (f == aSpeed)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion
    }
}
