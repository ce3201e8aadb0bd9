namespace norraRia.cncDroid.Communication.Command
{
    /// <summary>
    /// Hello command. Used after connection
    /// is established to check if underlying service
    /// responds
    /// </summary>
    public class HelloCommand : BaseCommand
    {
        /// <summary>
        /// Carries no payload.
        /// </summary>
        public override int PayloadSize => 0;

        public HelloCommand() : base(0x01)
        {
        }
    }
}
