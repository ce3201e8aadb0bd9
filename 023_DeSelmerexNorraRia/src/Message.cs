/*
 * Two message kinds with fixed values: MESSAGE as 0 and AKTION as 1.
 */
namespace De.Selmerex.NorraRia
{
    public enum Message
    {
        MESSAGE = 0,
        AKTION = 1
    }
}
