using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Settings
{
	/// <summary>
	/// Einstellungen für die Motor-Überwachung.
	/// </summary>
	public class Monitoring
	{
		/// <summary>
		/// MinPos defaults to 15 mm of tolerated travel before a blockage is detected.
		/// </summary>
		private double myMonitoringMin = 15;
		private bool myOn;
		/// <summary>
		/// Default area monitoring tolerance is 0.1, in the same unit as the monitored positions.
		/// </summary>
		private double myAreaMonitoringTolerance = 0.1;

		/// <summary>
		/// Überwachung ist eingeschaltet.
		/// </summary>
		public bool On
		{
			get { return myOn; }
			set { myOn = value; }
		}


		/// <summary>
		/// Überwachungsstrecke. Die Toleranz in mm die der Motor eine blockierung erkennt.
		/// </summary>
		public double MinPos
		{
			get { return myMonitoringMin; }
			set { myMonitoringMin = value; }
		}

		/// <summary>
		/// Bei Bereichsüberwachung angegebene Toleranz.
		/// </summary>
		public double AreaMonitoringTolerance
		{
			get { return myAreaMonitoringTolerance; } 
			set { myAreaMonitoringTolerance = value; }
		}
	}
}
