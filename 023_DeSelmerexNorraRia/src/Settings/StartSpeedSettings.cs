/*
 * Decides which speed percentage carries over to the next job, based on a stored SpeedAction
 * number and a Save flag.
 */
using System;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.Settings
{
	[Serializable()]
	public class StartSpeedSettings
	{
		public enum SpeedAction
		{
			JobEnd = 0,
			NewFile = 1,
			Restart = 2,


		}

		public StartSpeedSettings()
		{
		}

		private int myStartSpeed = 0;
		public int StartSpeed { get { return myStartSpeed; } set { myStartSpeed = value; } }

		private bool mySave = false;
		public bool Save { get { return mySave; } set { mySave = value; } }


		private int myPercent = 100;
		public int Percent { get { return myPercent; } set { myPercent = value; } }

		/// <summary>
		/// Stores the current percentage, then resets it to 100 only when StartSpeed equals this
		/// action and Save is off. For example, 70 on JobEnd with StartSpeed 0 becomes 100 if Save
		/// is false and stays 70 if Save is true.
		/// </summary>
		public int SetSpeed(int aActualSpeedPercent, SpeedAction aAction)
		{
			myPercent = aActualSpeedPercent;
			// if dialog not allow, use saved setting
			if (Save && StartSpeed == (int)aAction) return myPercent;

			// if dialog allowed to change, take default 100% for next job
			if (!Save && StartSpeed == (int)aAction) myPercent = 100;

			return myPercent;
		}
	}
}
