/*
 * Simulates the controller's motion execution in software. WRITE_DATA queues blocks and sets
 * JobMode to Start. Each UpdateData call then advances the position mySpeed times through
 * Vector6D, loading the next block whenever the current vector runs out. The job ends when the
 * queue is empty. Control methods overwrite JobMode with a single mode value, and UpdateData only
 * runs while the Start bit is set and neither JobHalt nor JobEnd is.
 */
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core.Mill;
using De.Selmerex.SMC5D.Emulator.Basics;

namespace De.Selmerex.SMC5D.Core.Sim
{
    class Pic32DllSim
    {
        public Pic32DllSim(GlobPosition aGlobPosition)
        {
            // The simulated read-back starts at the given global position, with zero executed
            // vectors, zero speed and queue position 0.
            myOdczytajDane = new ReadData();
            myOdczytajDane.X = aGlobPosition.X;
            myOdczytajDane.Y = aGlobPosition.Y;
            myOdczytajDane.Z = aGlobPosition.Z;

            myOdczytajDane.A = aGlobPosition.A;
            myOdczytajDane.B = aGlobPosition.B;
            myOdczytajDane.C = aGlobPosition.C;

            myOdczytajDane.L_Wekt = 0;
            mySpeed = 0;
            myPos = 0;
        }

        public List<P32OutputData> DeltaPic
        {
            get
            {
                return myDeltaPic;
            }
        }

        /// <summary>
        /// Returns false, and leaves the mode unchanged, for a null or empty list.
        /// </summary>
        public bool WRITE_DATA(List<P32OutputData> aDeltaPic)
        {
            if (aDeltaPic != null)
            {
                if (aDeltaPic.Count > 0)
                {
                    myDeltaPic.AddRange(aDeltaPic);

                    myOdczytajDane.JobMode = (ushort)ControlByte.JobMode.Start;
                    return true;
                }
            }

            return false;
        }

        public void Init()
        {
            myDeltaPic.Clear();
            myOdczytajDane.L_Wekt = 0;
            mySpeed = 0;
            myPos = 0;
        }

        public ReadData OdczytajDane
        {
            get
            {
                return myOdczytajDane;
            }
        }

        public void UpdateData()
        {
            lock (LockThis)
            {
                // Runs only when mySpeed is positive; each iteration is one simulated position
                // update.
                if ((ControlByte.IsOne((ushort)ControlByte.JobMode.Start, myOdczytajDane.JobMode)) && (IsJobHalt() == false) && (IsJobEnd() == false))
                {
                    for (int i = 0; i < mySpeed; i++)
                    {
                        if (myVector6D.CreateNextPos(ref myOdczytajDane) == false)
                        {
                            if (myPos < myDeltaPic.Count)
                            {
                                // The current vector is exhausted, so the next queued block is
                                // loaded and L_Wekt counts it.
                                myVector6D.SetVector(myDeltaPic[myPos].DOPISZ_DANE);
                                myPos++;
                                myOdczytajDane.L_Wekt++;
                            }
                            else
                            {
                                myOdczytajDane.JobMode = (ushort)ControlByte.JobMode.JobEnd;
                                return;
                            }
                        }
                        // Trimming ends this update early, so a call never runs past the point
                        // where JobMode becomes Next.
                        if (ResetOldData())
                        {
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Once more than 450 blocks have been consumed, the first 450 are dropped and myPos is
        /// shifted back; for example 451 becomes 1. L_Wekt is not reduced, so it keeps counting
        /// every loaded block.
        /// </summary>
        private bool ResetOldData()
        {
            if (myPos > 450)
            {
                myDeltaPic.RemoveRange(0, 450);
                myPos -= 450;
                myOdczytajDane.JobMode = (ushort)ControlByte.JobMode.Next;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clamps the input to 0–100 and multiplies it by 20, so one UpdateData performs 0–2000
        /// position updates; for example 50 gives 1000.
        /// </summary>
        public void Speed(int aSpeed)
        {
            int SpeedVar = aSpeed;

            if (aSpeed < 0)
            {
                SpeedVar = 0;
            }
            if (aSpeed > 100)
            {
                SpeedVar = 100;
            }

            mySpeed = SpeedVar * 20;
        }

        public bool IsJobHalt()
        {
            if (ControlByte.IsOne((ushort)ControlByte.JobMode.JobHalt, myOdczytajDane.JobMode))
            {
                return true;
            }
            return false;
        }

        public bool IsJobEnd()
        {
            if (ControlByte.IsOne((ushort)ControlByte.JobMode.JobEnd, myOdczytajDane.JobMode))
            {
                return true;
            }
            return false;
        }

        public void ESC()
        {
            myOdczytajDane.JobMode = (ushort)ControlByte.JobMode.Esc;
        }

        /// <summary>
        /// Resets the vector count as well as setting Start, unlike CONTINUE_JOB, which only sets
        /// Start.
        /// </summary>
        public void START()
        {
            myNext = false;
            myOdczytajDane.L_Wekt = 0;
            myOdczytajDane.JobMode = (ushort)ControlByte.JobMode.Start;
        }

        public void STOP_JOB()
        {
            myOdczytajDane.JobMode = (ushort)ControlByte.JobMode.JobHalt;
        }

        public void CONTINUE_JOB()
        {
            myOdczytajDane.JobMode = (ushort)ControlByte.JobMode.Start;
        }

        List<P32OutputData> myDeltaPic = new List<P32OutputData>();
        Vector6D myVector6D = new Vector6D();

        private int myPos;
        ReadData myOdczytajDane;

        private bool myNext;

        private int mySpeed;

        /// <summary>
        /// Only UpdateData takes this lock.
        /// </summary>
        object LockThis = new object();
    }
}
