using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Settings
{
  public class PufferSettings
	{
		/// <summary>
		/// XmlIgnore on Default and SpeedPercent means only Seconds is saved; the other two return
		/// to true and 100 after loading.
		/// </summary>
		private bool myDefault = true;
		private int mySeconds = 2;
		private int mySpeedPercent = 100;

		/// <summary>
		/// Einschalten erfolgt im letzten eingestellten Modus.
		/// </summary>
		[XmlIgnore]
		public bool Default
		{
			get { return myDefault; }
			set { myDefault = value; }
		}

		/// <summary>
		/// Sekunden bis ausgeschaltet wird. Im nutzbaren Modus wird um diese Zeit gepuffert.
		/// </summary>
		public int Seconds
		{
			get { return mySeconds; }
			set { mySeconds = value; }
		}

		/// <summary>
		/// Geschwindigkeit in Prozent um welche verringert werden soll als nicht genutzter Modus.
		/// </summary>
		[XmlIgnore]
		public int SpeedPercent
		{
			get { return mySpeedPercent; }
			set { mySpeedPercent = value; }
		}
	}
}
