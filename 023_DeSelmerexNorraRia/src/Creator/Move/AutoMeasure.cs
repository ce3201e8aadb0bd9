/*
 * Measures the length of each tool in a range by chaining machine steps through status events.
 * Measure either fetches the first tool or, if that tool is already in the spindle, moves straight
 * to the measuring position. The Location Ready then starts a probing descent in Z. Each probe hit
 * adds a Z value to RepeatToolMeasurement until enough repeats are taken; the average goes into
 * the tool table and the machine moves up. The next Location Ready fetches the following tool or
 * reports completion.
 */
using System.Windows.Forms;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D;
using De.Selmerex.NorraRia.SMC5D.AutoTool;
using De.Selmerex.NorraRia.SMC5D.Measurement;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Creator.Move
{
	public class AutoMeasure : I_Runtime
	{
		#region Attibutes

		// Variables
		private NorraRiaApp myParent;
		private Location myLocation;
		/// <summary>
		/// Tool handed to Fetch, kept so the put-off handler can fetch it afterwards.
		/// </summary>
		private int myFetchTool;
		private AutoToolPutOff myAutoToolPutOff;
		private AutoToolFetch myAutoToolFetch;
		private Axis myAxisMove;
		/// <summary>
		/// Tool being measured now; GetNext advances it up to myLastTool.
		/// </summary>
		private int myNextTool;
		private int myLastTool;
		/// <summary>
		/// Set after a tool is measured when another remains, and consumed by the next Location
		/// Ready.
		/// </summary>
		private bool myFetchNext;
		/// <summary>
		/// Set when no tool remains, so the next Location Ready reports completion instead of
		/// probing again.
		/// </summary>
		private bool myIsFinish;
		private RepeatToolMeasurement myRepeatToolMeasurement;

		#endregion
		#region Constructors and destructors
		public AutoMeasure(NorraRiaApp aParent)
		{
			myParent = aParent;
			myRepeatToolMeasurement = new RepeatToolMeasurement(myParent.Document.Settings.RepeatToolMeasurement);
			myLocation = new Location(myParent, false);
			myLocation.OnStatusEventHandler += new Location.StatusEventHandler(LocationOnOnStatusEventHandler);
			myAutoToolPutOff = new AutoToolPutOff(myParent, false, true);
			myAutoToolPutOff.OnStatusEventHandler += new AutoToolPutOff.StatusEventHandler(AutoToolPutOff_OnStatusEventHandler);
			myAutoToolFetch = new AutoToolFetch(myParent, true, true);
			myAutoToolFetch.OnStatusEventHandler += new AutoToolFetch.StatusEventHandler(AutoToolFetchOnOnStatusEventHandler);
			myAxisMove = new Axis(myParent.Document.Connector);
			myAxisMove.OnSMCStatusEventHandler += new Axis.SMCStatusEventHandler(OnSMCStatusEventHandler);
		}
		#endregion
		#region Methoden Public

		/// <summary>
		/// Measures tools aFirstTool through aLastTool inclusive. It returns at once with
		/// IsFinished true when the connector is not ready, the range is reversed or no usable tool
		/// lies in it.
		/// </summary>
		public void Measure(int aFirstTool, int aLastTool)
		{
			IsFinished = false;
			myLastTool = aLastTool;
			if (!myParent.IsConnectorStatusOK())                   // Not Ready for work
			{
				IsFinished = true;
				return;
			}
			if (aFirstTool > aLastTool)                           // parameter not usable
			{
				IsFinished = true;
				return;
			}
			myNextTool = aFirstTool;
			// GetNext(false) accepts myNextTool itself: with tool places and only tools 3 and 5
			// used, a range from 2 to 5 starts at 3.
			int theNextTool = this.GetNext(false);
			if (theNextTool != -1)                                  // test next available tool
			{
				myNextTool = theNextTool;
			}
			else
			{
				IsFinished = true;
				return;
			}

			// A tool already in the spindle needs no change, so measuring starts right away.
			if (myParent.Document.Settings.Editor.ActiveToolNumber != myNextTool)
			{
				Fetch(aFirstTool);
			}
			else
			{
				// length will be measured
				myLocation.MoveMeasure(true, true, true, true, true, true, true, Location.GetGroupForBodyLength(myParent.Document), true);
			}
		}
		#endregion
		#region Methoden Events
		private void AutoToolFetchOnOnStatusEventHandler(object source, StatusEventArgs e)
		{
			if (e.Status == SMCStatus.Ready)
			{
				// start at position and measure from measure position
				myLocation.MoveMeasure(true, true, true, true, true, true, true, Location.GetGroupForBodyLength(myParent.Document), true);
			}
		}

		private void LocationOnOnStatusEventHandler(object source, StatusEventArgs e)
		{
			if (e.Status == SMCStatus.Ready)
			{
				// A tool was just measured and another remains, so the move up is followed by
				// fetching it.
				if (myFetchNext)
				{
					myFetchNext = false;
					Fetch(myNextTool);
				}
				else
				{
					if (!myIsFinish)
					{
						// Starts a probing descent limited by MinZ and registers this object as
						// the document's running task.
						myAxisMove.RunMeasureToolZDepth(myParent.Document.Settings.SMC.AutoToolChangeSettings.MinZ);
						myParent.Document.RunTime.Set(this);
					}
					else
					{
						if (myParent.Document.Settings.Check.ToolLengthMeasured)
						{
							myParent.ShowOK("norraRia_104", 104, MessageBoxIcon.Information);                  // The length of all measured tools are stored in the tool table.
						}
						IsFinished = true;
					}
				}
			}
			else
			{
				// Any non-Ready status ends the run; an abort caused by the probe input also shows
				// a message.
				if (e.Status == SMCStatus.Abort && myLocation.MeasureInputError)                 // input error
				{
					myParent.ShowOK("norraRia_254", 254, MessageBoxIcon.Hand);                       // Probe head not properly engaged
				}

				IsFinished = true;
			}
		}

		/// <summary>
		/// A Ready from the axis without reaching MinZ means the probe triggered, so the current
		/// absolute Z is recorded as one measurement.
		/// </summary>
		private void OnSMCStatusEventHandler(object source, De.Selmerex.SMC5D.Basics.SMCStatusEventArgs e)
		{
			if (e.Status == SMCStatus.Ready && !myAxisMove.MinZReached)
			{
				myParent.Document.CoordinateAdmin.UpdateCoordinates();
				myRepeatToolMeasurement.AddMeasurementPoint(myParent.Document.CoordinateAdmin.AbsolutGlobPosition.Z);

				// check maximum deviation
				if (myRepeatToolMeasurement.IsMaximumDeviation(myParent.Document.Settings.SMC.AxisZ))
				{
					// Too large a spread between repeats ends the run with the relays off and
					// shows the deviation.
					this.SetEndStatus();

					// ?Tool length fault was too high - maximum deviation %1mm
					myParent.ShowOK("norraRia_319", 199, myRepeatToolMeasurement.GetDeviation().ToString(), MessageBoxIcon.Hand);
				}
				// check repeat
				else if (myRepeatToolMeasurement.IsRepeatToolMeasurement(myParent))
				{
					// calculate length
					double theToolLength = myRepeatToolMeasurement.GetAverageMeasurementValue(myParent.Document.Settings.SMC.AxisZ);

					myRepeatToolMeasurement.ClearMeasurementPoints();

					// update tool length in tool table
					ToolProperty theToolProperty = myParent.Document.CncEditor.GetVectors().Tools.GetTool(myNextTool);
					if (theToolProperty != null)
					{
						theToolProperty.ToolLength = theToolLength;
						myParent.Document.SaveTools();
						myParent.UpdateZUseToolLengthFromTable();
					}

					// GetNext(true) also advances myNextTool, so the tool fetched next is already
					// set.
					if (GetNext(true) != -1)            // test next available tool
					{
						myFetchNext = true;
					}
					else
					{
						myIsFinish = true;
					}
					// measure perimeter
					myLocation.MoveUpAfterToolLength(myIsFinish);
				}
				else
				{
					// Not enough repeats yet, so the same tool is probed again.
					myAxisMove.RunMeasureToolZDepth(myParent.Document.Settings.SMC.AutoToolChangeSettings.MinZ);
				}
			}
			else
			{
				// Reaching MinZ without a probe hit, or any non-Ready status, stops the run;
				// MinZReached picks the message.
				this.SetEndStatus();

				if (myAxisMove.MinZReached)
				{
					// Measurement aborted - measurement point not reached
					myParent.ShowOK("norraRia_199", 198, MessageBoxIcon.Hand);
				}
				else
				{
					// Measurement aborted - %1
					myParent.ShowEnergencyError("Auto measure canceled", e.Status);
				}
			}
		}
		#endregion
		#region Methoden Privat
		#region SetEndStatus
		/// <summary>
		/// Turns the measuring relay off unless it is set to Default, then calls SetRelayForMeasure
		/// for the active tool with false.
		/// </summary>
		private void SetEndStatus()
		{
			// relay off
			if (myParent.Document.Settings.Measure.RelayOn != De.Selmerex.SMC5D.Basics.Output.Default)
			{
				Switch theSwitch = new Switch(myParent.Document.Connector);
				theSwitch.SetPin(myParent.Document.Settings.Measure.RelayOn, Module.SMC5DMod0InOut, false);
			}

			// Lanlador manually control
			myParent.Document.Settings.Toolbox.SetRelayForMeasure(myParent.Document.Connector, myParent.Document.CncEditor.GetVectors().Tools.GetTool(myParent.Document.Settings.Editor.ActiveToolNumber), false);
		}
		#endregion

		#region GetNext
		/// <summary>
		/// Returns the next tool from myNextTool, or from the one after it when aBeginAtNext is
		/// true, up to myLastTool, and returns -1 when none is left. With tool places, only used
		/// tools count and the hit is stored in myNextTool. Without them, myNextTool 3 and
		/// myLastTool 5 give 4 for GetNext(true), which is stored, and 3 for GetNext(false).
		/// </summary>
		private int GetNext(bool aBeginAtNext)
		{
			int theBonus = 0;
			if (aBeginAtNext)
			{
				theBonus = 1;
			}
			if (myParent.Document.Settings.SMC.AutoToolChangeSettings.AutoToolChangeHavePlaces)
			{
				for (int i = myNextTool + theBonus; i <= myLastTool; i++)
				{
					if (myParent.Document.Settings.SMC.AutoToolChangeSettings.IsUsed(i))
					{
						myNextTool = i;
						return i;
					}
				}
				return -1;
			}

			if (myNextTool < myLastTool)                                    // test next available tool
			{
				if (aBeginAtNext)
				{
					return ++myNextTool;                                    // next tool
				}
				return myNextTool;
			}
			return -1;
		}
		#endregion


		/// <summary>
		/// With an empty spindle the tool is fetched directly. A tool in the spindle that has a
		/// tool place is put off, and the put-off handler then fetches myFetchTool. Otherwise the
		/// user is asked about the tool.
		/// </summary>
		private void Fetch(int aTxx)
		{
			myFetchTool = aTxx;
			// fetch tool to measure
			if (myFetchTool != -1 && myParent.Document.Settings.Editor.ActiveToolNumber == -1)
			{
				FetchTool(myFetchTool);
			}
			if (myParent.Document.Settings.Editor.ActiveToolNumber != -1)           // there is a tool in use
			{
				if (myParent.Document.Settings.Editor.AutoTool.On && myParent.Document.Settings.SMC.AutoToolChangeSettings.IsUsed(myParent.Document.Settings.Editor.ActiveToolNumber))
				{
					myAutoToolPutOff.PutOff(false, false, false, false);                            // put off tool
				}
				else
				{
					// Is Tool %1 set on spindle?
					myParent.ShowOK("norraRia_291", 291, myParent.Document.Settings.Editor.ActiveToolNumber.ToString(), MessageBoxIcon.Information);
				}
			}
		}

		#region AutoToolPutOff_OnStatusEventHandler
		private void AutoToolPutOff_OnStatusEventHandler(object source, StatusEventArgs e)
		{
			if (e.Status == SMCStatus.Ready)
			{
				FetchTool(myFetchTool);
			}
		}
		#endregion
		#region FetchTool
		/// <summary>
		/// Does nothing unless a tool is requested, the spindle is empty and automatic tool
		/// changing is on.
		/// </summary>
		private void FetchTool(int aFetchTool)
		{
			if (aFetchTool != -1 && myParent.Document.Settings.Editor.ActiveToolNumber == -1)         // tool to fetch
			{
				if (myParent.Document.Settings.Editor.AutoTool.On)
				{
					myAutoToolFetch.Fetch(aFetchTool, false);
				}
			}
		}
		#endregion
		#endregion

		#region I_Runtime Members
		public void Abort()
		{
			if (myAxisMove != null)
			{
				myAxisMove.Abort();
			}
		}

		public void Pause()
		{
		}

		public void TactPlus()
		{
		}

		public void TactMinus()
		{
		}


		public void Tact(byte aPercent)
		{
		}


		public SMCStatus Status
		{
			get { return myAxisMove.Status; }
		}

		/// <summary>
		/// Set false by Measure, and set true by its early returns and by the Location handler when
		/// the run ends.
		/// </summary>
		public bool IsFinished { get; protected set; }

		public string RunName
		{
			get { return "Measure tool"; }
		}

		public void Check()
		{
		}

		public bool LockDialog
		{
			get { return true; }
		}
		#endregion
	}
}
