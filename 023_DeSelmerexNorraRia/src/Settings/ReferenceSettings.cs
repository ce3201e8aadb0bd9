/*
 * Holds flags for reference moves: accelerated referencing (default off), referencing after start
 * (default on) and speed referencing (default off), plus one runtime flag.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using De.Selmerex.Utility;


namespace De.Selmerex.NorraRia.Settings
{

	/// <summary>
	/// Reference settings
	/// </summary>
	[Serializable()]
	public class ReferenceSettings
	{
		/// <summary>
		/// ReferenceSettings
		/// </summary>
		public ReferenceSettings()
		{
		}

		private bool myAccelerateReference = false;
		public Boolean AccelerateReference
		{
			get { return myAccelerateReference; }
			set { myAccelerateReference = value; }
		}

		private bool myReferenceAfterStart = true;
		public Boolean ReferenceAfterStart
		{
			get { return myReferenceAfterStart; }
			set { myReferenceAfterStart = value; }
		}

		private bool myReferenceExecuted = false;

		/// <summary>
		/// This flag is excluded from XML, so after the settings are loaded it is always false
		/// until code sets it during the session.
		/// </summary>
		[XmlIgnore]
		public Boolean ReferenceExecutedAllowSpeedReference
		{
			get { return myReferenceExecuted; }
			set { myReferenceExecuted = value; }
		}

		private bool mySpeedReference = false;

		public Boolean SpeedReference
		{
			get { return mySpeedReference; }
			set { mySpeedReference = value; }
		}

	}
}
