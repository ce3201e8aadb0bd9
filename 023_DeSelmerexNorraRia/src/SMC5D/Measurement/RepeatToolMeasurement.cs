/*
 * Collects raw step counts from repeated tool measurements and judges them. Callers add points one
 * by one, ask IsRepeatToolMeasurement whether enough were taken, and check IsMaximumDeviation on
 * neighbouring points. They then read the average, converted to axis units by
 * StepCalc.GetAxisResolution. The point list and the last deviation persist until
 * ClearMeasurementPoints, so one instance serves one measurement series.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.NorraRia.SMC5D.Measurement
{
    public class RepeatToolMeasurement
    {
        private RepeatToolMeasurementSettings myRepeatToolMeasurementSettings;
        /// <summary>
        /// Holds the deviation of the last pair compared by IsMaximumDeviation, which GetDeviation
        /// returns.
        /// </summary>
        private double myDeviation;
        private List<int> myMeasurementList = new List<int>();

        public RepeatToolMeasurement(RepeatToolMeasurementSettings aRepeatToolMeasurementSettings)
        {
            myRepeatToolMeasurementSettings = aRepeatToolMeasurementSettings;

        }

        public void AddMeasurementPoint(int aMeasurement)
        {
            myMeasurementList.Add(aMeasurement);
        }

        public List<int> GetListOfMeasurementPoints()
        {
            return myMeasurementList;
        }

        public void ClearMeasurementPoints()
        {
            myMeasurementList.Clear();
        }

        /// <summary>
        /// Without the licence checked here the count is not enforced and true is returned at once.
        /// </summary>
        public bool IsRepeatToolMeasurement(NorraRiaApp aParent)
        {
            if (!aParent.IsLicensingForThisFunctionAvailable(false, SoftwareVersion.Vers.Lis3L))
            {
                return true;
            }
            // Needs strictly more points than the setting: with a setting of 2, three points are
            // needed for true.
            if (myMeasurementList.Count > myRepeatToolMeasurementSettings.RepeatToolMeasurement)
            {
                return (true);
            }
            return (false);
        }

        public bool IsMaximumDeviation(SMCAxis aAxis)
        {
            if (myMeasurementList.Count < 1)
            {
                return false;
            }
            // Compares only neighbouring points. For 100, 103, 101 the differences 3 and 2 are
            // each multiplied by the axis resolution and tested against MaximumDeviation. A single
            // point reaches the i + 1 check at once and returns false.
            for (int i = 0; i < myMeasurementList.Count; i++)
            {
                if (i + 1 >= myMeasurementList.Count)
                {
                    return false;
                }
                int aResultMeasurement = Math.Abs(myMeasurementList[i] - myMeasurementList[i + 1]);
                myDeviation= StepCalc.GetAxisResolution(aAxis.StepsTurn, aAxis.WayTurn) * aResultMeasurement;
                if (myDeviation > (double)myRepeatToolMeasurementSettings.MaximumDeviation)
                {
                    return true;
                }
            }
            return false;
        }

        public double GetAverageMeasurementValue(SMCAxis aAxis)
        {
            int aSumOfMeasurement = 0;
            for (int i = 0; i < myMeasurementList.Count; i++)
            {
                aSumOfMeasurement += myMeasurementList[i];
            }
            // Integer division truncates before conversion: 10, 11 and 11 sum to 32 and give 10.
            // An empty list throws DivideByZeroException here.
            aSumOfMeasurement = aSumOfMeasurement / myMeasurementList.Count;
            return StepCalc.GetAxisResolution(aAxis.StepsTurn, aAxis.WayTurn) * aSumOfMeasurement;
        }

        public double GetDeviation()
        {
            return myDeviation;
        }
    }
}
