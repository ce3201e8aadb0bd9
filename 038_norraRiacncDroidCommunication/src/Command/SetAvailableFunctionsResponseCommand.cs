/*
 * Reply of type 0x88 carrying only the inherited 4-byte SourceId.
 */
namespace norraRia.cncDroid.Communication.Command
{
    public class SetAvailableFunctionsResponseCommand : BaseResponseCommand
    {
        public SetAvailableFunctionsResponseCommand() : base(0x88)
        {
        }
    }
}
