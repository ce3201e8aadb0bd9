/*
 * Maps between 1-based pin numbers, Input flag values and a uint pin mask, following the order of
 * the Inputs array in a new Cons on each call. Pin numbers out of range give Input.Default, and an
 * unknown Input gives 0.
 */
using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Basics
{
	public class InputConverter
	{
		public static List<Input> GetInputs( uint aPin )
		{
			List<Input> xValues = new List<Input>();
			Cons xCons = new Cons();

			for( int i = 0; i < xCons.Inputs.Length; i++ )
			{
				if( ControlByte.IsOne( ( uint )xCons.Inputs[i], aPin ) == true )
				{
					xValues.Add( xCons.Inputs[i] );
				}
			}
			return xValues;
		}

		public static Input GetInput( int aPin )
		{
			Cons xCons = new Cons();

			if( aPin > 0 && aPin - 1 < xCons.Inputs.Length )
			{
				return xCons.Inputs[aPin - 1];
			}
			return Input.Default;
		}

		public static int GetInputNumber( Input aPin )
		{
			Cons xCons = new Cons();

			for( int i = 0; i < xCons.Inputs.Length; i++ )
			{
				if( aPin == xCons.Inputs[i] )
				{
					return i + 1;
				}
			}
			return 0;
		}
	}
}
