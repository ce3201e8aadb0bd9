/*
 * Reply of type 0x8C carrying only the inherited 4-byte SourceId.
 */
namespace norraRia.cncDroid.Communication.Command
{
    public class SetWorkingModeActionResponseCommand : BaseResponseCommand
    {
        public SetWorkingModeActionResponseCommand() : base(0x8C)
        {
        }
    }
}
