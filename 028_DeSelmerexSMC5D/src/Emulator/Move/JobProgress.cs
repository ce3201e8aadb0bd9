/*
 * Plays a job buffer on a background thread by writing each step into the emulator's ReadData.
 * Start stores the buffer and starts Run, which walks the current block command by command. A
 * command with Czekaj 0 is a vector move paced by SpeedInterval, a positive Czekaj is a timed
 * wait, and -1 pauses until the CONTINUE option bit is cleared. After each block the first block
 * is removed and the next one fetched. On normal end or Abort, JobMode and L_Wekt are set to 0 and
 * the buffer is reset.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Emulator.Basics;

namespace De.Selmerex.SMC5D.Emulator.Move
{
    class JobProgress
    {
        Thread myThread;
        JobBuffer myJobBuffer;
        EmulatorAdmin myEmulatorAdmin;
        /// <summary>
        /// Set by Abort from another thread and cleared at the start of each Run. It is checked
        /// only inside the vector-move loop.
        /// </summary>
        bool myAbort = false;
        /// <summary>
        /// A single stopwatch, restarted for each wait command, times that wait.
        /// </summary>
        Stopwatch myPerParse;

        public JobProgress(EmulatorAdmin aEmulatorAdmin) {
            myEmulatorAdmin = aEmulatorAdmin;
            myPerParse = Stopwatch.StartNew();
        }

        /// <summary>
        /// If an earlier worker is still alive, no new thread starts. The running Run keeps calling
        /// GetBuffer on myJobBuffer, which now refers to this buffer.
        /// </summary>
        public void Start(JobBuffer aJobBuffer) {
            myJobBuffer = aJobBuffer;
            ThreadUpdate();
        }

        public void Abort() {
            myAbort = true;
        }

        void ThreadUpdate() {
          // A new thread is created only when none exists or the last one has stopped.
          // IsBackground means it does not keep the process alive.
          if ((myThread == null) || (myThread.ThreadState == System.Threading.ThreadState.Stopped)) {
            ThreadStart ts = new ThreadStart(Run);
            myThread = new System.Threading.Thread(ts);
            myThread.IsBackground = true;
            myThread.Priority = System.Threading.ThreadPriority.Normal;
            myThread.Name = "De.Selmerex.SMC5D.Emulator.Move.JobProgress, Update()";
            myThread.Start();
          }
        }

        private void Run() {
            ReadData aReadData;
            // With no buffer, the job ends at once by clearing JobMode.
            if (myJobBuffer == null) {
                aReadData = myEmulatorAdmin.ReadData;
                aReadData.JobMode = 0;
                myEmulatorAdmin.ReadData = aReadData;
                return;
            }

            SpeedInterval aSpeedInterval = new SpeedInterval(myEmulatorAdmin, true);
            Vector6D aVektor = new Vector6D();
            int Commandcounter = 0;

            List<DOPISZ_DANE> Buffer = myJobBuffer.GetBuffer();

            aReadData = myEmulatorAdmin.ReadData;

            // Clearing here means an Abort issued before the thread started does not cancel the
            // new job.
            myAbort = false;

            do {
                if (Buffer != null) {
                    for (int cnt = 0; cnt < Buffer.Count; cnt++) {
                        bool next = true;
                        // Czekaj 0 means a move, above 0 a wait, and -1 a pause. Other negative
                        // values only advance Commandcounter.
                        if (Buffer[cnt].Czekaj == 0) {
                            aSpeedInterval.Set(Buffer[cnt]);
                            aVektor.SetVector(Buffer[cnt]);
                            Commandcounter++;
                            #region Vektor
                            do {
                                // While SpeedChangePercent is 0, no position step is made and next
                                // stays true, so the loop just spins and watches myAbort.
                                if (myEmulatorAdmin.SpeedChangePercent != 0) {
                                    next = aVektor.CreateNextPos(ref aReadData);
                                    aReadData.L_Wekt = Commandcounter;
                                    aReadData.WYJSCIA = Buffer[cnt].WYJSCIA;
                                    myEmulatorAdmin.ReadData = aReadData;
                                    aSpeedInterval.Interval();
                                }
                                if (myAbort) {
                                    aReadData.JobMode = 0;
                                    aReadData.L_Wekt = 0;
                                    myEmulatorAdmin.ReadData = aReadData;
                                    myJobBuffer.Reset();
                                    System.Console.WriteLine("End Job");
                                    return;
                                }
                            } while (next);
                            #endregion
                        }
                        else
                        {
                            if (Buffer[cnt].Czekaj > 0)
                            {
                                // The wait lasts Czekaj*10 ms, and Wait shows the remaining whole
                                // seconds. For example, Czekaj 250 gives 2500 ms: Wait is 2 at
                                // start, 1 from 1000 ms and 0 from 2000 ms, and the loop ends at
                                // 2500 ms. The 0xff guards keep both values inside a byte, so
                                // waits of 255 s or more never update Wait.
                                int value = Buffer[cnt].Czekaj * 10;
                                myPerParse.Restart();
                                do {
                                    int value1 = (int)(myPerParse.ElapsedMilliseconds/1000);
                                    if (value1 < 0xff)
                                        if (value/1000 < 0xff) {
                                            aReadData.Wait = (byte)(value/1000 - (byte)value1);
                                            myEmulatorAdmin.ReadData = aReadData;
                                        }
                                } while (myPerParse.ElapsedMilliseconds < value);
                                aReadData.Wait = 0;
                                myEmulatorAdmin.ReadData = aReadData;

                            }
                            else if (Buffer[cnt].Czekaj == -1)
                            {
                                // The pause sets the CONTINUE bit in Options if it is not already
                                // set. It then polls every 100 ms until something else clears the
                                // bit.
                                myEmulatorAdmin.Continue = false;
                                if (!ControlByte.IsOne((byte)OPTIONS.CONTINUE, myEmulatorAdmin.ReadData.Options)) {
                                    aReadData.Options += (byte)OPTIONS.CONTINUE;
                                    myEmulatorAdmin.ReadData = aReadData;
                                }
                                do {
                                    Thread.Sleep(100);
                                } while (ControlByte.IsOne((byte)OPTIONS.CONTINUE, myEmulatorAdmin.ReadData.Options));
                            }
                            // Waits and pauses are counted too, so L_Wekt numbering follows the
                            // positions in the buffer.
                            Commandcounter++;
                        }
                    }
                    // Once the whole block is processed it is dropped and the next one fetched.
                    // The outer loop ends when GetBuffer returns null.
                    myJobBuffer.RemoveBuffer0();
                    Buffer = myJobBuffer.GetBuffer();
                }
            } while (Buffer != null);

            // Normal completion leaves the same state as the abort path: JobMode 0, L_Wekt 0 and a
            // reset buffer.
            aReadData.JobMode = 0;
            aReadData.L_Wekt = 0;
            myEmulatorAdmin.ReadData = aReadData;
            myJobBuffer.Reset();
        }
    }
}
