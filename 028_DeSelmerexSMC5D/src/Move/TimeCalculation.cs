/*
 * Replays a step file through a Puffer on a background thread, so that the total work time and
 * progress can be read while it runs. Start must be called first: it creates the Puffer, loads the
 * file and starts Create, which repeats Charge and GetPufferData until Charge returns false or no
 * data comes back. Time, LastLineIndex and CurrentLineIndex read the Puffer's state, and Abort
 * stops the thread and clears the Puffer's data.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core.Mill;
using System.Threading;

namespace De.Selmerex.SMC5D.Move
{
    public class TimeCalculation
    {
        private Puffer myPuffer = null;
        private Thread myThread = null;

        private Connector myConnector = null;
        private string myStepFile = "";

        public TimeCalculation(Connector aConnector, string aStepFile)
        {
            myConnector = aConnector;
            myStepFile = aStepFile;
        }
        public void Start()
        {
            myPuffer = new Puffer(myConnector, null);
            myPuffer.SetList(myStepFile);
            ThreadStart pStarter = new ThreadStart(Create);
            myThread = new Thread(pStarter);
            myThread.Name = "De.Selmerex.SMC5D.Mill.TimeCalculation, Create()";
            myThread.Start();
        }
        public void Abort()
        {
            if (myThread != null)
            {
                myThread.Abort();
                // Join waits until the thread has really ended before the data is cleared.
                myThread.Join();
            }
            if (myPuffer != null) myPuffer.ClearData();
        }
        private void Create()
        {
            while (myPuffer.Charge())
            {
                if (myPuffer.GetPufferData() == null) break;
            }
        }
        public void Dispose()
        {
            if (myPuffer != null)
            {
                myPuffer = null;
            }
        }
        public bool IsRun()
        {
            // A thread that waits (WaitSleepJoin) still runs. This throws if Start was never called.
            if (myThread.IsAlive) return true;
            return false;
        }
        public int Time 
        {
            get
            {
                // Gives 0 before Start and after Dispose; otherwise the total work time is
                // truncated to int.
                if (myPuffer != null)
                    return (int)myPuffer.TotalWorkTime;
                return 0;
            }
        }

        public int LastLineIndex
        {
            get
            {
                // Needs Start to have run, because myPuffer is null before that.
                return myPuffer.LastLineIndex;
            }
        }

        public int CurrentLineIndex
        {
            get
            {
                Step pStep = myPuffer.NextCreatedStep;
                if (pStep != null)
                {
                    return pStep.LineIndex;
                }
                // When no further step has been created yet, the last line index is reported
                // instead.
                return myPuffer.LastLineIndex;
            }
        }

    }
}
