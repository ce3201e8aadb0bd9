using System;

namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// This Class looks if Output is changed.
    /// </summary>
    internal class OutputChanged
    {
        private byte myQueriesCounter = 0;
        private Output myOutputs;

        /// <summary>
        /// Test if Output is changed
        /// </summary>
        /// <param name="aOutput">Controller</param>
        /// <param name="aRequestCount">Request count what is used to Ignore | more counter is more secure</param>
        /// <returns>False No Changed | True Yes Output is change</returns>
        public Boolean IsOutputsChanged(Output aOutput, int aRequestCount)
        {
            // The first call only records the outputs and returns false, as does any call with an
            // unchanged value.
            if ((myIgnoreFirstOutputChanged == true) || (myOutputs == aOutput))
            {
                myOutputs = aOutput;
                myIgnoreFirstOutputChanged = false;
                return false;
            }

            // A change is reported only after more than aRequestCount differing queries. With a
            // count of 2, the third differing call returns true and the stored state is then
            // updated.
            if (myQueriesCounter >= aRequestCount)
            {
                myOutputs = aOutput;
                myQueriesCounter = 0;
                return true;
            }
            myQueriesCounter++;
            
            return false;
        }

        private bool myIgnoreFirstOutputChanged = true;
    }
}
