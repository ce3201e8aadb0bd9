using System;
using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// ConvertOutput
    /// </summary>
    public class OutputConverter
    {
        /// <summary>
        /// Get all outputs
        /// </summary>
        public static List<Output> GetOutputs(UInt32 aPin)
        {
            List<Output> aRetval = new List<Output>();
            Cons cons = new Cons();

            for (int i = 0; i < cons.Outputs.Length; i++)
            {
                // The output's own value is used as the bit mask against aPin.
                if (ControlByte.IsOne((UInt32)(cons.Outputs[i]), aPin)) aRetval.Add(cons.Outputs[i]);
                
            }
            return aRetval;
        }

        /// <summary>
        /// Get Output from Number
        /// </summary>
        /// <param name="aPin">1 till 56</param>
        /// <returns>Output</returns>
        public static Output GetOutput(int aPin)
        {
            Cons aConst = new Cons();
            // The pin is 1-based. Out-of-range values, including 0 and negatives, map to
            // Output.Default.
            if ((aPin > 0) && (aPin - 1 < aConst.Outputs.Length)) return aConst.Outputs[aPin-1];
            return Output.Default;
        }

        /// <summary>
        /// Get Output Number from Output
        /// </summary>
        /// <param name="aPin">Output</param>
        public static int GetOutputNumber(Output aPin)
        {
            Cons aConst = new Cons();
            for (int i = 0; i < aConst.Outputs.Length; i++)
            {
                if (aPin == aConst.Outputs[i]) return i+1;
            }
            // Zero means the output is not among the known outputs, since valid numbers start at
            // 1.
            return 0;
        }

    }
}
