/*
 * Holds the constant that CounterCon2Input6Admin.GetPeriod divides by a measured period to get a
 * rate.
 */
using De.Selmerex.SMC5D.Core;

namespace De.Selmerex.SMC5D.Basics
{
	class CPU
	{
		public const int M4_SPEED = 204000000;
	}
}
