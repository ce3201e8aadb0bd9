/*
 * Holds one key assignment from the keypad settings: the function number to run, an optional macro
 * name, and the triggers that can fire it (a keyboard key with Control, Alt and Shift, an input
 * signal, a gamepad key, a hand-wheel key and a CncDroid byte). KeyExecutor reads these entries by
 * index from Settings.Keypad.FunctionList.
 */
using De.Selmerex.NorraRia.Settings.ExtSignals;

namespace De.Selmerex.NorraRia.SMC5D.Keypad
{
	public class KeyFunction
	{
		/// <summary>
		/// Marks an unset Function or KeyValue; a new entry starts with both at -1, while the
		/// numeric trigger fields start at 0.
		/// </summary>
		public const int C_KeyNotUsed = -1;
		private int myFunction = C_KeyNotUsed;
		private string myKeyName = "";
		private int myKeyValue = C_KeyNotUsed;
		private bool myControl;
		private bool myAlt;
		private bool myShift;
		private string myMacroName = "";
		private InputSignal myInputSignal = new InputSignal();
		private int myJoystickKey;
		private byte myHandWheel;
		private byte myCncDroid;

		public KeyFunction()
		{ }

		public KeyFunction(int aFunction)
		{
			myFunction = aFunction;
		}

		public int Function
		{
			get
			{
				return myFunction;
			}
			set
			{
				myFunction = value;
			}
		}

		public string KeyName
		{
			get
			{
				return myKeyName;
			}
			set
			{
				myKeyName = value;
			}
		}

		public int KeyValue
		{
			get
			{
				return myKeyValue;
			}
			set
			{
				myKeyValue = value;
			}
		}

		public bool Control
		{
			get
			{
				return myControl;
			}
			set
			{
				myControl = value;
			}
		}

		public bool Alt
		{
			get
			{
				return myAlt;
			}
			set
			{
				myAlt = value;
			}
		}

		public bool Shift
		{
			get
			{
				return myShift;
			}
			set
			{
				myShift = value;
			}
		}

		public string MacroName
		{
			get
			{
				return myMacroName;
			}
			set
			{
				myMacroName = value;
			}
		}

		public InputSignal InputSignal
		{
			get
			{
				return myInputSignal;
			}
			set
			{
				myInputSignal = value;
			}
		}

		/// <summary>
		/// Stored in myJoystickKey.
		/// </summary>
		public int GamepadKey
		{
			get
			{
				return myJoystickKey;
			}
			set
			{
				myJoystickKey = value;
			}
		}

		/// <summary>
		/// KeyExecutor.IsHandwheelFunction counts only values 1 to 12 as assigned, so the default 0
		/// means no hand-wheel key.
		/// </summary>
		public byte HandWheel
		{
			get
			{
				return myHandWheel;
			}
			set
			{
				myHandWheel = value;
			}
		}

		public byte CncDroid
		{
			get
			{
				return myCncDroid;
			}
			set
			{
				myCncDroid = value;
			}
		}
	}
}
