/*
 * Holds a serializable list of output signals and looks up the first signal of a requested type.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Settings
{
	[Serializable]
	public class OutputSignals
	{
		public const int C_Count = 2;

		/// <summary>
		/// XmlElement makes each list entry serialize as a repeated Output element directly under
		/// this object, with no wrapping list element.
		/// </summary>
		[XmlElement("Output", Type = typeof(OutputSignal))]
		public List<OutputSignal> Outputs
		{
			get { return myList; }
			set { myList = value; }
		}

		private List<OutputSignal> myList = new List<OutputSignal>();

		/// <summary>
		/// Liefert den vorhandenen Ausgang.
		/// </summary>
		public OutputSignal Get(OutputSignal.OutputType aType)
		{
			// Linear scan returning the first match, so later entries with the same type are never
			// reached; null when none matches or the list is empty.
			foreach (OutputSignal aO in myList)
			{
				if (aO.Type == aType)
					return aO;
			}

			return null;
		}
	}
}
