/*
 * Signals an input change only after the inputs have differed from the stored value on
 * aRequestCount + 1 calls; the first call only records them, and matching calls leave the counter
 * as it is.
 */
namespace De.Selmerex.SMC5D.Basics
{
	class InputChanged
	{
		byte myQueriesCounter;
		bool myIgnoreFirstInputChanged = true;
		Input myInputs;

		public bool IsInputsChanged( Input aInputs, int aRequestCount )
		{
			if( myIgnoreFirstInputChanged == true || myInputs == aInputs )
			{
				myInputs = aInputs;
				myIgnoreFirstInputChanged = false;
				return false;
			}

			if( myQueriesCounter >= aRequestCount )
			{
				myInputs = aInputs;
				myQueriesCounter = 0;
				return true;
			}

			myQueriesCounter++;
			return false;
		}
	}
}
