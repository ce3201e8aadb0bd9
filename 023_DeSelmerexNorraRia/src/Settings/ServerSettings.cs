/*
 * Combines stored file-server settings, namely an on flag, a directory defaulting to c:\ and a
 * list of named manual speeds, with a runtime client list and a ClientsUpdated flag. Neither the
 * client list nor the flag is written to XML. Removing a client sets ClientsUpdated.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace De.Selmerex.NorraRia.Settings
{

	public class ServerSettings
	{
		// file server
		private Boolean myOn = false;
		public Boolean On
		{
			get { return myOn; }
			set { myOn = value; }
		}
		// file server
		private String myDirectory = "c:\\";
		public String Directory
		{
			get { return myDirectory; }
			set { myDirectory = value; }
		}
		private List<ClientName> myClients = new List<ClientName>();

		[XmlIgnore]
		public List<ClientName> Clients
		{
			get { return myClients; }
			set { myClients = value; }
		}

		private Boolean myClientsUpdated = false;

		[XmlIgnore]
		public Boolean ClientsUpdated
		{
			get { return myClientsUpdated; }
			set { myClientsUpdated = value; }
		}

		/// <summary>
		/// Compares by object reference, removes only the first match and sets ClientsUpdated only
		/// when something was removed.
		/// </summary>
		public void RemoveClientFromList(object aClient)
		{
			for (int i = 0; i < Clients.Count; i++)
			{
				if (Clients[i].Client == aClient)
				{
					Clients.RemoveAt(i);
					ClientsUpdated = true;
					return;
				}
			}
		}

		/// <summary>
		/// Returns the client object of the first entry marked as admin, or null if there is none.
		/// </summary>
		public Object GetAdminClient()
		{
			for (int i = 0; i < Clients.Count; i++)
			{
				if (Clients[i].AdminClient)
				{
					return Clients[i].Client;
				}
			}
			return null;
		}

		private List<CncDroidManualSpeed> myManualSpeed = new List<CncDroidManualSpeed>();
		public List<CncDroidManualSpeed> ManualSpeed
		{
			get { return myManualSpeed; }
			set { myManualSpeed = value; }
		}
		/// <summary>
		/// Copies each preset's Name in list order; an empty list gives an empty array.
		/// </summary>
		public string[] GetSpeedNames()
		{
			String[] myNames = new string[ManualSpeed.Count];
			for (int i = 0; i < myNames.Length; i++)
			{
				myNames[i] = ManualSpeed[i].Name;
			}
			return myNames;
		}
	}
}
