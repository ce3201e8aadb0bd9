/*
 * Copies motion-speed and automatic tool-change settings between the shared mySMCSettings object
 * and the dialog's controls. Each UpdateToControl overload fills a control from mySMCSettings, and
 * each UpdateFromControl overload writes a control's values back into it. Speed-increment values
 * are kept in the settings as ushort counts and shown in the controls divided by C_SpeedFactor;
 * writing back multiplies by the same factor and drops the fraction. The speed write-back methods
 * finish by calling SetToInitStruct and SetToInitReferenceStruct. The tool-offset list is shown as
 * one tree-list node per offset and is rebuilt from those nodes when read back.
 */
using System.Xml.Serialization;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Basics;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Nodes;


namespace De.Selmerex.SMC5D.Dialogs.Settings
{ public partial class Updater
    {
        /// <summary>
        /// Fills the slave speed control for X, Z, A and B from the settings; there is no null
        /// check here, so a null aSpeeds throws NullReferenceException at the first assignment.
        /// </summary>
        public void UpdateToControl(SpeedsSlave aSpeeds)
        {
            // X and Y share one combined XY field in the control, and only the X axis value is
            // read to fill it; the write-back methods copy that field into both X and Y.
            aSpeeds.MaximalSpeedXY = mySMCSettings.AxisX.MaximumSpeed;
            aSpeeds.MaximalSpeedZ = mySMCSettings.AxisZ.MaximumSpeed;
            aSpeeds.MaximalSpeedA = mySMCSettings.AxisA.MaximumSpeed;
            aSpeeds.MaximalSpeedB = mySMCSettings.AxisB.MaximumSpeed;

            // Reference speeds follow the same XY pairing as the maximum speeds: X supplies the
            // shown value, and on write-back X and Y both receive it.
            aSpeeds.ReferenceSpeedXY = mySMCSettings.AxisX.ReferenceSpeed;
            aSpeeds.ReferenceSpeedZ = mySMCSettings.AxisZ.ReferenceSpeed;
            aSpeeds.ReferenceSpeedA = mySMCSettings.AxisA.ReferenceSpeed;
            aSpeeds.ReferenceSpeedB = mySMCSettings.AxisB.ReferenceSpeed;
            aSpeeds.ReferenceAcceleration = mySMCSettings.ReferenceAcceleration;

            // The axes store start/stop speed as double but the control takes decimal; converting
            // a double outside decimal's range or a NaN to decimal throws OverflowException.
            aSpeeds.StartStopSpeedX = (decimal)mySMCSettings.AxisX.StartStopSpeed;
            aSpeeds.StartStopSpeedY = (decimal)mySMCSettings.AxisY.StartStopSpeed;
            aSpeeds.StartStopSpeedZ = (decimal)mySMCSettings.AxisZ.StartStopSpeed;
            aSpeeds.StartStopSpeedA = (decimal)mySMCSettings.AxisA.StartStopSpeed;
            aSpeeds.StartStopSpeedB = (decimal)mySMCSettings.AxisB.StartStopSpeed;
            aSpeeds.ConstantWorkingSpeed = mySMCSettings.ConstantWorkingSpeed;

            aSpeeds.Slope = mySMCSettings.Slope;
            aSpeeds.PauseSlope = mySMCSettings.PauseSlope;

            // Each stored increment is divided by C_SpeedFactor for display, and UpdateFromControl
            // multiplies by the same factor, so a value survives the round trip only up to the
            // fraction the ushort cast drops.
            aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampy = mySMCSettings.SpeedIncrement / C_SpeedFactor;
            aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyX = mySMCSettings.SpeedIncrementX / C_SpeedFactor;
            aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyY = mySMCSettings.SpeedIncrementY / C_SpeedFactor;
            aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyZ = mySMCSettings.SpeedIncrementZ / C_SpeedFactor;
            aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyA = mySMCSettings.SpeedIncrementA / C_SpeedFactor;
            aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyB = mySMCSettings.SpeedIncrementB / C_SpeedFactor;
            aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyC = mySMCSettings.SpeedIncrementC / C_SpeedFactor;
            // The on/off switch for axis-related acceleration is copied separately from the
            // per-axis increments above, which are filled whether or not it is on.
            aSpeeds.AxisRelatedAcceleration = mySMCSettings.AxisRelatedAccelerationOnOff;
            aSpeeds.SpeedAFactor = mySMCSettings.ASpeedFactor;
            // The reference increment uses the same C_SpeedFactor scaling as the per-axis
            // increments, so the display and write-back paths have to use the same factor.
            aSpeeds.RefKwant_rampy =mySMCSettings.RefSpeedIncrement/ C_SpeedFactor;
            aSpeeds.ReduceJerking = mySMCSettings.ReduceJerking;
            aSpeeds.ChangerLevel = mySMCSettings.SpeedChangerLevel;
            
            

        }
    
        /// <summary>
        /// Writes the full speed control, including the C axis and the measuring speeds, back into
        /// the settings; a null control leaves the settings unchanged.
        /// </summary>
        public void UpdateFromControl(Speeds aSpeeds)
        {
            if (aSpeeds == null)
                return; ;
            // The combined XY value is written to both X and Y, so the two axes end up with the
            // same maximum speed.
            mySMCSettings.AxisX.MaximumSpeed = aSpeeds.MaximalSpeedXY;
            mySMCSettings.AxisY.MaximumSpeed = aSpeeds.MaximalSpeedXY;
            mySMCSettings.AxisZ.MaximumSpeed = aSpeeds.MaximalSpeedZ;
            mySMCSettings.AxisA.MaximumSpeed = aSpeeds.MaximalSpeedA;
            mySMCSettings.AxisB.MaximumSpeed = aSpeeds.MaximalSpeedB;
            mySMCSettings.AxisC.MaximumSpeed = aSpeeds.MaximalSpeedC;

            mySMCSettings.AxisX.ReferenceSpeed = aSpeeds.ReferenceSpeedXY;
            mySMCSettings.AxisY.ReferenceSpeed = aSpeeds.ReferenceSpeedXY;
            mySMCSettings.AxisZ.ReferenceSpeed = aSpeeds.ReferenceSpeedZ;
            mySMCSettings.AxisA.ReferenceSpeed = aSpeeds.ReferenceSpeedA;
            mySMCSettings.AxisB.ReferenceSpeed = aSpeeds.ReferenceSpeedB;
            mySMCSettings.AxisC.ReferenceSpeed = aSpeeds.ReferenceSpeedC;
            mySMCSettings.ReferenceAcceleration = aSpeeds.ReferenceAcceleration;

            // Converting decimal to double cannot overflow, but very precise decimal values may
            // round to the nearest double.
            mySMCSettings.AxisX.StartStopSpeed = (double)aSpeeds.StartStopSpeedX;
            mySMCSettings.AxisY.StartStopSpeed = (double)aSpeeds.StartStopSpeedY;
            mySMCSettings.AxisZ.StartStopSpeed = (double)aSpeeds.StartStopSpeedZ;
            mySMCSettings.AxisA.StartStopSpeed = (double)aSpeeds.StartStopSpeedA;
            mySMCSettings.AxisB.StartStopSpeed = (double)aSpeeds.StartStopSpeedB;
            mySMCSettings.AxisC.StartStopSpeed = (double)aSpeeds.StartStopSpeedC;
            mySMCSettings.ConstantWorkingSpeed = aSpeeds.ConstantWorkingSpeed;
            
            // The Z zero-point scan speed and the tool and scanner measuring speeds are written
            // only by this overload; the SpeedsSlave overload leaves them unchanged.
            mySMCSettings.MeasureZForZeroPoint.AutomaticallyZScanSpeed = aSpeeds.ZheightForZeroPointMeasureSpeed;
            mySMCSettings.MeasureToolSpeed = aSpeeds.MeasurementSpeed;
            mySMCSettings.MeasureScanSpeed = aSpeeds.MeasuringSpeedScanner;
            // The product is cast to ushort, which drops the fractional part: a product of 257.9
            // is stored as 257, so a value read back can sit slightly below what was entered.
            mySMCSettings.SpeedIncrement = (ushort)(aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampy*C_SpeedFactor);
            mySMCSettings.SpeedIncrementX = (ushort)(aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyX * C_SpeedFactor);
            mySMCSettings.SpeedIncrementY = (ushort)(aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyY * C_SpeedFactor);
            mySMCSettings.SpeedIncrementZ = (ushort)(aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyZ * C_SpeedFactor);
            mySMCSettings.SpeedIncrementA = (ushort)(aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyA * C_SpeedFactor);
            mySMCSettings.SpeedIncrementB = (ushort)(aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyB * C_SpeedFactor);
            mySMCSettings.SpeedIncrementC = (ushort)(aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyC * C_SpeedFactor);
            mySMCSettings.AxisRelatedAccelerationOnOff= aSpeeds.AxisRelatedAcceleration;
            mySMCSettings.ASpeedFactor = aSpeeds.SpeedAFactor;
            mySMCSettings.Slope = aSpeeds.Slope;
            mySMCSettings.PauseSlope = aSpeeds.PauseSlope;
            mySMCSettings.RefSpeedIncrement = (ushort)(aSpeeds.RefKwant_rampy * C_SpeedFactor);
            mySMCSettings.ReduceJerking = aSpeeds.ReduceJerking;
            mySMCSettings.SpeedChangerLevel = aSpeeds.ChangerLevel;
            // These two calls follow every assignment, so anything they derive from mySMCSettings
            // sees the values just written rather than the old ones.
            mySMCSettings.SetToInitStruct();
            mySMCSettings.SetToInitReferenceStruct();

        }
        /// <summary>
        /// Writes the slave speed control back for X, Z, A and B plus every speed increment
        /// including C; it returns without writing anything if either argument is null.
        /// </summary>
        public void UpdateFromControl(SpeedsSlave aSpeeds, AxisSlave aAxis)
        {
            if (aSpeeds==null|| aAxis == null)
                return; ;
            // As in the other overload, the XY maximum speed is written to both the X and Y axes.
            mySMCSettings.AxisX.MaximumSpeed = aSpeeds.MaximalSpeedXY;
            mySMCSettings.AxisY.MaximumSpeed = aSpeeds.MaximalSpeedXY;
            mySMCSettings.AxisZ.MaximumSpeed = aSpeeds.MaximalSpeedZ;
            mySMCSettings.AxisA.MaximumSpeed = aSpeeds.MaximalSpeedA;
            mySMCSettings.AxisB.MaximumSpeed = aSpeeds.MaximalSpeedB;

            mySMCSettings.AxisX.ReferenceSpeed = aSpeeds.ReferenceSpeedXY;
            mySMCSettings.AxisY.ReferenceSpeed = aSpeeds.ReferenceSpeedXY;
            mySMCSettings.AxisZ.ReferenceSpeed = aSpeeds.ReferenceSpeedZ;
            mySMCSettings.AxisA.ReferenceSpeed = aSpeeds.ReferenceSpeedA;
            mySMCSettings.AxisB.ReferenceSpeed = aSpeeds.ReferenceSpeedB;
            mySMCSettings.ReferenceAcceleration = aSpeeds.ReferenceAcceleration;

            mySMCSettings.AxisX.StartStopSpeed = (double)aSpeeds.StartStopSpeedX;
            mySMCSettings.AxisY.StartStopSpeed = (double)aSpeeds.StartStopSpeedY;
            mySMCSettings.AxisZ.StartStopSpeed = (double)aSpeeds.StartStopSpeedZ;
            mySMCSettings.AxisA.StartStopSpeed = (double)aSpeeds.StartStopSpeedA;
            mySMCSettings.AxisB.StartStopSpeed = (double)aSpeeds.StartStopSpeedB;
            mySMCSettings.ConstantWorkingSpeed = aSpeeds.ConstantWorkingSpeed;
            // The same ushort scaling as in the Speeds overload applies: each displayed increment
            // is multiplied by C_SpeedFactor and truncated toward zero.
            mySMCSettings.SpeedIncrement = (ushort)(aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampy * C_SpeedFactor);
            mySMCSettings.SpeedIncrementX = (ushort)(aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyX * C_SpeedFactor);
            mySMCSettings.SpeedIncrementY = (ushort)(aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyY * C_SpeedFactor);
            mySMCSettings.SpeedIncrementZ = (ushort)(aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyZ * C_SpeedFactor);
            mySMCSettings.SpeedIncrementA = (ushort)(aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyA * C_SpeedFactor);
            mySMCSettings.SpeedIncrementB = (ushort)(aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyB * C_SpeedFactor);
            mySMCSettings.SpeedIncrementC = (ushort)(aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyC * C_SpeedFactor);
            mySMCSettings.AxisRelatedAccelerationOnOff = aSpeeds.AxisRelatedAcceleration;
            mySMCSettings.ASpeedFactor = aSpeeds.SpeedAFactor;
            mySMCSettings.Slope = aSpeeds.Slope;
            mySMCSettings.PauseSlope = aSpeeds.PauseSlope;
            mySMCSettings.RefSpeedIncrement = (ushort)(aSpeeds.RefKwant_rampy * C_SpeedFactor);
            mySMCSettings.ReduceJerking = aSpeeds.ReduceJerking;
            mySMCSettings.SpeedChangerLevel = aSpeeds.ChangerLevel;
            // The init structures are rebuilt last, after every field above has been set, just as
            // in the Speeds overload.
            mySMCSettings.SetToInitStruct();
            mySMCSettings.SetToInitReferenceStruct();
        }
        /// <summary>
        /// Returns the largest steps-per-turn among the axes marked as used, with 1600 as the
        /// lowest possible result. For example, with X used at 800, Z used at 3200 and A unused at
        /// 6400, the result is 3200; if every used axis is at or below 1600, the result is 1600.
        /// </summary>
        private double GetMaxSTepTurn(Axis aAxis)
        {
            double vReturn = 1600;
            // An axis counts only when its Used flag is set, so a large value on a disabled axis
            // never raises the result.
            if (aAxis.StepsTurnX > vReturn && aAxis.XUsed)
                vReturn = aAxis.StepsTurnX;
            if (aAxis.StepsTurnY > vReturn && aAxis.YUsed)
                vReturn = aAxis.StepsTurnY;
            if (aAxis.StepsTurnZ > vReturn && aAxis.ZUsed)
                vReturn = aAxis.StepsTurnZ;
            if (aAxis.StepsTurnA > vReturn && aAxis.AUsed)
                vReturn = aAxis.StepsTurnA;
            if (aAxis.StepsTurnB > vReturn && aAxis.BUsed)
                vReturn = aAxis.StepsTurnB;
            return vReturn;
        }
        /// <summary>
        /// Fills the automatic tool-change control from AutoToolChangeSettings, including the
        /// stored offsets, which are added to the OffsetXYZ tree as nodes.
        /// </summary>
        public void UpdateToControl(Autotool aAutotool, SMC5dSettings aSMC5dSettings)
        {
            // The mask mode is 0 when tool change is off, 1 when it is on and moves in Z, and 2
            // when it is on and moves in X or Y; UpdateFromControl reads the on state back through
            // IsOn().
            if (mySMCSettings.AutoToolChangeSettings.On == false)
                aAutotool.SetMask(0);
            else if (mySMCSettings.AutoToolChangeSettings.WayInZ == true)
                aAutotool.SetMask(1);
            else aAutotool.SetMask(2);

            aAutotool.AutotoolMask.ZType = mySMCSettings.AutoToolChangeSettings.WayInZ;
            // Only WayInX is shown; when reading back, MoveXorY true means X and false means Y,
            // and WayInY is set to its opposite.
            aAutotool.AutotoolMask.MoveXorY = mySMCSettings.AutoToolChangeSettings.WayInX;
            aAutotool.AutotoolMask.WaitingPeriod = (decimal)mySMCSettings.AutoToolChangeSettings.WaitTime;

            aAutotool.AutotoolMask.ChangeSpeed = (decimal)mySMCSettings.AutoToolChangeSettings.Speed;
            aAutotool.AutotoolMask.SpeedUp = (decimal)mySMCSettings.AutoToolChangeSettings.PUSpeed;
            aAutotool.AutotoolMask.DistanceZ = (decimal)mySMCSettings.AutoToolChangeSettings.Way;
            aAutotool.AutotoolMask.DistanceXY = (decimal)mySMCSettings.AutoToolChangeSettings.WayXY;
            aAutotool.AutotoolMask.BusyArgbColor = mySMCSettings.AutoToolChangeSettings.BusyArgbColor;
            aAutotool.AutotoolMask.FreeArgbColor = mySMCSettings.AutoToolChangeSettings.FreeArgbColor;
            aAutotool.AutotoolMask.UnUsedArgbColor = mySMCSettings.AutoToolChangeSettings.UnUsedArgbColor;
            aAutotool.AutotoolMask.ReferenceMove = mySMCSettings.AutoToolChangeSettings.Reference;

            aAutotool.AutotoolMask.T0 = mySMCSettings.AutoToolChangeSettings.UseT0;
            aAutotool.AutotoolMask.ZTop = (decimal)mySMCSettings.AutoToolChangeSettings.ZTop;
            aAutotool.AutotoolMask.CloseClampingDevice = mySMCSettings.AutoToolChangeSettings.CloseAfterPutOffs;
            aAutotool.AutotoolMask.CloseClampingDeviceVersion = mySMCSettings.AutoToolChangeSettings.CloseClampingDeviceVersion;


            aAutotool.AutotoolMask.AllowFreeDevPlaces = mySMCSettings.AutoToolChangeSettings.AutoToolChangeHavePlaces;
            aAutotool.AutotoolMask.FreepuffOn = mySMCSettings.AutoToolChangeSettings.FreePuffOn;
            aAutotool.AutotoolMask.FreePuffPeriodOfTime = (decimal)mySMCSettings.AutoToolChangeSettings.FreePuffSec;
            // Pin settings are turned into output and input numbers for the control, and
            // UpdateFromControl turns them back with the matching GetOutput and GetInput calls.
            aAutotool.AutotoolMask.FreePuffOutput = OutputConverter.GetOutputNumber(mySMCSettings.AutoToolChangeSettings.FreePuffPin);
            aAutotool.AutotoolMask.FreePuffPermanently = mySMCSettings.AutoToolChangeSettings.FreePuffPermanently;
            aAutotool.AutotoolMask.FreepuffIfToolfetch = mySMCSettings.AutoToolChangeSettings.FreePuffFetchOn;
            aAutotool.AutotoolMask.FreepuffIfToolPutOf = mySMCSettings.AutoToolChangeSettings.FreePuffPutOffOn;
            aAutotool.AutotoolMask.FreepuffIfToolMeasuring = mySMCSettings.AutoToolChangeSettings.FreePuffMeasureToolOn;
            aAutotool.AutotoolMask.FreepuffIfToolMeasuringZUp = mySMCSettings.AutoToolChangeSettings.FreePuffMeasureToolOnZUp;

            aAutotool.AutotoolMask.HoodOn = mySMCSettings.AutoToolChangeSettings.HoodOn;
            aAutotool.AutotoolMask.WhenMeasured = mySMCSettings.AutoToolChangeSettings.WhenMeasured;
            aAutotool.AutotoolMask.HoodOutput = OutputConverter.GetOutputNumber(mySMCSettings.AutoToolChangeSettings.HoodOutput);
            aAutotool.AutotoolMask.HoodInput = InputConverter.GetInputNumber(mySMCSettings.AutoToolChangeSettings.HoodInput);
            aAutotool.AutotoolMask.HoodInputInvert = mySMCSettings.AutoToolChangeSettings.HoodInputInvert;
            aAutotool.AutotoolMask.HoodInputOn = mySMCSettings.AutoToolChangeSettings.HoodInputOn;

            // X through B come from StartPosition, and so do the A and B enable flags, while the X
            // and Y enable flags are stored directly on AutoToolChangeSettings.
            aAutotool.AutotoolMask.PositionX = mySMCSettings.AutoToolChangeSettings.StartPosition.X;
            aAutotool.AutotoolMask.PositionY = mySMCSettings.AutoToolChangeSettings.StartPosition.Y;
            aAutotool.AutotoolMask.PositionZ = mySMCSettings.AutoToolChangeSettings.StartPosition.Z;
            aAutotool.AutotoolMask.PositionA = mySMCSettings.AutoToolChangeSettings.StartPosition.A;
            aAutotool.AutotoolMask.PositionB = mySMCSettings.AutoToolChangeSettings.StartPosition.B;
            aAutotool.AutotoolMask.PositionXOn = mySMCSettings.AutoToolChangeSettings.XOn;
            aAutotool.AutotoolMask.PositionYOn = mySMCSettings.AutoToolChangeSettings.YOn;
            aAutotool.AutotoolMask.PositionAOn = mySMCSettings.AutoToolChangeSettings.StartPosition.Aon;
            aAutotool.AutotoolMask.PositionBOn = mySMCSettings.AutoToolChangeSettings.StartPosition.Bon;

            TreeListNode vTreeListNode = null;
            // Nodes are appended in list order, so node i in OffsetXYZ matches offset i, which
            // UpdateFromControl relies on when it rebuilds the list by node index.
            for (int vToolListID = 0; vToolListID < mySMCSettings.AutoToolChangeSettings.AutoToolOffset.Count; vToolListID++)
            {//Speicher der Zusatzoffsets
                AutoToolOffset vAutoToolOffset = mySMCSettings.AutoToolChangeSettings.AutoToolOffset[vToolListID];
                AddTooList(aAutotool.AutotoolMask, vToolListID, vAutoToolOffset, vTreeListNode);
            }
            // The absolute-display flag is copied after the nodes are added; the node values
            // themselves come straight from the stored offsets.
            aAutotool.AutotoolMask.ShowTreeListAsAbsPositions = mySMCSettings.AutoToolChangeSettings.ShowTreeListAsAbsPositions;

        }
        /// <summary>
        /// Appends one root node to OffsetXYZ for a single offset and fills its columns; the aNode
        /// argument is replaced by the newly appended node.
        /// </summary>
        private void AddTooList(AutotoolMask aAutotoolMask, int aIndex, AutoToolOffset aOffset, TreeListNode aNode)
        {

            aNode = aAutotoolMask.OffsetXYZ.AppendNode(null, null);
            // Numeric cells are stored as boxed decimal, and UpdateFromControl unboxes them as
            // decimal, so a cell of another type would make that read throw InvalidCastException.
            aNode.SetValue("Active", aOffset.View);
            aNode.SetValue("Txx", (decimal)aOffset.Txx);
            // The T column is a tool number computed from the index: with UseT0 set, index 0 shows
            // "0"; otherwise it shows "1". This column is never read back.
            if (mySMCSettings.AutoToolChangeSettings.UseT0 == true)
                aNode.SetValue("T", aIndex.ToString());
            else aNode.SetValue("T", (aIndex + 1).ToString());
            aNode.SetValue("X", (decimal)aOffset.X);
            aNode.SetValue("Y", (decimal)aOffset.Y);
            aNode.SetValue("Z", (decimal)aOffset.Z);
            aNode.SetValue("A", (decimal)aOffset.A);
            aNode.SetValue("B", (decimal)aOffset.B);

        }
        /// <summary>
        /// Writes the tool-change control back into AutoToolChangeSettings; a null control leaves
        /// the settings unchanged. The offset list is cleared and rebuilt from the tree nodes.
        /// </summary>
        public void UpdateFromControl(Autotool aAutotool, SMC5dSettings aSMC5dSettings)
        {

            if (aAutotool == null)
                return; ;
            mySMCSettings.AutoToolChangeSettings.On = aAutotool.IsOn();
            mySMCSettings.AutoToolChangeSettings.WayInZ = aAutotool.AutotoolMask.ZType;
            // Exactly one travel direction flag is left set: moving in Z clears both X and Y, and
            // otherwise MoveXorY picks X when true and Y when false.
            if (mySMCSettings.AutoToolChangeSettings.WayInZ == true)
            { mySMCSettings.AutoToolChangeSettings.WayInX = false; mySMCSettings.AutoToolChangeSettings.WayInY = false; }
            else
            {
                mySMCSettings.AutoToolChangeSettings.WayInX = aAutotool.AutotoolMask.MoveXorY;
                mySMCSettings.AutoToolChangeSettings.WayInY = !aAutotool.AutotoolMask.MoveXorY;
            }
            
            // Converting decimal to int drops the fraction, so 2.9 becomes 2, and throws
            // OverflowException if the value is outside the int range.
            mySMCSettings.AutoToolChangeSettings.WaitTime = (int)aAutotool.AutotoolMask.WaitingPeriod;
            mySMCSettings.AutoToolChangeSettings.Speed = (double)aAutotool.AutotoolMask.ChangeSpeed;
            mySMCSettings.AutoToolChangeSettings.PUSpeed = (double)aAutotool.AutotoolMask.SpeedUp;
            mySMCSettings.AutoToolChangeSettings.Way = (double)aAutotool.AutotoolMask.DistanceZ;
            mySMCSettings.AutoToolChangeSettings.WayXY = (double)aAutotool.AutotoolMask.DistanceXY;
            mySMCSettings.AutoToolChangeSettings.BusyArgbColor = aAutotool.AutotoolMask.BusyArgbColor;
            mySMCSettings.AutoToolChangeSettings.FreeArgbColor = aAutotool.AutotoolMask.FreeArgbColor;
            mySMCSettings.AutoToolChangeSettings.UnUsedArgbColor = aAutotool.AutotoolMask.UnUsedArgbColor;
            mySMCSettings.AutoToolChangeSettings.Reference = aAutotool.AutotoolMask.ReferenceMove;

            mySMCSettings.AutoToolChangeSettings.UseT0 = aAutotool.AutotoolMask.T0;
            mySMCSettings.AutoToolChangeSettings.ZTop = (double)aAutotool.AutotoolMask.ZTop;
            mySMCSettings.AutoToolChangeSettings.CloseAfterPutOffs = aAutotool.AutotoolMask.CloseClampingDevice;
            mySMCSettings.AutoToolChangeSettings.CloseClampingDeviceVersion = aAutotool.AutotoolMask.CloseClampingDeviceVersion;


            mySMCSettings.AutoToolChangeSettings.AutoToolChangeHavePlaces = aAutotool.AutotoolMask.AllowFreeDevPlaces;
            mySMCSettings.AutoToolChangeSettings.FreePuffOn = aAutotool.AutotoolMask.FreepuffOn;
            mySMCSettings.AutoToolChangeSettings.FreePuffSec = (int)aAutotool.AutotoolMask.FreePuffPeriodOfTime;
            mySMCSettings.AutoToolChangeSettings.FreePuffPin = OutputConverter.GetOutput(aAutotool.AutotoolMask.FreePuffOutput);
            mySMCSettings.AutoToolChangeSettings.FreePuffPermanently = aAutotool.AutotoolMask.FreePuffPermanently;

            mySMCSettings.AutoToolChangeSettings.FreePuffFetchOn = aAutotool.AutotoolMask.FreepuffIfToolfetch;
            mySMCSettings.AutoToolChangeSettings.FreePuffPutOffOn = aAutotool.AutotoolMask.FreepuffIfToolPutOf;
            mySMCSettings.AutoToolChangeSettings.FreePuffMeasureToolOn = aAutotool.AutotoolMask.FreepuffIfToolMeasuring;
            mySMCSettings.AutoToolChangeSettings.FreePuffMeasureToolOnZUp = aAutotool.AutotoolMask.FreepuffIfToolMeasuringZUp;


            mySMCSettings.AutoToolChangeSettings.HoodOn = aAutotool.AutotoolMask.HoodOn;
            mySMCSettings.AutoToolChangeSettings.WhenMeasured = aAutotool.AutotoolMask.WhenMeasured;
            mySMCSettings.AutoToolChangeSettings.HoodOutput = OutputConverter.GetOutput(aAutotool.AutotoolMask.HoodOutput);
            mySMCSettings.AutoToolChangeSettings.HoodInput = InputConverter.GetInput(aAutotool.AutotoolMask.HoodInput);
            mySMCSettings.AutoToolChangeSettings.HoodInputInvert = aAutotool.AutotoolMask.HoodInputInvert;
            mySMCSettings.AutoToolChangeSettings.HoodInputOn = aAutotool.AutotoolMask.HoodInputOn;
            // A new ToolPosition is filled and assigned as a whole, so the stored start position
            // gets all of X to B and the A and B flags together.
            AutoToolSettings.ToolPosition vtoolPosition = new AutoToolSettings.ToolPosition();

            vtoolPosition.X = aAutotool.AutotoolMask.PositionX;
            vtoolPosition.Y = aAutotool.AutotoolMask.PositionY;
            vtoolPosition.Z = aAutotool.AutotoolMask.PositionZ;
            vtoolPosition.A = aAutotool.AutotoolMask.PositionA;
            vtoolPosition.B = aAutotool.AutotoolMask.PositionB;
            // The X and Y enable flags go onto AutoToolChangeSettings itself, not onto the
            // position object, mirroring how UpdateToControl reads them.
            mySMCSettings.AutoToolChangeSettings.XOn = aAutotool.AutotoolMask.PositionXOn;
            mySMCSettings.AutoToolChangeSettings.YOn = aAutotool.AutotoolMask.PositionYOn;
            vtoolPosition.Aon = aAutotool.AutotoolMask.PositionAOn;
            vtoolPosition.Bon = aAutotool.AutotoolMask.PositionBOn;
            mySMCSettings.AutoToolChangeSettings.StartPosition = vtoolPosition;


            // The stored offsets are discarded before the loop, so the settings end up holding
            // exactly one offset per node currently in the tree.
            mySMCSettings.AutoToolChangeSettings.AutoToolOffset.Clear();
            mySMCSettings.AutoToolChangeSettings.ShowTreeListAsAbsPositions = aAutotool.AutotoolMask.ShowTreeListAsAbsPositions;
            // SetToAbsolute(false) runs before the loop, so the node values copied into the
            // offsets are read after the mask leaves absolute display. The stored
            // ShowTreeListAsAbsPositions flag still keeps the user's choice.
            if (aAutotool.AutotoolMask.ShowTreeListAsAbsPositions==true)
                aAutotool.AutotoolMask.SetToAbsolute(false);
            for (int vToolListID = 0; vToolListID < aAutotool.AutotoolMask.OffsetXYZ.Nodes.Count; vToolListID++)
            {//Speicher der Zusatzoffsets
                AutoToolOffset vAutoToolOffset = new AutoToolOffset();
                // Each cell is cast straight from its boxed object; an Active cell holding null or
                // a non-bool value, or a numeric cell not boxed as decimal, throws here.
                vAutoToolOffset.View = (bool)aAutotool.AutotoolMask.OffsetXYZ.Nodes[vToolListID].GetValue("Active");
                var xx = aAutotool.AutotoolMask.OffsetXYZ.Nodes[vToolListID].GetValue("Txx");
                // Txx is truncated to an int; the T column is not read, because UpdateToControl
                // recomputes it from the node's position.
                vAutoToolOffset.Txx = (int)((decimal)xx);
                var valsX = aAutotool.AutotoolMask.OffsetXYZ.Nodes[vToolListID].GetValue("X");
                vAutoToolOffset.X = (double)((decimal)valsX);
                var valsY = aAutotool.AutotoolMask.OffsetXYZ.Nodes[vToolListID].GetValue("Y");
                vAutoToolOffset.Y = (double)((decimal)valsY);
                var valsZ = aAutotool.AutotoolMask.OffsetXYZ.Nodes[vToolListID].GetValue("Z");
                vAutoToolOffset.Z = (double)((decimal)valsZ);
                var valsA = aAutotool.AutotoolMask.OffsetXYZ.Nodes[vToolListID].GetValue("A");
                vAutoToolOffset.A = (double)((decimal)valsA);
                var valsB= aAutotool.AutotoolMask.OffsetXYZ.Nodes[vToolListID].GetValue("B");
                vAutoToolOffset.B = (double)((decimal)valsB);
                // Offsets are added in node order, so a node's position in the tree becomes its
                // index in AutoToolOffset.
                mySMCSettings.AutoToolChangeSettings.AutoToolOffset.Add(vAutoToolOffset);
            }
        }

        /// <summary>
        /// Fills the tool-change safety control from AutoToolChangeSettings; like the other
        /// UpdateToControl methods, it has no null check on the control.
        /// </summary>
        public void UpdateToControl(AutotoolSecurity aAutotoolSecurity, SMC5dSettings aSMC5dSettings)
        {
            aAutotoolSecurity.SpindleCheckOn = mySMCSettings.AutoToolChangeSettings.RelaySpindleCheckOn;
            aAutotoolSecurity.SpindleCheckOff = mySMCSettings.AutoToolChangeSettings.RelaySpindleCheckOff;
            aAutotoolSecurity.AllowMeasuringOutside = mySMCSettings.AutoToolChangeSettings.AllowMeasuringOutside;
            // Input pins are shown as input numbers produced by InputConverter.GetInputNumber, the
            // same conversion used for the hood input.
            aAutotoolSecurity.RelaySpindle = InputConverter.GetInputNumber(mySMCSettings.AutoToolChangeSettings.RelaySpindelCheck);
            aAutotoolSecurity.RelaySpindleInvert = mySMCSettings.AutoToolChangeSettings.RelaySpindelCheckInvert;
            // The clamping-device check delay is converted to decimal for the control; a stored
            // value outside decimal's range would throw OverflowException.
            aAutotoolSecurity.RelaySpindelCheckDelay = (decimal)mySMCSettings.AutoToolChangeSettings.ClampingDeviceCheckDelay;
            // The X and Y moves after raising Z at the changer come from MoveAfterAutoToolUp, and
            // those after the tool-measure scan come from MoveAfterScanUP.
            aAutotoolSecurity.XFromToChanger = mySMCSettings.AutoToolChangeSettings.MoveAfterAutoToolUp.X;
            aAutotoolSecurity.YFromToChanger = mySMCSettings.AutoToolChangeSettings.MoveAfterAutoToolUp.Y;
            aAutotoolSecurity.XFromToToolMeasure = mySMCSettings.AutoToolChangeSettings.MoveAfterScanUP.X;
            aAutotoolSecurity.YFromToToolMeasure = mySMCSettings.AutoToolChangeSettings.MoveAfterScanUP.Y;
             
            // The end-of-process moves and the zero move are copied as they are, with no check
            // that they agree with each other.
            aAutotoolSecurity.MoveXYAfterEnd = mySMCSettings.AutoToolChangeSettings.MoveXYAfterEnd;
            aAutotoolSecurity.MoveXAfterEnd = mySMCSettings.AutoToolChangeSettings.MoveXAfterEnd;
            aAutotoolSecurity.MoveYAfterEnd = mySMCSettings.AutoToolChangeSettings.MoveYAfterEnd;
            aAutotoolSecurity.ZeroMoveAtTheEndOfProcess = mySMCSettings.AutoToolChangeSettings.ZeroMoveAtTheEndOfProcess;
            aAutotoolSecurity.CheckToolExcluded = mySMCSettings.AutoToolChangeSettings.CheckToolExcluded;
            aAutotoolSecurity.MinZ = mySMCSettings.AutoToolChangeSettings.MinZ;
            aAutotoolSecurity.MoveToFirstTool = mySMCSettings.AutoToolChangeSettings.MoveToFirstTool; 
            aAutotoolSecurity.CheckSpindleStoppedOn = mySMCSettings.AutoToolChangeSettings.CheckSpindleStopped;
            // The spindle-stopped input is converted to an input number the same way as the
            // spindle relay input above.
            aAutotoolSecurity.SpindleStoppedInput = InputConverter.GetInputNumber(mySMCSettings.AutoToolChangeSettings.SpindleStoppedInput);
            aAutotoolSecurity.SpindleStoppedInvert = mySMCSettings.AutoToolChangeSettings.SpindleStoppedInvert;
            // The spindle wait time is converted to decimal for the control's numeric field.
            aAutotoolSecurity.WaitingForSpindelStopp = (decimal)mySMCSettings.AutoToolChangeSettings.SpindleWaitTime;
            
        }
      
    }

}
