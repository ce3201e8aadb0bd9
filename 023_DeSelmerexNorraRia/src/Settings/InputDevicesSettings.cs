/*
 * Holds the XML-stored switches for keypad, external control and gamepad input, the gamepad
 * diagonal-move flag and timer value, and the list of key-to-function assignments.
 * GetCncDroidFunctionName turns a key code into a display name by searching that list and asking
 * the document for resource text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using De.Selmerex.NorraRia.SMC5D.Keypad;
using De.Selmerex.NorraRia.Document;

namespace De.Selmerex.NorraRia.Settings
{
	[Serializable()]
	public class InputDevicesSettings
	{


		// keypad settings
		private bool myKeypadOn = false;
		public bool KeypadOn { get { return myKeypadOn; } set { myKeypadOn = value; } }

		private bool myExternalControlOn = false;
		public bool ExternalControlOn { get { return myExternalControlOn; } set { myExternalControlOn = value; } }

		private bool myGamePadOn = false;
		public bool GamePadOn { get { return myGamePadOn; } set { myGamePadOn = value; } }

		public bool GamePadAllowDiagonalMove { get; set; } = false;
		private int myGamePadTimer = 100;
		public int GamePadTimer { get { return myGamePadTimer; } set { myGamePadTimer = value; } }
		/// <summary>
		/// The list starts empty and is shared by reference through FunctionList, whose setter
		/// replaces it.
		/// </summary>
		private List<KeyFunction> myFunctionList = new List<KeyFunction>();

		/// <summary>
		/// Get Function Name for CncDroid
		/// </summary>
		public String GetCncDroidFunctionName(NorraRiaDoc aDocument, Byte aKey)
		{
			// The first entry whose CncDroid code equals aKey wins, and its list position picks
			// the resource key: a match at index 3 asks for "keypad_3".
			for (int i = 0; i < FunctionList.Count; i++)
			{
				if (FunctionList[i].CncDroid == aKey)
				{
					String myName = aDocument.GetResourceString("keypad_" + i.ToString());
					// If no "keypad_i" resource exists, the name falls back to the "norraRia_200"
					// text plus the macro file name without extension, e.g. "…: Drill" for
					// "C:\m\Drill.mac".
					if (!aDocument.IsResourceString)
						myName = aDocument.GetResourceString("norraRia_200") + ": " + System.IO.Path.GetFileNameWithoutExtension(FunctionList[i].MacroName);
					return myName;
				}
			}
		// An empty list or an unmatched code gives an empty string, not null.
		return "";
		}

		/// <summary>
		/// Items are written as repeated Key elements directly inside this object's element, with
		/// no wrapping FunctionList element.
		/// </summary>
		[XmlElement("Key", Type = typeof(KeyFunction))]
		public List<KeyFunction> FunctionList
		{
			get { return myFunctionList; }
			set { myFunctionList = value; }
		}
	}

}
