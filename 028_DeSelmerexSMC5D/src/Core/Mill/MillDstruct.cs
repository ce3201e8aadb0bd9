/*
 * Holds one motion record per move (signed step deltas for the axes X, Y, Z, A, B and C, plus
 * speeds, output, PWM, wait and bookkeeping values), with helpers that test whether the record
 * moves any axis and copy it. GetTitle and ToString lay the same columns out at fixed character
 * positions, so a header line from GetTitle lines up over the rows that ToString produces.
 * LargestDelta scans one record's deltas and returns the one with the largest magnitude. It keeps
 * the winning axis in a field, so Axis must be read after GetLargestDelta for that same record.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using System;
using System.Text;

namespace De.Selmerex.SMC5D.Core.Mill
{
    /// <summary>
    /// Step is compared with null, so it is a reference. Assigning a DStruct copies the fields but
    /// leaves both records sharing one Step, whereas GetCopy gives the copy its own Step.
    /// </summary>
    struct DStruct
    {
        public int Nr;
        public long DeltaX;
        public long DeltaY;
        public long DeltaZ;
        public long DeltaA;
        public long DeltaB;
        public UInt32 MaxSpeed;
        public UInt32 StartSpeed;
        public Output Output;
        public byte PWM;
        public Int16 Wait;
        public bool Down;
        public int LineIndex;
        public float Time;
        public Step Step;
        public double Alpha;
        public double Radius;
        public byte dane_Status;
        public Int16 ReduceFlip;
        public long DeltaC;

        public bool IsDeltaZero()
        {
            // The single & still evaluates all six comparisons, but the result matches &&. It is
            // true only when every delta is zero, and IsDeltaValue returns exactly the opposite.
            if (DeltaX == 0 & DeltaY == 0 & DeltaZ == 0
                & DeltaA == 0 & DeltaB == 0 & DeltaC == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True only when neither record moves any axis, both have the same Output and PWM, and
        /// their Wait values differ. If the Wait values are equal, the result is false.
        /// </summary>
        public bool IsDeltaZeroAndWaitDifferenceOnly(DStruct aDStruct)
        {
            if (IsDeltaZero() && aDStruct.IsDeltaZero()
                && Output == aDStruct.Output
                && PWM == aDStruct.PWM
                && Wait != aDStruct.Wait)
            {
                return true;
            }

            return false;
        }

        public DStruct GetCopy()
        {
            var lDStruct = new DStruct()
            {
                Nr = Nr,
                DeltaX = DeltaX,
                DeltaY = DeltaY,
                DeltaZ = DeltaZ,
                DeltaA = DeltaA,
                DeltaB = DeltaB,
                DeltaC = DeltaC,
                MaxSpeed = MaxSpeed,
                StartSpeed = StartSpeed,
                Output = Output,
                PWM = PWM,
                Wait = Wait,
                Down = Down,
                LineIndex = LineIndex,
                Time = Time,
                Alpha = Alpha,
                Radius = Radius                
            };

            // A record without a Step leaves the copy's Step null instead of calling GetCopy on
            // it.
            if (Step != null)
            {
                lDStruct.Step = Step.GetCopy();
            }

            return lDStruct;
        }

        public bool IsDeltaValue()
        {
            if (DeltaX != 0 || DeltaY != 0 || DeltaZ != 0 || DeltaA != 0 || DeltaB != 0 || DeltaC != 0)
            {
                return true;
            }

            return false;
        }

        public string GetTitle()
        {
            // Each header is appended and the builder is then cut back to a running boundary, so
            // the columns start at 0, 7, 22, 37, 52, 67, 82, 97, 120, 150, 170, 190, 210, 230 and
            // 250, and the line ends at 270. These are the same boundaries ToString uses.
            var lBuilder = new StringBuilder("Nr ---------------------------"); 
            lBuilder.Remove(7, lBuilder.Length - 7);
            lBuilder.Append("DeltaX ----------------------------");
            lBuilder.Remove(22, lBuilder.Length - 22);
            lBuilder.Append("DeltaY ----------------------------");
            lBuilder.Remove(37, lBuilder.Length - 37);
            lBuilder.Append("DeltaZ ----------------------------");
            lBuilder.Remove(52, lBuilder.Length - 52);
            lBuilder.Append("DeltaA ----------------------------");
            lBuilder.Remove(67, lBuilder.Length - 67);
            lBuilder.Append("DeltaB ----------------------------");
            lBuilder.Remove(82, lBuilder.Length - 82);
            lBuilder.Append("DeltaC ------------------------------------------------------");
            lBuilder.Remove(97, lBuilder.Length - 97);
            lBuilder.Append("MaxSpeed(user)------------------------------------------------------------------------");
            lBuilder.Remove(120, lBuilder.Length - 120);
            lBuilder.Append("StartSpeed(for pic32) -----------------------------------------------------------------");
            lBuilder.Remove(150, lBuilder.Length - 150);
            lBuilder.Append("Output --------------------------------------------------------------------------------");
            lBuilder.Remove(170, lBuilder.Length - 170);
            lBuilder.Append("PWM ----------------------------");
            lBuilder.Remove(190, lBuilder.Length - 190);
            lBuilder.Append("Wait -----------------------------");
            lBuilder.Remove(210, lBuilder.Length - 210);
            lBuilder.Append("Down -----------------------------");
            lBuilder.Remove(230, lBuilder.Length - 230);
            lBuilder.Append("Index ----------------------------");
            lBuilder.Remove(250, lBuilder.Length - 250);
            lBuilder.Append("Status ----------------------------");
            lBuilder.Remove(270, lBuilder.Length - 270);

            return lBuilder.ToString();
        }

        public override string ToString()
        {
            // Each value gets a run of spaces and is then cut at the column end. For example, Nr =
            // 42 gives "42" plus 25 spaces, 27 characters, and Remove(7, 20) leaves "42" padded to
            // 7. Every padding is long enough to keep the builder past the next cut, so Remove
            // never gets a negative count. A value wider than its column is truncated rather than
            // pushing later columns right.
            var lBuilder = new StringBuilder(Nr.ToString() + "                         "); 
            lBuilder.Remove(7, lBuilder.Length - 7);
            lBuilder.Append(DeltaX.ToString() + "                                                ");
            lBuilder.Remove(22, lBuilder.Length - 22);
            lBuilder.Append(DeltaY.ToString() + "                                                ");
            lBuilder.Remove(37, lBuilder.Length - 37);
            lBuilder.Append(DeltaZ.ToString() + "                                                ");
            lBuilder.Remove(52, lBuilder.Length - 52);
            lBuilder.Append(DeltaA.ToString() + "                                                ");
            lBuilder.Remove(67, lBuilder.Length - 67);
            lBuilder.Append(DeltaB.ToString() + "                                                ");
            lBuilder.Remove(82, lBuilder.Length - 82);
            lBuilder.Append(DeltaC.ToString() + "                                                ");
            lBuilder.Remove(97, lBuilder.Length - 97);
            lBuilder.Append(MaxSpeed.ToString() + "                                                                                       ");
            lBuilder.Remove(120, lBuilder.Length - 120);
            lBuilder.Append(StartSpeed.ToString() + "                                              ");
            lBuilder.Remove(150, lBuilder.Length - 150);
            lBuilder.Append(Output.ToString() + "                                                     ");
            lBuilder.Remove(170, lBuilder.Length - 170);
            lBuilder.Append(PWM.ToString() + "                                                    ");
            lBuilder.Remove(190, lBuilder.Length - 190);
            lBuilder.Append(Wait.ToString() + "                                                   ");
            lBuilder.Remove(210, lBuilder.Length - 210);
            lBuilder.Append(Down.ToString() + "                                                   ");
            lBuilder.Remove(230, lBuilder.Length - 230);
            lBuilder.Append(LineIndex.ToString() + "                                              ");
            lBuilder.Remove(250, lBuilder.Length - 250);
            lBuilder.Append(dane_Status.ToString() + "                                            ");
            lBuilder.Remove(270, lBuilder.Length - 270);

            return lBuilder.ToString();
        }

    }

    /// <summary>
    /// Keeps the axis found by the last GetLargestDelta call, so one instance serves one scan at a
    /// time.
    /// </summary>
    class LargestDelta
    {
        /// <summary>
        /// Stays X until the first call, and after a call where every delta is zero.
        /// </summary>
        private AxisNumber myAxis = AxisNumber.X;

        /// <summary>
        /// Starts with DeltaX and replaces the candidate only when a later axis has a strictly
        /// larger absolute value. It returns the signed delta, not its magnitude. For example,
        /// DeltaX = 5, DeltaY = -8 and DeltaZ = 8 return -8 with Axis Y, because the equal 8 does
        /// not replace it. Math.Abs throws OverflowException for long.MinValue.
        /// </summary>
        public long GetLargestDelta(DStruct aDStruct)
        {
            long lLargest = aDStruct.DeltaX;

            myAxis = AxisNumber.X;

            // The strict < means a tie keeps the earlier axis in the order X, Y, Z, A, B, C.
            if (Math.Abs(lLargest) < Math.Abs(aDStruct.DeltaY))
            {
                lLargest = aDStruct.DeltaY;
                myAxis = AxisNumber.Y;
            }
            if (Math.Abs(lLargest) < Math.Abs(aDStruct.DeltaZ))
            {
                lLargest = aDStruct.DeltaZ;
                myAxis = AxisNumber.Z;
            }
            if (Math.Abs(lLargest) < Math.Abs(aDStruct.DeltaA))
            {
                lLargest = aDStruct.DeltaA;
                myAxis =  AxisNumber.A;
            }
            if (Math.Abs(lLargest) < Math.Abs(aDStruct.DeltaB))
            {
                lLargest = aDStruct.DeltaB;
                myAxis =  AxisNumber.B;
            }
            if (Math.Abs(lLargest) < Math.Abs(aDStruct.DeltaC))
            {
                lLargest = aDStruct.DeltaC;
                myAxis =  AxisNumber.C;
            }

            return lLargest;
        }

        /// <summary>
        /// Reports the axis chosen by the most recent GetLargestDelta call, not one computed for
        /// any particular record.
        /// </summary>
        public AxisNumber Axis
        {
            get { return myAxis; }
        }
    }
}
