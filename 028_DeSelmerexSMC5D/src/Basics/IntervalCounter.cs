/*
 * Times intervals in milliseconds; the Stopwatch runs only after Restart, so GetTime returns 0
 * until then.
 */
using System.Diagnostics;

namespace De.Selmerex.SMC5D.Basics
{
	public class IntervalCounter
	{
		Stopwatch myWatch = new Stopwatch();

		public IntervalCounter()
		{
		}

		public double GetTime()
		{
			return this.myWatch.Elapsed.TotalMilliseconds;
		}

		public void Restart()
		{
			this.myWatch.Restart();
		}
	}
}
