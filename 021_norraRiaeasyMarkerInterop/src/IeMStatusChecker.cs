/*
 * Exposes an enabled flag and a check that evaluates XML settings elements.
 */
using System.Collections.Generic;
using System.Xml;

namespace norraRia.easyMarker.Interop
{
	public interface IeMStatusChecker
	{
		bool IsModuleEnabled { get; set; }
		bool CheckIsModuleEnabled (List<XmlElement> settings);
	}
}
