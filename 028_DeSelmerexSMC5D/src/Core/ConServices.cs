using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Core
{
    /// <summary>
    /// Maps a configured pin number to its input, as a flag or as the controller's reference mask.
    /// </summary>
    internal class ConServices
    {
        public Input GetInput(int aPin)
        {
            return InputConverter.GetInput(aPin);
        }

        public uint GetInRef(int aPin)
        {
            return (uint)InputConverter.GetInput(aPin);
        }
    }
}
