/*
 * Records, for the tangential loop, the index of the latest up step and of the latest down step at
 * a new XY position.
 */
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.SMC5D.Core.Mill.Tangential
{
	internal class TangentialIndex
	{	private int myPUIndex = -1;
		private int myPDIndex = -1;
		private Step myLastPD = null;
		private bool myFirst = true;

		public int LastPUIndex
		{	get
			{	return myPUIndex;
			}
		}

		public int LastPDIndex
		{	get
			{	return myPDIndex;
			}
		}

		/// <summary>
		/// After an up step, the first down step is recorded and the next down step at a new
		/// position is skipped once. A down step at the stored XY changes nothing.
		/// </summary>
		public void SetIndex(Step aStep, int aIndex)
		{	if (aStep.Down)
			{	if (myLastPD != null && myLastPD.X == aStep.X && myLastPD.Y == aStep.Y) // Zurücksetztmarkierung Beginn der Kontur
				{
				}
				else
				{	if(myLastPD != null && myFirst)	//daruch wird der erste PD-Schritt übersprungen
					{	myFirst = false;
						return;
					}
					myLastPD = aStep.GetCopy();
					myPDIndex = aIndex;
				}
			}
			else
			{	myFirst = true;
				myLastPD = null;
				myPUIndex = aIndex;
			}
		}
		public void Reset()
		{	myPUIndex = -1;
			myPDIndex = -1;
		}
	}
}
