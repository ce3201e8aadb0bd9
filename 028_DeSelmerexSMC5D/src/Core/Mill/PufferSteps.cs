using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Core.Mill
{
    /// <summary>
    /// Step 1 of the buffer: the last and the new coordinate (in axis steps) and the deltas made
    /// from them.
    /// </summary>
    internal class PufferStep1Data
    {
        private SMCSettings mySettings;

        public PufferStep1Data(SMCSettings aSettings)
        {
            mySettings = aSettings;
            Speed = new Speed(aSettings);
        }

        public Step Step1 { get; set; }
        public Step Step2 { get; set; }
        public List<DStruct> DeltaList { get; } = new List<DStruct>();
        public int DeltaListFileIndex { get; set; }
        public Delta Delta { get; } = new Delta();
        public Speed Speed { get; }

        /// <summary>
        /// The job starts at the machine position the connector reports.
        /// </summary>
        public void Init(Connector aConnector)
        {
            DeltaList.Clear();
            GlobPosition p = aConnector.GlobPosition;
            Step1 = new Step() { X = p.X, Y = p.Y, Z = p.Z, A = p.A, B = p.B, C = p.C };
        }

        public Step GetStep1MM()
        {
            Step s = Step1.GetCopy();
            s.X /= mySettings.GetXStepsMM();
            s.Y /= mySettings.GetYStepsMM();
            s.Z /= mySettings.GetZStepsMM();
            s.A /= mySettings.GetAStepsMM();
            s.B /= mySettings.GetBStepsMM();
            s.C /= mySettings.GetCStepsMM();
            return s;
        }

        public void SetNewStep1(Connector aConnector, Step aStepMM)
        {
            Step s = aStepMM.GetCopy();
            s.X = Math.Round(s.X * mySettings.GetXStepsMM(), 0);
            s.Y = Math.Round(s.Y * mySettings.GetYStepsMM(), 0);
            s.Z = Math.Round(s.Z * mySettings.GetZStepsMM(), 0);
            s.A = Math.Round(s.A * mySettings.GetAStepsMM(), 0);
            s.B = Math.Round(s.B * mySettings.GetBStepsMM(), 0);
            s.C = Math.Round(s.C * mySettings.GetCStepsMM(), 0);
            Step1 = s;
        }
    }

    /// <summary>
    /// Difference of two coordinates in axis steps.
    /// </summary>
    internal class Delta
    {
        public DStruct DStruct { get; private set; }

        /// <returns>True, if any axis moves.</returns>
        public bool CreateDelta(Step aStep1, Step aStep2)
        {
            DStruct = new DStruct()
            {
                DeltaX = (long)(aStep2.X - aStep1.X),
                DeltaY = (long)(aStep2.Y - aStep1.Y),
                DeltaZ = (long)(aStep2.Z - aStep1.Z),
                DeltaA = (long)(aStep2.A - aStep1.A),
                DeltaB = (long)(aStep2.B - aStep1.B),
                DeltaC = (long)(aStep2.C - aStep1.C)
            };
            return DStruct.IsDeltaValue();
        }
    }

    /// <summary>
    /// Step 2: index of the next delta whose start speed is computed (index - 1 is written).
    /// </summary>
    internal class PufferStep2Data
    {
        public int DeltaListIndex { get; set; }

        public void Init()
        {
            DeltaListIndex = 1;
        }
    }

    /// <summary>
    /// Step 3: where acceleration and braking are inserted next, and the speed to start from.
    /// </summary>
    internal class PufferStep3Data
    {
        public int InsertAccelerationBrakeIndex { get; set; }
        public uint StartSpeed { get; set; }

        public void Init(Connector aConnector)
        {
            InsertAccelerationBrakeIndex = 0;
            StartSpeed = 0;
        }
    }

    /// <summary>
    /// Step 4: index of the next delta converted to controller records.
    /// </summary>
    internal class PufferStep4Data
    {
        public int DeltaPicListIndex { get; set; }
        public bool StartSpeedSet { get; set; }

        public void Init()
        {
            DeltaPicListIndex = 0;
            StartSpeedSet = false;
        }
    }

    /// <summary>
    /// Start/stop speed in steps per second of the axis that leads a move.
    /// </summary>
    internal class StartStopSpeed
    {
        private SMCSettings mySettings;
        private Speed mySpeed;
        private LargestDelta myLargestDelta = new LargestDelta();

        public StartStopSpeed(SMCSettings aSettings)
        {
            mySettings = aSettings;
            mySpeed = new Speed(aSettings);
        }

        /// <summary>
        /// Start/stop speed of X in mm/s.
        /// </summary>
        public double GetMMSec()
        {
            return mySettings.AxisX.StartStopSpeed;
        }

        public uint Get()
        {
            return mySpeed.GetSpeed(AxisNumber.X, (float)GetMMSec());
        }

        /// <summary>
        /// Speed at the joint of two deltas: the start/stop speed of the axis leading the second.
        /// </summary>
        public uint Get(DStruct aDStruct1, DStruct aDStruct2)
        {
            myLargestDelta.GetLargestDelta(aDStruct2);
            return Get(myLargestDelta.Axis);
        }

        public uint GetBegin(DOPISZ_DANE aData)
        {
            DStruct d = new DStruct() { DeltaX = aData.X, DeltaY = aData.Y, DeltaZ = aData.Z, DeltaA = aData.A, DeltaB = aData.B, DeltaC = aData.C };
            myLargestDelta.GetLargestDelta(d);
            return Get(myLargestDelta.Axis);
        }

        private uint Get(AxisNumber aAxis)
        {
            switch (aAxis)
            {
                case AxisNumber.Y: return mySpeed.GetSpeed(aAxis, (float)mySettings.AxisY.StartStopSpeed);
                case AxisNumber.Z: return mySpeed.GetSpeed(aAxis, (float)mySettings.AxisZ.StartStopSpeed);
                case AxisNumber.A: return mySpeed.GetSpeed(aAxis, (float)mySettings.AxisA.StartStopSpeed);
                case AxisNumber.B: return mySpeed.GetSpeed(aAxis, (float)mySettings.AxisB.StartStopSpeed);
                case AxisNumber.C: return mySpeed.GetSpeed(aAxis, (float)mySettings.AxisC.StartStopSpeed);
            }
            return Get();
        }
    }

    /// <summary>
    /// Angle between two deltas in radians; Radius stays 0 for a sharp corner.
    /// </summary>
    internal class AngleBetweenVectors
    {
        public AngleBetweenVectors(SMCSettings aSettings)
        {
        }

        public double Alpha { get; private set; }
        public double Radius { get; private set; }

        public void CalculateAlphaAndRadius(DStruct aDStruct1, DStruct aDStruct2)
        {
            double[] a = { aDStruct1.DeltaX, aDStruct1.DeltaY, aDStruct1.DeltaZ, aDStruct1.DeltaA, aDStruct1.DeltaB, aDStruct1.DeltaC };
            double[] b = { aDStruct2.DeltaX, aDStruct2.DeltaY, aDStruct2.DeltaZ, aDStruct2.DeltaA, aDStruct2.DeltaB, aDStruct2.DeltaC };
            double dot = 0, la = 0, lb = 0;
            for (int i = 0; i < a.Length; i++)
            {
                dot += a[i] * b[i];
                la += a[i] * a[i];
                lb += b[i] * b[i];
            }
            Alpha = 0;
            Radius = 0;
            if (la > 0 && lb > 0)
            {
                Alpha = Math.Acos(Math.Max(-1, Math.Min(1, dot / Math.Sqrt(la * lb))));
            }
        }
    }

    /// <summary>
    /// Start speed at a corner: the full speed on a straight joint, falling to the start/stop
    /// speed at a right angle or sharper.
    /// </summary>
    internal class DeltaSpeed
    {
        private StartStopSpeed myStartStopSpeed;

        public DeltaSpeed(SMCSettings aSettings)
        {
            myStartStopSpeed = new StartStopSpeed(aSettings);
        }

        public uint GetSpeed(AngleBetweenVectors aAngle, DStruct aDStruct, DStruct aNext)
        {
            uint start = myStartStopSpeed.Get(aDStruct, aNext);
            uint max = Math.Min(aDStruct.MaxSpeed, aNext.MaxSpeed);
            if (aAngle.Alpha >= Math.PI / 2 || max <= start)
            {
                return start;
            }
            return (uint)(start + (max - start) * Math.Cos(aAngle.Alpha));
        }
    }

    /// <summary>
    /// Backlash of the mill: the controller takes up the slack itself (INIT2 carries the
    /// backlash steps), so the deltas pass unchanged.
    /// </summary>
    internal class Backlash
    {
        public Backlash(SMCSettings aSettings, GlobPosition aGlobPosition, StartBacklash aStartBacklash)
        {
        }

        public long GetDeltaX(long aDelta) { return aDelta; }
        public long GetDeltaY(long aDelta) { return aDelta; }
        public long GetDeltaZ(long aDelta) { return aDelta; }
        public long GetDeltaA(long aDelta) { return aDelta; }
        public long GetDeltaB(long aDelta) { return aDelta; }
        public long GetDeltaC(long aDelta) { return aDelta; }
    }
}
