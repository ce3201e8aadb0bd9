/*
 * Wraps a Connector to switch one hardware counter on or off, preset its value and read its count
 * or rate. On sends the changed flag inside a freshly built INIT2 copy, and the preset travels in
 * the max_X field of an INIT struct. The getters read the Connector's last ODCZYTAJ_DANE snapshot,
 * refreshing it first when asked.
 */
using System;

namespace De.Selmerex.SMC5D.Basics
{
	public class CounterCon2Input6Admin
	{
		private Connector myConnector;

		public CounterCon2Input6Admin( Connector aConnector )
		{
			this.myConnector = aConnector;
		}

		public void On( bool aOn )
		{
			myConnector.SMCSettings.CounterCon2Input6.On = aOn;
			Core.INIT2 xCopyOfStruct = myConnector.SMCSettings.GetCopyOfINIT2Struct( myConnector.JobTestMode, myConnector.ReferenceCreated );
			myConnector.Get().WRITE_INIT2( xCopyOfStruct );
		}

		public void SetCounterCon2Input6( Int32 aCounterValue )
		{
			Core.INIT xStruct = new Core.INIT();
			xStruct.max_X = aCounterValue;
			myConnector.Get().SET_COUNTER( xStruct, De.Selmerex.SMC5D.Core.Counter.CounterCon2Input6 );
		}

		public uint GetCounterValue( bool aRefresh )
		{
			if( aRefresh == true )
			{
				myConnector.RefreshData();
			}
			return myConnector.ODCZYTAJ_DANE.CounterCon2Input6;
		}
		public uint GetPeriod( bool aRefresh )
		{
			if( aRefresh == true )
			{
				myConnector.RefreshData();
			}
			// A period of zero, or of at least M4_SPEED, gives 0 instead of dividing. For example,
			// a period of 204000 gives 204000000 / 204000 = 1000.
			if( myConnector.ODCZYTAJ_DANE.PeriodCon2Input6 >= De.Selmerex.SMC5D.Basics.CPU.M4_SPEED
				|| myConnector.ODCZYTAJ_DANE.PeriodCon2Input6 == 0 )
			{
				return 0;
			}
			return ( uint )( Basics.CPU.M4_SPEED / myConnector.ODCZYTAJ_DANE.PeriodCon2Input6 );
		}
	}
}
