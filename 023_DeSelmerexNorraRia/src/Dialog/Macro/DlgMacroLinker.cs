/*
 * Links macros or commands to start positions (MACRO_START_POSITION values) and keeps those links
 * in the document's macro settings. One list box shows either the files of the current directory's
 * macros folder or the named simple macro settings, depending on the type radio group. A second
 * lists the start positions, and a third shows every existing MacroLink. Each list box row index
 * is paired with a parallel collection (myPaths, SimpleMacroSettings, myMACRO_START_POSITION,
 * MacroLinks), so Add and Delete turn a selected row directly into data. The On check box writes
 * the enable flag back to the settings and enables or disables the editing groups, and the
 * software version can force it off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.NorraRia.SimpleMacro;
using De.Selmerex.Layout;
using De.Selmerex.Utility.Parser;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.NorraRia.Dialog.Macro {
	/// <summary>
	/// Construction fills the start positions and the On state, OnLoad applies the version rule,
	/// and OnCreateControl loads the links and picks the initial type before the macro list is
	/// filled.
	/// </summary>
	public class DlgMacroLinker : DevExpress.XtraEditors.XtraForm {
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.ListBoxControl listBoxControlStartPositions;
		private DevExpress.XtraEditors.ListBoxControl listBoxControlMacros;
		private DevExpress.XtraEditors.ListBoxControl listBoxControlExecutes;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
		private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
		private DevExpress.XtraEditors.CheckEdit checkEditOn;
		private DevExpress.XtraEditors.RadioGroup radioGroupType;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOn;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemType;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupListOfMacros;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMacroList;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdd;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRun;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExecuteList;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupLinked;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLinkedList;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraEditors.LabelControl labelControlLicenseInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLicenseInfo;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Every edit goes straight into myParent.Document.Settings; there is no cancel step, and
		/// OK only closes the form.
		/// </summary>
		private NorraRiaApp myParent;

		/// <summary>
		/// Full file paths from the last Macros-mode listing, in the same order as the rows of
		/// listBoxControlMacros. It is null until a listing succeeds and is left unchanged when the
		/// macros folder is missing.
		/// </summary>
		string[] myPaths;

		/// <summary>
		/// Holds the start position for each row of listBoxControlStartPositions at the same index.
		/// </summary>
		List<MACRO_START_POSITION> myMACRO_START_POSITION = new List<MACRO_START_POSITION>();
		/// <summary>
		/// Created in the constructor, then disposed and set to null in OnClosing.
		/// </summary>
		private LayoutControlAdmin myLayoutControlAdmin;

		public DlgMacroLinker(NorraRiaApp aParent) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			myParent = aParent;
			// The layout helper gets layoutControl, this form and its Name, and is initialised
			// before any list is filled.
			myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, this.Name);
			myLayoutControlAdmin.Init();


			CreateMacroPositions();

			// When the value changes, setting Checked raises checkEditOn_CheckedChanged, which
			// writes the same value back and calls InitDlg. The explicit InitDlg call below covers
			// the case where the value did not change.
			checkEditOn.Checked = myParent.Document.Settings.MacroSettings.On;
			InitDlg();
		}

		protected override void OnLoad(System.EventArgs e) {
			// Runs after the constructor has applied the settings value, so the version rule in
			// InitVersion overrides it.
			InitVersion();
			base.OnLoad(e);
		}

		#region Overrides
		protected override void OnClosing(CancelEventArgs e) {
			// The helper is released before base closing. Any later use of myLayoutControlAdmin
			// would hit null.
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin = null;

			base.OnClosing(e);
		}
		#endregion Overrides


		#region private Methods

		/// <summary>
		/// For any version other than Basic, On is cleared and locked and the license label is
		/// shown permanently. Clearing Checked goes through checkEditOn_CheckedChanged, so
		/// MacroSettings.On is also written as false. For Basic, the box stays editable and the
		/// label is visible only in layout customization.
		/// </summary>
		private void InitVersion() {

			if (myParent.SoftwareVersion.Version != SoftwareVersion.Vers.Basic) {
				checkEditOn.Checked = false;
				checkEditOn.Enabled = false;
				layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			} else {
				checkEditOn.Enabled = true;
				layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
			}

		}


		/// <summary>
		/// CreateMacroLinks chooses the starting type. For example, two file links and three
		/// command links give a count of -1, so Commands is selected; no links give 0, so Macros is
		/// selected. Setting SelectedIndex can already rebuild the list through
		/// radioGroupType_SelectedIndexChanged, and the explicit call covers an unchanged index.
		/// </summary>
		protected override void OnCreateControl() {
			if (CreateMacroLinks()) {
				radioGroupType.SelectedIndex = 0;
			} else {
				radioGroupType.SelectedIndex = 1;
			}
			CreateMacroList();
			base.OnCreateControl();
		}

		/// <summary>
		/// The links list and the Delete button sit inside layoutControlGroupLinked, so disabling
		/// that group covers them. The Add button and the radio group are placed directly in Root,
		/// so they need their own lines.
		/// </summary>
		private void InitDlg() {

			radioGroupType.Enabled = checkEditOn.Checked;

			layoutControlGroupListOfMacros.Enabled = checkEditOn.Checked;
			layoutControlGroupRun.Enabled = checkEditOn.Checked;
			layoutControlGroupLinked.Enabled = checkEditOn.Checked;
			simpleButtonAdd.Enabled = checkEditOn.Checked;
		}

		/// <summary>
		/// Clears the list, then rebuilds it for the current type. In Macros mode row i is
		/// myPaths[i], shown without its extension. In Commands mode row i is
		/// SimpleMacroSettings[i]. A missing folder leaves the list empty.
		/// </summary>
		private void CreateMacroList() {
			listBoxControlMacros.Items.Clear();
			if (radioGroupType.SelectedIndex == 0) {
				// The folder path is built by string concatenation with a backslash separator
				// under the document's current directory.
				if (Directory.Exists(myParent.Document.CurrentDirectory + "\\macros")) {
					myPaths = Directory.GetFiles(myParent.Document.CurrentDirectory + "\\macros");

					for (int i = 0; i < myPaths.Length; i++) {
						listBoxControlMacros.Items.Add(System.IO.Path.GetFileNameWithoutExtension(myPaths[i]));
					}
				}
			} else {
				for (int i = 0; i < myParent.Document.Settings.SimpleMacroSettings.Count; i++) {
					//commands
					listBoxControlMacros.Items.Add(myParent.Document.Settings.SimpleMacroSettings[i].Name);
				}
			}
		}

		/// <summary>
		/// Each position is appended to both myMACRO_START_POSITION and the list box, in the same
		/// order, with the visible text taken from the resource string named after the enum value.
		/// A new position must be added with both lines at the same place. Only the list box is
		/// cleared here, so the index pairing depends on this method running once, from the
		/// constructor.
		/// </summary>
		private void CreateMacroPositions() {
			listBoxControlStartPositions.Items.Clear();

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AT_THE_BEGINNING_JOB);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AT_THE_BEGINNING_JOB).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AT_THE_CONTINUE_JOB);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AT_THE_CONTINUE_JOB).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AT_THE_END_JOB);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AT_THE_END_JOB).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AFTER_PROCESSING_JOB);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AFTER_PROCESSING_JOB).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AT_THE_END_REFERENCE);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AT_THE_END_REFERENCE).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AT_THE_PAUSE);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AT_THE_PAUSE).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AUTO_TOOL_FETCH);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AUTO_TOOL_FETCH).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AUTO_TOOL_PUTOFF);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AUTO_TOOL_PUTOFF).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AT_M995);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AT_M995).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AT_M996);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AT_M996).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AT_M997);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AT_M997).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AT_M998);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AT_M998).ToString()));
			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AT_MOVE_TO_MEASURE_POSITION);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AT_MOVE_TO_MEASURE_POSITION).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AT_MOVE_FROM_MEASURE_POSITION);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AT_MOVE_FROM_MEASURE_POSITION).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AT_PROGRAMM_START);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AT_PROGRAMM_START).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.INSTEAD_SPINDLE_ON_OFF);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.INSTEAD_SPINDLE_ON_OFF).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.INSTEAD_PUMP_ON_OFF);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.INSTEAD_PUMP_ON_OFF).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.INSTEAD_CLAMPING_DEVICE);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.INSTEAD_CLAMPING_DEVICE).ToString()));


			myMACRO_START_POSITION.Add(MACRO_START_POSITION.BUTTON_ON_OFF);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.BUTTON_ON_OFF).ToString()));
			myMACRO_START_POSITION.Add(MACRO_START_POSITION.BUTTON2_ON_OFF);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.BUTTON2_ON_OFF).ToString()));
			myMACRO_START_POSITION.Add(MACRO_START_POSITION.BUTTON3_ON_OFF);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.BUTTON3_ON_OFF).ToString()));
			myMACRO_START_POSITION.Add(MACRO_START_POSITION.BUTTON4_ON_OFF);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.BUTTON4_ON_OFF).ToString()));
			myMACRO_START_POSITION.Add(MACRO_START_POSITION.BUTTON5_ON_OFF);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.BUTTON5_ON_OFF).ToString()));
			myMACRO_START_POSITION.Add(MACRO_START_POSITION.BUTTON6_ON_OFF);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.BUTTON6_ON_OFF).ToString()));
			myMACRO_START_POSITION.Add(MACRO_START_POSITION.BUTTON7_ON_OFF);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.BUTTON7_ON_OFF).ToString()));
			myMACRO_START_POSITION.Add(MACRO_START_POSITION.BUTTON8_ON_OFF);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.BUTTON8_ON_OFF).ToString()));
			myMACRO_START_POSITION.Add(MACRO_START_POSITION.INSTEAD_TOOL_LENGTH_MEASURE_DLG);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.INSTEAD_TOOL_LENGTH_MEASURE_DLG).ToString()));
			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AFTER_AUTO_TOOL_CHANGE);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AFTER_AUTO_TOOL_CHANGE).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.INSTEAD_MOVE_TO_PARKPOSITION);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.INSTEAD_MOVE_TO_PARKPOSITION).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.HANDWHEEL_EMERGENCY_STOP);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.HANDWHEEL_EMERGENCY_STOP).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.AFTER_MANUALLY_FILE_OPEN);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.AFTER_MANUALLY_FILE_OPEN).ToString()));

			myMACRO_START_POSITION.Add(MACRO_START_POSITION.BEVORE_REFERENCE_MOVE);
			listBoxControlStartPositions.Items.Add(myParent.Document.GetResourceString((MACRO_START_POSITION.BEVORE_REFERENCE_MOVE).ToString()));
		}


		/// <summary>
		/// Rebuilds the links list with exactly one row per MacroLink, in order, unresolved
		/// commands included, so a row index is also a MacroLinks index. The count rises by one for
		/// each link with an empty Guid and falls by one for each other link. The method returns
		/// true when file links are at least as many as command links.
		/// </summary>
		private bool CreateMacroLinks() {

			int iCount = 0;
			listBoxControlExecutes.Items.Clear();
			foreach (MacroLink link in myParent.Document.Settings.MacroSettings.MacroLinks) {
				// An empty Guid marks a file-based macro link; its text inserts the file name into
				// resource text norraRia_201 and appends the localized start position.
				if (link.Guid.Length == 0) {
					listBoxControlExecutes.Items.Add(StringInsert.Get(myParent.Document.GetResourceString("norraRia_201"), Path.GetFileNameWithoutExtension(link.File)) + " -> " + "'" + myParent.Document.GetResourceString(link.MACRO_START_POSITION.ToString()) + "'");
					// The missing-file message appears for each missing file every time the list
					// is rebuilt, including after each Add.
					if (!System.IO.File.Exists(myParent.Document.CurrentDirectory + "\\macros\\" + link.File)) {
						myParent.ShowOK("norraRia_6", 6, myParent.Document.CurrentDirectory + "\\macros\\" + link.File, System.Windows.Forms.MessageBoxIcon.Hand);
					}
					iCount++;
				} else {
					int index;
					// IndexOf yields -1 when no simple macro has this Guid. A placeholder row from
					// norraRia_313 is still added so the row indices stay aligned.
					if ((index = SimpleCommandHelper.IndexOf(myParent.Document.Settings.SimpleMacroSettings, link.Guid)) != -1) {
						listBoxControlExecutes.Items.Add(StringInsert.Get(myParent.Document.GetResourceString("norraRia_312"), myParent.Document.Settings.SimpleMacroSettings[index].Name) + " -> " + "'" + myParent.Document.GetResourceString(link.MACRO_START_POSITION.ToString()) + "'");
					} else {
						listBoxControlExecutes.Items.Add(myParent.Document.GetResourceString("norraRia_313"));

					}

					// A link counts as a command link even when its command could not be found.
					iCount--;
				}
			}
			if (iCount >= 0) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Nothing is saved here because every change was already written to the settings.
		/// </summary>
		private void simpleButtonOK_Click(object sender, System.EventArgs e) {
			Close();
		}

		private void checkEditOn_CheckedChanged(object sender, System.EventArgs e) {
			// The enable flag is stored immediately, then the editing groups follow the new state.
			myParent.Document.Settings.MacroSettings.On = checkEditOn.Checked;
			InitDlg();
		}

		/// <summary>
		/// Needs a selection in both lists. In Macros mode the macro row picks a path from myPaths;
		/// otherwise it picks the SimpleMacroSettings entry at that index. The start position comes
		/// from the parallel list. No duplicate check is made, and the result of CreateMacroLinks
		/// is ignored, so the selected type stays as it is.
		/// </summary>
		private void simpleButtonAdd_Click(object sender, System.EventArgs e) {
			if ((listBoxControlMacros.SelectedIndex != -1) && (listBoxControlStartPositions.SelectedIndex != -1)) {
				if (radioGroupType.SelectedIndex == 0) {
					// GetValue returns the full path produced by Directory.GetFiles, not the file
					// name shown in the list.
					MacroLink link = new MacroLink((string)myPaths.GetValue(listBoxControlMacros.SelectedIndex), myMACRO_START_POSITION[listBoxControlStartPositions.SelectedIndex]);
					myParent.Document.Settings.MacroSettings.MacroLinks.Add(link);
				} else {
					MacroLink link = new MacroLink(myParent.Document.Settings.SimpleMacroSettings[listBoxControlMacros.SelectedIndex], myMACRO_START_POSITION[listBoxControlStartPositions.SelectedIndex]);
					myParent.Document.Settings.MacroSettings.MacroLinks.Add(link);
				}
				CreateMacroLinks();
			}
		}

		private void simpleButtonRemove_Click(object sender, System.EventArgs e) {
			if ((listBoxControlExecutes.SelectedIndex != -1)) {
				// The settings entry is removed first, while SelectedIndex still points at the
				// chosen row. Removing the list row first could change SelectedIndex before the
				// settings removal.
				myParent.Document.Settings.MacroSettings.MacroLinks.RemoveAt(listBoxControlExecutes.SelectedIndex);
				listBoxControlExecutes.Items.RemoveAt(listBoxControlExecutes.SelectedIndex);
			}
		}



		/// <summary>
		/// With aTo true, the button text and both icons are copied from aButtonSettings into the
		/// dialog. With aTo false, the dialog values are copied back into aButtonSettings. No other
		/// properties are transferred.
		/// </summary>
		private void UpdateToFromMacroButtonProperties(DlgMacroButtonProperties aDlgMacroButtonProperties, ButtonSettings aButtonSettings, bool aTo) {
			if (aTo == true) {
				aDlgMacroButtonProperties.ButtonText = aButtonSettings.Text;
				aDlgMacroButtonProperties.ButtonIcon = aButtonSettings.Icon;
				aDlgMacroButtonProperties.ButtonIconOn = aButtonSettings.IconOn;
			} else {
				aButtonSettings.Text = aDlgMacroButtonProperties.ButtonText;
				aButtonSettings.Icon = aDlgMacroButtonProperties.ButtonIcon;
				aButtonSettings.IconOn = aDlgMacroButtonProperties.ButtonIconOn;
			}
		}

		private void listBoxControlExecutes_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (listBoxControlExecutes.SelectedIndex != -1) {
				if ((myParent.Document.Settings.MacroSettings.MacroLinks[listBoxControlExecutes.SelectedIndex].MACRO_START_POSITION == MACRO_START_POSITION.BUTTON_ON_OFF) ||
					(myParent.Document.Settings.MacroSettings.MacroLinks[listBoxControlExecutes.SelectedIndex].MACRO_START_POSITION == MACRO_START_POSITION.BUTTON2_ON_OFF) ||
					(myParent.Document.Settings.MacroSettings.MacroLinks[listBoxControlExecutes.SelectedIndex].MACRO_START_POSITION == MACRO_START_POSITION.BUTTON3_ON_OFF) ||
					(myParent.Document.Settings.MacroSettings.MacroLinks[listBoxControlExecutes.SelectedIndex].MACRO_START_POSITION == MACRO_START_POSITION.BUTTON4_ON_OFF) ||
					(myParent.Document.Settings.MacroSettings.MacroLinks[listBoxControlExecutes.SelectedIndex].MACRO_START_POSITION == MACRO_START_POSITION.BUTTON5_ON_OFF) ||
					(myParent.Document.Settings.MacroSettings.MacroLinks[listBoxControlExecutes.SelectedIndex].MACRO_START_POSITION == MACRO_START_POSITION.BUTTON6_ON_OFF) ||
					(myParent.Document.Settings.MacroSettings.MacroLinks[listBoxControlExecutes.SelectedIndex].MACRO_START_POSITION == MACRO_START_POSITION.BUTTON7_ON_OFF) ||
					(myParent.Document.Settings.MacroSettings.MacroLinks[listBoxControlExecutes.SelectedIndex].MACRO_START_POSITION == MACRO_START_POSITION.BUTTON8_ON_OFF) ||
					(myParent.Document.Settings.MacroSettings.MacroLinks[listBoxControlExecutes.SelectedIndex].MACRO_START_POSITION == MACRO_START_POSITION.INSTEAD_CLAMPING_DEVICE) ||
					(myParent.Document.Settings.MacroSettings.MacroLinks[listBoxControlExecutes.SelectedIndex].MACRO_START_POSITION == MACRO_START_POSITION.INSTEAD_PUMP_ON_OFF) ||
					(myParent.Document.Settings.MacroSettings.MacroLinks[listBoxControlExecutes.SelectedIndex].MACRO_START_POSITION == MACRO_START_POSITION.INSTEAD_SPINDLE_ON_OFF) ||
					(myParent.Document.Settings.MacroSettings.MacroLinks[listBoxControlExecutes.SelectedIndex].MACRO_START_POSITION == MACRO_START_POSITION.HANDWHEEL_EMERGENCY_STOP)) {
				} else if ((myParent.Document.Settings.MacroSettings.MacroLinks[listBoxControlExecutes.SelectedIndex].MACRO_START_POSITION == MACRO_START_POSITION.AT_M995) ||
					(myParent.Document.Settings.MacroSettings.MacroLinks[listBoxControlExecutes.SelectedIndex].MACRO_START_POSITION == MACRO_START_POSITION.AT_M996) ||
					(myParent.Document.Settings.MacroSettings.MacroLinks[listBoxControlExecutes.SelectedIndex].MACRO_START_POSITION == MACRO_START_POSITION.AT_M997)) {
				}
			}
		}




		/// <summary>
		/// Rebuilding on each switch makes the macro list rows refer to the newly chosen source
		/// before Add reads the selected index.
		/// </summary>
		private void radioGroupType_SelectedIndexChanged(object sender, System.EventArgs e) {
			CreateMacroList();
		}

		private void DlgMacroLinker_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			// KeyPreview is enabled in the designer, so Escape reaches the form even while a list
			// box has focus. Closing needs no confirmation because edits are already stored.
			if (e.KeyCode == Keys.Escape) {
				this.Close();
			}
		}

		#endregion private Methods

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components holds designer-created components and is null when none were registered;
			// it is released only on an explicit dispose.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMacroLinker));
            simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            listBoxControlStartPositions = new DevExpress.XtraEditors.ListBoxControl();
            listBoxControlMacros = new DevExpress.XtraEditors.ListBoxControl();
            listBoxControlExecutes = new DevExpress.XtraEditors.ListBoxControl();
            simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            radioGroupType = new DevExpress.XtraEditors.RadioGroup();
            checkEditOn = new DevExpress.XtraEditors.CheckEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemOn = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemType = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupListOfMacros = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemMacroList = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupRun = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemExecuteList = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupLinked = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemLinkedList = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            labelControlLicenseInfo = new DevExpress.XtraEditors.LabelControl();
            layoutControlItemLicenseInfo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)listBoxControlStartPositions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listBoxControlMacros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listBoxControlExecutes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radioGroupType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditOn.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupListOfMacros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMacroList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupRun).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemExecuteList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupLinked).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemLinkedList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemDelete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemAdd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemLicenseInfo).BeginInit();
            SuspendLayout();
            // 
            // simpleButtonOK
            // 
            simpleButtonOK.Location = new Point(12, 529);
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Size = new Size(740, 22);
            simpleButtonOK.StyleController = layoutControl;
            simpleButtonOK.TabIndex = 0;
            simpleButtonOK.Text = "OK";
            simpleButtonOK.Click += simpleButtonOK_Click;
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(labelControlLicenseInfo);
            layoutControl.Controls.Add(simpleButtonRemove);
            layoutControl.Controls.Add(listBoxControlStartPositions);
            layoutControl.Controls.Add(listBoxControlMacros);
            layoutControl.Controls.Add(simpleButtonOK);
            layoutControl.Controls.Add(listBoxControlExecutes);
            layoutControl.Controls.Add(simpleButtonAdd);
            layoutControl.Controls.Add(radioGroupType);
            layoutControl.Controls.Add(checkEditOn);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = Root;
            layoutControl.Size = new Size(764, 563);
            layoutControl.TabIndex = 8;
            layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonRemove
            // 
            simpleButtonRemove.Location = new Point(675, 390);
            simpleButtonRemove.Name = "simpleButtonRemove";
            simpleButtonRemove.Size = new Size(65, 22);
            simpleButtonRemove.StyleController = layoutControl;
            simpleButtonRemove.TabIndex = 6;
            simpleButtonRemove.Text = "Delete";
            simpleButtonRemove.Click += simpleButtonRemove_Click;
            // 
            // listBoxControlStartPositions
            // 
            listBoxControlStartPositions.HorizontalScrollbar = true;
            listBoxControlStartPositions.Location = new Point(395, 111);
            listBoxControlStartPositions.Name = "listBoxControlStartPositions";
            listBoxControlStartPositions.Size = new Size(345, 207);
            listBoxControlStartPositions.StyleController = layoutControl;
            listBoxControlStartPositions.TabIndex = 1;
            // 
            // listBoxControlMacros
            // 
            listBoxControlMacros.Location = new Point(24, 111);
            listBoxControlMacros.Name = "listBoxControlMacros";
            listBoxControlMacros.Size = new Size(343, 207);
            listBoxControlMacros.StyleController = layoutControl;
            listBoxControlMacros.TabIndex = 2;
            // 
            // listBoxControlExecutes
            // 
            listBoxControlExecutes.Location = new Point(24, 390);
            listBoxControlExecutes.Name = "listBoxControlExecutes";
            listBoxControlExecutes.Size = new Size(647, 123);
            listBoxControlExecutes.StyleController = layoutControl;
            listBoxControlExecutes.TabIndex = 2;
            listBoxControlExecutes.SelectedIndexChanged += listBoxControlExecutes_SelectedIndexChanged;
            // 
            // simpleButtonAdd
            // 
            simpleButtonAdd.Location = new Point(12, 334);
            simpleButtonAdd.Name = "simpleButtonAdd";
            simpleButtonAdd.Size = new Size(740, 22);
            simpleButtonAdd.StyleController = layoutControl;
            simpleButtonAdd.TabIndex = 5;
            simpleButtonAdd.Text = "Set link";
            simpleButtonAdd.Click += simpleButtonAdd_Click;
            // 
            // radioGroupType
            // 
            radioGroupType.AutoSizeInLayoutControl = true;
            radioGroupType.Location = new Point(411, 52);
            radioGroupType.Name = "radioGroupType";
            radioGroupType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Macros"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Commands") });
            radioGroupType.Size = new Size(341, 25);
            radioGroupType.StyleController = layoutControl;
            radioGroupType.TabIndex = 7;
            radioGroupType.SelectedIndexChanged += radioGroupType_SelectedIndexChanged;
            // 
            // checkEditOn
            // 
            checkEditOn.Location = new Point(12, 52);
            checkEditOn.Name = "checkEditOn";
            checkEditOn.Properties.Caption = "On";
            checkEditOn.Size = new Size(367, 19);
            checkEditOn.StyleController = layoutControl;
            checkEditOn.TabIndex = 6;
            checkEditOn.CheckedChanged += checkEditOn_CheckedChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemOn, layoutControlItemType, layoutControlGroupListOfMacros, layoutControlGroupRun, layoutControlGroupLinked, layoutControlItemOK, layoutControlItemAdd, layoutControlItemLicenseInfo });
            Root.Name = "Root";
            Root.Size = new Size(764, 563);
            Root.TextVisible = false;
            // 
            // layoutControlItemOn
            // 
            layoutControlItemOn.Control = checkEditOn;
            layoutControlItemOn.CustomizationFormText = "[Macro On/Off]";
            layoutControlItemOn.Location = new Point(0, 40);
            layoutControlItemOn.Name = "layoutControlItemOn";
            layoutControlItemOn.Size = new Size(371, 29);
            layoutControlItemOn.Text = "On";
            layoutControlItemOn.TextSize = new Size(0, 0);
            layoutControlItemOn.TextVisible = false;
            // 
            // layoutControlItemType
            // 
            layoutControlItemType.Control = radioGroupType;
            layoutControlItemType.CustomizationFormText = "[Type]";
            layoutControlItemType.Location = new Point(371, 40);
            layoutControlItemType.Name = "layoutControlItemType";
            layoutControlItemType.Size = new Size(373, 29);
            layoutControlItemType.Text = "Type";
            layoutControlItemType.TextSize = new Size(24, 13);
            // 
            // layoutControlGroupListOfMacros
            // 
            layoutControlGroupListOfMacros.CustomizationFormText = "[Group List Of Macros/Commands]";
            layoutControlGroupListOfMacros.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemMacroList });
            layoutControlGroupListOfMacros.Location = new Point(0, 69);
            layoutControlGroupListOfMacros.Name = "layoutControlGroupListOfMacros";
            layoutControlGroupListOfMacros.Size = new Size(371, 253);
            layoutControlGroupListOfMacros.Text = "List of macros/commands";
            // 
            // layoutControlItemMacroList
            // 
            layoutControlItemMacroList.Control = listBoxControlMacros;
            layoutControlItemMacroList.CustomizationFormText = "[Macro/Command List]";
            layoutControlItemMacroList.Location = new Point(0, 0);
            layoutControlItemMacroList.MinSize = new Size(54, 4);
            layoutControlItemMacroList.Name = "layoutControlItemMacroList";
            layoutControlItemMacroList.Size = new Size(347, 211);
            layoutControlItemMacroList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemMacroList.Text = "Macro/Command list";
            layoutControlItemMacroList.TextSize = new Size(0, 0);
            layoutControlItemMacroList.TextVisible = false;
            // 
            // layoutControlGroupRun
            // 
            layoutControlGroupRun.CustomizationFormText = "[Group Execute]";
            layoutControlGroupRun.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemExecuteList });
            layoutControlGroupRun.Location = new Point(371, 69);
            layoutControlGroupRun.Name = "layoutControlGroupRun";
            layoutControlGroupRun.Size = new Size(373, 253);
            layoutControlGroupRun.Text = "Execute";
            // 
            // layoutControlItemExecuteList
            // 
            layoutControlItemExecuteList.Control = listBoxControlStartPositions;
            layoutControlItemExecuteList.CustomizationFormText = "[Execute List]";
            layoutControlItemExecuteList.Location = new Point(0, 0);
            layoutControlItemExecuteList.MinSize = new Size(54, 4);
            layoutControlItemExecuteList.Name = "layoutControlItemExecuteList";
            layoutControlItemExecuteList.Size = new Size(349, 211);
            layoutControlItemExecuteList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemExecuteList.Text = "Execute";
            layoutControlItemExecuteList.TextSize = new Size(0, 0);
            layoutControlItemExecuteList.TextVisible = false;
            // 
            // layoutControlGroupLinked
            // 
            layoutControlGroupLinked.CustomizationFormText = "[Group Linked List]";
            layoutControlGroupLinked.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemLinkedList, layoutControlItemDelete, emptySpaceItem2 });
            layoutControlGroupLinked.Location = new Point(0, 348);
            layoutControlGroupLinked.Name = "layoutControlGroupLinked";
            layoutControlGroupLinked.Size = new Size(744, 169);
            layoutControlGroupLinked.Text = "Linked";
            // 
            // layoutControlItemLinkedList
            // 
            layoutControlItemLinkedList.Control = listBoxControlExecutes;
            layoutControlItemLinkedList.CustomizationFormText = "[Linked List]";
            layoutControlItemLinkedList.Location = new Point(0, 0);
            layoutControlItemLinkedList.Name = "layoutControlItemLinkedList";
            layoutControlItemLinkedList.Size = new Size(651, 127);
            layoutControlItemLinkedList.Text = "Linked list";
            layoutControlItemLinkedList.TextSize = new Size(0, 0);
            layoutControlItemLinkedList.TextVisible = false;
            // 
            // layoutControlItemDelete
            // 
            layoutControlItemDelete.Control = simpleButtonRemove;
            layoutControlItemDelete.CustomizationFormText = "[Delete Button]";
            layoutControlItemDelete.Location = new Point(651, 0);
            layoutControlItemDelete.Name = "layoutControlItemDelete";
            layoutControlItemDelete.Size = new Size(69, 26);
            layoutControlItemDelete.Text = "Delete";
            layoutControlItemDelete.TextSize = new Size(0, 0);
            layoutControlItemDelete.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(651, 26);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(69, 101);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItemOK
            // 
            layoutControlItemOK.Control = simpleButtonOK;
            layoutControlItemOK.CustomizationFormText = "[OK Button]";
            layoutControlItemOK.Location = new Point(0, 517);
            layoutControlItemOK.Name = "layoutControlItemOK";
            layoutControlItemOK.Size = new Size(744, 26);
            layoutControlItemOK.Text = "OK";
            layoutControlItemOK.TextSize = new Size(0, 0);
            layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemAdd
            // 
            layoutControlItemAdd.Control = simpleButtonAdd;
            layoutControlItemAdd.CustomizationFormText = "[To Link]";
            layoutControlItemAdd.Location = new Point(0, 322);
            layoutControlItemAdd.Name = "layoutControlItemAdd";
            layoutControlItemAdd.Size = new Size(744, 26);
            layoutControlItemAdd.Text = "To link";
            layoutControlItemAdd.TextSize = new Size(0, 0);
            layoutControlItemAdd.TextVisible = false;
            // 
            // labelControlLicenseInfo
            // 
            labelControlLicenseInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControlLicenseInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControlLicenseInfo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlLicenseInfo.ImageOptions.SvgImage");
            labelControlLicenseInfo.ImageOptions.SvgImageSize = new Size(32, 32);
            labelControlLicenseInfo.Location = new Point(12, 12);
            labelControlLicenseInfo.Name = "labelControlLicenseInfo";
            labelControlLicenseInfo.Size = new Size(740, 36);
            labelControlLicenseInfo.StyleController = layoutControl;
            labelControlLicenseInfo.TabIndex = 74;
            labelControlLicenseInfo.Text = "This feature is available from the Pro version. Update now to benefit from additional features. By doing so, you are supporting the further development of this software.";
            // 
            // layoutControlItemLicenseInfo
            // 
            layoutControlItemLicenseInfo.Control = labelControlLicenseInfo;
            layoutControlItemLicenseInfo.CustomizationFormText = "[License Info]";
            layoutControlItemLicenseInfo.Location = new Point(0, 0);
            layoutControlItemLicenseInfo.Name = "layoutControlItemLicenseInfo";
            layoutControlItemLicenseInfo.Size = new Size(744, 40);
            layoutControlItemLicenseInfo.Text = "License info";
            layoutControlItemLicenseInfo.TextSize = new Size(0, 0);
            layoutControlItemLicenseInfo.TextVisible = false;
            // 
            // DlgMacroLinker
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(764, 563);
            Controls.Add(layoutControl);
            IconOptions.ShowIcon = false;
            KeyPreview = true;
            MinimizeBox = false;
            Name = "DlgMacroLinker";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Macro/Command link";
            KeyDown += DlgMacroLinker_KeyDown;
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)listBoxControlStartPositions).EndInit();
            ((System.ComponentModel.ISupportInitialize)listBoxControlMacros).EndInit();
            ((System.ComponentModel.ISupportInitialize)listBoxControlExecutes).EndInit();
            ((System.ComponentModel.ISupportInitialize)radioGroupType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditOn.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOn).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupListOfMacros).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMacroList).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupRun).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemExecuteList).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupLinked).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemLinkedList).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemDelete).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOK).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemAdd).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemLicenseInfo).EndInit();
            ResumeLayout(false);

		}

		#endregion
	}
}
