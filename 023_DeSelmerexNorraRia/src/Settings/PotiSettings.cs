/*
 * Stores a show-on-job-start flag that defaults to false, a System.Drawing.Point location starting
 * at (0, 0) and a start speed that defaults to 12.
 */
using System;
using System.Drawing;

namespace De.Selmerex.NorraRia.Settings
{
	[Serializable()]
	public class PotiSettings
	{
		public PotiSettings() { }

		private bool myShowIfJobStart = false;
		public bool ShowIfJobStart { get { return myShowIfJobStart; } set { myShowIfJobStart = value; } }

		private Point myLocation = new Point();
		public Point Location { get { return myLocation; } set { myLocation = value; } }

		private int myStartSpeed = 12;
		public int StartSpeed { get { return myStartSpeed; } set { myStartSpeed = value; } }


	}

}
