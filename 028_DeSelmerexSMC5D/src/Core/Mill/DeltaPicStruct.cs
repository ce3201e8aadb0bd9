/*
 * Converts one DStruct into one or more P32OutputData records, each carrying a DOPISZ_DANE. The
 * segment is sliced by DeltaDivider so that every axis share fits 16 bits. Each slice gets the
 * packed axis word from DataOfAxes, along with status bits, wait, outputs and PWM copied from the
 * segment. Convert refills the same list each call, so callers must read DeltaStructList before
 * the next conversion.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Core.Mill
{
    class DeltaPicStruct
    {
        #region Convert
        public void Convert(DStruct aDStruct, uint aPicFreq)
        {
            myDeltaStructList.Clear();
            // The divider is re-initialised per segment, but the same DeltaDivider instance is
            // reused, so its fractional carries continue across segments.
            myDeltaDivider.InitDivider(myLargestDelta.GetLargestDelta(aDStruct));
            for (int i = 0; i < myDeltaDivider.Divider; i++)
            {
                P32OutputData lP32OutputData = new P32OutputData();
                DOPISZ_DANE lDP = new DOPISZ_DANE();
                // Every slice gets the same PIC speed, derived from the segment start speed and
                // aPicFreq.
                lDP.Speed = Pic32Speed.GetPicPeriodSpeed(aDStruct.StartSpeed, aPicFreq);
                // Only the first slice carries the segment time, so summing Time over the output
                // counts each segment once.
                if (i == 0)
                    lP32OutputData.Time = aDStruct.Time;
                lP32OutputData.Step = aDStruct.Step;
                lDP.X = myDeltaDivider.GetDelta(aDStruct, AxisNumber.X);
                lDP.Y = myDeltaDivider.GetDelta(aDStruct, AxisNumber.Y);
                lDP.Z = myDeltaDivider.GetDelta(aDStruct, AxisNumber.Z);
                lDP.A = myDeltaDivider.GetDelta(aDStruct, AxisNumber.A);
                lDP.B = myDeltaDivider.GetDelta(aDStruct, AxisNumber.B);
                lDP.C = myDeltaDivider.GetDelta(aDStruct, AxisNumber.C);
                lDP.ReduceFlip = aDStruct.ReduceFlip;
                // DataOfAxes.Set returns 0 for waiting segments, so those slices carry no axis or
                // direction bits.
                lDP.dane_osi = myDataOfAxes.Set(aDStruct, lDP);
                if (aDStruct.Down == true)
                {
                    // The down bit (value 2) is set only when the slice moves in X or Y.
                    if ((lDP.X != 0) || (lDP.Y != 0))
                        lDP.dane_Status += 2;
                }
                // The Pick_and_Place and MeasureMent status bits mirror the step's command bits.
                // The IsOne check before each add or subtract keeps a bit from being added twice
                // or removed while clear, either of which would carry or borrow into neighbouring
                // bits.
                if (ControlByte.IsOne((uint)EnumStatusBits.Pick_and_Place, (uint)lP32OutputData.Step.Commands) == true)
                {
                    if (ControlByte.IsOne((uint)EnumStatusBits.Pick_and_Place, (uint)lDP.dane_Status) == false)
                        lDP.dane_Status += (byte)EnumStatusBits.Pick_and_Place;
                }
                else if (ControlByte.IsOne((uint)EnumStatusBits.Pick_and_Place, (uint)lDP.dane_Status) == true)
                    lDP.dane_Status -= (byte)EnumStatusBits.Pick_and_Place;

                if (ControlByte.IsOne((uint)EnumStatusBits.MeasureMent, (uint)lP32OutputData.Step.Commands) == true)
                {
                    if (ControlByte.IsOne((uint)EnumStatusBits.MeasureMent, (uint)lDP.dane_Status) == false)
                        lDP.dane_Status += (byte)EnumStatusBits.MeasureMent;
                }
                else if (ControlByte.IsOne((uint)EnumStatusBits.MeasureMent, (uint)lDP.dane_Status) == true)
                    lDP.dane_Status -= (byte)EnumStatusBits.MeasureMent;

                lDP.Czekaj = aDStruct.Wait;
                lDP.WYJSCIA = (uint)aDStruct.Output;
                lDP.PWM_spindle = aDStruct.PWM;
                lP32OutputData.LineIndex = aDStruct.LineIndex;
                lP32OutputData.DOPISZ_DANE = lDP;
                myDeltaStructList.Add(lP32OutputData);
            }
        }
        #endregion Convert

        #region Data
        /// <summary>
        /// Returns the internal list, which the next Convert call clears.
        /// </summary>
        public List<P32OutputData> DeltaStructList { get { return myDeltaStructList; } }
        private DataOfAxes myDataOfAxes = new DataOfAxes();
        private DeltaDivider myDeltaDivider = new DeltaDivider();
        private LargestDelta myLargestDelta = new LargestDelta();

        List<P32OutputData> myDeltaStructList = new List<P32OutputData>();
        #endregion Data
    }
}
