/*
 * Keypad function that starts a tool length measurement. Execute hands the work to the thread
 * pool, which marshals back onto the main form's thread, where a MeasureTool runs a scan.
 * Terminate has nothing to stop and returns true.
 */
namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    using System;
    using System.Threading;

    using De.Selmerex.SMC5D.Basics;
    using De.Selmerex.SMC5D.Move;

    public class KeyMeasureToolLength : I_KeyExecute
    {       
        public KeyMeasureToolLength(NorraRiaApp aParent, int aIndex)
        {
            myParent = aParent;
            myIndex = aIndex;
        }

        private NorraRiaApp myParent = null;

        private int myIndex = 0;

        public bool IsIndex(int aIndex)
        {
            if (myIndex == aIndex)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parameterless delegate type used to wrap the body passed to Invoke.
        /// </summary>
        public delegate void Action();

        public void Execute()
        {
            // Execute returns at once. The queued work item then blocks its pool thread in Invoke
            // until the scan has run, so MeasureTool is created and used on the form's thread.
            System.Threading.ThreadPool.QueueUserWorkItem(delegate(object Object)
                {
                    myParent.Invoke(new Action(delegate()
                    {
                        De.Selmerex.NorraRia.Creator.Move.MeasureTool aMeasure = new De.Selmerex.NorraRia.Creator.Move.MeasureTool(myParent);
                        aMeasure.Scan(false);
                    }));
                });
        }

        public bool Terminate()
        {
            return true;
        }


    }
}
