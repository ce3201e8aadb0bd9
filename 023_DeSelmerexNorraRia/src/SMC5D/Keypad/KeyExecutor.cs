/*
 * Turns key presses from several sources into machine functions: keyboard keys, gamepad buttons,
 * hand-wheel and joystick hardware keys, CncDroid key bytes and external input lines. Each source
 * asks the document's KeyManager for an index into Settings.Keypad.FunctionList, and the function
 * number stored there selects the action. That action is continuing a paused job, starting a macro
 * through a ScriptEngineExecutor handed to RunTime, or calling Execute on the first I_KeyExecute
 * in myExecuteList that accepts the number. For keyboard, gamepad and hand-wheel keys, a running
 * connector or RunTime diverts the key to halt handling (abort, pause, stopping a manual move,
 * spindle PWM) instead, except hand-wheel macros allowed while milling. External inputs are
 * edge-triggered: a rising edge starts a function and the matching falling edge terminates it.
 */
using System.Collections;
using DevExpress.Utils;
using DevExpress.XtraBars;
using De.Selmerex.NorraRia.Creator;
using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Macro.Core;
using De.Selmerex.NorraRia.SMC5D.Keypad.Functions;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.SMC5D.Keypad
{
	/// <summary>
	/// One instance owns the function objects and the edge-tracking state for external inputs;
	/// IsExecuted tells whether the last Execute entry point actually ran a function, and each of
	/// those entry points resets it first.
	/// </summary>
	public class KeyExecutor
	{
		/// <summary>
		/// Function number that marks a FunctionList entry as a macro key: such entries start the
		/// file named in KeyFunction.MacroName instead of an object from myExecuteList.
		/// </summary>
		private const int C_MacroFunction = 100;

		private NorraRiaDoc myDocument;
		private NorraRiaApp myParent;
		/// <summary>
		/// Ordered dispatch table; every lookup takes the first entry whose IsIndex accepts the
		/// function number, and ExecuteJobFromPause reads position 1, so StartJob must stay the
		/// second entry added in Init.
		/// </summary>
		private ArrayList myExecuteList = new ArrayList();
		/// <summary>
		/// Holds only the KeyMove instance, so Terminate can stop a move but no other function.
		/// </summary>
		private ArrayList myTerminateList = new ArrayList();
		/// <summary>
		/// Used only by DoHardwareKey to step the spindle PWM up or down while a job runs.
		/// </summary>
		private Switch mySwitch;
		private KeyMove myKeyMove;
		private KeySpeedMove myKeySpeedMove;
		private SvgImageCollection svgImageCollection;
		private bool myIsExecuted;
		/// <summary>
		/// Checked first by ExecuteHardwareKey; when false every hardware key returns false.
		/// </summary>
		private bool myEnableHandWheel = true;
		/// <summary>
		/// Bit mask of the external inputs at the last change. Starting at -1 (all bits set) means
		/// the first change yields no rising edge: current ^ -1 is ~current, and current &amp;
		/// ~current is 0, so the first InputChanged after start only records the state.
		/// </summary>
		private int myLastInputState = -1;
		/// <summary>
		/// Function started by the last external-input rising edge; a falling edge on an input
		/// mapped to the same function terminates it and clears this field.
		/// </summary>
		private I_KeyExecute myCurrentRunningFunction;

		public KeyExecutor(NorraRiaApp aParent, SvgImageCollection aSvgImageCollection)
		{
			myParent = aParent;
			svgImageCollection = aSvgImageCollection;
			myDocument = myParent.Document;
			mySwitch = new Switch(myDocument.Connector);
			// Init needs myDocument already assigned, and InitToolStrip runs last so the status
			// icon reflects the keypad setting at construction.
			Init();
			InitToolStrip();
		}

		private void Init()
		{
			myExecuteList.Add(new KeyReference(myParent, C_Function.Reference.Number));
			myExecuteList.Add(new StartJob(myParent, C_Function.StartJob.Number));
			// One KeyMove serves all 14 move directions and diagonals; before each Execute,
			// SetParams hands it the FunctionList index of the pressed key.
			myKeyMove = new KeyMove(myParent, new[]{C_Function.MoveXPlus.Number, C_Function.MoveXMinus.Number,
				C_Function.MoveYPlus.Number, C_Function.MoveYMinus.Number,
				C_Function.MoveZPlus.Number, C_Function.MoveZMinus.Number,
				C_Function.MoveAPlus.Number, C_Function.MoveAMinus.Number,
				C_Function.MoveBPlus.Number, C_Function.MoveBMinus.Number,
				C_Function.MoveXPlusYPlus.Number,C_Function.MoveXMinusYMinus.Number,
				C_Function.MoveXMinusYPlus.Number,C_Function.MoveXPlusYMinus.Number});
			myExecuteList.Add(myKeyMove);
			// The same KeyMove object sits in both lists, so Terminate reaches the instance that
			// Execute started.
			myTerminateList.Add(myKeyMove);
			myKeySpeedMove = new KeySpeedMove(myParent, C_Function.MoveSpeed.Number);
			myExecuteList.Add(myKeySpeedMove);
			myExecuteList.Add(new KeyTerminator(myExecuteList, C_Function.Abort.Number));
			myExecuteList.Add(new KeyRelay(myParent, myParent.Document.Settings.SMC.Spindle, true, C_Function.SpindleOnOff.Number));
			myExecuteList.Add(new KeyRelay(myParent, myParent.Document.Settings.SMC.Pump, C_Function.PumpOnOff.Number));
			myExecuteList.Add(new KeyRelay(myParent, Output.Con2Pin3, C_Function.Relay3_OnOff.Number));
			myExecuteList.Add(new KeyRelay(myParent, Output.Con2Pin4, C_Function.Relay4_OnOff.Number));
			myExecuteList.Add(new KeySpeedMove1234(myParent, C_Function.MoveSpeed0.Number, 0));
			myExecuteList.Add(new KeySpeedMove1234(myParent, C_Function.MoveSpeed1.Number, 1));
			myExecuteList.Add(new KeySpeedMove1234(myParent, C_Function.MoveSpeed2.Number, 2));
			myExecuteList.Add(new KeySpeedMove1234(myParent, C_Function.MoveSpeed3.Number, 3));
			myExecuteList.Add(new KeyMoveZeroPoint(myParent, C_Function.MoveZeroPoint.Number));
			myExecuteList.Add(new KeyMoveParkPoint(myParent, C_Function.MoveParkPoint.Number));
			myExecuteList.Add(new KeySetZeroPoint(myParent, svgImageCollection, KeySetZeroPoint.AxesZeroPoint.XYZAB, C_Function.SetZeroPoint.Number));
			myExecuteList.Add(new KeySetZeroPoint(myParent, svgImageCollection, KeySetZeroPoint.AxesZeroPoint.XY, C_Function.SetXYZeroPoint.Number));
			myExecuteList.Add(new KeySetParkPoint(myParent, C_Function.SetParkPoint.Number));
			myExecuteList.Add(new KeySetSpindleSpeed(myParent, C_Function.SpindleSpeedPlus.Number, true));
			myExecuteList.Add(new KeySetSpindleSpeed(myParent, C_Function.SpindleSpeedMinus.Number, false));
			myExecuteList.Add(new KeySetZeroPoint(myParent, svgImageCollection, KeySetZeroPoint.AxesZeroPoint.X, C_Function.SetXZeroPoint.Number));
			myExecuteList.Add(new KeySetZeroPoint(myParent, svgImageCollection, KeySetZeroPoint.AxesZeroPoint.Y, C_Function.SetYZeroPoint.Number));
			myExecuteList.Add(new KeySetZeroPoint(myParent, svgImageCollection, KeySetZeroPoint.AxesZeroPoint.Z, C_Function.SetZZeroPoint.Number));
			myExecuteList.Add(new KeyMeasureToolLength(myParent, C_Function.MeasureToolLength.Number));
			myExecuteList.Add(new KeyMeasureZHeightPer3DTouch(myParent, C_Function.MeasureZHeightPer3DTouch.Number));
			myExecuteList.Add(new KeyMeasureZHeightPerBlockSwitch(myParent, C_Function.MeasureZHeightPerBlockSwitch.Number));
			myExecuteList.Add(new KeyMeasureCornerOutsideXYZPer3DTouch(myParent, C_Function.MeasureCornerOutsideXYZPer3DTouch.Number));
			myExecuteList.Add(new KeySetXZeroPointPerLaser(myParent, C_Function.SetXZeroPointPerLaser.Number));
			myExecuteList.Add(new KeySetYZeroPointPerLaser(myParent, C_Function.SetYZeroPointPerLaser.Number));
			myExecuteList.Add(new KeySetXYZeroPointPerLaser(myParent, C_Function.SetXYZeroPointPerLaser.Number));
			myExecuteList.Add(new KeyMeasureCornerOutsideAndRotatePer3DTouch(myParent, C_Function.RotateAndCornerPer3DTouch.Number));
			myExecuteList.Add(new KeyMeasureCornerInsideXYZPer3DTouch(myParent, C_Function.MeasureCornerInsideXYZPer3DTouch.Number));
			myExecuteList.Add(new KeyBorehole(myParent, C_Function.BoreholePer3DTouch.Number));
			myExecuteList.Add(new KeyCircleCenterOutside(myParent, C_Function.CircleCenterOutside.Number));
			myExecuteList.Add(new KeySurfaceCenteringOutside(myParent, C_Function.SurfaceCenteringOutside.Number));
			myExecuteList.Add(new KeySurfaceCenteringInside(myParent, C_Function.SurfaceCenteringInside.Number));
			// From here on every external input change reaches ConnectorInputChanged.
			myDocument.Connector.InputChanged += ConnectorInputChanged;
		}

		/// <summary>
		/// True only when the hand wheel is on, its keypad is not switched off, and some
		/// FunctionList entry both has a hand-wheel key from 1 to 12 and carries aFunction's
		/// number. HandWheel 0, the default, counts as unassigned. Example: an entry with HandWheel
		/// 3 and the StartJob number makes the call true for StartJob.
		/// </summary>
		public bool IsHandwheelFunction(FunctionType aFunction)
		{
			if ((myParent.Document.Settings.SMC.HandWheelSettings.On) && (!myParent.Document.Settings.SMC.HandWheelSettings.KeypadOff))
			{
				for (int i = 0; i < myParent.Document.Settings.Keypad.FunctionList.Count; i++)
				{
					if (myParent.Document.Settings.Keypad.FunctionList[i].HandWheel >= 1 && myParent.Document.Settings.Keypad.FunctionList[i].HandWheel <= 12)
					{
						if (myParent.Document.Settings.Keypad.FunctionList[i].Function == aFunction.Number)
						{
							return true;
						}
					}
				}
			}

			return false;
		}

		public KeyMove KeyMove
		{
			get
			{
				return myKeyMove;
			}
		}

		public KeySpeedMove KeySpeedMove
		{
			get { return myKeySpeedMove; }
		}

		public bool IsExecuted
		{
			get
			{
				return myIsExecuted;
			}
		}

		/// <summary>
		/// Gates keyboard handling in ExecuteKey and picks the status icon in InitToolStrip; it
		/// tests the text control's Focusable property and ManualMoveControl.IsFocused().
		/// </summary>
		private bool Enable
		{
			get
			{
				//Return false when console has focus
				if (myParent.TextEditor.TextControl.Focusable || myParent.ManualMoveControl.IsFocused())
				{
					return false;
				}
				return true;
			}
		}

		public bool EnableHandWheel
		{
			get { return myEnableHandWheel; }
			set { myEnableHandWheel = value; }
		}

		/// <summary>
		/// Returns true only when a function or macro was started; while the connector or RunTime
		/// runs, the button goes to DoHaltGamePad and the result is false.
		/// </summary>
		public bool ExecuteGamePad(int aJoystickButton)
		{
			myIsExecuted = false;

			if (myDocument.Settings.Keypad.GamePadOn)
			{

				if (!(myDocument.Connector.IsRun()|| myDocument.RunTime.IsRun()))
				{
					return Do(myExecuteList, aJoystickButton, true); //do execute
				}
				DoHaltGamePad(aJoystickButton);
			}

			return false;
		}

		/// <summary>
		/// Gamepad dispatch: JobContinue and macro entries are handled before the list search, and
		/// a macro that fails to start returns false. A started macro is handed to RunTime and
		/// disables the pause button, and its status handler kills RunTime once it reports anything
		/// but Run.
		/// </summary>
		private bool Do(ArrayList aList, int aJoystickButton, bool aExecute)
		{
			int I = myDocument.KeyManager.GetJoystickIndex(aJoystickButton);
			if (I != -1)
			{
				KeyFunction theKeyFunction = myDocument.Settings.Keypad.FunctionList[I];

				if (theKeyFunction.Function == C_Function.JobContinue.Number && aExecute)
				{
					ExecuteJobFromPause();
					return true;
				}

				if (theKeyFunction.Function == C_MacroFunction && aExecute)
				{
					var aScript = new ScriptEngineExecutor(myParent, myParent.Document.Settings.MacroSettings.ScriptLanguage);
					aScript.ScriptEngineStatus += TheExecutorOnScriptEngineStatus;

					if (aScript.StartMacroFile(theKeyFunction.MacroName, true))
					{
						myParent.PauseButton.Enabled = false;
						myParent.Document.RunTime.Set(aScript);
						return true;
					}
					return false;
				}

				foreach (object o in aList)
				{
					I_KeyExecute theKeyExecute = (I_KeyExecute)o;
					if (theKeyExecute.IsIndex(theKeyFunction.Function))
					{
						if (aExecute)
						{
							SetParams(o, I);
							theKeyExecute.Execute();
							myIsExecuted = true;
							return true;
						}

						// With aExecute false the matching function is terminated and the method
						// returns false.
						theKeyExecute.Terminate();
						break;
					}
				}
			}
			return false;
		}

		private void DoHaltGamePad(int aJoystickButton)
		{
			//Pulse are inactive. Check stop function and
			int I = myDocument.KeyManager.GetJoystickIndex(aJoystickButton);

			// Abort returns at once, so a running manual move is not terminated on that path;
			// pause falls through to the manual-move check below.
			if (I == C_Function.Abort.Number)
			{
				//Abord
				myDocument.RunTime.Abort();
				return;
			}

			if (I == C_Function.PauseJob.Number)
			{
				//Pause
				myDocument.RunTime.Pause();
			}

			//Terminate manual move
			if (myKeyMove.ManualMove != null)
			{
				if (myKeyMove.ManualMove.Status == SMCStatus.Run)
				{
					myKeyMove.Terminate();
				}
			}
		}

		private void ConnectorInputChanged(object aConnector)
		{
			if (!myDocument.Settings.Keypad.ExternalControlOn)
			{
				return;
			}

			int currentInputState = (int)myDocument.Connector.GlobPosition.In;
			if (currentInputState == myLastInputState)
			{
				return;
			}

			// Example: last 0b0101 (5), now 0b0110 (6): changed 0b0011, falling 0b0001, rising
			// 0b0010; the input that went low may stop the running function and the one that went
			// high may start a new one.
			int changedEdges = currentInputState ^ myLastInputState;
			int fallingEdges = myLastInputState & changedEdges;
			int risingEdges = currentInputState & changedEdges;

			// Bei fallender Flanke: Laufende Funktion beenden
			if (fallingEdges != 0 && myCurrentRunningFunction != null)
			{
				// The whole falling mask is cast to Input, so if two inputs drop in the same
				// change the lookup is made with their combined bits.
				int I = myDocument.KeyManager.GetInputIndex((Input)fallingEdges);
				if (I != -1)
				{
					KeyFunction theKeyFunction = myDocument.Settings.Keypad.FunctionList[I];
					// Only a falling edge mapped to the same function as the running one stops it;
					// releasing another input leaves it running.
					if (myCurrentRunningFunction.IsIndex(theKeyFunction.Function))
					{
						myCurrentRunningFunction.Terminate();
						myCurrentRunningFunction = null;
					}
				}
			}

			myLastInputState = currentInputState;

			// Bei steigender Flanke: Neue Funktion starten
			if (risingEdges != 0)
			{
				// Prüfe ob Control frei ist
				if (!myDocument.Connector.IsRun() && !myDocument.RunTime.IsRun())
				{
					ExceuteExtStart();
				}
				// Wenn nicht frei: Nichts tun - erfordert neue Flanke
			}
		}

		/// <summary>
		/// Re-checks ExternalControlOn and the run state, then dispatches on the present input
		/// state; DoHalt runs only if the machine has become busy by this check.
		/// </summary>
		private void ExceuteExtStart()
		{
			myIsExecuted = false;

			if (myDocument.Settings.Keypad.ExternalControlOn)
			{

					if (!(myDocument.Connector.IsRun() || myDocument.RunTime.IsRun()))
					{
						Do(myExecuteList, true); //do execute
					}
					else {
						DoHalt();
					}


			}
		}

		private void Do(ArrayList aList, bool aExecute)
		{
			// The lookup uses the full current input mask, not just the rising bits, so an input
			// still held when another rises gives GetInputIndex a combined value.
			int I = myDocument.KeyManager.GetInputIndex(myDocument.Connector.GlobPosition.In);
			if (I != -1)
			{
				KeyFunction theKeyFunction = myDocument.Settings.Keypad.FunctionList[I];

				if (theKeyFunction.Function == C_Function.JobContinue.Number && aExecute)
				{
					ExecuteJobFromPause();
					return;
				}

				if (theKeyFunction.Function == C_MacroFunction && aExecute)
				{
					var aScript = new ScriptEngineExecutor(myParent, myParent.Document.Settings.MacroSettings.ScriptLanguage);
					aScript.ScriptEngineStatus += TheExecutorOnScriptEngineStatus;

					if (aScript.StartMacroFile(theKeyFunction.MacroName, true))
					{
						myParent.PauseButton.Enabled = false;
						myParent.Document.RunTime.Set(aScript);
					}

					return;
				}

				foreach (object o in aList)
				{
					I_KeyExecute theKeyExecute = (I_KeyExecute)o;
					if (theKeyExecute.IsIndex(theKeyFunction.Function))
					{
						if (aExecute)
						{
							SetParams(o, I);
							theKeyExecute.Execute();
							// Remembered so the falling edge of the same input can call Terminate;
							// macro and JobContinue entries above never set it, so releasing their
							// input does nothing.
							myCurrentRunningFunction = theKeyExecute;
							myIsExecuted = true;
						}
						else {
							theKeyExecute.Terminate();
							myCurrentRunningFunction = null;
						}

						return;
					}
				}
			}
		}

		private void DoHalt()
		{
			//Pulse are inactive. Check stop function and
			int I = myDocument.KeyManager.GetInputIndex(myDocument.Connector.GlobPosition.In);

			if (I == C_Function.Abort.Number)
			{
				//Abord
				myDocument.RunTime.Abort();
				return;
			}

			if (I == C_Function.PauseJob.Number)
			{
				//Pause
				myDocument.RunTime.Pause();
			}

			//Terminate manual move
			if (myKeyMove.ManualMove != null)
			{
				if (myKeyMove.ManualMove.Status == SMCStatus.Run)
				{
					myKeyMove.Terminate();
				}
			}
		}

		/// <summary>
		/// Accepts hand-wheel and joystick keys when EnableHandWheel is set and either device is on
		/// in the settings. Normal dispatch runs when the machine is idle or when the key maps to a
		/// macro that MacroSettings allows while milling; otherwise DoHardwareKey handles pause,
		/// abort and spindle keys.
		/// </summary>
		public bool ExecuteHardwareKey(HardwareKey aHandWheelKey)
		{
			myIsExecuted = false;
			if (EnableHandWheel)
			{
				if (myParent.Document.Settings.SMC.HandWheelSettings.On || myParent.Document.Settings.SMC.JoystickSettings.On)
				{
					if (aHandWheelKey != HardwareKey.None)
					{
						//If keypad is off, only the movement keys (XYZ, AB, XYZAB) of the hand wheel are handled.
						if (myParent.Document.Settings.SMC.HandWheelSettings.On && myParent.Document.Settings.SMC.HandWheelSettings.KeypadOff)
						{
							// Only JoystickF1, F2 and F3 pass here; every other key returns false
							// before any lookup.
							if (aHandWheelKey != HardwareKey.JoystickF1 && aHandWheelKey != HardwareKey.JoystickF2 && aHandWheelKey != HardwareKey.JoystickF3)
							{
								return false;
							}
						}

						// Stays false unless the key is mapped to a macro entry; when true, the
						// macro can start while a job runs.
						bool whileMilling = false;

						int index = myDocument.KeyManager.GetIndex(aHandWheelKey);

						if (index != -1)
						{
							var becomesFunction = myDocument.Settings.Keypad.FunctionList[index];

							if (becomesFunction.Function == C_MacroFunction)
							{
								whileMilling = myDocument.Settings.MacroSettings.IsWhileMillingByHandwheelSwitchMacros(becomesFunction.MacroName);
							}
						}

						if (!(myDocument.Connector.IsRun() || myDocument.RunTime.IsRun()) || whileMilling)
						{
							return Do(myExecuteList, aHandWheelKey, true);//do execute
						}

						return DoHardwareKey(aHandWheelKey);
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Unlike the other sources, a key without a FunctionList entry falls back to
		/// DoStdHandWheelKey, and this overload has no JobContinue branch of its own.
		/// </summary>
		private bool Do(ArrayList aList, HardwareKey aHandWheelKey, bool aExecute)
		{
			int I = myDocument.KeyManager.GetIndex(aHandWheelKey);
			if (I != -1)
			{
				KeyFunction theKeyFunction = myDocument.Settings.Keypad.FunctionList[I];

				if (theKeyFunction.Function == C_MacroFunction && aExecute)
				{
					var aScript = new ScriptEngineExecutor(myParent, myParent.Document.Settings.MacroSettings.ScriptLanguage);

					// While a job runs, the macro starts without the status handler and
					// RunTime.Set is not called with it, so its status never calls Kill on
					// RunTime.
					if (!(myDocument.Connector.IsRun() || myDocument.RunTime.IsRun()))
					{
						aScript.ScriptEngineStatus += TheExecutorOnScriptEngineStatus;
					}

					if (aScript.StartMacroFile(theKeyFunction.MacroName, true)) {

						if (!(myDocument.Connector.IsRun() || myDocument.RunTime.IsRun()))
						{
							myParent.PauseButton.Enabled = false;
							myParent.Document.RunTime.Set(aScript);
						}
					}

					// Returns true for a macro key even when StartMacroFile fails.
					return true;
				}

				foreach (object o in aList)
				{
					I_KeyExecute theKeyExecute = (I_KeyExecute)o;
					if (theKeyExecute.IsIndex(theKeyFunction.Function))
					{
						if (aExecute)
						{
							SetParams(o, I);
							theKeyExecute.Execute();
							myIsExecuted = true;
						}
						else {
							theKeyExecute.Terminate();
						}

						return true;
					}
				}
			}
			else {
				//No setting for the hardware key: use standard assignment
				return DoStdHandWheelKey(aHandWheelKey);
			}
			return false;
		}

		/// <summary>
		/// Default mapping for hand-wheel keys with no FunctionList entry; Esc aborts the job
		/// through the parent, JobContinue resumes through StartJob, and any unlisted key returns
		/// false.
		/// </summary>
		private bool DoStdHandWheelKey(HardwareKey aHandWheelKey)
		{
			switch (aHandWheelKey)
			{
				case HardwareKey.MoveReference:
					HandWheelExec(myExecuteList, C_Function.Reference.Number);
					return true;
				case HardwareKey.MoveZero:
					HandWheelExec(myExecuteList, C_Function.MoveZeroPoint.Number);
					return true;
				case HardwareKey.MovePark:
					HandWheelExec(myExecuteList, C_Function.MoveParkPoint.Number);
					return true;
				case HardwareKey.SpindleOn:
					HandWheelExec(myExecuteList, C_Function.SpindleOnOff.Number);
					return true;
				case HardwareKey.SetX:
					HandWheelExec(myExecuteList, C_Function.SetXZeroPoint.Number);
					return true;
				case HardwareKey.SetY:
					HandWheelExec(myExecuteList, C_Function.SetYZeroPoint.Number);
					return true;
				case HardwareKey.SetZ:
					HandWheelExec(myExecuteList, C_Function.SetZZeroPoint.Number);
					return true;
				case HardwareKey.PumpOn:
					HandWheelExec(myExecuteList, C_Function.PumpOnOff.Number);
					return true;
				case HardwareKey.JobStart:
					HandWheelExec(myExecuteList, C_Function.StartJob.Number);
					return true;
				case HardwareKey.JobContinue:
					ExecuteJobFromPause();
					return true;
				case HardwareKey.Pause:
					HandWheelExec(myExecuteList, C_Function.PauseJob.Number);
					return true;
				case HardwareKey.Esc:
					myParent.AbortJob();
					return true;
			}

			return false;
		}

		/// <summary>
		/// Keys while the machine is busy: every listed key returns true even when nothing happens;
		/// spindle plus and minus change the PWM only when RunTime is running, not when only the
		/// connector is.
		/// </summary>
		private bool DoHardwareKey(HardwareKey aHardwareKey)
		{
			switch (aHardwareKey)
			{
				case HardwareKey.Pause:
					myDocument.RunTime.Pause();
					return true;
				case HardwareKey.JoystickF1:
					SetPouseFromJoystick(aHardwareKey);
					return true;
				case HardwareKey.JoystickF2:
					SetPouseFromJoystick(aHardwareKey);
					return true;
				case HardwareKey.JoystickF3:
					SetPouseFromJoystick(aHardwareKey);
					return true;
				case HardwareKey.Esc:
					myParent.AbortJob();
					return true;
				case HardwareKey.JoystickEsc:
					myParent.AbortJob();
					return true;
				case HardwareKey.PlusSpindle:
					if (myParent.Document.RunTime.IsRun())
					{
						mySwitch.SetPWMSpindle(true);
					}
					return true;
				case HardwareKey.MinusSpindle:
					if (myParent.Document.RunTime.IsRun())
					{
						mySwitch.SetPWMSpindle(false);
					}
					return true;
			}

			return false;
		}

		private void SetPouseFromJoystick(HardwareKey aHardwareKey)
		{
			int index = myDocument.KeyManager.GetIndex(aHardwareKey);
			if (index == C_Function.PauseJob.Number)
			{
				myDocument.RunTime.Pause();
			}
		}

		/// <summary>
		/// Runs the first list entry that accepts aFunction and sets IsExecuted, without SetParams;
		/// does nothing if none matches.
		/// </summary>
		private void HandWheelExec(ArrayList aList, int aFunction)
		{
			foreach (object o in aList)
			{
				I_KeyExecute theKeyExecute = (I_KeyExecute)o;
				if (theKeyExecute.IsIndex(aFunction))
				{
					theKeyExecute.Execute();
					myIsExecuted = true;
					return;
				}
			}
		}

		/// <summary>
		/// While the connector or RunTime runs the key is ignored, with no halt handling;
		/// IsExecuted is the only result reported.
		/// </summary>
		public void ExecuteCncDroidKey(byte aKey)
		{
			myIsExecuted = false;
			if (!(myDocument.Connector.IsRun() || myDocument.RunTime.IsRun()))
			{
				Do(myExecuteList, aKey, true); //do execute
			}
		}

		private void Do(ArrayList aList, byte aKey, bool aExecute)
		{
			int I = myDocument.KeyManager.GetCncDroidIndex(aKey);
			if (I != -1)
			{
				KeyFunction theKeyFunction = myDocument.Settings.Keypad.FunctionList[I];

				if (theKeyFunction.Function == C_Function.JobContinue.Number && aExecute)
				{
					ExecuteJobFromPause();
					return;
				}

				// A macro that fails to start leaves IsExecuted false, as nothing else here sets
				// it on this branch.
				if (theKeyFunction.Function == C_MacroFunction && aExecute)
				{
					var aScript = new ScriptEngineExecutor(myParent, myParent.Document.Settings.MacroSettings.ScriptLanguage);
					aScript.ScriptEngineStatus += TheExecutorOnScriptEngineStatus;

					if (aScript.StartMacroFile(theKeyFunction.MacroName, true))
					{
						myParent.PauseButton.Enabled = false;
						myParent.Document.RunTime.Set(aScript);
					}

					return;
				}

				foreach (object o in aList)
				{
					I_KeyExecute theKeyExecute = (I_KeyExecute)o;
					if (theKeyExecute.IsIndex(theKeyFunction.Function))
					{
						if (aExecute)
						{
							SetParams(o, I);
							theKeyExecute.Execute();
							myIsExecuted = true;
						}
						else {
							theKeyExecute.Terminate();
						}

						return;
					}
				}
			}
		}

		/// <summary>
		/// Keyboard entry point; keys count only when the keypad is on and Enable is true. Returns
		/// true when a function ran or a JobContinue or macro entry was found, even if the macro
		/// failed to start; while busy the key goes to DoHalt and the result is false.
		/// </summary>
		public bool ExecuteKey(int aKeyValue, bool aControl, bool aAlt, bool aShift)
		{
			myIsExecuted = false;

			if (myDocument.Settings.Keypad.KeypadOn && Enable)
			{

				if (!(myDocument.Connector.IsRun() || myDocument.RunTime.IsRun()))
				{
					return Do(myExecuteList, aKeyValue, aControl, aAlt, aShift, true); //do execute
				}

				DoHalt(aKeyValue, aControl, aAlt, aShift);
			}

			return false;
		}

		/// <summary>
		/// Shared by ExecuteKey (aExecute true, over myExecuteList) and Terminate (aExecute false,
		/// over myTerminateList); with aExecute false the JobContinue and macro branches are
		/// skipped and the first match is terminated, returning false.
		/// </summary>
		private bool Do(ArrayList aList, int aKeyValue, bool aControl, bool aAlt, bool aShift, bool aExecute)
		{
			int I = myDocument.KeyManager.GetKeyIndex(aKeyValue, aControl, aAlt, aShift);
			if (I != -1)
			{
				KeyFunction theKeyFunction = myDocument.Settings.Keypad.FunctionList[I];

				if (theKeyFunction.Function == C_Function.JobContinue.Number && aExecute)
				{
					ExecuteJobFromPause();
					return true;
				}

				if (theKeyFunction.Function == C_MacroFunction && aExecute)
				{
					var aScript = new ScriptEngineExecutor(myParent, myParent.Document.Settings.MacroSettings.ScriptLanguage);
					aScript.ScriptEngineStatus += TheExecutorOnScriptEngineStatus;

					if (aScript.StartMacroFile(theKeyFunction.MacroName, true))
					{
						myParent.PauseButton.Enabled = false;
						myParent.Document.RunTime.Set(aScript);
					}

					return true;
				}

				foreach (object o in aList)
				{
					I_KeyExecute theKeyExecute = (I_KeyExecute)o;
					if (theKeyExecute.IsIndex(theKeyFunction.Function))
					{
						if (aExecute)
						{
							SetParams(o, I);
							theKeyExecute.Execute();
							myIsExecuted = true;
							return true;
						}
						else {
							theKeyExecute.Terminate();
						}
						break;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Status handler for macros started from keys; any report other than Run calls Kill on
		/// RunTime.
		/// </summary>
		private void TheExecutorOnScriptEngineStatus(ScriptEngineStatusEventArgs aStatus)
		{
			if (aStatus.MacroData.SMCStatus != SMCStatus.Run)
			{
				myParent.Document.RunTime.Kill();
			}
		}

		/// <summary>
		/// Unlike the gamepad and input halt paths, this one never terminates a running manual
		/// move; a KeyMove is stopped through Terminate instead.
		/// </summary>
		private void DoHalt(int aKeyValue, bool aControl, bool aAlt, bool aShift)
		{
			//Pulse are inactive. Check stop function and
			int I = myDocument.KeyManager.GetKeyIndex(aKeyValue, aControl, aAlt, aShift);

			if (I == C_Function.Abort.Number)
			{
				//Abord
				myDocument.RunTime.Abort();
				return;
			}

			if (I == C_Function.PauseJob.Number)
			{
				//Pause
				myDocument.RunTime.Pause();
			}
		}

		/// <summary>
		/// Image index 64 is shown only when the keypad is on and Enable is true; 63 in every other
		/// case.
		/// </summary>
		public void InitToolStrip()
		{
			if (myDocument.Settings.Keypad.KeypadOn)
			{
				if (Enable)
				{
					myParent.ToolStripStatusLabelKeypad.ImageIndex = 64;
				}
				else {
					myParent.ToolStripStatusLabelKeypad.ImageIndex = 63;
				}
			}
			else {
				myParent.ToolStripStatusLabelKeypad.ImageIndex = 63;
			}
		}

		/// <summary>
		/// Only myTerminateList is searched, so only a KeyMove can be stopped, and nothing happens
		/// with the keypad off.
		/// </summary>
		public void Terminate(int aKeyValue, bool aControl, bool aAlt, bool aShift)
		{
			if (myDocument.Settings.Keypad.KeypadOn)
			{
				Do(myTerminateList, aKeyValue, aControl, aAlt, aShift, false);
			}
		}

		/// <summary>
		/// Matches by exact type name, so only a KeyMove itself, not a derived type, receives the
		/// FunctionList index; every other object is left untouched.
		/// </summary>
		private void SetParams(object theObject, int aIndex)
		{
			if (theObject.GetType().FullName == "De.Selmerex.NorraRia.SMC5D.Keypad.Functions.KeyMove")
			{
				((KeyMove)theObject).SetIndex(aIndex);
			}
		}

		/// <summary>
		/// Relies on StartJob being myExecuteList[1]; another object at that position makes the
		/// cast throw InvalidCastException.
		/// </summary>
		private void ExecuteJobFromPause()
		{
			((StartJob)myExecuteList[1]).ExecuteFromPause();
			myIsExecuted = true;
		}
	}
}
