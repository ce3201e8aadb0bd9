/*
 * Reply of type 0x8B carrying only the inherited 4-byte SourceId.
 */
namespace norraRia.cncDroid.Communication.Command
{
    public class SetManualMoveStateResponseCommand : BaseResponseCommand
    {
        public SetManualMoveStateResponseCommand() : base(0x8B)
        {
        }
    }
}
