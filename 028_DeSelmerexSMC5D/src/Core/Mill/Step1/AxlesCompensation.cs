/*
 * Turns an X or Y position into a correction from a table of measured segment lengths. The
 * position picks a segment count, and the result is that many nominal spacings (Offset) minus the
 * sum of that many measured values. Returns 0 when compensation is off or the spacing is not
 * positive.
 */
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Core.Mill.Step1
{
	internal class AxlesCompensation
	{	private CompensationSettings myCompensationSettings;

		public AxlesCompensation(CompensationSettings aCompensationSettings)
		{	myCompensationSettings = aCompensationSettings;
		}

		public double GetCorrXValue(double aX)
		{	if (myCompensationSettings.On && myCompensationSettings.Offset.X > 0)
			{	double aIndexValue = aX / myCompensationSettings.Offset.X;
				int aIndex = (int)aIndexValue;
				// Rounds to the nearest segment and never goes below 1. With Offset.X 10, aX 24
				// gives index 2, 25 gives 3 and 3 gives 1. With XValues 10.1, 9.9, 10.05 and index
				// 3, the result is 30 - 30.05 = -0.05.
				if ((aIndexValue-(int)aIndexValue)>=0.5 || aIndex == 0)
				{	aIndex++;
				}

				double aSum = GetXSum(aIndex);
				return aIndex * myCompensationSettings.Offset.X - aSum;
			}
			else
			{	return 0;
			}
		}

		public double GetCorrYValue(double aY)
		{	if (myCompensationSettings.On && myCompensationSettings.Offset.Y > 0)
			{	double aIndexValue = aY / myCompensationSettings.Offset.Y;
				int aIndex = (int)aIndexValue;
				if ((aIndexValue-(int)aIndexValue) >= 0.5 || aIndex == 0)
				{	aIndex++;
				}

				double aSum = GetYSum(aIndex);
				return aIndex * myCompensationSettings.Offset.Y - aSum;
			}
			else
			{	return 0;
			}
		}

		private double GetXSum(int aIndex)
		{	double aSum = 0;
			// Segments past the end of the measured list count as exactly Offset.X, so they add no
			// error.
			for (int x = 0; x<aIndex; x++)
			{	if (myCompensationSettings.XValues.Count > x)
				{	aSum += myCompensationSettings.XValues[x];
				}
				else
				{	aSum += myCompensationSettings.Offset.X;
				}
			}
			return aSum;
		}

		private double GetYSum(int aIndex)
		{	double aSum = 0;
			for (int x = 0; x<aIndex; x++)
			{	if (myCompensationSettings.YValues.Count > x)
				{	aSum += myCompensationSettings.YValues[x];
				}
				else
				{	aSum += myCompensationSettings.Offset.Y;
				}
			}
			return aSum;
		}

	}
}
