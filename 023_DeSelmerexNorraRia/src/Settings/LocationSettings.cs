/*
 * Keeps the flags and axis orders for zero, park and measuring moves, including whether each runs
 * after a reference move and whether its dialog is shown, plus a security Z value and a tool
 * length of 40. All three axis sequences start as empty lists.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.Settings
{
	[Serializable()]
	public class LocationSettings
	{
		public LocationSettings() { }


		public bool StrengthOfMaterials { get; set; } = false;
		public int SecurityZ { get; set; } = 0;

		public bool ZeroAfterReference { get; set; } = false;
		public bool ParkAfterReference { get; set; } = false;

		public bool MoveToAxisLength { get; set; } = false;

		public bool ZeroMoveToAxisLength { get; set; } = false;
		public bool ParkMoveToAxisLength { get; set; } = false;

		public bool MeasuringAfterReference { get; set; } = false;

		public bool ShowZeroDialog { get; set; } = true;

		public List<string> ZeroMoveAxisSequence { get; set; } = new List<string>();

		public List<string> MeasuringMoveAxisSequence { get; set; } = new List<string>();




		/// <summary>
		/// Reports whether aAxis occurs as a substring of any entry, so an entry can hold several
		/// axis letters: with {"Z", "XY"} the axis "Y" is found in the second entry. An empty
		/// sequence gives false.
		/// </summary>
		public Boolean IsMoveAxis(List<string> aMoveSequence, string aAxis)
		{

			for (int i = 0; i < aMoveSequence.Count; i++)
			{
				if (aMoveSequence[i].IndexOf(aAxis) != -1) return true;
			}

			return false;

		}


		public List<string> ParkMoveAxisSequence { get; set; } = new List<string>();
		public bool ShowParkDialog { get; set; } = true;


		private bool myShowMeasuringDialog = true;
		public bool ShowMeasuringDialog { get { return myShowMeasuringDialog; } set { myShowMeasuringDialog = value; } }

		private Int32 myToolLength = 40;
		public Int32 ToolLength { get { return myToolLength; } set { myToolLength = value; } }



	}


}
