/*
 * Stores manual jog settings: four speed-selection flags with only the first set, three preset
 * speed sets, three step distances, a six-axis move point and further numeric options. The presets
 * default to 1, 10 and 25 for every axis group, and the step distances to 1, 5 and 10.
 */
using System;
using System.Xml.Serialization;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.Settings
{

	[Serializable()]
	public class ManualMoveSettings
	{
		public ManualMoveSettings()
		{
		}

		private bool[] mySpeeds = { true, false, false, false };
		/// <summary>
		/// The setter copies into the existing four-element array instead of replacing it, so the
		/// length stays 4. Extra incoming values are dropped and missing ones keep their old state:
		/// assigning {false, true} to the default gives {false, true, false, false}. The getter
		/// hands out the internal array, so callers can change it in place.
		/// </summary>
		public bool[] Speeds { get { return mySpeeds; } set { for (int i = 0; i < value.Length; i++) { if (i < mySpeeds.Length) mySpeeds[i] = value[i]; } } }

		private bool myShowSpeedInfo = true;
		public bool ShowSpeedInfo { get { return myShowSpeedInfo; } set { myShowSpeedInfo = value; } }


		/// <summary>
		/// Each preset passes the same number for XY, Z, A and B.
		/// </summary>
		private ManualSpeedSettings mySpeed1 = new ManualSpeedSettings(new decimal(1), new decimal(1), new decimal(1), new decimal(1));
		public ManualSpeedSettings Speed1 { get { return mySpeed1; } set { mySpeed1 = value; } }

		private ManualSpeedSettings mySpeed2 = new ManualSpeedSettings(new decimal(10), new decimal(10), new decimal(10), new decimal(10));
		public ManualSpeedSettings Speed2 { get { return mySpeed2; } set { mySpeed2 = value; } }

		private ManualSpeedSettings mySpeed3 = new ManualSpeedSettings(new decimal(25), new decimal(25), new decimal(25), new decimal(25));
		public ManualSpeedSettings Speed3 { get { return mySpeed3; } set { mySpeed3 = value; } }


		private Int32 myMoveToCommute = 0;
		public Int32 MoveToCommute { get { return myMoveToCommute; } set { myMoveToCommute = value; } }


		private PointD6D myMove = new PointD6D();
		public PointD6D Move { get { return myMove; } set { myMove = value; } }

		private Int32 myZeroMaterialArea = 0;
		public Int32 ZeroMaterialArea { get { return myZeroMaterialArea; } set { myZeroMaterialArea = value; } }


		private decimal myMoveValue1 = 1;
		public decimal MoveValue1 { get { return myMoveValue1; } set { myMoveValue1 = value; } }

		private decimal myMoveValue2 = 5;
		public decimal MoveValue2 { get { return myMoveValue2; } set { myMoveValue2 = value; } }

		private decimal myMoveValue3 = 10;
		public decimal MoveValue3 { get { return myMoveValue3; } set { myMoveValue3 = value; } }

		private bool myRelativeMoveReset = true;
		/// <summary>
		/// Defaults to true; the other numeric options above start at 0.
		/// </summary>
		public bool RelativeMoveReset { get { return myRelativeMoveReset; } set { myRelativeMoveReset = value; } }

	}

}
