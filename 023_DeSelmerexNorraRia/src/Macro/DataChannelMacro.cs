using System;
using System.Linq;
using System.Windows;

namespace De.Selmerex.NorraRia.Macro
{
	public class DataChannelMacro
	{
		private NorraRiaApp myParent;

		public DataChannelMacro(NorraRiaApp aParent)
		{
			myParent = aParent;
		}

		/// <summary>
		/// Sets Value to Cnc External Data Channle
		/// Attention: when Button with sending the Datachannl added is behind with the Value overwritten "" wirt out
		/// Type: Outgoing
		/// </summary>
		/// <param name="aDataChannelName"></param>
		/// <param name="aValue"></param>
		public void SetValueToDataChannel(string aDataChannelName, string aValue)
		{
			for (int i = 0; i < myParent.Document.Settings.DataChannelLinks.Count; i++)
			{
				// A link without a DataChannel makes this comparison throw.
				if (myParent.Document.Settings.DataChannelLinks[i].DataChannel.Name == aDataChannelName)
				{
					myParent.Document.Settings.DataChannelLinks[i].DataChannel.Value = aValue;
				}
			}
		}

		/// <summary>
		/// get Value from Cnc External Data Channle
		/// Type: Ingoing
		/// </summary>
		/// <param name="aDataChannelName"></param>		
		public string GetValueFromDataChannel(string aDataChannelName)
		{
			// Returns the value of the first link with a matching name, or "" if none matches, so
			// a missing channel cannot be told apart from an empty value.
			for (int i = 0; i < myParent.Document.Settings.DataChannelLinks.Count; i++)
			{
				if (myParent.Document.Settings.DataChannelLinks[i].DataChannel.Name == aDataChannelName)
				{
					return myParent.Document.Settings.DataChannelLinks[i].DataChannel.Value;
				}
			}
			return "";
		}
	}
}
