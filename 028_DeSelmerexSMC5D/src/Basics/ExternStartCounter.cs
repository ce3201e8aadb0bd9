/*
 * Debounce counter. Each call to IsCounter returns false and counts up until the count reaches
 * CheckInputCounter, then returns true until Reset; with a threshold of 3, the fourth call returns
 * true.
 */
namespace De.Selmerex.SMC5D.Basics
{
	public class ExternStartCounter
	{
		int myCheckInputCounter;
		int myCounter;

		public int CheckInputCounter
		{
			get
			{
				return myCheckInputCounter;
			}
			set
			{
				myCheckInputCounter = value;
			}
		}

		public bool IsCounter()
		{
			if( myCounter >= myCheckInputCounter )
			{
				return true;
			}

			myCounter++;
			return false;
		}

		public void Reset()
		{
			myCounter = 0;
		}
	}
}
