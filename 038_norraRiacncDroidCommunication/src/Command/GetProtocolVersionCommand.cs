/*
 * Request of type 0x02 with an empty payload, so PayloadSize is zero.
 */
namespace norraRia.cncDroid.Communication.Command
{
    public class GetProtocolVersionCommand : BaseCommand, ICommunicationCommand
    {
        public override int PayloadSize => 0;

        public GetProtocolVersionCommand() : base(0x02)
        {
        }
    }
}
