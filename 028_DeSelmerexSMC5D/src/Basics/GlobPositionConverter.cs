/*
 * Converts a GlobPosition's step count on one axis to millimetres using the Connector's current
 * SMCSettings. X and Y, and A in most cases, pass through rotate hooks that here return their
 * input unchanged. A gives 0 when axis A is off, and it skips its hook when Z2 is on in Fixie
 * mode. A2 and Z2 reuse the A and Z scales, and an axis not listed gives 0.
 */
namespace De.Selmerex.SMC5D.Basics
{
	public class GlobPositionConverter
	{
		private Connector myConnector;

		public GlobPositionConverter( Connector aConnector )
		{
			myConnector = aConnector;
		}

		public double GetMM( GlobPosition aGlobPosition, SMCAxisType aAxis )
		{
			switch( aAxis )
			{
				case SMCAxisType.X:
					return GetXRotate( myConnector.SMCSettings, ( double )aGlobPosition.X / myConnector.SMCSettings.GetXStepsMM() );
				case SMCAxisType.Y:
					return GetYRotate( myConnector.SMCSettings, ( double )aGlobPosition.Y / myConnector.SMCSettings.GetYStepsMM() );
				case SMCAxisType.Z:
					return ( double )aGlobPosition.Z / myConnector.SMCSettings.GetZStepsMM();
				case SMCAxisType.Z2:
					return ( double )aGlobPosition.Z2 / myConnector.SMCSettings.GetZStepsMM();
				case SMCAxisType.A:
					if( myConnector.SMCSettings.AxisA.On == true )
					{
						// In Fixie mode the A value is returned as plain millimetres, without
						// GetARotate.
						if( myConnector.SMCSettings.Z2.On == true &&
							myConnector.SMCSettings.Z2.Mode == Settings.Z2Mode.Fixie )
						{
							return ( double )aGlobPosition.A / myConnector.SMCSettings.GetAStepsMM();
						}
						return GetARotate( myConnector.SMCSettings, ( double )aGlobPosition.A / myConnector.SMCSettings.GetAStepsMM() );
					}
					return 0;
				case SMCAxisType.A2:
					return ( double )aGlobPosition.A2 / myConnector.SMCSettings.GetAStepsMM();
				case SMCAxisType.B:
					return ( double )aGlobPosition.B / myConnector.SMCSettings.GetBStepsMM();
				case SMCAxisType.C:
					return ( double )aGlobPosition.C / myConnector.SMCSettings.GetCStepsMM();
			}
			return 0;
		}

		/// <summary>
		/// The three rotate hooks take the settings but return aValue as is, so X, Y and A results
		/// equal plain step-to-millimetre division.
		/// </summary>
		private double GetXRotate( Settings.SMCSettings aSettings, double aValue )
		{
			return aValue;
		}

		private double GetYRotate( Settings.SMCSettings aSettings, double aValue )
		{
			return aValue;
		}
		private double GetARotate( Settings.SMCSettings aSettings, double aValue )
		{
			return aValue;
		}

	}
}
