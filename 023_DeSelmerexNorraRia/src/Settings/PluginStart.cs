/*
 * Pairs a plugin name with the moment it starts automatically. The parameterless constructor
 * leaves Name null and AutoStart at None, the enum's zero value.
 */
using System;
using System.Xml.Serialization;


namespace De.Selmerex.NorraRia.Settings
{
	public class PluginStart
	{

		#region plugin autostart
		public enum PluginAutoStart
		{
			None = 0,
			AfterFileLoad = 1,
			AfterAppStart = 2,

		}


		#endregion


		public PluginStart()
		{
		}

		public PluginStart(String aName, PluginAutoStart aAutoStart)
		{
			Name = aName;
			AutoStart = aAutoStart;
		}

		public String Name { get; set; }
		public PluginAutoStart AutoStart { get; set; }


	}
}
