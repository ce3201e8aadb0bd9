/*
 * Folds an angular difference for axes A, B or C into the shorter way round, but only when that
 * axis's tangential mode is on; otherwise the input comes back unchanged. The period is π in
 * double-edged mode and 2π in single-edged mode. The GetDelta methods, GetMMB and GetMMC scale the
 * period by the axis's steps value from settings. GetMMA uses the plain radian period.
 */
using System;

using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Core.Mill.Tangential
{
	internal class TangentialDelta
	{	private SMCSettings mySettings;

		public TangentialDelta(SMCSettings aSettings)
		{	mySettings = aSettings;
		}

		public double GetDeltaA(double aDelta)
		{	if (mySettings.AxisA.Tangential.On)
			{	double xMax;
				if(mySettings.AxisA.Tangential.DoubleEdged)
				{	xMax = Math.PI * mySettings.GetAStepsMM();
				}
				else
				{	xMax = 2*Math.PI*mySettings.GetAStepsMM();
				}

				// Only one period is added or subtracted. Single-edged with a steps value of 100
				// gives xMax ≈ 628.3, so -500 becomes 128.3 and 400 becomes -228.3. Exactly half a
				// period stays as it is.
				if(aDelta < 0 && Math.Abs(aDelta) > xMax/2)
				{	aDelta = xMax-Math.Abs(aDelta);
				}
				else if(aDelta > xMax/2)
				{	aDelta = Math.Abs(aDelta) - xMax;
				}
			}
			return aDelta;
		}

		public double GetMMA(double aMMA)
		{	if (mySettings.AxisA.Tangential.On)
			{	double xMax;
				if(mySettings.AxisA.Tangential.DoubleEdged)
				{	xMax = Math.PI;
				}
				else
				{	xMax = 2*Math.PI;
				}

				// The same fold in radians: double-edged, 2.0 exceeds π/2 and becomes 2.0 - π ≈
				// -1.14.
				if(aMMA < 0 && Math.Abs(aMMA) > xMax/2)
				{	aMMA = xMax-Math.Abs(aMMA);
				}
				else if(aMMA > xMax/2)
				{	aMMA = Math.Abs(aMMA) - xMax;
				}
			}
			return aMMA;
		}

		public double GetDeltaB(double aDelta)
		{	if (mySettings.AxisB.Tangential.On)
			{	double xMax;
				if(mySettings.AxisB.Tangential.DoubleEdged)
				{	xMax = Math.PI * mySettings.GetBStepsMM();
				}
				else
				{	xMax = 2*Math.PI*mySettings.GetBStepsMM();
				}

				if(aDelta < 0 && Math.Abs(aDelta) > xMax/2)
				{	aDelta = xMax-Math.Abs(aDelta);
				}
				else if(aDelta > xMax/2)
				{	aDelta = Math.Abs(aDelta) - xMax;
				}
			}
			return aDelta;
		}
		public double GetDeltaC(double aDelta)
		{	if (mySettings.AxisC.Tangential.On)
			{	double xMax;
				if(mySettings.AxisC.Tangential.DoubleEdged)
				{	xMax = Math.PI * mySettings.GetCStepsMM();
				}
				else
				{	xMax = 2*Math.PI*mySettings.GetCStepsMM();
				}

				if(aDelta < 0 && Math.Abs(aDelta) > xMax/2)
				{	aDelta = xMax-Math.Abs(aDelta);
				}
				else if(aDelta > xMax/2)
				{	aDelta = Math.Abs(aDelta) - xMax;
				}
			}
			return aDelta;
		}

		public double GetMMB(double aMMB)
		{	if (mySettings.AxisB.Tangential.On)
			{	double xMax;
				if(mySettings.AxisB.Tangential.DoubleEdged)
				{	xMax = Math.PI * mySettings.GetBStepsMM();
				}
				else
				{	xMax = 2*Math.PI*mySettings.GetBStepsMM();
				}

				if(aMMB < 0 && Math.Abs(aMMB) > xMax/2)
				{	aMMB = xMax-Math.Abs(aMMB);
				}
				else if(aMMB > xMax/2)
				{	aMMB = Math.Abs(aMMB) - xMax;
				}
			}
			return aMMB;
		}
		public double GetMMC(double aMMC)
		{	if (mySettings.AxisC.Tangential.On)
			{	double xMax;
				if(mySettings.AxisC.Tangential.DoubleEdged)
				{	xMax = Math.PI * mySettings.GetCStepsMM();
				}
				else
				{	xMax = 2*Math.PI*mySettings.GetCStepsMM();
				}

				if(aMMC < 0 && Math.Abs(aMMC) > xMax/2)
				{	aMMC = xMax-Math.Abs(aMMC);
				}
				else if(aMMC > xMax/2)
				{	aMMC = Math.Abs(aMMC) - xMax;
				}
			}
			return aMMC;
		}
	}
}
