/*
 * Wraps an untyped ArrayList of restricted areas for XML serialization.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Settings
{
	[Serializable]
	public class RestrictedAreaSettings
	{
		private ArrayList myArea = new ArrayList();

		/// <summary>
		/// Get-only property: XmlSerializer adds entries to this existing list, each written as a
		/// RestrictedArea element.
		/// </summary>
		[XmlElement("RestrictedArea", Type = typeof(RestrictedArea))]
		public ArrayList Area
		{
			get { return myArea; }
		}
	}
}
