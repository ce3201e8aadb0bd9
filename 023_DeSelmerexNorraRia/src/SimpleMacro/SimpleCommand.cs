/*
 * Holds one macro step in a form XmlSerializer can store: one nullable property per command type,
 * of which the runner uses one. SetCommand files an object under the property matching its runtime
 * type. GetCommand hands back the first non-null property in a fixed order, and SimpleMacroExe
 * casts that result to I_SimpleMacroExecute.
 */
using De.Selmerex.NorraRia.SimpleMacro.Commands;
using System;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.SimpleMacro
{
    /// <summary>
    /// Pairs a decimal Axis value with a Use flag.
    /// </summary>
    public class SimpleAxis
    {
        public decimal Axis { get; set; }
        public bool Use { get; set; }
    }


    /// <summary>
    /// XmlSerializer names each element after its property, so the property under which a step is
    /// saved tells which command type to rebuild on load.
    /// </summary>
    [Serializable()]
    public class SimpleCommand
    {
        public Commands.SimpleMeasureMove SimpleMeasureMove { get; set; } = null;
        public Commands.SimpleParkMove SimpleParkMove { get; set; } = null;
        public Commands.SimpleInput SimpleInput { get; set; } = null;
        /// <summary>
        /// The message step is stored under this name. Renaming the property changes the XML
        /// element name, and previously saved macros would no longer load their message steps.
        /// </summary>
        public Commands.SimpleMessage MoveSimpleMessageCommand { get; set; } = null;
        public Commands.SimpleOutput SimpleOutput { get; set; } = null;
        public Commands.SimplePositionXYZAB SimplePositionXYZAB { get; set; } = null;
        public Commands.SimplePositionXY SimplePositionXY { get; set; } = null;
        public Commands.SimplePositionZ SimplePositionZ { get; set; } = null;
        public Commands.SimplePositionA SimplePositionA { get; set; } = null;
        public Commands.SimplePositionB SimplePositionB { get; set; } = null;
        public Commands.SimpleWait SimpleWait { get; set; } = null;
        public Commands.SimpleButton SimpleButton { get; set; } = null;


        /// <summary>
        /// Tests the types in a fixed order, sets only the matching property and returns true.
        /// Other properties are not cleared, so after SetCommand(output) then SetCommand(measure)
        /// both are set and GetCommand returns the measure move. Null or an unlisted type returns
        /// false and changes nothing.
        /// </summary>
        public bool SetCommand(object aObject)
        {
            if (aObject is Commands.SimpleMeasureMove)
            {
                SimpleMeasureMove = (Commands.SimpleMeasureMove)aObject; return true;
            }

            if (aObject is Commands.SimpleParkMove)
            {
                SimpleParkMove = (Commands.SimpleParkMove)aObject; return true;
            }
            if (aObject is Commands.SimpleInput)
            {
                SimpleInput = (Commands.SimpleInput)aObject; return true;
            }
            if (aObject is Commands.SimpleMessage)
            {
                MoveSimpleMessageCommand = (Commands.SimpleMessage)aObject; return true;
            }
            if (aObject is Commands.SimpleOutput)
            {
                SimpleOutput = (Commands.SimpleOutput)aObject; return true;
            }
            if (aObject is Commands.SimplePositionXYZAB)
            {
                SimplePositionXYZAB = (Commands.SimplePositionXYZAB)aObject; return true;
            }
            if (aObject is Commands.SimplePositionXY)
            {
                SimplePositionXY = (Commands.SimplePositionXY)aObject; return true;
            }
            if (aObject is Commands.SimplePositionZ)
            {
                SimplePositionZ = (Commands.SimplePositionZ)aObject; return true;
            }
            if (aObject is Commands.SimplePositionA)
            {
                SimplePositionA = (Commands.SimplePositionA)aObject; return true;
            }
            if (aObject is Commands.SimplePositionB)
            {
                SimplePositionB = (Commands.SimplePositionB)aObject; return true;
            }
            if (aObject is Commands.SimpleWait)
            {
                SimpleWait = (Commands.SimpleWait)aObject; return true;
            }
            if (aObject is Commands.SimpleButton)
            {
                SimpleButton = (Commands.SimpleButton)aObject; return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the first non-null property in the order below, or null when none is set. The
        /// returned object is the stored instance itself, so a run keeps its state, such as
        /// SMCStatus, on the object held in the settings.
        /// </summary>
        public object GetCommand()
        {
            if (SimpleMeasureMove != null) return SimpleMeasureMove;
            if (SimpleParkMove != null) return SimpleParkMove;
            if (SimpleInput != null) return SimpleInput;
            if (MoveSimpleMessageCommand != null) return MoveSimpleMessageCommand;
            if (SimpleOutput != null) return SimpleOutput;
            if (SimplePositionXYZAB!=null) return SimplePositionXYZAB;
            if (SimplePositionXY != null) return SimplePositionXY;
            if (SimplePositionZ != null) return SimplePositionZ;
            if (SimplePositionA != null) return SimplePositionA;
            if (SimplePositionB != null) return SimplePositionB;
            if (SimpleWait!=null) return SimpleWait;
            if (SimpleButton != null) return SimpleButton;
            return null;
        }
    }
}
