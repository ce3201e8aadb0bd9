using System;

namespace De.Selmerex.SMC5D.Settings
{
	[Serializable]
	public class LanSettings
	{
		/// <summary>
		/// In welchem Intervall soll der Server angepingt werden.
		/// </summary>
		private int myPingInterval = 1200;

		/// <summary>
		/// Aktuelle IP / empfangene IP.
		/// </summary>
		private string myIP = "";

		/// <summary>
		/// Auszufüllende IP / nächste zu verwendende IP.
		/// </summary>
		private string myIPn = "";

		/// <summary>
		/// Subnetzmaske.
		/// </summary>
		private string myMask = "255.255.255.0";

		/// <summary>
		/// Standardgateway
		/// </summary>
		private string myDefaultGateway = "192.168.178.35";

		/// <summary>
		/// Hostname
		/// </summary>
		private string myHostname = "smc5d";

		/// <summary>
		/// Portnummer
		/// </summary>
		private int myConnectPort = 49656;

		/// <summary>
		/// Einen DHCP-Server integrieren.
		/// </summary>
		private bool myDHCPServer = true;

		/// <summary>
		/// Paketgröße
		/// </summary>
		public enum Buffer
		{
			/// <summary>
			/// Enum values equal the packet size in bytes, so casting to int yields the size
			/// directly.
			/// </summary>
			Size64 = 64,
			Size512 = 512
		}

		/// <summary>
		/// Nachdem eine LAN-Verbindung einmal stand und diese wieder verloren wurde, soll eine neue Verbindung aufgebaut werden.
		/// Wird dieses Flag wieder gesetzt, dann ist nicht nur eine Verbindung möglich, es ist auch „besetzt“ wenn ein anderer Client sich verbinden will.
		/// 
		/// Ab Software V3.33E: Nur wenn TCP zugelassen ist.
		/// </summary>
		public bool AllowNextClient { get; set; } = true;

		/// <summary>
		/// Wartezeit in Millisekunden, bis ein neuer Verbindungsaufbau gestartet wird.
		/// </summary>
		public int TryConnectInterval 
		{ 
			// TryConnectInterval is backed by the field named myPingInterval; both names refer to
			// the same 1200 ms default.
			get => myPingInterval;
			set => myPingInterval = value;
		}

		/// <summary>
		/// Aktuelle IP-Adresse als String "0.0.0.0".
		/// </summary>
		public string IP
		{ 
			get => myIP;
			set => myIP = value;
		}

		/// <summary>
		/// Nächste zu verwendende IP-Adresse als String "0.0.0.0".
		/// </summary>
		public string IPn
		{ 
			get => myIPn;
			set => myIPn = value;
		}

		/// <summary>
		/// Subnetzmaske als String "0.0.0.0".
		/// </summary>
		public string Mask
		{ 
			get => myMask;
			set => myMask = value;
		}

		/// <summary>
		/// Standardgateway als String "0.0.0.0".
		/// </summary>
		public string DefaultGateway
		{
			get
			{
				// Only an empty string falls back to the default gateway; a null stored value
				// would throw here on Length.
				if (myDefaultGateway.Length == 0)
					return "192.168.178.35";
				else
					return myDefaultGateway;
			}

			set => myDefaultGateway = value;
		}

		/// <summary>
		/// Hostname
		/// </summary>
		public string Hostname
		{
			get { return myHostname; }
			set { myHostname = value; }
		}

		/// <summary>
		/// Connect-Port
		/// </summary>
		public int Port 
		{ 
			get => myConnectPort;
			set => myConnectPort = value;
		}

		/// <summary>
		/// Integrierten DHCP-Server an/abschalten.
		/// </summary>
		public bool DHCPServer
		{
			get { return myDHCPServer; }
			set { myDHCPServer = value; }
		}
	}
}
