/*
 * Names the sound kinds a client can play, with None as zero.
 */
namespace norraRia.cncDroid.Interop
{
    public enum PlaySoundType
    {
        None = 0,

        DefaultRingtone = 1,

        Info = 2,

        Warning = 3
    }
}
