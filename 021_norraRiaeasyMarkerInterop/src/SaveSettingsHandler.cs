/*
 * Event delegate and arguments carrying a list of XML elements for a settings save.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace norraRia.easyMarker.Interop
{
	public delegate void SaveSettingsHandler(SaveSettingsArgs args);
	public class SaveSettingsArgs : EventArgs
	{
		public List<XmlElement> Settings { get; set; }
	}
}
