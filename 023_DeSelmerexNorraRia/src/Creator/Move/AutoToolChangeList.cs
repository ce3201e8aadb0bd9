/*
 * Runs a tool change chosen in a dialog: fetching a tool, or only putting off the current one. An
 * optional macro runs first, and its Ready starts StartToolChange. That method uses an automatic
 * put-off or fetch when the tool has a tool place; otherwise it parks the machine so the user can
 * swap the tool by hand. The park handler shows DlgParkTool and updates ActiveToolNumber from the
 * answer. Completed automatic steps close the hood and start the after-change macro, and myTxx
 * carries the tool and direction from the parking step to the park handler.
 */
using System.Windows.Forms;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D.AutoTool;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Creator.Move
{
	public class AutoToolChangeList
	{
		#region Attibutes

		// Variables
		private NorraRiaApp myParent;
		/// <summary>
		/// Runs the macros and park moves, and several handlers attach to its status event in turn.
		/// </summary>
		private Location myLocation;
		/// <summary>
		/// Tool chosen in the dialog, or -1 when none is to be fetched.
		/// </summary>
		private int myFetchTool;
		private bool myOnlyPutOff;
		private AutoToolPutOff myAutoToolPutOff;
		private AutoToolFetch myAutoToolFetch;
		private T myTxx;
		/// <summary>
		/// True only while the macro before the change runs, so its Ready can start the change.
		/// </summary>
		private bool myMacroBevoreIsStarted;
		#endregion
		#region Constructors and destructors

		/// <summary>
		/// The put-off handler is attached once here; the fetch handler is attached each time an
		/// automatic fetch starts.
		/// </summary>
		public AutoToolChangeList(NorraRiaApp aParent)
		{
			myParent = aParent;
			myLocation = new Location(myParent, false);
			myAutoToolPutOff = new AutoToolPutOff(myParent, false, true);
			myAutoToolPutOff.OnStatusEventHandler += new AutoToolPutOff.StatusEventHandler(AutoToolPutOff_OnStatusEventHandler);
			myAutoToolFetch = new AutoToolFetch(myParent, true, true);
		}
		#endregion
		#region Methoden Public

		/// <summary>
		/// Nothing happens unless the connector is ready and the dialog ends with OK. The change
		/// starts at once only when no macro was started first.
		/// </summary>
		public void Change()
		{
			if (!myParent.IsConnectorStatusOK())                   // Not Ready for work
			{
				return;
			}
			using (DlgAutoToolChangeList myDlg = new DlgAutoToolChangeList(myParent))
			{
				// Dialog für Eingabe
				if (myDlg.ShowDialog(myParent) == DialogResult.OK)
				{
					myFetchTool = myDlg.FetchTool;
					myOnlyPutOff = myDlg.OnlyPutOff;

					// prepare after tool change
					if (!this.StartMacroBevore())
					{
						this.StartToolChange();
					}
				}
			}
		}

		#endregion
		#region Methoden Private
		/// <summary>
		/// Runs the macro only when there is something to do, and returns true so the caller leaves
		/// the change to the macro's Ready.
		/// </summary>
		private bool StartMacroBevore()
		{
			// check tool change only
			if (this.myOnlyPutOff || this.myFetchTool != -1)
			{
				// Attached before the move starts, so the macro's status reaches
				// Location_OnStatusEventHandler.
				myLocation.OnStatusEventHandler += new Location.StatusEventHandler(this.Location_OnStatusEventHandler);
				if (myLocation.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.AFTER_PROCESSING_JOB, false))
				{
					myMacroBevoreIsStarted = true;
					return true;
				}
			}
			return false;
		}
		private void StartToolChange()
		{
			// check tool change only
			if (this.myOnlyPutOff)
			{
				myParent.Document.MacroData.TxxChanged = -1;
				// put off if not done
				if (myParent.Document.Settings.Editor.AutoTool.On && myParent.Document.Settings.SMC.AutoToolChangeSettings.IsUsed(myParent.Document.Settings.Editor.ActiveToolNumber))
				{
					// A separate put-off that closes after putting off; its handler runs the
					// after-change macro instead of fetching.
					AutoToolPutOff _AutoToolPutOff = new AutoToolPutOff(myParent, true, true);
					_AutoToolPutOff.OnStatusEventHandler += new AutoToolPutOff.StatusEventHandler(TheAutoToolPutOff_OnStatusEventHandler);
					_AutoToolPutOff.CloseAfterPutOff = true;
					_AutoToolPutOff.PutOff(false, false, true, true);
				}
				else
				{
					// Manual put-off: park the machine, then let the park dialog ask the user.
					this.myTxx.Tool = myParent.Document.Settings.Editor.ActiveToolNumber;
					this.myTxx.Fetch = false;
					myLocation.OnStatusEventHandler += new Location.StatusEventHandler(this.LocationOnOnStatusEventHandler);
					myLocation.MovePark(true, true, true, true, true, true, true); // prepare put off
				}
				return;
			}

			// Records the requested tool in MacroData before any branch below.
			myParent.Document.MacroData.TxxChanged = myFetchTool;
			// put off manully
			if (myFetchTool != -1 && myParent.Document.Settings.Editor.ActiveToolNumber == -1)
			{
				FetchTool(myFetchTool);
				return;
			}
			// tool change needed
			if (myFetchTool != -1 && myParent.Document.Settings.Editor.ActiveToolNumber != -1)
			{
				// current tool is automatically
				if (myParent.Document.Settings.Editor.AutoTool.On && myParent.Document.Settings.SMC.AutoToolChangeSettings.IsUsed(myParent.Document.Settings.Editor.ActiveToolNumber))
				{
					// The tool in the spindle has a tool place, so it is put off automatically and
					// AutoToolPutOff_OnStatusEventHandler fetches the new one.
					myAutoToolPutOff.PutOff(false, false, false, false);
					return;
				}
				else if (myParent.Document.Settings.Editor.AutoTool.On && !myParent.Document.Settings.SMC.AutoToolChangeSettings.IsUsed(myParent.Document.Settings.Editor.ActiveToolNumber))
				{
					// current tool is manually
					this.myTxx.Tool = myParent.Document.Settings.Editor.ActiveToolNumber;
				}
				else
				{
					// current tool is manually
					this.myTxx.Tool = myFetchTool;
				}
				// Both manual branches park the machine and let the park handler ask the user.
				this.myTxx.Fetch = true;
				myLocation.OnStatusEventHandler += new Location.StatusEventHandler(this.LocationOnOnStatusEventHandler);
				myLocation.MovePark(true, true, true, true, true, true, true); // prepare put off
			}
		}

		/// <summary>
		/// Runs on any status, closes the hood and starts the after-change macro. The park handler
		/// is detached first so later Location events no longer reach it.
		/// </summary>
		private void TheAutoToolPutOff_OnStatusEventHandler(object source, StatusEventArgs e)
		{
			this.HoodCloseAtEndOfManuallyChange();
			myLocation.OnStatusEventHandler -= new Location.StatusEventHandler(this.LocationOnOnStatusEventHandler);
			myLocation.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.AFTER_AUTO_TOOL_CHANGE, false);
		}

		private void MyAutoToolFetch_OnStatusEventHandler(object source, StatusEventArgs e)
		{
			this.HoodCloseAtEndOfManuallyChange();
			myLocation.OnStatusEventHandler -= new Location.StatusEventHandler(this.LocationOnOnStatusEventHandler);
			myLocation.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.AFTER_AUTO_TOOL_CHANGE, false);
		}

		/// <summary>
		/// Detaches itself on its first status, so it reacts once per StartMacroBevore; a non-Ready
		/// status leaves the change unstarted.
		/// </summary>
		private void Location_OnStatusEventHandler(object source, StatusEventArgs e)
		{
			myLocation.OnStatusEventHandler -= new Location.StatusEventHandler(this.Location_OnStatusEventHandler);
			if (myMacroBevoreIsStarted)
			{
				if (e.Status == SMCStatus.Ready)
				{
					myMacroBevoreIsStarted = false;
					this.StartToolChange();
				}
			}
		}

		/// <summary>
		/// Switches the hood output off only when hood use and closing after a manual change are
		/// both set and the output is currently on.
		/// </summary>
		private void HoodCloseAtEndOfManuallyChange()
		{
			// Lanlador manual control
			if (myParent.Document.Settings.SMC.AutoToolChangeSettings.HoodOn && myParent.Document.Settings.SMC.AutoToolChangeSettings.HoodCloseAtEndOfManuallyChange)
			{
				Switch _Switch = new Switch(myParent.Document.Connector);
				if (_Switch.IsOutputOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.HoodOutput))
				{
					_Switch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.HoodOutput, false);
				}
			}
		}

		/// <summary>
		/// Detaches itself on the first put-off status, so only one put-off of this instance leads
		/// to a fetch.
		/// </summary>
		private void AutoToolPutOff_OnStatusEventHandler(object source, StatusEventArgs e)
		{
			myAutoToolPutOff.OnStatusEventHandler -= new AutoToolPutOff.StatusEventHandler(AutoToolPutOff_OnStatusEventHandler);
			if (e.Status == SMCStatus.Ready)
			{
				FetchTool(myFetchTool);
			}
		}

		private void FetchTool(int aFetchTool)
		{
			if (aFetchTool != -1 && myParent.Document.Settings.Editor.ActiveToolNumber == -1)         // tool to fetch
			{
				// Tools with a place are fetched automatically; any other tool is requested by
				// parking and showing the dialog.
				if (myParent.Document.Settings.Editor.AutoTool.On && myParent.Document.Settings.SMC.AutoToolChangeSettings.IsUsed(aFetchTool))            // use own vector
				{
					myAutoToolFetch.OnStatusEventHandler += new AutoToolFetch.StatusEventHandler(this.MyAutoToolFetch_OnStatusEventHandler);
					myAutoToolFetch.Fetch(aFetchTool, true);
				}
				else
				{
					myTxx.Tool = aFetchTool;
					myTxx.Fetch = true;

					myLocation.OnStatusEventHandler += new Location.StatusEventHandler(this.LocationOnOnStatusEventHandler);

					myLocation.MovePark(true, true, true, true, true, true, true);
				}
			}
		}
		#endregion
		#region Methoden Events

		/// <summary>
		/// Ignores non-Ready moves, and returns without a dialog when no tool entry is found for
		/// the direction in myTxx.
		/// </summary>
		private void LocationOnOnStatusEventHandler(object source, StatusEventArgs statusEventArgs)
		{
			if (statusEventArgs.Status != SMCStatus.Ready)
			{
				return;
			}

			// check park place with dialog
			string theName = "";
			ToolProperty theToolProperty = null;

			if (myTxx.Fetch)
			{
				// fetch
				if (myTxx.Tool > -1 && myParent.Document.Settings.Editor.ActiveToolNumber < myParent.Document.CncEditor.GetVectors().Tools.List.Count)
				{
					theToolProperty = myParent.Document.CncEditor.GetVectors().Tools.List[myTxx.Tool];
				}
			}
			else
			{
				// put off
				if (myTxx.Tool > -1 && myParent.Document.Settings.Editor.ActiveToolNumber < myParent.Document.CncEditor.GetVectors().Tools.List.Count && myParent.Document.Settings.Editor.ActiveToolNumber > -1)
				{
					theToolProperty = myParent.Document.CncEditor.GetVectors().Tools.List[myParent.Document.Settings.Editor.ActiveToolNumber];
				}
			}
			if (theToolProperty == null)
			{
				return;
			}
			// prepare put off
			myParent.Invoke((System.Action)(() =>
			{
				DlgParkTool myDlg;
				if (myTxx.Fetch)
				{
					// Fetching into an empty spindle, or fetching a tool without a place, names
					// the tool to fetch. Otherwise the dialog names the active tool to be put off
					// and gets -1.
					if (this.myParent.Document.Settings.Editor.ActiveToolNumber == -1 || !this.myParent.Document.Settings.SMC.AutoToolChangeSettings.IsUsed(this.myFetchTool))
					{
						theToolProperty = myParent.Document.CncEditor.GetVectors().Tools.List[myFetchTool];
						if (theToolProperty != null && theToolProperty.Name.Length > 0)                              // a name is given
						{
							theName = theToolProperty.Name;
						}
						else
						{
							theName = "?";
						}
						myDlg = new DlgParkTool(myParent, myFetchTool, theName);
					}
					else
					{
						theToolProperty = myParent.Document.CncEditor.GetVectors().Tools.List[this.myParent.Document.Settings.Editor.ActiveToolNumber];
						if (theToolProperty != null && theToolProperty.Name.Length > 0)                              // a name is given
						{
							theName = theToolProperty.Name;
						}
						else
						{
							theName = "?";
						}
						myDlg = new DlgParkTool(myParent, -1, theName);
					}
				}
				else
				{
					theToolProperty = myParent.Document.CncEditor.GetVectors().Tools.List[myParent.Document.Settings.Editor.ActiveToolNumber];
					if (theToolProperty != null && theToolProperty.Name.Length > 0)                              // a name is given
					{
						theName = theToolProperty.Name;
					}
					else
					{
						theName = "?";
					}
					myDlg = new DlgParkTool(myParent, -1, theName);
				}
				// On OK, an automatic fetch clears ActiveToolNumber and starts fetching. Otherwise
				// ActiveToolNumber becomes the fetched tool, or -1 after a put-off.
				if (myDlg.ShowDialog(myParent) == DialogResult.OK)
				{
					// use automatically?
					if (myTxx.Fetch && myParent.Document.Settings.Editor.AutoTool.On && myParent.Document.Settings.SMC.AutoToolChangeSettings.IsUsed(myFetchTool))
					{
						this.myParent.Document.Settings.Editor.ActiveToolNumber = -1;                      // reset established tool
						FetchTool(myFetchTool);
					}
					else
					{
						// new tool
						if (myTxx.Fetch)
						{
							this.myParent.Document.Settings.Editor.ActiveToolNumber = myFetchTool;
						}
						// no tool
						else
						{
							this.myParent.Document.Settings.Editor.ActiveToolNumber = -1;
						}
					}
				}
			}));
			// Runs after the dialog, because Invoke waits for the block to finish.
			myParent.UpdateZUseToolLengthFromTable();
		}
		#endregion

		#region Helper
		/// <summary>
		/// Carries the tool shown in the park dialog and whether it is being fetched or put off.
		/// </summary>
		private struct T
		{
			public int Tool;
			public bool Fetch;
		}
		#endregion
	}
}
