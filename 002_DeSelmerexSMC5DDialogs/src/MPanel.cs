/*
 * Lists the settings dialog's pages as a byte-backed enum whose XML form is a number string, so
 * serialized settings store "0" to "20" rather than member names.
 */
using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Dialogs
{
	/// <summary>
	/// Enumeration für einzelne Seiten des Einstellungsdialogs
	/// </summary>
	public enum MPanel : byte
	{
		/// <summary>
		/// "No" is value 0, the enum default.
		/// </summary>
		[XmlEnum("0")]
		No,
		[XmlEnum("1")]
		Connection,
		[XmlEnum("2")]
		Password,
		[XmlEnum("3")]
		Driver,
		[XmlEnum("4")]
		Axis,
		[XmlEnum("5")]
		TangentialAxis,
		[XmlEnum("6")]
		RotateAxis,
		[XmlEnum("7")]
		Z2,
		[XmlEnum("8")]
		Backlash,
		[XmlEnum("9")]
		PinPorts,
		[XmlEnum("10")]
		Output,
		[XmlEnum("11")]
		Speeds,
		[XmlEnum("12")]
		HightSensor,
		[XmlEnum("13")]
		Autotool,
		[XmlEnum("14")]
		AutotoolSecurity,
		[XmlEnum("15")]
		LaserRegulator,
		[XmlEnum("16")]
		PinsSecurity,
		[XmlEnum("17")]
		SwivelArm,
		[XmlEnum("18")]
		Vacuum,
		[XmlEnum("19")]
		Slave,
		/// <summary>
		/// A new page needs its own unique XmlEnum string.
		/// </summary>
		[XmlEnum("20")]
		Agregat
	}
}
