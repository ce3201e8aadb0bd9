/*
 * Emulates stepping a move on six axes X, Y, Z, A, B and C with an integer line algorithm of the
 * Bresenham kind. SetVector takes a DOPISZ_DANE and copies its per-axis step counts into
 * countdowns. It picks the leading axis from flag bits in dane_osi, seeds every error term with
 * half of that axis's count, and reads a direction for each axis from further flags. Each
 * CreateNextPos call then moves the leading axis one step on the caller's ReadData. It moves each
 * other axis when that axis's error term turns negative, and it returns false once all counts are
 * spent.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;

namespace De.Selmerex.SMC5D.Emulator.Basics
{
    class Vector6D
    {
        /// <summary>
        /// These are the error terms, one per axis. Each starts at half the leading axis's count
        /// and drops by its own axis's count on every step. A negative value triggers one step of
        /// that axis and a refill by the leading count.
        /// </summary>
        private int myCriterionX;
        private int myCriterionY;
        private int myCriterionZ;
        private int myCriterionA;
        private int myCriterionB;
        private int myCriterionC;
        /// <summary>
        /// The step direction for each axis, -1 or +1, added to the ReadData position on each step.
        /// </summary>
        private int myIncX;
        private int myIncY;
        private int myIncZ;
        private int myIncA;
        private int myIncB;
        private int myIncC;
        /// <summary>
        /// Kept for the fixed per-axis counts: each step subtracts them, and the leading count
        /// refills. The countdown copies below change while this stays as given.
        /// </summary>
        private DOPISZ_DANE myDopiszDane;
        /// <summary>
        /// Remaining steps per axis, counted down from the DOPISZ_DANE values; when all reach zero,
        /// CreateNextPos stops.
        /// </summary>
        private ushort myPdeltaX;
        private ushort myPdeltaY;
        private ushort myPdeltaZ;
        private ushort myPdeltaA;
        private ushort myPdeltaB;
        private ushort myPdeltaC;
        /// <summary>
        /// Leading axis, 1 to 6 for X, Y, Z, A, B and C. It is 0 until SetCriterion finds a flag,
        /// and while it is 0, CreateNextPos moves nothing.
        /// </summary>
        private int myAxis;

        /// <summary>
        /// Must run before CreateNextPos, and it starts a new move. The countdowns, criteria and
        /// directions are overwritten, while the ReadData positions are left to the caller.
        /// </summary>
        public void SetVector(DOPISZ_DANE aDOPISZ_DANE)
        {
            myDopiszDane = aDOPISZ_DANE;
            myPdeltaX = myDopiszDane.X;
            myPdeltaY = myDopiszDane.Y;
            myPdeltaZ = myDopiszDane.Z;
            myPdeltaA = myDopiszDane.A;
            myPdeltaB = myDopiszDane.B;
            myPdeltaC = myDopiszDane.C;
            this.SetCriterion(aDOPISZ_DANE);
            this.SetDirection(aDOPISZ_DANE);
        }
        /// <summary>
        /// The low flags 1, 2 and 4 of dane_osi form an axis number read as binary: 1 is X, 2 is Y,
        /// 1+2 is Z, 4 is A, 1+4 is B and 2+4 is C. The checks run in order and a later match
        /// overwrites an earlier one. With flags 1 and 2, the X and Y blocks run first and the Z
        /// block wins; with all three set, the C block runs last. With none set, myAxis and the
        /// criteria keep their previous values.
        /// </summary>
        private void SetCriterion(DOPISZ_DANE aDOPISZ_DANE)
        {
            // Flag 1 alone selects X. The seed X/2 goes to all six terms, including X's own term,
            // which the X branch never reads.
            if (ControlByte.IsOne(1, aDOPISZ_DANE.dane_osi))
            {
                this.myAxis = 1;
                // Integer halving: a count of 5 seeds every criterion with 2. Seeding at half
                // spreads the steps of the shorter axes evenly along the move.
                this.myCriterionX = aDOPISZ_DANE.X / 2;
                this.myCriterionY = this.myCriterionX;
                this.myCriterionZ = this.myCriterionX;
                this.myCriterionA = this.myCriterionX;
                this.myCriterionB = this.myCriterionX;
                this.myCriterionC = this.myCriterionX;
            }
            if (ControlByte.IsOne(2, aDOPISZ_DANE.dane_osi))
            {
                this.myAxis = 2;
                this.myCriterionY = aDOPISZ_DANE.Y / 2;
                this.myCriterionX = this.myCriterionY;
                this.myCriterionZ = this.myCriterionY;
                this.myCriterionA = this.myCriterionY;
                this.myCriterionB = this.myCriterionY;
                this.myCriterionC = this.myCriterionY;
            }
            if (ControlByte.IsOne(1, aDOPISZ_DANE.dane_osi) && ControlByte.IsOne(2, aDOPISZ_DANE.dane_osi))
            {
                this.myAxis = 3;
                this.myCriterionZ = aDOPISZ_DANE.Z / 2;
                this.myCriterionX = this.myCriterionZ;
                this.myCriterionY = this.myCriterionZ;
                this.myCriterionA = this.myCriterionZ;
                this.myCriterionB = this.myCriterionZ;
                this.myCriterionC = this.myCriterionZ;
            }
            if (ControlByte.IsOne(4, aDOPISZ_DANE.dane_osi))
            {
                this.myAxis = 4;
                this.myCriterionA = aDOPISZ_DANE.A / 2;
                this.myCriterionX = this.myCriterionA;
                this.myCriterionY = this.myCriterionA;
                this.myCriterionZ = this.myCriterionA;
                this.myCriterionB = this.myCriterionA;
                this.myCriterionC = this.myCriterionA;
            }
            if (ControlByte.IsOne(1, aDOPISZ_DANE.dane_osi) && ControlByte.IsOne(4, aDOPISZ_DANE.dane_osi))
            {
                this.myAxis = 5;
                this.myCriterionB = aDOPISZ_DANE.B / 2;
                this.myCriterionX = this.myCriterionB;
                this.myCriterionY = this.myCriterionB;
                this.myCriterionZ = this.myCriterionB;
                this.myCriterionA = this.myCriterionB;
                this.myCriterionC = this.myCriterionB;
            }
            if (ControlByte.IsOne(2, aDOPISZ_DANE.dane_osi) && ControlByte.IsOne(4, aDOPISZ_DANE.dane_osi))
            {
                this.myAxis = 6;
                this.myCriterionC = aDOPISZ_DANE.C / 2;
                this.myCriterionX = this.myCriterionC;
                this.myCriterionY = this.myCriterionC;
                this.myCriterionZ = this.myCriterionC;
                this.myCriterionA = this.myCriterionC;
                this.myCriterionB = this.myCriterionC;
            }
        }
        /// <summary>
        /// Each axis has its own flag: 128 for X, 64 for Y, 32 for Z, 16 for A, 8 for B and 256 for
        /// C. A set flag gives +1 and a clear one gives -1, so an axis with a zero count still gets
        /// a direction that is never applied.
        /// </summary>
        private void SetDirection(DOPISZ_DANE aDOPISZ_DANE)
        {
            if (!ControlByte.IsOne(128, aDOPISZ_DANE.dane_osi))
            {
                this.myIncX = -1;
            }
            else
            {
                this.myIncX = 1;
            }
            if (!ControlByte.IsOne(64, aDOPISZ_DANE.dane_osi))
            {
                this.myIncY = -1;
            }
            else
            {
                this.myIncY = 1;
            }
            if (!ControlByte.IsOne(32, aDOPISZ_DANE.dane_osi))
            {
                this.myIncZ = -1;
            }
            else
            {
                this.myIncZ = 1;
            }
            if (!ControlByte.IsOne(16, aDOPISZ_DANE.dane_osi))
            {
                this.myIncA = -1;
            }
            else
            {
                this.myIncA = 1;
            }
            if (!ControlByte.IsOne(8, aDOPISZ_DANE.dane_osi))
            {
                this.myIncB = -1;
            }
            else
            {
                this.myIncB = 1;
            }
            if (!ControlByte.IsOne(256, aDOPISZ_DANE.dane_osi))
            {
                this.myIncC = -1;
            }
            else
            {
                this.myIncC = 1;
            }
        }
        /// <summary>
        /// Advances the move by one step of the leading axis and returns true. It returns false
        /// without any change when every countdown is zero, and a myAxis outside 1 to 6 also yields
        /// false. The countdowns are ushort, so &lt;= 0 only matches zero.
        /// </summary>
        public bool CreateNextPos(ref ReadData aOdczytajDane)
        {
            if (this.myPdeltaX <= 0 && this.myPdeltaY <= 0 && this.myPdeltaZ <= 0 && this.myPdeltaA <= 0 && this.myPdeltaB <= 0 && this.myPdeltaC <= 0)
            {
                return false;
            }
            bool result = false;
            // Only one of these branches can match, since myAxis holds a single value.
            if (this.myAxis == 1)
            {
                this.SetForXLongest(ref aOdczytajDane);
                result = true;
            }
            if (this.myAxis == 2)
            {
                this.SetForYLongest(ref aOdczytajDane);
                result = true;
            }
            if (this.myAxis == 3)
            {
                this.SetForZLongest(ref aOdczytajDane);
                result = true;
            }
            if (this.myAxis == 4)
            {
                this.SetForALongest(ref aOdczytajDane);
                result = true;
            }
            if (this.myAxis == 5)
            {
                this.SetForBLongest(ref aOdczytajDane);
                result = true;
            }
            if (this.myAxis == 6)
            {
                this.SetForCLongest(ref aOdczytajDane);
                result = true;
            }
            return result;
        }
        /// <summary>
        /// The shorter axes are handled before the leading axis. Example with X=4, Y=2 and
        /// criterion 2: call 1 leaves the Y term at 0 and moves only X. Call 2 drops it to -2,
        /// refills it to 2 and moves Y as well. Calls 3 and 4 repeat this pattern, so after four
        /// calls X has moved 4 and Y has moved 2, and the next CreateNextPos returns false.
        /// </summary>
        private void SetForXLongest(ref ReadData aOdczytajDane)
        {
            // With a Y count of 0, the term never falls below its non-negative seed, so Y never
            // moves.
            this.myCriterionY -= this.myDopiszDane.Y;
            if (this.myCriterionY < 0)
            {
                // Adding the leading count rather than resetting keeps the remainder, so the
                // shorter axis's steps stay evenly spread.
                this.myCriterionY += this.myDopiszDane.X;
                aOdczytajDane.Y += this.myIncY;
                this.myPdeltaY -= 1;
            }
            this.myCriterionZ -= this.myDopiszDane.Z;
            if (this.myCriterionZ < 0)
            {
                this.myCriterionZ += this.myDopiszDane.X;
                aOdczytajDane.Z += this.myIncZ;
                this.myPdeltaZ -= 1;
            }
            this.myCriterionA -= this.myDopiszDane.A;
            if (this.myCriterionA < 0)
            {
                this.myCriterionA += this.myDopiszDane.X;
                aOdczytajDane.A += this.myIncA;
                this.myPdeltaA -= 1;
            }
            this.myCriterionB -= this.myDopiszDane.B;
            if (this.myCriterionB < 0)
            {
                this.myCriterionB += this.myDopiszDane.X;
                aOdczytajDane.B += this.myIncB;
                this.myPdeltaB -= 1;
            }
            this.myCriterionC -= this.myDopiszDane.C;
            if (this.myCriterionC < 0)
            {
                this.myCriterionC += this.myDopiszDane.X;
                aOdczytajDane.C += this.myIncC;
                this.myPdeltaC -= 1;
            }
            // The leading axis moves on every call while its countdown lasts; after that, only the
            // shorter axes may still move.
            if (this.myPdeltaX > 0)
            {
                aOdczytajDane.X += this.myIncX;
                this.myPdeltaX -= 1;
            }
        }
        /// <summary>
        /// Same scheme as SetForXLongest with Y leading: the other error terms are refilled with
        /// the Y count, and Y is stepped last.
        /// </summary>
        private void SetForYLongest(ref ReadData aOdczytajDane)
        {
            this.myCriterionX -= this.myDopiszDane.X;
            if (this.myCriterionX < 0)
            {
                this.myCriterionX += this.myDopiszDane.Y;
                aOdczytajDane.X += this.myIncX;
                this.myPdeltaX -= 1;
            }
            this.myCriterionZ -= this.myDopiszDane.Z;
            if (this.myCriterionZ < 0)
            {
                this.myCriterionZ += this.myDopiszDane.Y;
                aOdczytajDane.Z += this.myIncZ;
                this.myPdeltaZ -= 1;
            }
            this.myCriterionA -= this.myDopiszDane.A;
            if (this.myCriterionA < 0)
            {
                this.myCriterionA += this.myDopiszDane.Y;
                aOdczytajDane.A += this.myIncA;
                this.myPdeltaA -= 1;
            }
            this.myCriterionB -= this.myDopiszDane.B;
            if (this.myCriterionB < 0)
            {
                this.myCriterionB += this.myDopiszDane.Y;
                aOdczytajDane.B += this.myIncB;
                this.myPdeltaB -= 1;
            }
            this.myCriterionC -= this.myDopiszDane.C;
            if (this.myCriterionC < 0)
            {
                this.myCriterionC += this.myDopiszDane.Y;
                aOdczytajDane.C += this.myIncC;
                this.myPdeltaC -= 1;
            }
            if (this.myPdeltaY > 0)
            {
                aOdczytajDane.Y += this.myIncY;
                this.myPdeltaY -= 1;
            }
        }
        /// <summary>
        /// Z leads, so refills add the Z count and Z is stepped last.
        /// </summary>
        private void SetForZLongest(ref ReadData aOdczytajDane)
        {
            this.myCriterionX -= this.myDopiszDane.X;
            if (this.myCriterionX < 0)
            {
                this.myCriterionX += this.myDopiszDane.Z;
                aOdczytajDane.X += this.myIncX;
                this.myPdeltaX -= 1;
            }
            this.myCriterionY -= this.myDopiszDane.Y;
            if (this.myCriterionY < 0)
            {
                this.myCriterionY += this.myDopiszDane.Z;
                aOdczytajDane.Y += this.myIncY;
                this.myPdeltaY -= 1;
            }
            this.myCriterionA -= this.myDopiszDane.A;
            if (this.myCriterionA < 0)
            {
                this.myCriterionA += this.myDopiszDane.Z;
                aOdczytajDane.A += this.myIncA;
                this.myPdeltaA -= 1;
            }
            this.myCriterionB -= this.myDopiszDane.B;
            if (this.myCriterionB < 0)
            {
                this.myCriterionB += this.myDopiszDane.Z;
                aOdczytajDane.B += this.myIncB;
                this.myPdeltaB -= 1;
            }
            this.myCriterionC -= this.myDopiszDane.C;
            if (this.myCriterionC < 0)
            {
                this.myCriterionC += this.myDopiszDane.Z;
                aOdczytajDane.C += this.myIncC;
                this.myPdeltaC -= 1;
            }
            if (this.myPdeltaZ > 0)
            {
                aOdczytajDane.Z += this.myIncZ;
                this.myPdeltaZ -= 1;
            }
        }
        /// <summary>
        /// A leads, so refills add the A count and A is stepped last.
        /// </summary>
        private void SetForALongest(ref ReadData aOdczytajDane)
        {
            this.myCriterionX -= this.myDopiszDane.X;
            if (this.myCriterionX < 0)
            {
                this.myCriterionX += this.myDopiszDane.A;
                aOdczytajDane.X += this.myIncX;
                this.myPdeltaX -= 1;
            }
            this.myCriterionY -= this.myDopiszDane.Y;
            if (this.myCriterionY < 0)
            {
                this.myCriterionY += this.myDopiszDane.A;
                aOdczytajDane.Y += this.myIncY;
                this.myPdeltaY -= 1;
            }
            this.myCriterionZ -= this.myDopiszDane.Z;
            if (this.myCriterionZ < 0)
            {
                this.myCriterionZ += this.myDopiszDane.A;
                aOdczytajDane.Z += this.myIncZ;
                this.myPdeltaZ -= 1;
            }
            this.myCriterionB -= this.myDopiszDane.B;
            if (this.myCriterionB < 0)
            {
                this.myCriterionB += this.myDopiszDane.A;
                aOdczytajDane.B += this.myIncB;
                this.myPdeltaB -= 1;
            }
            this.myCriterionC -= this.myDopiszDane.C;
            if (this.myCriterionC < 0)
            {
                this.myCriterionC += this.myDopiszDane.A;
                aOdczytajDane.C += this.myIncC;
                this.myPdeltaC -= 1;
            }
            if (this.myPdeltaA > 0)
            {
                aOdczytajDane.A += this.myIncA;
                this.myPdeltaA -= 1;
            }
        }
        /// <summary>
        /// B leads, so refills add the B count and B is stepped last.
        /// </summary>
        private void SetForBLongest(ref ReadData aOdczytajDane)
        {
            this.myCriterionX -= this.myDopiszDane.X;
            if (this.myCriterionX < 0)
            {
                this.myCriterionX += this.myDopiszDane.B;
                aOdczytajDane.X += this.myIncX;
                this.myPdeltaX -= 1;
            }
            this.myCriterionY -= this.myDopiszDane.Y;
            if (this.myCriterionY < 0)
            {
                this.myCriterionY += this.myDopiszDane.B;
                aOdczytajDane.Y += this.myIncY;
                this.myPdeltaY -= 1;
            }
            this.myCriterionZ -= this.myDopiszDane.Z;
            if (this.myCriterionZ < 0)
            {
                this.myCriterionZ += this.myDopiszDane.B;
                aOdczytajDane.Z += this.myIncZ;
                this.myPdeltaZ -= 1;
            }
            this.myCriterionA -= this.myDopiszDane.A;
            if (this.myCriterionA < 0)
            {
                this.myCriterionA += this.myDopiszDane.B;
                aOdczytajDane.A += this.myIncA;
                this.myPdeltaA -= 1;
            }
            this.myCriterionC -= this.myDopiszDane.C;
            if (this.myCriterionC < 0)
            {
                this.myCriterionC += this.myDopiszDane.B;
                aOdczytajDane.C += this.myIncC;
                this.myPdeltaC -= 1;
            }
            if (this.myPdeltaB > 0)
            {
                aOdczytajDane.B += this.myIncB;
                this.myPdeltaB -= 1;
            }
        }
        /// <summary>
        /// C leads, so refills add the C count and C is stepped last.
        /// </summary>
        private void SetForCLongest(ref ReadData aOdczytajDane)
        {
            this.myCriterionX -= this.myDopiszDane.X;
            if (this.myCriterionX < 0)
            {
                this.myCriterionX += this.myDopiszDane.C;
                aOdczytajDane.X += this.myIncX;
                this.myPdeltaX -= 1;
            }
            this.myCriterionY -= this.myDopiszDane.Y;
            if (this.myCriterionY < 0)
            {
                this.myCriterionY += this.myDopiszDane.C;
                aOdczytajDane.Y += this.myIncY;
                this.myPdeltaY -= 1;
            }
            this.myCriterionZ -= this.myDopiszDane.Z;
            if (this.myCriterionZ < 0)
            {
                this.myCriterionZ += this.myDopiszDane.C;
                aOdczytajDane.Z += this.myIncZ;
                this.myPdeltaZ -= 1;
            }
            this.myCriterionA -= this.myDopiszDane.A;
            if (this.myCriterionA < 0)
            {
                this.myCriterionA += this.myDopiszDane.C;
                aOdczytajDane.A += this.myIncA;
                this.myPdeltaA -= 1;
            }
            this.myCriterionB -= this.myDopiszDane.B;
            if (this.myCriterionB < 0)
            {
                this.myCriterionB += this.myDopiszDane.C;
                aOdczytajDane.B += this.myIncB;
                this.myPdeltaB -= 1;
            }
            if (this.myPdeltaC > 0)
            {
                aOdczytajDane.C += this.myIncC;
                this.myPdeltaC -= 1;
            }
        }
    }
}
