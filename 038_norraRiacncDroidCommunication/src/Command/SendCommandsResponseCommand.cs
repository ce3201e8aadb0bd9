/*
 * Reply of type 0x86 carrying only the inherited 4-byte SourceId.
 */
namespace norraRia.cncDroid.Communication.Command
{
    public class SendCommandsResponseCommand : BaseResponseCommand
    {
        public SendCommandsResponseCommand() : base(0x86)
        {
        }
    }
}
