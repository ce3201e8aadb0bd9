/*
 * Lets the user bind machine functions to keypad keys, external control panel inputs and gamepad
 * buttons from one tree table, and switch each input source on or off. The constructor builds the
 * tree from the document's keypad function list with CreateList, then shows or hides columns with
 * InitTable. Each way of capturing a binding (a key press in OnKeyDown, a gamepad button in the
 * timer tick, an input change from the connector, or a pick in the popup editor) writes through
 * the document's KeyManager and then calls UpdateList, which rebuilds the tree and reselects the
 * same function by its Id. Group rows carry Id -1, which the timer, connector and popup paths
 * skip. The connector subscription made in the constructor is removed in OnClosed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.SMC5D;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.SMC5D.Keypad;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.Layout;
using De.Selmerex.GamePad;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
	public class DlgKeyExt : XtraForm
	{
		#region Fields

		/// <summary>
		/// Popup content for the external input column. The constructor attaches it to the popup
		/// editor, QueryPopUp loads the row's current input into it, and QueryResultValue reads the
		/// chosen input back.
		/// </summary>
		private ExtInputsSelectionControl myExtInputsSelectionControl = new ExtInputsSelectionControl();
		private NorraRiaApp myParent;
		private NorraRiaDoc myDocument;
		private LayoutControlAdmin myLayoutControlAdmin;
		private SimpleButton buttonOK;
		private CheckEdit checkBoxON;
		private SimpleButton buttonHelp;
		private TreeList treeListFunctions;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnExtInputs;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnGroup;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnJoystickKeys;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnID;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxInputs;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxJoystick;
		private CheckEdit checkEditExtControl;
		private System.Windows.Forms.Timer timerJoystick;
		/// <summary>
		/// Lock object held for the whole body of timerJoystick_Tick.
		/// </summary>
		private object LockThis = new object ();
		private System.ComponentModel.IContainer components;
		private GamePadAdmin myGamePadAdmin;
		private LabelControl labelControlJoystickTest;
		private ComboBoxEdit comboBoxEditRequestCount;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditExtSignalInvert;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditText;
		private CheckEdit checkEditJoystickOn;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKey;
		private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEditExtInput;
		/// <summary>
		/// Button that was last assigned, or 0 after a release. It lets a held button be assigned
		/// only once, not again on every tick.
		/// </summary>
		private GamePadAdmin.GameButton myLastButton;
		/// <summary>
		/// Input snapshot that is XORed with the live inputs in Connector_InputChanged to find
		/// which signals changed.
		/// </summary>
		private Input myLastInputs;

		/// <summary>
		/// The four group titles, cached for the string comparisons in
		/// treeListFunctions_CustomNodeCellEdit. They use the same resource keys as the first four
		/// root rows in CreateList.
		/// </summary>
		private readonly string myGroupName1;
		private readonly string myGroupName2;
		private readonly string myGroupName3;
		private readonly string myGroupName4;

		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListOfFunctions;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfotext;
		private DevExpress.XtraEditors.LabelControl labelControlInfoText;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKeypadOn;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemActiveJoystick;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemJoystickInfoText;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExternalControlPanel;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNumberOfQueriesUntilSwitched;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
		private DevExpress.Utils.SvgImageCollection svgImageCollection;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMircrosoftGamepad;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupExternalControlPanel;
		private DevExpress.XtraEditors.SpinEdit spinEditGamepadInterval;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReadGamepadInterval;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKeypad;
		private CheckEdit checkEditDiagonalMove;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDiagonalMove;
		private DevExpress.XtraEditors.LabelControl labelControlGamepadSpeedInfoText;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeedsAreUsedFromTheManualMove;
		private DevExpress.XtraEditors.LabelControl labelControlLicenseInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLicenseInfo;

		#endregion

		public DlgKeyExt(NorraRiaApp aParent)
		{
			myParent = aParent;
			myDocument = myParent.Document;
			// Must be read before InitRequestCount, which multiplies it into every combo label.
			myRequestTime = myDocument.Settings.SMC.InputRequestSettings.RequestTime;
			// The designer controls must exist before the layout admin wraps layoutControl and
			// before the Init calls below touch the tree and combos.
			InitializeComponent();
			myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgKeyExt");
			myLayoutControlAdmin.Init();
			// Gamepad initialisieren
			myGamePadAdmin = new GamePadAdmin();
			// Tabelle initialisieren
			CreateList();
			// Anzeige initialisieren
			InitTable();
			// Anzeige initialisieren
			InitInputs();
			// Anzeige initialisieren
			InitRequestCount();
			// ExtInput Signale Ändern
			myDocument.Connector.InputChanged += new Connector.InputStatusDelegate(Connector_InputChanged);

			// Uses the selection control's popup container as the drop-down body of the external
			// input cell editor.
			repositoryItemPopupContainerEditExtInput.PopupControl = myExtInputsSelectionControl.GetPopupContainerControl();
			myGroupName1 = myDocument.GetResourceString("norraRia_188");
			myGroupName2 = myDocument.GetResourceString("norraRia_189");
			myGroupName3 = myDocument.GetResourceString("norraRia_190");
			myGroupName4 = myDocument.GetResourceString("norraRia_191");

			// Lets the info text take HTML markup. Its width stays fixed because wrapping is off,
			// and only its height auto-sizes.
			labelControlInfoText.AllowHtmlString = true;
			labelControlInfoText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			labelControlInfoText.Appearance.Options.UseTextOptions = true;
			labelControlInfoText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		}

		/// <summary>
		/// Releases the layout admin before the base closing logic runs, and drops the reference.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin = null;
			base.OnClosing(e);
		}

		/// <summary>
		/// Stops the parent's gamepad timer, so while this dialog is loaded the gamepad is read
		/// only by timerJoystick.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			InitVersion();
			myParent.TimerGamePad.Stop();
			base.OnLoad(e);
		}

		private void InitVersion()
		{
			// For any version other than SMC5D_METALL, unchecking the box raises
			// checkEditExtControl_CheckedChanged, which writes ExternalControlOn = false to the
			// settings and hides the column. The license hint is then shown instead.
			if (myParent.SoftwareVersion.Version != SoftwareVersion.Vers.SMC5D_METALL)
			{
				checkEditExtControl.Enabled = false;
				checkEditExtControl.Checked = false;
				layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else
			{
				checkEditExtControl.Enabled = true;
				layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
			}
		}

		private void InitTable()
		{
			// Each source column is visible only while its checkbox is on. The visible ones get
			// consecutive indexes after Function. Example: keypad off, external panel on, gamepad
			// on gives Function 0, External 1, Gamepad 2.
			treeListColumnKey.Visible = checkBoxON.Checked;
			treeListColumnExtInputs.Visible = checkEditExtControl.Checked;
			treeListColumnJoystickKeys.Visible = checkEditJoystickOn.Checked;

			int vIndex = 0;

			treeListColumnGroup.VisibleIndex = vIndex;

			if (checkBoxON.Checked)
			{
				treeListColumnKey.VisibleIndex = ++vIndex;
			}

			if (checkEditExtControl.Checked)
			{
				treeListColumnExtInputs.VisibleIndex = ++vIndex;
			}

			if (checkEditJoystickOn.Checked)
			{
				treeListColumnJoystickKeys.VisibleIndex = ++vIndex;
			}
		}

		public bool JoystickOn
		{
			get
			{
				return checkEditJoystickOn.Checked;
			}
			set
			{
				checkEditJoystickOn.Checked = value;
			}
		}

		public bool AllowDiagonalMove
		{
			get
			{
				return checkEditDiagonalMove.Checked;
			}
			set
			{
				checkEditDiagonalMove.Checked = value;
			}
		}

		/// <summary>
		/// The spin edit is limited to 1–500 by the designer, so the cast from decimal drops no
		/// fraction, because the mask is n0.
		/// </summary>
		public int GamepadInterval
		{
			get
			{
				return ((int)spinEditGamepadInterval.Value);
			}
			set
			{
				spinEditGamepadInterval.Value = (decimal)value;
			}
		}

		private void checkEditJoystickOn_CheckedChanged(object sender, System.EventArgs e)
		{
			// The setting is written straight away, so closing the dialog does not undo it. The
			// timer then starts or stops to match.
			myDocument.Settings.Keypad.GamePadOn = checkEditJoystickOn.Checked;
			InitTable();
			InitJoystick();
		}

		private void InitJoystick()
		{
			if (checkEditJoystickOn.Checked)
			{
				// Joystix auslesen
				timerJoystick.Start();
			}
			else
			{
				// Joystix nicht auslesen
				timerJoystick.Stop();
			}
		}

		private void timerJoystick_Tick(object sender, System.EventArgs e)
		{
			// UpdateData returning false skips the whole tick, and the test label keeps its
			// previous text.
			lock (LockThis)
			{
				if (myGamePadAdmin != null && myGamePadAdmin.UpdateData())
				{
					GamePadAdmin.GameButton button = myGamePadAdmin.Button;

					// A zero button means nothing is pressed. Resetting myLastButton here lets the
					// same button be assigned again after it is released.
					if (button !=0)
					{
						// Wenn vorher andere Taste gedrückt wurde
						if (myLastButton != button)
						{
							// While no single function row is selected, myLastButton stays
							// unchanged. A button held down is therefore assigned as soon as a
							// function row becomes selected.
							if (treeListFunctions.Selection.Count == 1)
							{
								int id = (int)treeListFunctions.Selection[0].GetValue("Id");

								if (id != -1)
								{
									// Recorded before the update, so later ticks with the same
									// button held are ignored.
									myLastButton = button;
									myDocument.KeyManager.UpdateJoystick(id, (int)button);
									UpdateList();
								}
							}
						}
					}
					else
					{
						myLastButton = button;
					}

					// Live readout of the three axes and the button value, so the user can check
					// the gamepad is being read.
					labelControlJoystickTest.Text = "Test: "+ "X "+ myGamePadAdmin.State.X.ToString() +", "
						+ "Y "+ myGamePadAdmin.State.Y.ToString() +", "
						+ "Z "+ myGamePadAdmin.State.Z.ToString() +", "
						+ "Button "+ button.ToString();
				}
			}
		}

		// Keypad
		public bool KeypadOn
		{
			get
			{
				return checkBoxON.Checked;
			}
			set
			{
				checkBoxON.Checked = value;
			}
		}

		private void checkBoxON_CheckedChanged(object sender, System.EventArgs e)
		{
			// Like the other source checkboxes, this persists immediately and then refreshes the
			// column layout.
			myDocument.Settings.Keypad.KeypadOn = checkBoxON.Checked;
			InitTable();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Help opens without returning, so with one row selected F1 is also passed on to the
			// assignment code below. KeyPreview on the form makes keys reach this handler before
			// the focused control.
			if (e.KeyCode == Keys.F1)
			{
				myDocument.ShowHelp("Inputs.htm", this);
			}

			// nur wenn eine Zeile ausgewählt ist
			if (treeListFunctions.Selection.Count == 1)
			{
				// wenn es sich nicht um die Cursor-Tasten handelt
				if	(
					(e.KeyCode != Keys.Up) && 
					(e.KeyCode != Keys.Down) && 
					(e.KeyCode != Keys.Left) && 
					(e.KeyCode != Keys.Right))
				{
					// Wenn es sich nicht um eine reine Umschalttaste handelt
					if (	(e.KeyCode != Keys.Menu) && 
						(e.KeyCode != Keys.ControlKey) && 
						!e.Alt && 
						!e.Control && 
						!e.Shift)
					{
						// A plain key with no modifier held. Arrow keys are excluded above so they
						// can still move the selection.
						int id = (int)treeListFunctions.Selection[0].GetValue("Id");

						myDocument.KeyManager.UpdateKeypad(id, e.KeyValue, e.Control, e.Alt, e.Shift, e.KeyCode.ToString());
						UpdateList();
					}

					// Wenn es sich nicht um eine reine Umschalttaste handelt
					if (	(e.KeyCode != Keys.ControlKey) && 
						(e.KeyCode != Keys.Menu) && 
						(e.KeyCode != Keys.ShiftKey) )
					{
						// wenn eine der Umschalttasten gedrückt ist
						if (e.Alt || e.Control || e.Shift)
						{
							// A combination with Alt, Control or Shift. A lone modifier key is
							// skipped, so pressing Ctrl by itself stores nothing, while Ctrl+F5 is
							// stored with the Control flag set.
							int id = (int)treeListFunctions.Selection[0].GetValue("Id");

							myDocument.KeyManager.UpdateKeypad(id, e.KeyValue, e.Control, e.Alt, e.Shift, e.KeyCode.ToString());
							UpdateList();
						}
					}
				}
			}

			// Base handling still runs, so the tree also receives the key.
			base.OnKeyDown (e);
		}

		private void UpdateList()
		{
			// Ausgewählte Funktion merken
			int? id = null;
			// The selection is remembered by Id because CreateList clears and recreates every
			// node.
			if (treeListFunctions.Selection.Count == 1)
			{
				id = (int)treeListFunctions.Selection[0].GetValue("Id");
			}

			// Liste erzeugen
			CreateList();

			// Ausgewählte Funktion auswählen
			if (id != null)
			{
				// Only the second level is searched, so a selected group row (Id -1) is not
				// reselected after the rebuild.
				foreach (TreeListNode nodeGroup in treeListFunctions.Nodes)
				{
					foreach (TreeListNode node in nodeGroup.Nodes)
					{
						if ((int)node.GetValue ("Id") == id)
						{
							treeListFunctions.FocusedNode = node;
							node.Selected = true;
							return;
						}
					}
				}
			}
		}

		private void CreateList()
		{
			// Clearing first and wrapping the appends in Begin/EndUnboundLoad rebuilds the tree in
			// one batch.
			treeListFunctions.Nodes.Clear();
			treeListFunctions.BeginUnboundLoad();
			string name;
			// Five slots, one per group. The fifth, for macros, is filled only for the
			// SMC5D_METALL version.
			TreeListNode[] parentForRootNodes = new TreeListNode[5];

			parentForRootNodes[0] = treeListFunctions.AppendNode (null, 0);
			parentForRootNodes[0].SetValue ("Group", myDocument.GetResourceString("norraRia_188"));
			parentForRootNodes[0].SetValue ("Id", -1);

			parentForRootNodes[1] = treeListFunctions.AppendNode (null, 1);
			parentForRootNodes[1].SetValue ("Group", myDocument.GetResourceString("norraRia_189"));
			parentForRootNodes[1].SetValue ("Id", -1);

			parentForRootNodes[2] = treeListFunctions.AppendNode (null, 2);
			parentForRootNodes[2].SetValue ("Group", myDocument.GetResourceString("norraRia_190"));
			parentForRootNodes[2].SetValue ("Id", -1);
			parentForRootNodes[3] = treeListFunctions.AppendNode (null, 3);
			parentForRootNodes[3].SetValue ("Group", myDocument.GetResourceString("norraRia_191"));
			parentForRootNodes[3].SetValue ("Id", -1);
			if (myParent.SoftwareVersion.Version == SoftwareVersion.Vers.SMC5D_METALL)
			{
				parentForRootNodes[4] = treeListFunctions.AppendNode (null, 4);
				parentForRootNodes[4].SetValue ("Group", myDocument.GetResourceString("norraRia_200"));
				parentForRootNodes[4].SetValue ("Id", -1);
				parentForRootNodes[4].SelectImageIndex = 20;
				parentForRootNodes[4].ImageIndex = 20;
			}

			int index = 0;
			// Rows follow C_Function.Functions, and each row's Id is its index in that table and
			// in FunctionList.
			for (; index < C_Function.Functions.Length ; index++)
			{
				// Functions with no entry in the document's FunctionList get no row.
				if (myDocument.Settings.Keypad.FunctionList.Count > index)
				{
					KeyFunction aKey = myDocument.Settings.Keypad.FunctionList[index];
					// The function's Group number chooses the parent row, e.g. Group 2 puts the
					// row under the third root.
					TreeListNode node =treeListFunctions.AppendNode(null, parentForRootNodes[C_Function.Functions[index].Group]);
					node.SetValue ("Group", myDocument.GetResourceString("keypad_" + index.ToString()));
					node.SetValue ("Id", index);
					// Icon indexes into svgImageCollection for selected functions. All other
					// functions get no image set here.
					switch (index)
					{
						case 0:
							node.SelectImageIndex = 1;
							node.ImageIndex = 1;
							break;
						case 1:
							node.SelectImageIndex = 2;
							node.ImageIndex = 2;
							break;
						case 10:
							node.SelectImageIndex = 14;
							node.ImageIndex = 14;
							break;
						case 11:
							node.SelectImageIndex = 15;
							node.ImageIndex = 15;
							break;
						case 2:
							node.SelectImageIndex = 4;
							node.ImageIndex = 4;
							break;
						case 14:
							node.SelectImageIndex = 3;
							node.ImageIndex = 3;
							break;
						case 24:
							node.SelectImageIndex = 5;
							node.ImageIndex = 5;
							break;
						case 25:
							node.SelectImageIndex = 13;
							node.ImageIndex = 13;
							break;
						case 26:
							node.SelectImageIndex = 6;
							node.ImageIndex = 6;
							break;
						case 30:
							node.SelectImageIndex = 12;
							node.ImageIndex = 12;
							break;
						case 33:
							node.SelectImageIndex = 7;
							node.ImageIndex = 7;
							break;
						case 34:
							node.SelectImageIndex = 11;
							node.ImageIndex = 11;
							break;
						case 35:
							node.SelectImageIndex = 8;
							node.ImageIndex = 8;
							break;
						case 36:
							node.ImageIndex = 17;
							node.SelectImageIndex = 17;
							break;
						default:
							break;
					}

					// Group 1 functions from index 39 on are built but hidden.
					if (C_Function.Functions[index].Group ==1 && index>= 39)
					{
						node.Visible = false;
					}

					// A KeyValue of -1 means no key is bound, and it is shown as "-".
					if (aKey.KeyValue == -1)
					{
						node.SetValue ("Key", "-");
					}
					else
					{
						// Modifier prefixes are appended in the order Alt, Control, Shift. For
						// Ctrl+Shift+F5 the cell reads "Control ->Shift ->F5(116)".
						name = "";
						if (aKey.Alt)
						{
							name = "Alt ->";
						}
						if (aKey.Control)
						{
							name += "Control ->";
						}
						if (aKey.Shift)
						{
							name += "Shift ->";
						}
						node.SetValue ("Key", name + aKey.KeyName + "(" + aKey.KeyValue + ")");
					}
					// Both the Input and JoystickKeyName cells are filled whether or not a key is
					// bound.
					node.SetValue ("Input", aKey.InputSignal.Input.ToString());
					node.SetValue ("JoystickKeyName", aKey.GamepadKey);
				}
			}

			// Macro rows are added only for the version that also created the fifth group node.
			if (myParent.SoftwareVersion.Version == SoftwareVersion.Vers.SMC5D_METALL)
			{
				// Refreshes the document's macro list before the function list is scanned for
				// macro names.
				myDocument.KeyManager.UpdateMacroList();
				foreach (KeyFunction aKey in myDocument.Settings.Keypad.FunctionList)
				{
					if (aKey.MacroName.Length > 0)
					{
						string aFileName = aKey.MacroName;
						KeyFunction macroKey = myDocument.KeyManager.IsKeyFunction(aFileName);
						// The last array slot is the macro group created above for this same
						// version.
						TreeListNode node =treeListFunctions.AppendNode(null, parentForRootNodes[(int)parentForRootNodes.Length-1]);
						node.SetValue ("Group", System.IO.Path.GetFileNameWithoutExtension(aFileName));
						// Macro Ids continue after the fixed functions: the first macro row gets
						// Functions.Length, the next one more, and so on.
						node.SetValue ("Id", index);
						if (macroKey.KeyValue == -1)
						{
							node.SetValue ("Key", "-");
						}
						else
						{
							name = "";
							if (macroKey.Alt)
							{
								name = "Alt ->";
							}
							if (macroKey.Control)
							{
								name += "Control ->";
							}
							if (macroKey.Shift)
							{
								name += "Shift ->";
							}
							node.SetValue ("Key", name + macroKey.KeyName + "(" + macroKey.KeyValue + ")");
						}
						node.SetValue ("Input", macroKey.InputSignal.Input.ToString());
						node.SetValue ("JoystickKeyName", macroKey.GamepadKey);
						index++;
					}
				}
			}
			// Groups 1–3 are opened after each rebuild. Groups 0 and 4 keep whatever state
			// AppendNode gives them.
			parentForRootNodes[1].Expand(false);
			parentForRootNodes[2].Expand(false);
			parentForRootNodes[3].Expand(false);

			treeListFunctions.EndUnboundLoad();
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// The tick handler is detached before closing, so no gamepad read runs against the
			// closing form. The same button is the form's CancelButton, so Escape follows this
			// path too.
			timerJoystick.Stop();
			timerJoystick.Tick -= new System.EventHandler(this.timerJoystick_Tick);
			Close();
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			myDocument.ShowHelp("Inputs.htm",this);
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		protected override void OnClosed(EventArgs e)
		{
			// The connector belongs to the document and would otherwise keep calling this closed
			// form on every input change.
			myDocument.Connector.InputChanged -= new Connector.InputStatusDelegate(this.Connector_InputChanged);
			base.OnClosed (e);
		}

		// ExtControlKeyboard
		private void checkEditExtControl_CheckedChanged(object sender, System.EventArgs e)
		{
			// Persists the external panel switch and shows or hides its column.
			myDocument.Settings.Keypad.ExternalControlOn = checkEditExtControl.Checked;
			InitTable();
		}

		private void InitInputs()
		{
			// Lists the default entry, then pins 1–24 in order across the three connectors.
			repositoryItemComboBoxInputs.Items.Add(Input.Default);
			repositoryItemComboBoxInputs.Items.Add(Input.Con2Pin1);
			repositoryItemComboBoxInputs.Items.Add(Input.Con2Pin2);
			repositoryItemComboBoxInputs.Items.Add(Input.Con2Pin3);
			repositoryItemComboBoxInputs.Items.Add(Input.Con2Pin4);
			repositoryItemComboBoxInputs.Items.Add(Input.Con2Pin5);
			repositoryItemComboBoxInputs.Items.Add(Input.Con2Pin6);
			repositoryItemComboBoxInputs.Items.Add(Input.Con2Pin7);
			repositoryItemComboBoxInputs.Items.Add(Input.Con2Pin8);

			repositoryItemComboBoxInputs.Items.Add(Input.Con3Pin9);
			repositoryItemComboBoxInputs.Items.Add(Input.Con3Pin10);
			repositoryItemComboBoxInputs.Items.Add(Input.Con3Pin11);
			repositoryItemComboBoxInputs.Items.Add(Input.Con3Pin12);
			repositoryItemComboBoxInputs.Items.Add(Input.Con3Pin13);
			repositoryItemComboBoxInputs.Items.Add(Input.Con3Pin14);
			repositoryItemComboBoxInputs.Items.Add(Input.Con3Pin15);
			repositoryItemComboBoxInputs.Items.Add(Input.Con3Pin16);

			repositoryItemComboBoxInputs.Items.Add(Input.Con4Pin17);
			repositoryItemComboBoxInputs.Items.Add(Input.Con4Pin18);
			repositoryItemComboBoxInputs.Items.Add(Input.Con4Pin19);
			repositoryItemComboBoxInputs.Items.Add(Input.Con4Pin20);
			repositoryItemComboBoxInputs.Items.Add(Input.Con4Pin21);
			repositoryItemComboBoxInputs.Items.Add(Input.Con4Pin22);
			repositoryItemComboBoxInputs.Items.Add(Input.Con4Pin23);
			repositoryItemComboBoxInputs.Items.Add(Input.Con4Pin24);
		}
		#region ExtKeyTabControl

		private void treeListFunctions_AfterFocusNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
		{
			// Takes a fresh input baseline whenever another row gets focus, so earlier signal
			// changes are not credited to the new row.
			myLastInputs = myDocument.Connector.GlobPosition.In;
		}

		private void Connector_InputChanged(object aConnector)
		{
			// The handler alternates through myChanged. One event captures the change and clears
			// the flag. The next one only stores a new baseline and sets the flag again. It also
			// re-baselines while no single row is selected.
			if (ExtControlOn)
			{
				// nur wenn eine Zeile ausgewählt ist
				if (treeListFunctions.Selection.Count == 1 && myChanged)
				{
					myChanged = false;

					// XOR keeps only the signals that differ from the baseline. For example, a
					// baseline of 0001 and live inputs of 0101 give 0100.
					Input inputs = myLastInputs ^ myDocument.Connector.GlobPosition.In;
					// Ausgewählte Zeile
					int id = (int)treeListFunctions.Selection[0].GetValue("Id");

					// Änderungen sind Eingaben für die aktuell ausgewählte Funktion
					if (id != -1)
					{
						myDocument.KeyManager.UpdateInputSignals(id, inputs, true);

						// Anzeige aktuallisieren
						if (InvokeRequired)
						{
							// The connector event can arrive off the UI thread, so the tree
							// rebuild is marshalled onto the form's thread when needed.
							Invoke (new MethodInvoker(UpdateList));
						}
						else
						{
							UpdateList();
						}
					}
				}
				else
				{
					myLastInputs = myDocument.Connector.GlobPosition.In;
					myChanged = true;
				}
			}
		}

		public bool ExtControlOn
		{
			get
			{
				return checkEditExtControl.Checked;
			}
			set
			{
				checkEditExtControl.Checked = value;
			}
		}

		public byte RequestCount
		{
			get
			{
				// The first item means one request. With nothing selected, SelectedIndex is -1 and
				// the result is 0.
				return ((byte)(comboBoxEditRequestCount.SelectedIndex+1));
			}
			set
			{
				// The check runs in int arithmetic, so a value of 0 gives -1 and falls back to the
				// first item. A value of 3 with ten items selects index 2.
				if (comboBoxEditRequestCount.Properties.Items.Count > (value-1)
					&& (value -1) >= 0)
				{
					comboBoxEditRequestCount.SelectedIndex = value-1;
				}
				else
				{
					comboBoxEditRequestCount.SelectedIndex = 0;
				}
			}
		}

		private void InitRequestCount()
		{
			// Ten choices, each showing its count and total time. With a request time of 20 the
			// third item reads "3 ~ 60 ms".
			for (int i=1; i<=10; i++)
			{
				comboBoxEditRequestCount.Properties.Items.Add(
					i.ToString()
				+ " ~ "
				+(i * myRequestTime).ToString()
				+ " ms"
					);
			}
		}

		private int myRequestTime;
		private bool myChanged = true;

		private void repositoryItemPopupContainerEditExtInput_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
		{
			// Runs when the popup closes. A row must be both focused and selected, and group rows
			// are ignored.
			if (treeListFunctions.FocusedNode != null && treeListFunctions.FocusedNode.Selected)
			{
				int id = (int)treeListFunctions.FocusedNode.GetValue("Id");
				if (id != -1)
				{
					// Stores the input picked in the popup, then rebuilds the list so every row
					// shows the new bindings.
					myDocument.KeyManager.UpdateInputSignals(id, myExtInputsSelectionControl.Input, false);
					UpdateList();
					// The cell gets the stored value back from the settings, not the raw popup
					// value.
					e.Value = myDocument.Settings.Keypad.FunctionList[id].InputSignal.Input.ToString();
				}
			}
		}

		private void repositoryItemPopupContainerEditExtInput_QueryPopUp(object sender, CancelEventArgs e)
		{
			// nur wenn eine Zeile ausgewählt ist
			if (treeListFunctions.Selection.Count == 1)
			{
				// Ausgewählte Zeile
				int id = (int)treeListFunctions.Selection[0].GetValue("Id");

				// Änderungen sind Eingaben für die aktuell ausgewählte Funktion
				if (id != -1)
				{
					// Preloads the popup with the row's current binding, so it opens showing what
					// is already assigned.
					myExtInputsSelectionControl.Input = myDocument.Settings.Keypad.FunctionList[id].InputSignal.Input;
				}
			}
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgKeyExt));
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.labelControlGamepadSpeedInfoText = new DevExpress.XtraEditors.LabelControl();
			this.checkEditDiagonalMove = new DevExpress.XtraEditors.CheckEdit();
			this.spinEditGamepadInterval = new DevExpress.XtraEditors.SpinEdit();
			this.comboBoxEditRequestCount = new DevExpress.XtraEditors.ComboBoxEdit();
			this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
			this.checkEditJoystickOn = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditExtControl = new DevExpress.XtraEditors.CheckEdit();
			this.labelControlJoystickTest = new DevExpress.XtraEditors.LabelControl();
			this.labelControlInfoText = new DevExpress.XtraEditors.LabelControl();
			this.treeListFunctions = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumnExtInputs = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemPopupContainerEditExtInput = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
			this.treeListColumnGroup = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnJoystickKeys = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemComboBoxJoystick = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.treeListColumnID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnKey = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemComboBoxInputs = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repositoryItemCheckEditExtSignalInvert = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemTextEditText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
			this.checkBoxON = new DevExpress.XtraEditors.CheckEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemListOfFunctions = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInfotext = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupMircrosoftGamepad = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemActiveJoystick = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemReadGamepadInterval = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemJoystickInfoText = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemDiagonalMove = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSpeedsAreUsedFromTheManualMove = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupKeypad = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemKeypadOn = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupExternalControlPanel = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemExternalControlPanel = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemNumberOfQueriesUntilSwitched = new DevExpress.XtraLayout.LayoutControlItem();
			this.timerJoystick = new System.Windows.Forms.Timer(this.components);
			this.labelControlLicenseInfo = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlItemLicenseInfo = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDiagonalMove.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditGamepadInterval.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRequestCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditJoystickOn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditExtControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treeListFunctions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditExtInput)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxJoystick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxInputs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditExtSignalInvert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxON.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListOfFunctions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMircrosoftGamepad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemActiveJoystick)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReadGamepadInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJoystickInfoText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiagonalMove)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedsAreUsedFromTheManualMove)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKeypad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKeypadOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExternalControlPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExternalControlPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfQueriesUntilSwitched)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseInfo)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point(12, 734);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(266, 22);
			this.buttonOK.StyleController = this.layoutControl;
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.labelControlLicenseInfo);
			this.layoutControl.Controls.Add(this.labelControlGamepadSpeedInfoText);
			this.layoutControl.Controls.Add(this.checkEditDiagonalMove);
			this.layoutControl.Controls.Add(this.spinEditGamepadInterval);
			this.layoutControl.Controls.Add(this.comboBoxEditRequestCount);
			this.layoutControl.Controls.Add(this.buttonHelp);
			this.layoutControl.Controls.Add(this.checkEditJoystickOn);
			this.layoutControl.Controls.Add(this.buttonOK);
			this.layoutControl.Controls.Add(this.checkEditExtControl);
			this.layoutControl.Controls.Add(this.labelControlJoystickTest);
			this.layoutControl.Controls.Add(this.labelControlInfoText);
			this.layoutControl.Controls.Add(this.treeListFunctions);
			this.layoutControl.Controls.Add(this.checkBoxON);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(1014, 768);
			this.layoutControl.TabIndex = 20;
			this.layoutControl.Text = "layoutControl1";
			// 
			// labelControlGamepadSpeedInfoText
			// 
			this.labelControlGamepadSpeedInfoText.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlGamepadSpeedInfoText.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlGamepadSpeedInfoText.ImageOptions.SvgImage")));
			this.labelControlGamepadSpeedInfoText.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.labelControlGamepadSpeedInfoText.Location = new System.Drawing.Point(24, 578);
			this.labelControlGamepadSpeedInfoText.Name = "labelControlGamepadSpeedInfoText";
			this.labelControlGamepadSpeedInfoText.Size = new System.Drawing.Size(311, 36);
			this.labelControlGamepadSpeedInfoText.StyleController = this.layoutControl;
			this.labelControlGamepadSpeedInfoText.TabIndex = 41;
			this.labelControlGamepadSpeedInfoText.Text = "The speeds are taken from the \'Manual Movement\' dialog.";
			// 
			// checkEditDiagonalMove
			// 
			this.checkEditDiagonalMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkEditDiagonalMove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkEditDiagonalMove.Location = new System.Drawing.Point(24, 642);
			this.checkEditDiagonalMove.Name = "checkEditDiagonalMove";
			this.checkEditDiagonalMove.Properties.Caption = "Allow diagonal move";
			this.checkEditDiagonalMove.Size = new System.Drawing.Size(966, 19);
			this.checkEditDiagonalMove.StyleController = this.layoutControl;
			this.checkEditDiagonalMove.TabIndex = 40;
			// 
			// spinEditGamepadInterval
			// 
			this.spinEditGamepadInterval.EditValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
			this.spinEditGamepadInterval.Location = new System.Drawing.Point(240, 618);
			this.spinEditGamepadInterval.Name = "spinEditGamepadInterval";
			this.spinEditGamepadInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEditGamepadInterval.Properties.MaskSettings.Set("mask", "n0");
			this.spinEditGamepadInterval.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.spinEditGamepadInterval.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditGamepadInterval.Size = new System.Drawing.Size(750, 20);
			this.spinEditGamepadInterval.StyleController = this.layoutControl;
			this.spinEditGamepadInterval.TabIndex = 39;
			// 
			// comboBoxEditRequestCount
			// 
			this.comboBoxEditRequestCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.comboBoxEditRequestCount.Location = new System.Drawing.Point(737, 467);
			this.comboBoxEditRequestCount.Name = "comboBoxEditRequestCount";
			this.comboBoxEditRequestCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditRequestCount.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowAlways;
			this.comboBoxEditRequestCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditRequestCount.Size = new System.Drawing.Size(253, 20);
			this.comboBoxEditRequestCount.StyleController = this.layoutControl;
			this.comboBoxEditRequestCount.TabIndex = 36;
			// 
			// buttonHelp
			// 
			this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonHelp.Location = new System.Drawing.Point(282, 734);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(720, 22);
			this.buttonHelp.StyleController = this.layoutControl;
			this.buttonHelp.TabIndex = 7;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// checkEditJoystickOn
			// 
			this.checkEditJoystickOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkEditJoystickOn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkEditJoystickOn.Location = new System.Drawing.Point(24, 555);
			this.checkEditJoystickOn.Name = "checkEditJoystickOn";
			this.checkEditJoystickOn.Properties.Caption = "Use";
			this.checkEditJoystickOn.Size = new System.Drawing.Size(966, 19);
			this.checkEditJoystickOn.StyleController = this.layoutControl;
			this.checkEditJoystickOn.TabIndex = 37;
			this.checkEditJoystickOn.CheckedChanged += new System.EventHandler(this.checkEditJoystickOn_CheckedChanged);
			// 
			// checkEditExtControl
			// 
			this.checkEditExtControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkEditExtControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkEditExtControl.Location = new System.Drawing.Point(521, 444);
			this.checkEditExtControl.Name = "checkEditExtControl";
			this.checkEditExtControl.Properties.Caption = "Use";
			this.checkEditExtControl.Size = new System.Drawing.Size(469, 19);
			this.checkEditExtControl.StyleController = this.layoutControl;
			this.checkEditExtControl.TabIndex = 31;
			this.checkEditExtControl.CheckedChanged += new System.EventHandler(this.checkEditExtControl_CheckedChanged);
			// 
			// labelControlJoystickTest
			// 
			this.labelControlJoystickTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelControlJoystickTest.Location = new System.Drawing.Point(24, 665);
			this.labelControlJoystickTest.Name = "labelControlJoystickTest";
			this.labelControlJoystickTest.Size = new System.Drawing.Size(177, 13);
			this.labelControlJoystickTest.StyleController = this.layoutControl;
			this.labelControlJoystickTest.TabIndex = 34;
			this.labelControlJoystickTest.Text = "Test:                                                   ";
			// 
			// labelControlInfoText
			// 
			this.labelControlInfoText.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlInfoText.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfoText.ImageOptions.SvgImage")));
			this.labelControlInfoText.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.labelControlInfoText.Location = new System.Drawing.Point(12, 694);
			this.labelControlInfoText.Name = "labelControlInfoText";
			this.labelControlInfoText.Size = new System.Drawing.Size(783, 36);
			this.labelControlInfoText.StyleController = this.layoutControl;
			this.labelControlInfoText.TabIndex = 9;
			this.labelControlInfoText.Text = "Choose a function in the table and press the desired key on keypad, external cont" +
    "rol panel or gamepad. You can not use keys with already assigned functions.";
			// 
			// treeListFunctions
			// 
			this.treeListFunctions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.treeListFunctions.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnExtInputs,
            this.treeListColumnGroup,
            this.treeListColumnJoystickKeys,
            this.treeListColumnID,
            this.treeListColumnKey});
			this.treeListFunctions.Cursor = System.Windows.Forms.Cursors.Default;
			this.treeListFunctions.HorzScrollVisibility = DevExpress.XtraTreeList.ScrollVisibility.Never;
			this.treeListFunctions.Location = new System.Drawing.Point(12, 12);
			this.treeListFunctions.Name = "treeListFunctions";
			this.treeListFunctions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxInputs,
            this.repositoryItemComboBoxJoystick,
            this.repositoryItemCheckEditExtSignalInvert,
            this.repositoryItemTextEditText,
            this.repositoryItemPopupContainerEditExtInput});
			this.treeListFunctions.SelectImageList = this.svgImageCollection;
			this.treeListFunctions.Size = new System.Drawing.Size(990, 336);
			this.treeListFunctions.StateImageList = this.svgImageCollection;
			this.treeListFunctions.TabIndex = 8;
			this.treeListFunctions.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.treeListFunctions_CustomNodeCellEdit);
			this.treeListFunctions.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListFunctions_AfterFocusNode);
			this.treeListFunctions.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListFunctions_CustomDrawNodeCell);
			// 
			// treeListColumnExtInputs
			// 
			this.treeListColumnExtInputs.Caption = "External Control Panel";
			this.treeListColumnExtInputs.ColumnEdit = this.repositoryItemPopupContainerEditExtInput;
			this.treeListColumnExtInputs.FieldName = "Input";
			this.treeListColumnExtInputs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeListColumnExtInputs.ImageOptions.SvgImage")));
			this.treeListColumnExtInputs.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.treeListColumnExtInputs.Name = "treeListColumnExtInputs";
			this.treeListColumnExtInputs.OptionsColumn.AllowMove = false;
			this.treeListColumnExtInputs.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.treeListColumnExtInputs.OptionsColumn.AllowSort = false;
			this.treeListColumnExtInputs.Visible = true;
			this.treeListColumnExtInputs.VisibleIndex = 2;
			this.treeListColumnExtInputs.Width = 231;
			// 
			// repositoryItemPopupContainerEditExtInput
			// 
			this.repositoryItemPopupContainerEditExtInput.AutoHeight = false;
			this.repositoryItemPopupContainerEditExtInput.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemPopupContainerEditExtInput.Name = "repositoryItemPopupContainerEditExtInput";
			this.repositoryItemPopupContainerEditExtInput.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repositoryItemPopupContainerEditExtInput_QueryResultValue);
			this.repositoryItemPopupContainerEditExtInput.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemPopupContainerEditExtInput_QueryPopUp);
			// 
			// treeListColumnGroup
			// 
			this.treeListColumnGroup.Caption = "Function";
			this.treeListColumnGroup.FieldName = "Group";
			this.treeListColumnGroup.Name = "treeListColumnGroup";
			this.treeListColumnGroup.OptionsColumn.AllowEdit = false;
			this.treeListColumnGroup.OptionsColumn.AllowMove = false;
			this.treeListColumnGroup.OptionsColumn.ReadOnly = true;
			this.treeListColumnGroup.Visible = true;
			this.treeListColumnGroup.VisibleIndex = 0;
			this.treeListColumnGroup.Width = 291;
			// 
			// treeListColumnJoystickKeys
			// 
			this.treeListColumnJoystickKeys.Caption = "Microsoft Xbox Gamepad";
			this.treeListColumnJoystickKeys.ColumnEdit = this.repositoryItemComboBoxJoystick;
			this.treeListColumnJoystickKeys.FieldName = "JoystickKeyName";
			this.treeListColumnJoystickKeys.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeListColumnJoystickKeys.ImageOptions.SvgImage")));
			this.treeListColumnJoystickKeys.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.treeListColumnJoystickKeys.Name = "treeListColumnJoystickKeys";
			this.treeListColumnJoystickKeys.OptionsColumn.AllowEdit = false;
			this.treeListColumnJoystickKeys.OptionsColumn.AllowMove = false;
			this.treeListColumnJoystickKeys.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.treeListColumnJoystickKeys.OptionsColumn.AllowSort = false;
			this.treeListColumnJoystickKeys.Visible = true;
			this.treeListColumnJoystickKeys.VisibleIndex = 3;
			this.treeListColumnJoystickKeys.Width = 367;
			// 
			// repositoryItemComboBoxJoystick
			// 
			this.repositoryItemComboBoxJoystick.AutoHeight = false;
			this.repositoryItemComboBoxJoystick.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBoxJoystick.Name = "repositoryItemComboBoxJoystick";
			this.repositoryItemComboBoxJoystick.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// treeListColumnID
			// 
			this.treeListColumnID.Caption = "ID";
			this.treeListColumnID.FieldName = "Id";
			this.treeListColumnID.Name = "treeListColumnID";
			// 
			// treeListColumnKey
			// 
			this.treeListColumnKey.Caption = "Keypad";
			this.treeListColumnKey.FieldName = "Key";
			this.treeListColumnKey.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeListColumnKey.ImageOptions.SvgImage")));
			this.treeListColumnKey.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.treeListColumnKey.Name = "treeListColumnKey";
			this.treeListColumnKey.OptionsColumn.AllowEdit = false;
			this.treeListColumnKey.OptionsColumn.AllowMove = false;
			this.treeListColumnKey.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.treeListColumnKey.OptionsColumn.AllowSort = false;
			this.treeListColumnKey.Visible = true;
			this.treeListColumnKey.VisibleIndex = 1;
			this.treeListColumnKey.Width = 174;
			// 
			// repositoryItemComboBoxInputs
			// 
			this.repositoryItemComboBoxInputs.AutoHeight = false;
			this.repositoryItemComboBoxInputs.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBoxInputs.Name = "repositoryItemComboBoxInputs";
			this.repositoryItemComboBoxInputs.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// repositoryItemCheckEditExtSignalInvert
			// 
			this.repositoryItemCheckEditExtSignalInvert.AutoHeight = false;
			this.repositoryItemCheckEditExtSignalInvert.Caption = "Check";
			this.repositoryItemCheckEditExtSignalInvert.Name = "repositoryItemCheckEditExtSignalInvert";
			// 
			// repositoryItemTextEditText
			// 
			this.repositoryItemTextEditText.AllowFocused = false;
			this.repositoryItemTextEditText.AutoHeight = false;
			this.repositoryItemTextEditText.Name = "repositoryItemTextEditText";
			this.repositoryItemTextEditText.ReadOnly = true;
			// 
			// svgImageCollection
			// 
			this.svgImageCollection.ImageSize = new System.Drawing.Size(22, 22);
			this.svgImageCollection.Add("transparently", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.transparently"))));
			this.svgImageCollection.Add("Reference", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Reference"))));
			this.svgImageCollection.Add("Abort", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Abort"))));
			this.svgImageCollection.Add("Mill", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Mill"))));
			this.svgImageCollection.Add("Pause", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Pause"))));
			this.svgImageCollection.Add("MoveToZeroPoint", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.MoveToZeroPoint"))));
			this.svgImageCollection.Add("MoveToParkPoint", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.MoveToParkPoint"))));
			this.svgImageCollection.Add("SetZeroPointX", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.SetZeroPointX"))));
			this.svgImageCollection.Add("SetZeroPointZ", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.SetZeroPointZ"))));
			this.svgImageCollection.Add("SetZeroPointB", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.SetZeroPointB"))));
			this.svgImageCollection.Add("SetZeroPointA", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.SetZeroPointA"))));
			this.svgImageCollection.Add("SetZeroPointY", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.SetZeroPointY"))));
			this.svgImageCollection.Add("SetZeroPointXY", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.SetZeroPointXY"))));
			this.svgImageCollection.Add("SetZeroPointXYZ", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.SetZeroPointXYZ"))));
			this.svgImageCollection.Add("Spindle", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Spindle"))));
			this.svgImageCollection.Add("Pump", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Pump"))));
			this.svgImageCollection.Add("Corner", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Corner"))));
			this.svgImageCollection.Add("MeasureTool", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.MeasureTool"))));
			this.svgImageCollection.Add("MeasureZ", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.MeasureZ"))));
			this.svgImageCollection.Add("MeasureZblock", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.MeasureZblock"))));
			this.svgImageCollection.Add("macrodo", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.macrodo"))));
			// 
			// checkBoxON
			// 
			this.checkBoxON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkBoxON.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxON.Location = new System.Drawing.Point(24, 404);
			this.checkBoxON.Name = "checkBoxON";
			this.checkBoxON.Properties.Caption = "Use";
			this.checkBoxON.Size = new System.Drawing.Size(469, 19);
			this.checkBoxON.StyleController = this.layoutControl;
			this.checkBoxON.TabIndex = 1;
			this.checkBoxON.CheckedChanged += new System.EventHandler(this.checkBoxON_CheckedChanged);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemListOfFunctions,
            this.layoutControlItemInfotext,
            this.layoutControlItemOK,
            this.layoutControlItemHelp,
            this.layoutControlGroupMircrosoftGamepad,
            this.layoutControlGroupKeypad,
            this.layoutControlGroupExternalControlPanel});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(1014, 768);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemListOfFunctions
			// 
			this.layoutControlItemListOfFunctions.Control = this.treeListFunctions;
			this.layoutControlItemListOfFunctions.CustomizationFormText = "[List of functions]";
			this.layoutControlItemListOfFunctions.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemListOfFunctions.Name = "layoutControlItemListOfFunctions";
			this.layoutControlItemListOfFunctions.Size = new System.Drawing.Size(994, 340);
			this.layoutControlItemListOfFunctions.Text = "List of functions";
			this.layoutControlItemListOfFunctions.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemListOfFunctions.TextVisible = false;
			// 
			// layoutControlItemInfotext
			// 
			this.layoutControlItemInfotext.Control = this.labelControlInfoText;
			this.layoutControlItemInfotext.CustomizationFormText = "[Info Text]";
			this.layoutControlItemInfotext.Location = new System.Drawing.Point(0, 682);
			this.layoutControlItemInfotext.Name = "layoutControlItemInfotext";
			this.layoutControlItemInfotext.Size = new System.Drawing.Size(994, 40);
			this.layoutControlItemInfotext.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfotext.TextVisible = false;
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.buttonOK;
			this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
			this.layoutControlItemOK.Location = new System.Drawing.Point(0, 722);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(270, 26);
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOK.TextVisible = false;
			// 
			// layoutControlItemHelp
			// 
			this.layoutControlItemHelp.Control = this.buttonHelp;
			this.layoutControlItemHelp.CustomizationFormText = "[Help Button]";
			this.layoutControlItemHelp.Location = new System.Drawing.Point(270, 722);
			this.layoutControlItemHelp.Name = "layoutControlItemHelp";
			this.layoutControlItemHelp.Size = new System.Drawing.Size(724, 26);
			this.layoutControlItemHelp.Text = "Help";
			this.layoutControlItemHelp.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemHelp.TextVisible = false;
			// 
			// layoutControlGroupMircrosoftGamepad
			// 
			this.layoutControlGroupMircrosoftGamepad.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupMircrosoftGamepad.CaptionImageOptions.SvgImage")));
			this.layoutControlGroupMircrosoftGamepad.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.layoutControlGroupMircrosoftGamepad.ContentImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
			this.layoutControlGroupMircrosoftGamepad.CustomizationFormText = "[Microsoft Xbox Gamepad Group]";
			this.layoutControlGroupMircrosoftGamepad.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemActiveJoystick,
            this.layoutControlItemReadGamepadInterval,
            this.layoutControlItemJoystickInfoText,
            this.layoutControlItemDiagonalMove,
            this.layoutControlItemSpeedsAreUsedFromTheManualMove});
			this.layoutControlGroupMircrosoftGamepad.Location = new System.Drawing.Point(0, 491);
			this.layoutControlGroupMircrosoftGamepad.Name = "layoutControlGroupMircrosoftGamepad";
			this.layoutControlGroupMircrosoftGamepad.Size = new System.Drawing.Size(994, 191);
			this.layoutControlGroupMircrosoftGamepad.Text = "Microsoft Xbox Gamepad";
			// 
			// layoutControlItemActiveJoystick
			// 
			this.layoutControlItemActiveJoystick.Control = this.checkEditJoystickOn;
			this.layoutControlItemActiveJoystick.CustomizationFormText = "[Use Microsoft Xbox Gamepad]";
			this.layoutControlItemActiveJoystick.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemActiveJoystick.Name = "layoutControlItemActiveJoystick";
			this.layoutControlItemActiveJoystick.Size = new System.Drawing.Size(970, 23);
			this.layoutControlItemActiveJoystick.Text = "Use Microsoft Xbox Gamepad";
			this.layoutControlItemActiveJoystick.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemActiveJoystick.TextVisible = false;
			// 
			// layoutControlItemReadGamepadInterval
			// 
			this.layoutControlItemReadGamepadInterval.Control = this.spinEditGamepadInterval;
			this.layoutControlItemReadGamepadInterval.CustomizationFormText = "[Read Gamepad Interval]";
			this.layoutControlItemReadGamepadInterval.Location = new System.Drawing.Point(0, 63);
			this.layoutControlItemReadGamepadInterval.Name = "layoutControlItemReadGamepadInterval";
			this.layoutControlItemReadGamepadInterval.Size = new System.Drawing.Size(970, 24);
			this.layoutControlItemReadGamepadInterval.Text = "Read interval";
			this.layoutControlItemReadGamepadInterval.TextSize = new System.Drawing.Size(212, 13);
			// 
			// layoutControlItemJoystickInfoText
			// 
			this.layoutControlItemJoystickInfoText.Control = this.labelControlJoystickTest;
			this.layoutControlItemJoystickInfoText.CustomizationFormText = "[Joystick Info Text]";
			this.layoutControlItemJoystickInfoText.Location = new System.Drawing.Point(0, 110);
			this.layoutControlItemJoystickInfoText.Name = "layoutControlItemJoystickInfoText";
			this.layoutControlItemJoystickInfoText.Size = new System.Drawing.Size(970, 17);
			this.layoutControlItemJoystickInfoText.Text = "Joystick info text";
			this.layoutControlItemJoystickInfoText.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemJoystickInfoText.TextVisible = false;
			// 
			// layoutControlItemDiagonalMove
			// 
			this.layoutControlItemDiagonalMove.Control = this.checkEditDiagonalMove;
			this.layoutControlItemDiagonalMove.CustomizationFormText = "[Allow Diagonal Move Per Gamepad]";
			this.layoutControlItemDiagonalMove.Location = new System.Drawing.Point(0, 87);
			this.layoutControlItemDiagonalMove.Name = "layoutControlItemDiagonalMove";
			this.layoutControlItemDiagonalMove.Size = new System.Drawing.Size(970, 23);
			this.layoutControlItemDiagonalMove.Text = "Allow diagonal move";
			this.layoutControlItemDiagonalMove.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemDiagonalMove.TextVisible = false;
			// 
			// layoutControlItemSpeedsAreUsedFromTheManualMove
			// 
			this.layoutControlItemSpeedsAreUsedFromTheManualMove.Control = this.labelControlGamepadSpeedInfoText;
			this.layoutControlItemSpeedsAreUsedFromTheManualMove.CustomizationFormText = "[The Speeds Are Used From The \'Manual Move\']";
			this.layoutControlItemSpeedsAreUsedFromTheManualMove.Location = new System.Drawing.Point(0, 23);
			this.layoutControlItemSpeedsAreUsedFromTheManualMove.Name = "layoutControlItemSpeedsAreUsedFromTheManualMove";
			this.layoutControlItemSpeedsAreUsedFromTheManualMove.Size = new System.Drawing.Size(970, 40);
			this.layoutControlItemSpeedsAreUsedFromTheManualMove.Text = "The speeds are used from the \'Manual Movement\' dialog.";
			this.layoutControlItemSpeedsAreUsedFromTheManualMove.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemSpeedsAreUsedFromTheManualMove.TextVisible = false;
			// 
			// layoutControlGroupKeypad
			// 
			this.layoutControlGroupKeypad.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupKeypad.CaptionImageOptions.SvgImage")));
			this.layoutControlGroupKeypad.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.layoutControlGroupKeypad.CustomizationFormText = "[Keypad Group]";
			this.layoutControlGroupKeypad.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemKeypadOn});
			this.layoutControlGroupKeypad.Location = new System.Drawing.Point(0, 340);
			this.layoutControlGroupKeypad.Name = "layoutControlGroupKeypad";
			this.layoutControlGroupKeypad.Size = new System.Drawing.Size(497, 151);
			this.layoutControlGroupKeypad.Text = "Keypad";
			// 
			// layoutControlItemKeypadOn
			// 
			this.layoutControlItemKeypadOn.Control = this.checkBoxON;
			this.layoutControlItemKeypadOn.CustomizationFormText = "[Keypad on/off]";
			this.layoutControlItemKeypadOn.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemKeypadOn.Name = "layoutControlItemKeypadOn";
			this.layoutControlItemKeypadOn.Size = new System.Drawing.Size(473, 87);
			this.layoutControlItemKeypadOn.Text = "Keypad on/off";
			this.layoutControlItemKeypadOn.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemKeypadOn.TextVisible = false;
			// 
			// layoutControlGroupExternalControlPanel
			// 
			this.layoutControlGroupExternalControlPanel.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupExternalControlPanel.CaptionImageOptions.SvgImage")));
			this.layoutControlGroupExternalControlPanel.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.layoutControlGroupExternalControlPanel.CustomizationFormText = "[External Control Panel Group]";
			this.layoutControlGroupExternalControlPanel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemExternalControlPanel,
            this.layoutControlItemNumberOfQueriesUntilSwitched,
            this.layoutControlItemLicenseInfo});
			this.layoutControlGroupExternalControlPanel.Location = new System.Drawing.Point(497, 340);
			this.layoutControlGroupExternalControlPanel.Name = "layoutControlGroupExternalControlPanel";
			this.layoutControlGroupExternalControlPanel.Size = new System.Drawing.Size(497, 151);
			this.layoutControlGroupExternalControlPanel.Text = "External Control Panel";
			// 
			// layoutControlItemExternalControlPanel
			// 
			this.layoutControlItemExternalControlPanel.Control = this.checkEditExtControl;
			this.layoutControlItemExternalControlPanel.CustomizationFormText = "[Use External Control Panel]";
			this.layoutControlItemExternalControlPanel.Location = new System.Drawing.Point(0, 40);
			this.layoutControlItemExternalControlPanel.Name = "layoutControlItemExternalControlPanel";
			this.layoutControlItemExternalControlPanel.Size = new System.Drawing.Size(473, 23);
			this.layoutControlItemExternalControlPanel.Text = "Use External Control Panel";
			this.layoutControlItemExternalControlPanel.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemExternalControlPanel.TextVisible = false;
			// 
			// layoutControlItemNumberOfQueriesUntilSwitched
			// 
			this.layoutControlItemNumberOfQueriesUntilSwitched.Control = this.comboBoxEditRequestCount;
			this.layoutControlItemNumberOfQueriesUntilSwitched.CustomizationFormText = "[Number Of Queries Until Regarded As Switched]";
			this.layoutControlItemNumberOfQueriesUntilSwitched.Location = new System.Drawing.Point(0, 63);
			this.layoutControlItemNumberOfQueriesUntilSwitched.Name = "layoutControlItemNumberOfQueriesUntilSwitched";
			this.layoutControlItemNumberOfQueriesUntilSwitched.Size = new System.Drawing.Size(473, 24);
			this.layoutControlItemNumberOfQueriesUntilSwitched.Text = "Number of queries until regarded as switched";
			this.layoutControlItemNumberOfQueriesUntilSwitched.TextSize = new System.Drawing.Size(212, 13);
			// 
			// timerJoystick
			// 
			this.timerJoystick.Tick += new System.EventHandler(this.timerJoystick_Tick);
			// 
			// labelControlLicenseInfo
			// 
			this.labelControlLicenseInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControlLicenseInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlLicenseInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlLicenseInfo.ImageOptions.SvgImage")));
			this.labelControlLicenseInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.labelControlLicenseInfo.Location = new System.Drawing.Point(521, 404);
			this.labelControlLicenseInfo.Name = "labelControlLicenseInfo";
			this.labelControlLicenseInfo.Size = new System.Drawing.Size(469, 36);
			this.labelControlLicenseInfo.StyleController = this.layoutControl;
			this.labelControlLicenseInfo.TabIndex = 74;
			this.labelControlLicenseInfo.Text = "This feature is available from the Pro version. Update now to benefit from additi" +
    "onal features. By doing so, you are supporting the further development of this " +
    "software.";
			// 
			// layoutControlItemLicenseInfo
			// 
			this.layoutControlItemLicenseInfo.Control = this.labelControlLicenseInfo;
			this.layoutControlItemLicenseInfo.CustomizationFormText = "[License Info]";
			this.layoutControlItemLicenseInfo.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemLicenseInfo.Name = "layoutControlItemLicenseInfo";
			this.layoutControlItemLicenseInfo.Size = new System.Drawing.Size(473, 40);
			this.layoutControlItemLicenseInfo.Text = "License info";
			this.layoutControlItemLicenseInfo.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemLicenseInfo.TextVisible = false;
			// 
			// DlgKeyExt
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(1014, 768);
			this.Controls.Add(this.layoutControl);
			this.IconOptions.ShowIcon = false;
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "DlgKeyExt";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Keypad, external control panel and gamepad settings";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditDiagonalMove.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditGamepadInterval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRequestCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditJoystickOn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditExtControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treeListFunctions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditExtInput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxJoystick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxInputs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditExtSignalInvert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxON.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListOfFunctions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMircrosoftGamepad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemActiveJoystick)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReadGamepadInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJoystickInfoText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiagonalMove)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedsAreUsedFromTheManualMove)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKeypad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKeypadOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExternalControlPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExternalControlPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfQueriesUntilSwitched)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseInfo)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Column index 1 is the Function column, the second entry in the designer's column list. A
		/// row whose function text matches one of the four cached group titles gets the read-only
		/// text editor, so those group rows cannot open the external input popup. The macro group
		/// title is not cached and keeps the column's default editor.
		/// </summary>
		private void treeListFunctions_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
		{
			object group = e.Node.GetValue(1);
			if (group != null)
			{
				if (group.ToString() == myGroupName1)
				{
					e.RepositoryItem = repositoryItemTextEditText;
				}
				else if (group.ToString() == myGroupName2)
				{
					e.RepositoryItem = repositoryItemTextEditText;
				}
				else if (group.ToString() == myGroupName3)
				{
					e.RepositoryItem = repositoryItemTextEditText;
				}
				else if (group.ToString() == myGroupName4)
				{
					e.RepositoryItem = repositoryItemTextEditText;
				}
			}
		}

		private void treeListFunctions_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
		{
		}
	}
}
