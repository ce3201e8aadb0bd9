/*
 * Request of type 0x05 with an empty payload, so PayloadSize is zero.
 */
namespace norraRia.cncDroid.Communication.Command
{
    public class GetnorraRiaStateCommand : BaseCommand, ICommunicationCommand
    {
        public override int PayloadSize => 0;

        public GetnorraRiaStateCommand() : base(0x05)
        {
        }
    }
}
