/*
 * Reply of type 0x81 carrying only the inherited 4-byte SourceId.
 */
namespace norraRia.cncDroid.Communication.Command
{
    public class HelloResponseCommand : BaseResponseCommand
    {
        public HelloResponseCommand() : base(0x81)
        {
        }
    }
}
