/*
 * Serializable display area options: a view switch and a coordinate system switch, both on by
 * default.
 */
using System;

namespace De.Selmerex.Editor.Settings
{
	[Serializable()]
	public class AreaSettings
	{
		private bool myView = true;
		public  bool ShowCoordinateSystem { get; set; } = true;

		public AreaSettings(){}

		public bool View
		{
			get
			{
				return myView;
			}
			set
			{
				myView = value;
			}
		}
	}
}
