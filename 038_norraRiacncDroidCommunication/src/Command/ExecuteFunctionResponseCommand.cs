/*
 * Reply of type 0x89 carrying only the inherited 4-byte SourceId.
 */
namespace norraRia.cncDroid.Communication.Command
{
    public class ExecuteFunctionResponseCommand : BaseResponseCommand
    {
        public ExecuteFunctionResponseCommand() : base(0x89)
        {
        }
    }
}
