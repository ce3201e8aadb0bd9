/*
 * Jogs machine axes by hand. Step and StepXY record the direction and call Move, which fills the
 * step data and starts a 200 ms timer, but only when the controller is not already running. Each
 * tick of CheckStatus checks the reference switches, hood and emergency inputs. While the timer is
 * active, it sends single step commands until the counter reaches StepLong, then switches once to
 * continuous motion and stops when a restricted area is reached. Errors caught as SMCException are
 * reported through the status event instead of being thrown.
 */
using System.Threading;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Move
{
	/// <summary>
	/// Diese Klasse übernimmt die Aufgabe der manuellen Bewegung einer Achse.
	/// </summary>
	public class ManualMove
	{
		#region EventHandling

		/// <summary>
		/// Handlers receive the message and status of a caught SMCException.
		/// </summary>
		public delegate void SMCStatusEventHandler (object source, SMCStatusEventArgs e);

		/// <summary>
		/// If nothing is subscribed, caught errors are not reported anywhere.
		/// </summary>
		public event SMCStatusEventHandler OnSMCStatusEventHandler;

		#endregion

		#region private Felder

		private Connector myConnector;
		/// <summary>
		/// Move writes the direction code and period speed here, and each CheckStatus tick reads it
		/// when sending motion commands.
		/// </summary>
		private DOPISZ_DANE myDopiszDane;
		/// <summary>
		/// Static, so CheckStatus is serialised across all instances, for both timer ticks and
		/// direct calls from Stop.
		/// </summary>
		private static readonly object ThisLock = new object ();
		private Speed mySpeed;
		/// <summary>
		/// The Stopped flag decides whether CheckStatus may send motion commands.
		/// </summary>
		private readonly TimerState myTimerState = new TimerState ();
		/// <summary>
		/// Move resets this and CheckStatus raises it by the configured Interval, ending the
		/// single-step phase once it reaches StepLong.
		/// </summary>
		private uint myLongCounter;
		/// <summary>
		/// Timer period in milliseconds.
		/// </summary>
		private const uint C_Interval = 200;

		#endregion

		#region Konstruktor

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="aConnector">Schnittstelle zur Firmware</param>
		public ManualMove (Connector aConnector)
		{
			myConnector = aConnector;
			mySpeed = new Speed (aConnector.SMCSettings);
			mySwitch = new Switch (myConnector);
			myMonitoring = new Monitoring (myConnector);
			
			myInputChecker = new InputChecker (aConnector);
			
			// The timer is created dormant and first fires when Move calls StartTimer.
			InitTimer ();
		}

		#endregion

		/// <summary>
		/// Pin An/Aus setzen
		/// </summary>
		/// <param name="aPin">Ausgabe</param>
		/// <param name="aModule">Modul</param>
		/// <param name="aOn">an/aus</param>
		public void SetPin (Output aPin, Module aModule, bool aOn)
		{
			try {
				mySwitch.SetPin (aPin, aModule, aOn);
			}
			catch (SMCException ex) {
				// Failures are reported through the event, not rethrown.
				SendEvent (ex);
			}
		}

		/// <summary>
		/// ist ein Pin auf an
		/// </summary>
		/// <param name="aPin">Ausgabe</param>
		/// <param name="aModule">Modul</param>
		/// <returns>an/aus</returns>
		public bool IsOn (Output aPin, Module aModule)
		{
			try {
				return mySwitch.IsOutputOn (aPin, aModule);
			}
			catch (SMCException ex) {
				SendEvent (ex);
			}
			// Reached only after a failed read, so false also means the state is unknown.
			return false;
		}

		#region Schrittbewegung

		#region private Felder

		private bool mySlantwise;
		private bool myMovePlus;
		/// <summary>
		/// myMoveAxis and myMovePlus drive the single-axis restricted-area check, and myMoveXPlus
		/// and myMoveYPlus drive the diagonal one.
		/// </summary>
		private MoveAxis myMoveAxis;
		private bool myMoveXPlus;
		private bool myMoveYPlus;
		
		/// <summary>
		/// Step and StepXY hold this lock while calling Move, which takes it again; Monitor locks
		/// are reentrant, so this does not block.
		/// </summary>
		private static object myStepThisLock = new object ();

		private Switch mySwitch;

		/// <summary>
		/// Set by Stop and cleared by SStop after a successful stop.
		/// </summary>
		private bool myStopPressed;
		/// <summary>
		/// True from Step or StepXY until CheckStatus sends the continuous move or SStop runs.
		/// </summary>
		private bool myStepByStep;
		private Monitoring myMonitoring;
		private InputChecker myInputChecker;
		/// <summary>
		/// Counts consecutive checks with a monitored reference switch active, shared by all axes.
		/// With the limit 2 the values go 0→1→2, and the third consecutive hit throws.
		/// </summary>
		private byte myRefStatusCounter;
		private const byte C_RefStatusCounter = 2;

		#endregion

		/// <summary>
		/// Laser state as the switches panel last read it from the laser pin.
		/// </summary>
		public bool LaserOn { get; set; }

		/// <summary>
		/// Liegt eine Schrägbewegung aktiv vor
		/// </summary>
		public bool Slantwise {
			get {
				return mySlantwise;
			}
		}

		/// <summary>
		/// den Status der Steuerung aktualisieren
		/// </summary>
		public SMCStatus Status {
			get {
				// The global position is refreshed before the status is read.
				myConnector.RefreshGlobPos ();
				return myConnector.Status;
			}
		}

		/// <summary>
		/// die Schrittposition einer Achse setzen
		/// </summary>
		/// <param name="aAxis">die Achse</param>
		/// <param name="aPlus">Plus- oder Minusrichtung</param>
		/// <param name="aSpeed">die relative Geschwindigkeit</param>
		public void Step (MoveAxis aAxis, bool aPlus, float aSpeed)
		{
			// A zero speed is ignored and changes no state.
			if (aSpeed == 0) {
				return;
			}
			lock (myStepThisLock) {
				mySlantwise = false;
				myStepByStep = true;
				try {
					// If the emergency check fails with an SMCException, the event is raised and
					// no motion starts.
					myInputChecker.CheckInputEmergency (false, -1, false, null);
					switch (aAxis) {
						case MoveAxis.X:
							{
								myMovePlus = aPlus;
								myMoveAxis = MoveAxis.X;
								if (aPlus) {
									Move (AxisNumber.X, ManualMoveAxis.XPlus, aSpeed);
								}
								else {
									Move (AxisNumber.X, ManualMoveAxis.XMinus, aSpeed);
								}
								break;
							}
						case MoveAxis.Y:
							{
								myMovePlus = aPlus;
								myMoveAxis = MoveAxis.Y;
								if (aPlus) {
									Move (AxisNumber.Y, ManualMoveAxis.YPlus, aSpeed);
								}
								else {
									Move (AxisNumber.Y, ManualMoveAxis.YMinus, aSpeed);
								}
								break;
							}
						case MoveAxis.Z:
							{
								myMovePlus = aPlus;
								myMoveAxis = MoveAxis.Z;
								if (aPlus) {
									Move (AxisNumber.Z, ManualMoveAxis.ZPlus, aSpeed);
								}
								else {
									Move (AxisNumber.Z, ManualMoveAxis.ZMinus, aSpeed);
								}
								break;
							}
						case MoveAxis.A:
							{
								myMovePlus = aPlus;
								myMoveAxis = MoveAxis.A;
								if (aPlus) {
									Move (AxisNumber.A, ManualMoveAxis.APlus, aSpeed);
								}
								else {
									Move (AxisNumber.A, ManualMoveAxis.AMinus, aSpeed);
								}
								break;
							}
						case MoveAxis.B:
							{
								myMovePlus = aPlus;
								myMoveAxis = MoveAxis.B;
								if (aPlus) {
									Move (AxisNumber.B, ManualMoveAxis.BPlus, aSpeed);
								}
								else {
									Move (AxisNumber.B, ManualMoveAxis.BMinus, aSpeed);
								}
								break;
							}
						case MoveAxis.C:
							{
								myMovePlus = aPlus;
								myMoveAxis = MoveAxis.C;
								if (aPlus) {
									Move (AxisNumber.C, ManualMoveAxis.CPlus, aSpeed);
								}
								else {
									Move (AxisNumber.C, ManualMoveAxis.CMinus, aSpeed);
								}
								break;
							}
					}
					return;
				}
				catch (SMCException ex) {
					SendEvent (ex);
					return;
				}
			}
		}

		/// <summary>
		/// die Schrittposition der X bzw. Y-Achse ändern (Schrägbewegung)
		/// </summary>
		/// <param name="aXPlus">X Plusrichtung</param>
		/// <param name="aYPlus">Y Plusrichtung</param>
		/// <param name="aSpeed">die relative Geschwindigkeit</param>
		public void StepXY (bool aXPlus, bool aYPlus, float aSpeed)
		{
			if (aSpeed == 0) {
				return;
			}
			// CheckStatus reads these directions for its restricted-area checks on both axes.
			myMoveXPlus = aXPlus;
			myMoveYPlus = aYPlus;
			myStepByStep = true;
			lock (myStepThisLock) {
				try {
					myInputChecker.CheckInputEmergency (false, -1, false, null);
					// Exactly one of the four combinations matches. AxisNumber.X is passed, so the
					// speed is computed from the X axis settings.
					if (aXPlus & aYPlus) {
						mySlantwise = true;
						Move (AxisNumber.X, ManualMoveAxis.XPlusYPlus, aSpeed);
					}
					if (!aXPlus & aYPlus) {
						mySlantwise = true;
						Move (AxisNumber.X, ManualMoveAxis.XMinusYPlus, aSpeed);
					}
					if (aXPlus && !aYPlus) {
						mySlantwise = true;
						Move (AxisNumber.X, ManualMoveAxis.XPlusYMinus, aSpeed);
					}
					if (!aXPlus && !aYPlus) {
						mySlantwise = true;
						Move (AxisNumber.X, ManualMoveAxis.XMinusYMinus, aSpeed);
					}
					return;
				}
				catch (SMCException ex) {
					SendEvent (ex);
					return;
				}
			}
		}
		
		/// <summary>
		/// die Bewegung stoppen
		/// </summary>
		public void Stop ()
		{
			// Calling CheckStatus at once stops without waiting for a tick. The input checks still
			// run first, and if one throws, SStop runs from the catch block.
			myStopPressed = true;
			CheckStatus (null);
		}

		/// <summary>
		/// The timer is stopped first so no later tick sends commands, then the firmware STOP is
		/// sent, then automatic motor-current limiting is restarted because Move paused it. Returns
		/// true only if all of this succeeded, so restricted-area events follow a real stop.
		/// </summary>
		private bool SStop ()
		{
			try {
				StopTimer ();
				myStepByStep = false;
				myConnector.Get ().STOP ();
				myConnector.AutoLimitingMotorCurrent.Start ();
				myStopPressed = false;
				return true;
			}
			catch (SMCException ex) {
				SendEvent (ex);
			}
			return false;
		}

		private void Move (AxisNumber aAxis, ManualMoveAxis aAxisDirection, float aSpeed)
		{
			lock (myStepThisLock) {
				// While the controller is running, a new Step or StepXY changes neither the
				// direction data nor the counter.
				if (myConnector.IsRun () == false) {
					// The relative speed is converted to a speed for this axis, then to a period
					// using PicFreq.
					uint speed = mySpeed.GetSpeed (aAxis, aSpeed);
					myConnector.Laser (false);
					// When motor current control is enabled, the current pin is switched on and
					// auto limiting is paused until SStop.
					if (myConnector.SMCSettings.MotorCurrent.On) {
						myConnector.AutoLimitingMotorCurrent.Stop ();
						mySwitch.SetPin (Output.Con2Pin8MotorCurrent, Module.SMC5DMod0InOut, true);
					}

					// Resetting the counter makes every new move begin with the single-step phase.
					myLongCounter = 0;
					myDopiszDane.dane_osi = (byte)aAxisDirection;
					myDopiszDane.Speed = Pic32Speed.GetPicPeriodSpeed (speed, myConnector.SMCSettings.PicFreq);

					// A due time of 0 makes the first CheckStatus run immediately.
					StartTimer ();
				}
			}
		}

		#endregion

		#region Ereignis-Handler

		private void SendEvent (SMCException ex)
		{
			if (OnSMCStatusEventHandler != null) {
				var e = new SMCStatusEventArgs (ex.Message, ex.Status);
				OnSMCStatusEventHandler (this, e);
			}
		}

		#endregion

		#region Timer

		private void InitTimer ()
		{
			var timerDelegate = new TimerCallback (CheckStatus);
			
			// Timeout.Infinite as the due time keeps the timer from firing. The state object is
			// passed, but CheckStatus reads the field instead.
			Timer stateTimer = new Timer (timerDelegate, myTimerState, Timeout.Infinite, C_Interval);
			myTimerState.Timer = stateTimer;
			myTimerState.Stopped = true;
		}

		private void StartTimer ()
		{
			myTimerState.Stopped = false;
			myTimerState.Timer.Change (0, C_Interval);
		}

		private void StopTimer ()
		{
			myTimerState.Stopped = true;
			// Stopped is set first so that a tick entering CheckStatus afterwards sends no motion
			// command; -1,-1 disables the timer.
			myTimerState.Timer.Change (-1, -1);
		}

		private void CheckStatus (object state)
		{
			lock (ThisLock) {
				try {
					// The reference-switch, hood and emergency checks run even when the timer is
					// stopped. Any SMCException goes to the catch block, which stops and reports.
					CheckRefSwitches ();
					
					// Überprüfung haube
					myInputChecker.CheckInputHood (true, true);
					// Überprüfung Nothalt
					myInputChecker.CheckInputEmergency (false, -1, false, null);

					if (!myTimerState.Stopped) {
						// Example with StepLong 600 and Interval 200: ticks at counters 0, 200 and
						// 400 send single steps, and the tick at 600 switches to continuous
						// motion.
						if (myLongCounter < myConnector.SMCSettings.ManualMove.StepLong) {
							myConnector.Get ().MANUAL_MOVE_STEP (myDopiszDane);
							myLongCounter += myConnector.SMCSettings.ManualMove.Interval;
						}
						else {
							// The continuous move command is sent only once per move; later ticks
							// only check the restricted areas.
							if (myStepByStep) {
								myStepByStep = false;
								myConnector.Get ().MANUAL_MOVE (myDopiszDane);
							}
							// The current speed read back from the controller is used for the
							// check. For a diagonal move, either axis failing stops the motion.
							if (mySlantwise) {
								// schräg
								if (!myMonitoring.CheckRestrictedArea (MoveAxis.X, myMoveXPlus, myConnector.GlobPosition,
								                                       RestrictedAreaExcept.ManuallyMoving,
								                                       Pic32Speed.GetPicPeriodSpeed (myConnector.ODCZYTAJ_DANE.Speed, myConnector.SMCSettings.PicFreq)) ||
									!myMonitoring.CheckRestrictedArea (MoveAxis.Y, myMoveYPlus, myConnector.GlobPosition, RestrictedAreaExcept.ManuallyMoving, Pic32Speed.GetPicPeriodSpeed (myConnector.ODCZYTAJ_DANE.Speed, myConnector.SMCSettings.PicFreq))) {
									if (SStop ()) {
										SendEvent (new SMCException (myMonitoring.RestrictedArea.Text, SMCStatus.RestrictedAreaExcept));
									}
								}
							}
							else {
								// 1-achsig einseitig
								if (!myMonitoring.CheckRestrictedArea (myMoveAxis, myMovePlus, myConnector.GlobPosition, RestrictedAreaExcept.ManuallyMoving, Pic32Speed.GetPicPeriodSpeed (myConnector.ODCZYTAJ_DANE.Speed, myConnector.SMCSettings.PicFreq))) {
									if (SStop ()) {
										SendEvent (new SMCException (myMonitoring.RestrictedArea.Text, SMCStatus.RestrictedAreaExcept));
									}
								}
							}
						}
					}
					if (myStopPressed) {
						SStop ();
					}
				}
				catch (SMCException ex) {
					// Its own failure is reported separately by SStop before this event is sent.
					SStop ();
					SendEvent (ex);
				}
			}
		}

		/// <summary>
		/// Axes are tested in the order X, Y, Z, A, B, C, and only the first active switch is
		/// counted. A, B and C are tested only when Z2 is on and mapped to that axis and the axis
		/// is enabled.
		/// </summary>
		private void CheckRefSwitches ()
		{
			// With monitoring ignored, the counter is neither raised nor reset.
			if (myMonitoring.IgnoreMonitoring) {
				return;
			}
			if (myConnector.SMCSettings.AxisX.Monitoring.On &&
			    myConnector.IsInputOn (InputConverter.GetInput (myConnector.SMCSettings.AxisX.ReferencePinNumber), myConnector.SMCSettings.AxisX.ReferenceSwitchInvert)) {
				if (myRefStatusCounter < C_RefStatusCounter) {
					myRefStatusCounter++;
				}
				else {
					throw new SMCException (SMCStatus.AbortRefSwitchXOn);
				}
			}
			else if (myConnector.SMCSettings.AxisY.Monitoring.On && 
			         myConnector.IsInputOn (InputConverter.GetInput (myConnector.SMCSettings.AxisY.ReferencePinNumber), myConnector.SMCSettings.AxisY.ReferenceSwitchInvert)) {
				if (myRefStatusCounter < C_RefStatusCounter) {
					myRefStatusCounter ++;
				}
				else {
					throw new SMCException (SMCStatus.AbortRefSwitchYOn);
				}
			}
			else if (myConnector.SMCSettings.AxisZ.Monitoring.On &&
			    myConnector.IsInputOn (InputConverter.GetInput (myConnector.SMCSettings.AxisZ.ReferencePinNumber), myConnector.SMCSettings.AxisZ.ReferenceSwitchInvert)) {
				if (myRefStatusCounter < C_RefStatusCounter) {
					myRefStatusCounter ++;
				}
				else {
					throw new SMCException (SMCStatus.AbortRefSwitchZOn);
				}
			}
			else if (myConnector.SMCSettings.AxisA.Monitoring.On &&
			    myConnector.SMCSettings.Z2.On &&
			    myConnector.SMCSettings.Z2.Mode == Z2Mode.Z2ToA &&
			    myConnector.SMCSettings.AxisA.On &&
			    myConnector.IsInputOn (InputConverter.GetInput (myConnector.SMCSettings.AxisA.ReferencePinNumber), myConnector.SMCSettings.AxisA.ReferenceSwitchInvert)) {
				if (myRefStatusCounter < C_RefStatusCounter) {
					myRefStatusCounter ++;
				}
				else {
					throw new SMCException (SMCStatus.AbortRefSwitchZ2On);
				}
			}
			else if (myConnector.SMCSettings.AxisB.Monitoring.On &&
			    myConnector.SMCSettings.Z2.On &&
			    myConnector.SMCSettings.Z2.Mode == Z2Mode.Z2ToB &&
			    myConnector.SMCSettings.AxisB.On &&
			    myConnector.IsInputOn (InputConverter.GetInput (myConnector.SMCSettings.AxisB.ReferencePinNumber), myConnector.SMCSettings.AxisB.ReferenceSwitchInvert)) {
				if (myRefStatusCounter < C_RefStatusCounter) {
					myRefStatusCounter ++;
				}
				else {
					throw new SMCException (SMCStatus.AbortRefSwitchZ2On);
				}
			}
			else if (myConnector.SMCSettings.AxisC.Monitoring.On &&
			    myConnector.SMCSettings.Z2.On &&
			    myConnector.SMCSettings.Z2.Mode == Z2Mode.Z2ToC &&
			    myConnector.SMCSettings.AxisC.On &&
			    myConnector.IsInputOn (InputConverter.GetInput (myConnector.SMCSettings.AxisC.ReferencePinNumber), myConnector.SMCSettings.AxisC.ReferenceSwitchInvert)) {
				if (myRefStatusCounter < C_RefStatusCounter) {
					myRefStatusCounter ++;
				}
				else {
					throw new SMCException (SMCStatus.AbortRefSwitchZ2On);
				}
			} else {
				// The counter resets only when no monitored switch is active, so the abort needs
				// consecutive hits.
				myRefStatusCounter = 0;
			}
		}

		/// <summary>
		/// Forwards to Monitoring; setting it also turns off the reference-switch check in
		/// CheckRefSwitches.
		/// </summary>
		public bool IgnoreMonitoring {
			get {
				return (myMonitoring != null && myMonitoring.IgnoreMonitoring);
			}
			set {
				if (myMonitoring != null) {
					myMonitoring.IgnoreMonitoring = value;
				}
			}
		}

		/// <summary>
		/// True while the move is still in its single-step phase.
		/// </summary>
		public bool StepByStep {
			get {
				return myStepByStep;
			}
		}

		#endregion
	}
}
