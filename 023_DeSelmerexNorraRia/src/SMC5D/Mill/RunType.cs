/*
 * Wraps an RType value naming the kind of machine run in progress. The parameterless constructor
 * starts at Default, and the Type property can change it later.
 */
namespace De.Selmerex.NorraRia.SMC5D.Mill
{
    public class RunType
    {
        public enum RType
        {
            TimerInterval = 100,
			/// <summary>
			/// Job is 1 and the following members number on from 2 up to 26 for MovePark, so none
			/// of them meets TimerInterval's 100.
			/// </summary>
			Job = 1,
            Zero,
            ParkFetch ,
			Measure,
            ScanZ,
            Hill,
            Move,
            AutoTool,
            AutoToolFetch,
            AutoToolPutOff,
            AutoToolUp,
            AutoToolDown,
            ScanHill,			
            MacroFirst,
            MacroEnd,
            MacroAfterRepetition,
            Macro,
            JobAfterZero,
            MacroM995998AfterPause,
            Default,
            ParkPutOff,
            MacroM995998,
            Macro_After_Auto_tool_Change,
            AutoToolPutOffEnd,
            AutoToolPutOffPause,
            MovePark
        }

        private RunType.RType myRunType = RunType.RType.Default;

        public RunType(RunType.RType aRunType)
        {
            myRunType = aRunType;
        }

        public RunType()
        {
        }

        public RType Type
        {
            get
            {
                return (myRunType);
            }
            set
            {
                myRunType = value;
            }
        }
    }
}
