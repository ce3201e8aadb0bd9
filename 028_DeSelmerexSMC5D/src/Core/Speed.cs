/*
 * Turns a requested speed for one move into the step rate of the move's lead axis and stores it as
 * the DStruct's MaxSpeed. SetSpeed is the entry point: it may raise the request to the start/stop
 * speed, reuses the previous result for a move without travel, and otherwise picks a per-axis or a
 * constant path-speed calculation. Both cap every moving axis at its configured maximum. They then
 * lower the lead axis rate until no other moving axis, covering its own share of steps in the same
 * time, exceeds its cap. The remaining overloads convert between speed and step rate through the
 * axis resolution.
 */
using System;
using De.Selmerex.SMC5D.Core.Mill;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Core
{
	/// <summary>
    /// Evaluates the right speed so the machine does not step out
	/// </summary>
	internal class Speed
	{
        /// <summary>
        /// Supplies the per-axis resolutions, the maximum speeds and the ConstantWorkingSpeed
        /// switch that are read on every call.
        /// </summary>
        SMCSettings mySettings;
        /// <summary>
        /// Result of the last move that had travel; it is returned again for a move whose largest
        /// delta is zero, so state carries from one SetSpeed call to the next, starting at 0.
        /// </summary>
        UInt32 myLastSpeed;
        /// <summary>
        /// Finds the lead axis; its Axis is read only after GetLargestDelta has been called on the
        /// current DStruct.
        /// </summary>
        LargestDelta myLargestDelta = new LargestDelta();

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="aSettings">settings</param>
        public Speed(SMCSettings aSettings)
        {
            mySettings = aSettings;
        }

        /// <summary>
		/// Sets the right speed
		/// </summary>
		/// <param name="aSpeed">speed in mms-1</param>
        public DStruct SetSpeed(DStruct aDStruct, float aSpeed, bool aEmulator)
        {
            // In emulator mode the request is raised to the start/stop speed from the settings, so
            // it never falls below that floor; outside emulator mode no lower bound applies.
            if (aEmulator)
            {
                StartStopSpeed mStartStopSpeed = new StartStopSpeed(mySettings);

                float minspeed = (float)mStartStopSpeed.GetMMSec();
                if (aSpeed < minspeed)
                {
                    aSpeed = minspeed;
                }
            }

            // A move with no travel on any axis keeps the rate of the previous move instead of
            // getting a new one.
            if (myLargestDelta.GetLargestDelta(aDStruct) == 0)
            {
                aDStruct.MaxSpeed = myLastSpeed;
                return aDStruct;
            }

            // ConstantWorkingSpeed from the settings picks how the lead rate is derived; both
            // branches store it in myLastSpeed and MaxSpeed.
            if (mySettings.ConstantWorkingSpeed)
            {
                myLastSpeed = GetSpeed(myLargestDelta.Axis, aSpeed, aDStruct);
                // The lead axis gets its share of the capped path speed, scaled by its fraction of
                // the Euclidean length of the step deltas.
                myLastSpeed = GetConstSpeed(myLargestDelta.Axis, aSpeed, aDStruct);
                aDStruct.MaxSpeed = myLastSpeed;
            }
            else
            {
                // Without constant working speed the lead axis runs at the requested rate, lowered
                // only as far as the other axes' caps require.
                myLastSpeed = GetSpeed(myLargestDelta.Axis, aSpeed, aDStruct);
                aDStruct.MaxSpeed = myLastSpeed;
            }
            return aDStruct;
        }


        /// <summary>
        /// Gets the real speed in dependency to min acceleration
        /// </summary>
        /// <param name="aAxis">the axis with the longest way</param>
        /// <param name="aSpeed">the speed in mms-1</param>
        /// <param name="aDStruct">the DStruct</param>
        /// <returns>calculated speed</returns>
        private UInt32 GetSpeed(AxisNumber aAxis, float aSpeed, DStruct aDStruct)
        {
            // An axis with zero delta keeps 0 here and is skipped by the ratio helper, which
            // checks its zero delta.
            double maxXSpeed = 0, maxYSpeed = 0, maxZSpeed = 0, maxASpeed = 0, maxBSpeed = 0, maxCSpeed = 0;
            if (aDStruct.DeltaX != 0)
            {
                maxXSpeed = GetSpeed(AxisNumber.X, aSpeed);
                // The request and the axis maximum are both converted to a step rate truncated to
                // a whole number, and the smaller one is kept; X and Y share MaximumSpeedXY, while
                // Z, A, B and C each use their own axis maximum.
                double maxsp = GetSpeed(AxisNumber.X, (float)mySettings.MaximumSpeedXY);
                if (maxsp < maxXSpeed)
                {
                    maxXSpeed = maxsp;
                }
            }

            if (aDStruct.DeltaY != 0)
            {
                maxYSpeed = GetSpeed(AxisNumber.Y, aSpeed);
                double maxsp = GetSpeed(AxisNumber.Y, (float)mySettings.MaximumSpeedXY);
                if (maxsp < maxYSpeed)
                {
                    maxYSpeed = maxsp;
                }
            }

            if (aDStruct.DeltaZ != 0)
            {
                maxZSpeed = GetSpeed(AxisNumber.Z, aSpeed);
                double maxsp = GetSpeed(AxisNumber.Z, (float)mySettings.AxisZ.MaximumSpeed);
                if (maxsp < maxZSpeed)
                {
                    maxZSpeed = maxsp;
                }
            }

            if (aDStruct.DeltaA != 0)
            {
                maxASpeed = GetSpeed(AxisNumber.A, aSpeed);
                double maxsp = GetSpeed(AxisNumber.A, (float)mySettings.AxisA.MaximumSpeed);
                if (maxsp < maxASpeed)
                {
                    maxASpeed = maxsp;
                }
            }

            if (aDStruct.DeltaB != 0)
            {
                maxBSpeed = GetSpeed(AxisNumber.B, aSpeed);
                double maxsp = GetSpeed(AxisNumber.B, (float)mySettings.AxisB.MaximumSpeed);
                if (maxsp < maxBSpeed)
                {
                    maxBSpeed = maxsp;
                }
            }

            if (aDStruct.DeltaC != 0)
            {
                maxCSpeed = GetSpeed(AxisNumber.C, aSpeed);
                double maxsp = GetSpeed(AxisNumber.C, (float)mySettings.AxisC.MaximumSpeed);
                if (maxsp < maxCSpeed)
                {
                    maxCSpeed = maxsp;
                }
            }



            // The lead axis's capped rate is passed together with the other five axes' caps and
            // deltas, in matching order, to find the highest lead rate that no other axis exceeds.
            if (aAxis == AxisNumber.X)
            {
                return (UInt32)GetSpeed(aDStruct.DeltaX, maxXSpeed,
                    new double[] { maxYSpeed, maxZSpeed, maxASpeed, maxBSpeed, maxCSpeed },
                    new long[] { aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaA, aDStruct.DeltaB, aDStruct.DeltaC });

            }
            else if (aAxis == AxisNumber.Y)
            {
                return (UInt32)GetSpeed(aDStruct.DeltaY, maxYSpeed,
                    new double[] { maxXSpeed, maxZSpeed, maxASpeed, maxBSpeed, maxCSpeed },
                    new long[] { aDStruct.DeltaX, aDStruct.DeltaZ, aDStruct.DeltaA, aDStruct.DeltaB, aDStruct.DeltaC });
            }
            else if (aAxis == AxisNumber.Z)
            {
                return (UInt32)GetSpeed(aDStruct.DeltaZ, maxZSpeed,
                    new double[] { maxXSpeed, maxYSpeed, maxASpeed, maxBSpeed, maxCSpeed },
                    new long[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaA, aDStruct.DeltaB, aDStruct.DeltaC });
            }
            else if (aAxis == AxisNumber.A)
            {
                return (UInt32)GetSpeed(aDStruct.DeltaA, maxASpeed,
                    new double[] { maxXSpeed, maxYSpeed, maxZSpeed, maxBSpeed, maxCSpeed },
                    new long[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaB, aDStruct.DeltaC });
            }
            else if (aAxis == AxisNumber.B)
            {
                return (UInt32)GetSpeed(aDStruct.DeltaB, maxBSpeed,
                    new double[] { maxXSpeed, maxYSpeed, maxZSpeed, maxASpeed, maxCSpeed },
                    new long[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaA, aDStruct.DeltaC });
            }
            else if (aAxis == AxisNumber.C)
            {
                return (UInt32)GetSpeed(aDStruct.DeltaC, maxCSpeed,
                    new double[] { maxXSpeed, maxYSpeed, maxZSpeed, maxASpeed, maxBSpeed },
                    new long[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaA, aDStruct.DeltaB });
            }
            else
            {
                // For an axis value outside X to C, the first nonzero capped rate is returned,
                // checked in the order X, Y, Z, A, B, C.
                if ((uint)maxXSpeed != 0) return (uint)maxXSpeed;
                if ((uint)maxYSpeed != 0) return (uint)maxYSpeed;
                if ((uint)maxZSpeed != 0) return (uint)maxZSpeed;
                if ((uint)maxASpeed != 0) return (uint)maxASpeed;
                if ((uint)maxBSpeed != 0) return (uint)maxBSpeed;
                return (uint)maxCSpeed;
            }
        }

        /// <summary>
        /// Starts from the lead axis rate and, for each other moving axis, computes the lead rate
        /// at which that axis would run exactly at its cap, keeping the minimum. Example: a lead
        /// delta of 1000 at cap 2000 and another axis with delta 500 and cap 800 gives 800 * 1000 /
        /// 500 = 1600, so 1600 is returned; an axis with delta 4000 and cap 10000 would give 2500
        /// and change nothing.
        /// </summary>
        private double GetSpeed(double aMaxDelta, double aMaxDeltaSpeed, double[] aSpeed, long[] aDelta)
        {
            double mindiv = aMaxDeltaSpeed;
            for (int i = 0; i < aDelta.Length; i++)
            {
                // Skips axes that do not move, and skips all of them when the lead rate is zero,
                // so no division by a zero delta happens.
                if (aMaxDeltaSpeed * Math.Abs(aDelta[i]) != 0)
                {
                    double div = aSpeed[i] * Math.Abs(aMaxDelta) / Math.Abs(aDelta[i]);
                    if (mindiv > div)
                    {
                        mindiv = div;
                    }
                }
            }

            // The result is never larger than aMaxDeltaSpeed; both arrays must have the same
            // length and axis order.
            return mindiv;

        }

        /// <summary>
        /// Gets the real speed
        /// </summary>
        /// <param name="aAxis">the axis with the longest way</param>
        /// <param name="aSpeed">the speed in mms-1</param>
        /// <param name="aDStruct">the DStruct</param>
        /// <returns>calculated speed</returns>
        public UInt32 GetConstSpeed(AxisNumber aAxis, float aSpeed, DStruct aDStruct)
        {
            // Euclidean length of the move in raw steps; each delta is cast to double before
            // squaring, so large step counts are not multiplied as long values.
            double lLen = Math.Sqrt((double)aDStruct.DeltaX * aDStruct.DeltaX +
                (double)aDStruct.DeltaY * aDStruct.DeltaY +
                (double)aDStruct.DeltaZ * aDStruct.DeltaZ +
                (double)aDStruct.DeltaA * aDStruct.DeltaA +
                (double)aDStruct.DeltaB * aDStruct.DeltaB +
                (double)aDStruct.DeltaC * aDStruct.DeltaC);

            if (lLen != 0)
            {
                // The capped speed comes back in the unit of the request, not as a step rate, and
                // is converted below with the lead axis resolution.
                aSpeed = (float)GetSpeedMSec(aAxis, aSpeed, aDStruct);
                switch (aAxis)
                {
                    // The lead axis gets its share of the path speed: with deltas X 300 and Y 400
                    // the length is 500, so an uncapped 10 at resolution 0.5 gives 20 * 300 / 500
                    // = 12, rounded to the nearest whole step rate.
                    case AxisNumber.X: return (uint)Math.Round((aSpeed / mySettings.GetXAxisResolution()) * (Math.Abs((double)aDStruct.DeltaX) / lLen));
                    case AxisNumber.Y: return (uint)Math.Round((aSpeed / mySettings.GetYAxisResolution()) * (Math.Abs((double)aDStruct.DeltaY) / lLen));
                    case AxisNumber.Z: return (uint)Math.Round((aSpeed / mySettings.GetZAxisResolution()) * (Math.Abs((double)aDStruct.DeltaZ) / lLen));
                    case AxisNumber.A: return (uint)Math.Round((aSpeed / mySettings.GetAAxisResolution()) * (Math.Abs((double)aDStruct.DeltaA) / lLen));
                    case AxisNumber.B: return (uint)Math.Round((aSpeed / mySettings.GetBAxisResolution()) * (Math.Abs((double)aDStruct.DeltaB) / lLen));
                    case AxisNumber.C: return (uint)Math.Round((aSpeed / mySettings.GetCAxisResolution()) * (Math.Abs((double)aDStruct.DeltaC) / lLen));
                }
            }

            // Reached for a zero-length move or for an axis value outside X to C.
            return 0;
        }

        /// <summary>
        /// Gets the real speed in dependency to min acceleration
        /// </summary>
        /// <param name="aAxis">the axis with the longest way</param>
        /// <param name="aSpeed">the speed in mms-1</param>
        /// <param name="aDStruct">the DStruct</param>
        /// <returns>calculated speed</returns>
        private double GetSpeedMSec(AxisNumber aAxis, double aSpeed, DStruct aDStruct)
        {
            // Mirrors the step-rate version above but keeps speeds unconverted, so each moving
            // axis is capped by comparing the request directly with its configured maximum.
            double maxXSpeed = 0, maxYSpeed = 0, maxZSpeed = 0, maxASpeed = 0, maxBSpeed = 0, maxCSpeed = 0;

            if (aDStruct.DeltaX != 0)
            {
                maxXSpeed = aSpeed;
                if (mySettings.MaximumSpeedXY < aSpeed)
                {
                    maxXSpeed = (float)mySettings.MaximumSpeedXY;
                }
            }

            if (aDStruct.DeltaY != 0)
            {
                maxYSpeed = aSpeed;
                if (mySettings.MaximumSpeedXY < aSpeed)
                {
                    maxYSpeed = (float)mySettings.MaximumSpeedXY;
                }
            }

            if (aDStruct.DeltaZ != 0)
            {
                maxZSpeed = aSpeed;
                if (mySettings.AxisZ.MaximumSpeed < aSpeed)
                {
                    maxZSpeed = (float)mySettings.AxisZ.MaximumSpeed;
                }
            }

            if (aDStruct.DeltaA != 0)
            {
                maxASpeed = aSpeed;
                if (mySettings.AxisA.MaximumSpeed < aSpeed)
                {
                    maxASpeed = (float)mySettings.AxisA.MaximumSpeed;
                }
            }

            if (aDStruct.DeltaB != 0)
            {
                maxBSpeed = aSpeed;
                if (mySettings.AxisB.MaximumSpeed < aSpeed)
                {
                    maxBSpeed = (float)mySettings.AxisB.MaximumSpeed;
                }
            }

            if (aDStruct.DeltaC != 0)
            {
                maxCSpeed = aSpeed;
                if (mySettings.AxisC.MaximumSpeed < aSpeed)
                {
                    maxCSpeed = (float)mySettings.AxisC.MaximumSpeed;
                }
            }

            // The same ratio helper limits the lead speed, here with speeds in request units and
            // deltas in steps.
            if (aAxis == AxisNumber.X)
            {
                return GetSpeed(aDStruct.DeltaX, maxXSpeed,
                    new double[] { maxYSpeed, maxZSpeed, maxASpeed, maxBSpeed, maxCSpeed },
                    new long[] { aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaA, aDStruct.DeltaB, aDStruct.DeltaC });
            }
            else if (aAxis == AxisNumber.Y)
            {
                return GetSpeed(aDStruct.DeltaY, maxYSpeed,
                    new double[] { maxXSpeed, maxZSpeed, maxASpeed, maxBSpeed, maxCSpeed },
                    new long[] { aDStruct.DeltaX, aDStruct.DeltaZ, aDStruct.DeltaA, aDStruct.DeltaB, aDStruct.DeltaC });
            }
            else if (aAxis == AxisNumber.Z)
            {
                return GetSpeed(aDStruct.DeltaZ, maxZSpeed,
                    new double[] { maxXSpeed, maxYSpeed, maxASpeed, maxBSpeed, maxCSpeed },
                    new long[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaA, aDStruct.DeltaB, aDStruct.DeltaC });
            }
            else if (aAxis == AxisNumber.A)
            {
                return GetSpeed(aDStruct.DeltaA, maxASpeed,
                    new double[] { maxXSpeed, maxYSpeed, maxZSpeed, maxBSpeed, maxCSpeed },
                    new long[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaB, aDStruct.DeltaC });
            }
            else if (aAxis == AxisNumber.B)
            {
                return GetSpeed(aDStruct.DeltaB, maxBSpeed,
                    new double[] { maxXSpeed, maxYSpeed, maxZSpeed, maxASpeed, maxCSpeed },
                    new long[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaA, aDStruct.DeltaC });
            }
            else if (aAxis == AxisNumber.C)
            {
                return GetSpeed(aDStruct.DeltaC, maxCSpeed,
                    new double[] { maxXSpeed, maxYSpeed, maxZSpeed, maxASpeed, maxBSpeed },
                    new long[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaA, aDStruct.DeltaB });
            }
            else
            {
                // For an axis value outside X to C, the first capped speed whose whole part is
                // nonzero is returned.
                if ((uint)maxXSpeed != 0) return maxXSpeed;
                if ((uint)maxYSpeed != 0) return maxYSpeed;
                if ((uint)maxZSpeed != 0) return maxZSpeed;
                if ((uint)maxASpeed != 0) return maxASpeed;
                if ((uint)maxBSpeed != 0) return maxBSpeed;
                return maxCSpeed;
            }
        }

        /// <summary>
        /// Converts to unsigned int
        /// </summary>
        /// <param name="aAxis">axis</param>
        /// <param name="aSpeed">speed to convert in steps per second</param>
        /// <returns>converted speed in integers</returns>
        public UInt32 GetSpeed(AxisNumber aAxis, float aSpeed)
        {
            // Divides the speed by the axis resolution and drops the fraction: 10 at resolution
            // 0.5 gives 20, and 0.4 gives 0.
            switch (aAxis)
            {
                case AxisNumber.X: return (uint)(aSpeed / mySettings.GetXAxisResolution());
                case AxisNumber.Y: return (uint)(aSpeed / mySettings.GetYAxisResolution());
                case AxisNumber.Z: return (uint)(aSpeed / mySettings.GetZAxisResolution());
                case AxisNumber.A: return (uint)(aSpeed / mySettings.GetAAxisResolution());
                case AxisNumber.B: return (uint)(aSpeed / mySettings.GetBAxisResolution());
                case AxisNumber.C: return (uint)(aSpeed / mySettings.GetCAxisResolution());
            }

            // Axis values outside X to C give 0.
            return 0;
        }

        /// <summary>
        /// Converts to unsigned int
        /// </summary>
        /// <param name="aAxis">axis</param>
        /// <param name="aSpeed">speed to convert in steps per second</param>
        /// <returns>converted speed in integers</returns>
        public static UInt32 GetSpeed(AxisNumber aAxis, float aSpeed, SMCSettings aSMCSettings)
        {
            // Same conversion as the instance overload, but it takes the settings from the caller,
            // so no Speed instance is needed.
            switch (aAxis)
            {
                case AxisNumber.X: return (uint)(aSpeed / aSMCSettings.GetXAxisResolution());
                case AxisNumber.Y: return (uint)(aSpeed / aSMCSettings.GetYAxisResolution());
                case AxisNumber.Z: return (uint)(aSpeed / aSMCSettings.GetZAxisResolution());
                case AxisNumber.A: return (uint)(aSpeed / aSMCSettings.GetAAxisResolution());
                case AxisNumber.B: return (uint)(aSpeed / aSMCSettings.GetBAxisResolution());
                case AxisNumber.C: return (uint)(aSpeed / aSMCSettings.GetCAxisResolution());
            }

            return 0;
        }

        /// <summary>
        /// Gets the speed in speed/mms
        /// </summary>
        /// <param name="aAxis">the axis</param>
        /// <param name="aSpeed">speed in speed/mms</param>
        /// <returns>speed in mms</returns>
        public double GetSpeed(AxisNumber aAxis, uint aSpeed)
        {
            // Inverse of the conversion above: it multiplies a step rate by the axis resolution
            // without rounding, so 20 at 0.5 gives 10.
            switch (aAxis)
            {
                case AxisNumber.X: return (double)aSpeed * mySettings.GetXAxisResolution();
                case AxisNumber.Y: return (double)aSpeed * mySettings.GetYAxisResolution();
                case AxisNumber.Z: return (double)aSpeed * mySettings.GetZAxisResolution();
                case AxisNumber.A: return (double)aSpeed * mySettings.GetAAxisResolution();
                case AxisNumber.B: return (double)aSpeed * mySettings.GetBAxisResolution();
                case AxisNumber.C: return (double)aSpeed * mySettings.GetCAxisResolution();
            }

            return 0;
        }
    }
}
