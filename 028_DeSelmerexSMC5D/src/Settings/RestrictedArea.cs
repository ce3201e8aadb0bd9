/*
 * Describes one restricted rectangle by two coordinate pairs, with an on flag, a label text and an
 * integer Allow value, all stored unchanged.
 */
using System;

namespace De.Selmerex.SMC5D.Settings
{
	[Serializable]
	public class RestrictedArea
	{
		/// <summary>
		/// All coordinates default to zero, so a new area is a single point at the origin until
		/// set; nothing orders the pairs, so X1 may exceed X2.
		/// </summary>
		private double myX1 = 0;
		private double myY1 = 0;
		private double myX2 = 0;
		private double myY2 = 0;
		private int myAllow = 0;
		private bool myOn = true;
		private string myText = "Text";

		public bool On
		{
			get { return myOn; }
			set { myOn = value; }
		}

		public string Text
		{
			get { return myText; }
			set { myText = value; }
		}

		public double X1
		{
			get { return myX1; }
			set { myX1 = value; }
		}
		
		public double Y1
		{
			get { return myY1; }
			set { myY1 = value; }
		}

		public double X2
		{
			get { return myX2; }
			set { myX2 = value; }
		}

		public double Y2
		{
			get { return myY2; }
			set { myY2 = value; }
		}

		public int Allow
		{
			get { return myAllow; }
			set { myAllow = value; }
		}
	}
}
