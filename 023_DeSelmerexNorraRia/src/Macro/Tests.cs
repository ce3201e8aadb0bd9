/*
 * Small helpers that use the shared Connector to query the controller directly.
 */
using System;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;

namespace De.Selmerex.NorraRia.Macro
{
	public class Tests
	{
		private Connector myConnector;
		public Tests(Connector aConnector)
		{	
			myConnector = aConnector;
		}
		public String GetInitFromController()
		{
			INIT lInit = myConnector.Get().READ_INIT();
			// Builds one line such as "X <max_X> Y <max_Y> …" ending with both slope values, in
			// the order they are appended.
			return "X " + lInit.max_X.ToString() +
				" Y " + lInit.max_Y.ToString() +
				" Z " + lInit.max_Z.ToString() + 
				" A " + lInit.max_A.ToString() + 
				" B " + lInit.max_B.ToString() +
				" Increment_Slope " + lInit.Increment_Slope.ToString() + 
				" Slope " + lInit.Slope.ToString();

		}
		/// <summary>
		/// Triggers a flash read and discards any result.
		/// </summary>
		public void READFLASH()
		{
			myConnector.Get().READ_FLASH();
		}
	}
}
