/*
 * Groups two signed 64-bit values, an unsigned 32-bit speed and a signed 16-bit value.
 */
namespace De.Selmerex.SMC5D.Core.Mill
{
    internal struct DeltaPart
    {
        public long Brake;
        public long AccelerationAndWayWithConstantSpeed;
        public uint Speed;
        public short ReduceFlipValue;
    }
}
