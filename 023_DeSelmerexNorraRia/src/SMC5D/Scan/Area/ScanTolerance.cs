/*
 * Watches the Z axis on a background thread while a scan move runs and flags a drop below the
 * allowed height. StartCheck records the reference Z and axis and starts a polling thread,
 * UpdateZRef can change the reference meanwhile, and EndCheck lets the thread finish on its next
 * poll. When the limit is crossed, Aborted becomes true and the handler receives the current
 * absolute Z.
 */
using System.Threading;

using De.Selmerex.Editor.Settings;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Area
{
    public class ScanTolerance
    {
        public delegate void ToleranceEventHandler(double aZ);
        
        private NorraRiaApp myParent;
        
        private Axis myAxis;
        
        private double myZRef;

        private bool myRun = false;
        
        private Thread myThread;

        private bool myAborted = false;

        public event ToleranceEventHandler OnToleranceEventHandler;

        public ScanTolerance(NorraRiaApp aParent)
        {
            myParent = aParent;
        }

        /// <summary>
        /// Does nothing while a check is running or when ToleranceHeightOn is off.
        /// </summary>
        public void StartCheck(double aZRef, Axis aAxis)
        {
            if (!myRun && myParent.Document.Settings.Editor.ScanSettings.ToleranceHeightOn)
            {
                myRun = true;
                myZRef = aZRef;
                myAxis = aAxis;
                ThreadCheck();
            }
        }

        public void UpdateZRef(double aZRef)
        {
            myZRef = aZRef;
        }

        /// <summary>
        /// A new thread is started only when none exists or the previous one has stopped.
        /// </summary>
        private void ThreadCheck()
        {
            if (myThread == null || myThread.ThreadState == ThreadState.Stopped)
            {
                ThreadStart aThreadStart = new ThreadStart(Check);
                myThread = new Thread(aThreadStart);
                myThread.Priority = ThreadPriority.Normal;
                myThread.Name = " De.Selmerex.NorraRia.SMC5D.Scan.Area, Check()";
                myThread.Start();
            }
        }
 
        public void EndCheck()
        {
            myRun = false;
        }

        /// <summary>
        /// Polls every 50 ms; a hit needs the axis in Run and the absolute Z below myZRef -
        /// ToleranceHeight, so a reference of 10 and a tolerance of 2 trigger below 8. The event
        /// fires only after such a hit, because EndCheck clears myRun and the loop then exits
        /// without raising it.
        /// </summary>
        private void Check()
        {
            do
            {
                //bei eingeschalteter Positionskontrolle
                if (myAxis.Status == De.Selmerex.SMC5D.Basics.SMCStatus.Run &&
                    (myZRef - (double)myParent.Document.Settings.Editor.ScanSettings.ToleranceHeight 
                    > myParent.Document.CoordinateAdmin.GetAbsolutZ()))
                {
                    myAborted = true;
                    break;
                }
                Thread.Sleep(50);
            } while (myRun);

            if (myRun && OnToleranceEventHandler != null) OnToleranceEventHandler(myParent.Document.CoordinateAdmin.GetAbsolutZ());

            //zur Sicherheit den Thread hier ganz explizit abbrechen ...
            myRun = false;
        }

        public bool Aborted
        {
            get { return myAborted; }
        }
    }
}
