/*
 * Reply of type 0x8A carrying only the inherited 4-byte SourceId.
 */
namespace norraRia.cncDroid.Communication.Command
{
    public class SetManualMoveSpeedsResponseCommand : BaseResponseCommand
    {
        public SetManualMoveSpeedsResponseCommand() : base(0x8A)
        {
        }
    }
}
