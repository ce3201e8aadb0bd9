/*
 * Holds the state of one relay and the two command strings that switch it. The parameterless
 * constructor keeps the defaults: off, relay number 4, commands "70" and "71"; the other
 * constructor replaces only the two commands.
 */
using System;

namespace De.Selmerex.Source
{
	[System.Serializable]
	public class Relay
	{
		private bool myOn = false;
		private byte myRelayNumber = 4;
		private string myRCommandOn = "70";
		private string myRCommandOff = "71";
		public Relay(string aRComOn,string aRComOff)
		{
			myRCommandOn = aRComOn;
			myRCommandOff = aRComOff;
		}
		public Relay()
		{
		}

		public bool On
		{
			get { return myOn; }
			set {myOn = value;}
		}
		public byte RelayNumber
		{
			get { return myRelayNumber; }
			set { myRelayNumber = value;}
		}
		public string RComOn
		{
			get {return myRCommandOn;}
			set {myRCommandOn = value;}
		}
		public string RComOff
		{
			get {return myRCommandOff;}
			set {myRCommandOff = value;}
		}
	}
}
