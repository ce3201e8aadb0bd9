/*
 * Holds two spline flags, one named for HPGL and one for DIN, both false by default.
 */
using System;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.Settings
{

	[Serializable()]
	public class TeachInSettings
	{
		public TeachInSettings() { }




		private bool myHpglSpline;
		public bool HpglSpline
		{
			get { return myHpglSpline; }
			set { myHpglSpline = value; }
		}


		private bool myDINSpline;
		public bool DINSpline
		{
			get { return myDINSpline; }
			set { myDINSpline = value; }
		}

	}
}
