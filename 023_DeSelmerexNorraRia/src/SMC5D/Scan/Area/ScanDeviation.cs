/*
 * Measures how far the scanned surface departs from planar cells by combining the four corner
 * heights of each grid cell and returning the largest result.
 */
using System;
using System.Collections;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Area
{
    public class ScanDeviation
    {
        private ScanData myScanData;

        public ScanDeviation(ScanData aScanData)
        {
            myScanData = aScanData;
        }

        /// <summary>
        /// For corners z(r,c), z(r,c+1), z(r+1,c) and z(r+1,c+1), the value is |z(r+1,c+1) -
        /// z(r,c+1) - z(r+1,c) + z(r,c)|, which is zero when the four corners lie in one plane;
        /// corners 0, 0, 0, 1 give 1. A null list, or one too short for a cell's base index, skips
        /// that cell, so the result stays 0 when no cell is checked.
        /// </summary>
        public double GetDeviation()
        {
            ArrayList xList = myScanData.ScanList;

            double aMax = 0;
            double aZli, aZre, aZlo, aZlu;
            bool aFirst = true;

            int Anzahl;
            Anzahl = 0;
            int aNumX = myScanData.ScanSettings.DivX + 1;
            int aNumY = myScanData.ScanSettings.DivY + 1;
            int aColumn;
            int aI;
            double aDev;
            do
            {
                aColumn = 0;
                do
                {
                    aI = Anzahl * aNumX + aColumn;
                    if (xList != null && xList.Count > aI)
                    {
                        aZli = ((ScanPoint)xList[aI]).Z;
                        aI = Anzahl * aNumX + aColumn + 1;

                        aZre = ((ScanPoint)xList[aI]).Z;

                        aI = (Anzahl + 1) * aNumX + aColumn;

                        aZlo = ((ScanPoint)xList[aI]).Z;

                        aI = (Anzahl + 1) * aNumX + aColumn + 1;

                        aZlu = ((ScanPoint)xList[aI]).Z;

                        aDev = System.Math.Abs(aZlu - aZre - aZlo + aZli);

                        if (aFirst || aDev > aMax)
                        {
                            aFirst = false;
                            aMax = aDev;
                        }
                    }
                    aColumn++;
                } while (aColumn < aNumX - 1);
                Anzahl++;
            } while (Anzahl < aNumY - 1);
            return aMax;
        }
    }
}
