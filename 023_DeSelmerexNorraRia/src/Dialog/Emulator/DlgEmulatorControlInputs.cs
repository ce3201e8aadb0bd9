/*
 * Shows a small always-on-top window where the user lists emulator inputs in a tree list and
 * switches them high or low with a cell button. Init builds the selectable input labels from the
 * configured input names of the main unit and of expansion modules 1 to 5. GetInput and GetModule
 * later parse those same labels back into an Input and a Module, so the label format and both
 * parsers must change together. Pressing the row button calls SetInput, which toggles the input in
 * the emulator and writes H or L into the Status cell. The layout administration is created in the
 * constructor and disposed on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Emulator;

namespace De.Selmerex.NorraRia.Dialog.Emulator
{
	/// <summary>
	/// Dialog to control inputs of emulator.
	/// </summary>
	public class DlgEmulatorControlInputs : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Source of the settings, the SVG image collection and the stored form layout.
		/// </summary>
		private NorraRiaApp mParent;
		/// <summary>
		/// Emulator whose input states SetInput toggles and both status writers read.
		/// </summary>
		private De.Selmerex.SMC5D.Emulator.Emulator mEmulator;
		/// <summary>
		/// Token GetModule searches for; InitExpansionInputs writes the same word into every
		/// expansion label, so the two must stay identical.
		/// </summary>
		private const string Expansion = "Expansion";
		/// <summary>
		/// Created in the constructor, then disposed and set to null in OnClosing.
		/// </summary>
		private LayoutControlAdmin mLayoutControlAdmin;
	
		/// <summary>
		/// Creates an instance of <see cref="DlgEmulatorControlInputs"/>.
		/// </summary>
		/// <param name="aName">Name of emulator.</param>
		/// <param name="aParent">Reference to <see cref="NorraRiaApp"/></param>
		/// <param name="aEmulator">Reference to <see cref="De.Selmerex.SMC5D.Emulator.Emulator"/></param>
		public DlgEmulatorControlInputs(string aName, NorraRiaApp aParent, De.Selmerex.SMC5D.Emulator.Emulator aEmulator)
		{
			// Must run first, because every control field used below is null until it has run.
			InitializeComponent();

			// Sets the application-wide default skin, not only this form's skin.
			DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(aParent.Document.Settings.GetSkinStyle());
			IconOptions.SvgImage = aParent.SvgImageCollection[67];

			mParent = aParent;
			mEmulator = aEmulator;

			// Uses the same form key that OnClosing passes to GetFormLocationSize.
			mLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, mParent, "DlgEmulatorControlInputs");
			mLayoutControlAdmin.Init();

			this.Text += " " + aName;

			Init();

			// Press and release of the row button both call SetInput; the two handlers decide
			// which rows react to the release.
			this.repositoryItemButtonEditInput.MouseDown += new MouseEventHandler(OnRepositoryItemButtonEditInputMouseDown);
			this.repositoryItemButtonEditInput.MouseUp += new MouseEventHandler(OnRepositoryItemButtonEditInputMouseUp);
			this.repositoryItemComboBoxNumber.EditValueChanged += new EventHandler(OnRepositoryItemComboBoxNumberEditValueChanged);

			// Replaces the designer's two type items with the texts of the hidden labels. New rows
			// get Items[0], and the release handler compares against Items[1], so stored Type
			// values follow these label texts.
			this.repositoryItemComboBoxType.Items[0] = this.labelControlButton.Text;
			this.repositoryItemComboBoxType.Items[1] = this.labelControlSwitch.Text;
		}

		/// <summary>
		/// Stores the window state and releases the layout administration.
		/// </summary>
		/// <param name="e">Contains event data.</param>
		protected override void OnClosing(CancelEventArgs e)
		{
			// When no entry exists under the form key, nothing is stored.
			FormLocationSize lSetting = mParent.Document.Settings.SMC5dSettings.LayoutSettings.Form.GetFormLocationSize("DlgEmulatorControlInputs");
			if (lSetting != null)
			{
				// The stored state is always Minimized, whatever state the window has when it
				// closes.
				lSetting.WindowState = (int)FormWindowState.Minimized;

				mParent.Document.Settings.SMC5dSettings.LayoutSettings.Form.SetFormLocationSize(lSetting);
			}

			// The field is null afterwards, so nothing that runs after closing may use it.
			mLayoutControlAdmin.Dispose();
			mLayoutControlAdmin = null;
		}

		#region Switch

		/// <summary>
		/// Initializes <see cref="DlgEmulatorControlInputs"/>.
		/// </summary>
		private void Init()
		{
			// Entries are added in a fixed order: main unit Con2 inputs 1 to 8, then main unit
			// inputs 9 to 25 labeled Expansion 0, then expansions 1 to 5.
			List<string> lAllList = new List<string>();

			List<string> lListMain = mParent.Document.Settings.SMC5dSettings.GetInNames(Module.SMC5DMod0InOut);
			for (int i = 0; i < lListMain.Count; i++)
			{
				// Only indexes 0 to 7 become Con2 entries; higher indexes are listed by
				// InitExpansionInputs. Each label starts with the 1-based input number that
				// GetInput parses back, e.g. index 2 named "Ref" gives "3 - Central Unit/Con2 -
				// Ref".
				if (i < 8)
				{
					if (lListMain[i].Length > 0)
						lAllList.Add((i + 1).ToString() + " - Central Unit/Con2 - " + lListMain[i]);
					else
						lAllList.Add((i + 1).ToString() + " - Central Unit/Con2");
				}
			}

			// Passes the main unit's names with expansion number 0. Indexes 8 to 24 are listed as
			// "Expansion 0". GetModule finds no case for 0 and maps these rows back to
			// Module.SMC5DMod0InOut.
			lAllList.AddRange(this.InitExpansionInputs(lListMain, 0));

			lAllList.AddRange(this.InitExpansionInputs(mParent.Document.Settings.SMC5dSettings.GetInNames(Module.Mod1InOut), 1));
			lAllList.AddRange(this.InitExpansionInputs(mParent.Document.Settings.SMC5dSettings.GetInNames(Module.Mod2InOut), 2));
			lAllList.AddRange(this.InitExpansionInputs(mParent.Document.Settings.SMC5dSettings.GetInNames(Module.Mod3InOut), 3));
			lAllList.AddRange(this.InitExpansionInputs(mParent.Document.Settings.SMC5dSettings.GetInNames(Module.Mod4InOut), 4));
			lAllList.AddRange(this.InitExpansionInputs(mParent.Document.Settings.SMC5dSettings.GetInNames(Module.Mod5InOut), 5));
		
			// The number combo's items are exactly these label strings, and a chosen cell value is
			// parsed again from this text.
			this.repositoryItemComboBoxNumber.Items.AddRange(lAllList);
		}

		/// <summary>
		/// Initializes the inputs of expansion modules.
		/// </summary>
		/// <param name="aNames">List of input names.</param>
		/// <param name="aExpansionNumber">Number of appropriate expansion module.</param>
		/// <returns>List of strings.</returns>
		private List<string> InitExpansionInputs(List<string> aNames, int aExpansionNumber)
		{
			// Builds labels of the form "number - Expansion n/ConX[ - name]" for one module.
			List<string> lExpansionList = new List<string>();

			for (int i = 0; i < aNames.Count; i++)
			{
				// Indexes 8 to 15 become Con3 entries numbered 9 to 16. A named entry has a space
				// before "/Con3" and an unnamed one has none; GetModule reads one character, so
				// both work. For example, unnamed index 8 of expansion 2 gives "9 - Expansion
				// 2/Con3".
				if (i > 7 && i < 16)
				{
					if (aNames[i].Length > 0)
						lExpansionList.Add((i + 1).ToString() + " - Expansion " + aExpansionNumber.ToString() + " /Con3 - " + aNames[i]);
					else
						lExpansionList.Add((i + 1).ToString() + " - Expansion " + aExpansionNumber.ToString() + "/Con3");
				}

				// Indexes 16 to 24 become Con4 entries numbered 17 to 25. Indexes from 25 on are
				// dropped, and a list with 8 or fewer names yields no entries.
				if (i > 15 && i < 25)
				{
					if (aNames[i].Length > 0)
						lExpansionList.Add((i + 1).ToString() + " - Expansion " + aExpansionNumber.ToString() + "/Con4 - " + aNames[i]);
					else
						lExpansionList.Add((i + 1).ToString() + " - Expansion " + aExpansionNumber.ToString() + "/Con4");
				}
			}

			return lExpansionList;
		}

		/// <summary>
		/// Adds a row to the end.
		/// </summary>
		/// <param name="sender">Source of event.</param>
		/// <param name="e">Contains event data.</param>
		private void OnSimpleButtonAddClick(object sender, EventArgs e)
		{
			// Appends a top-level row with the first type item; Input and Status stay empty until
			// an input is chosen.
			DevExpress.XtraTreeList.Nodes.TreeListNode nn = this.treeListInputs.AppendNode(null, null);
			nn.SetValue("Type", this.repositoryItemComboBoxType.Items[0]);
		}

		/// <summary>
		/// Deletes a (focused) row.
		/// </summary>
		/// <param name="sender">Source of event.</param>
		/// <param name="e">Contains event data.</param>
		private void OnSimpleButtonDeleteClick(object sender, EventArgs e)
		{
			// Nothing is removed unless exactly one row is selected.
			if (this.treeListInputs.Selection.Count == 1)
				this.treeListInputs.Nodes.Remove(this.treeListInputs.Selection[0]);
		}

		/// <summary>
		/// Switches button content of given input (switch case).
		/// </summary>
		/// <param name="sender">Source of event.</param>
		/// <param name="e">Contains event data.</param>
		private void OnRepositoryItemButtonEditInputMouseUp(object sender, MouseEventArgs e)
		{
			// MouseDown has already toggled the input, so for rows that pass the type check below,
			// this second toggle puts the input back to its state before the press. Rows of the
			// other type keep the state set on press.
			if (this.treeListInputs.Selection.Count == 1)
			{
				// Compares against Items[1], which the constructor set to the switch label's text.
				if ((string)this.treeListInputs.Selection[0].GetValue("Type") == (string)this.repositoryItemComboBoxType.Items[1])
					this.SetInput();
			}
		}

		/// <summary>
		/// Calling of sub function SetInput.
		/// </summary>
		private void SetInput()
		{
			// get focused node
			if (this.treeListInputs.FocusedNode != null)
			{
				// get full name of input => with string "Input"
				string lText = (string)this.treeListInputs.FocusedNode.GetValue("Input");

				// Any exception from parsing or from the emulator calls, for instance when the
				// row's Input cell is still empty, is swallowed and leaves Status unchanged.
				try
				{
					// get shorted name of input
					Input lInput = this.GetInput(lText);

					// get module (with given module or keyword "Expansion")
					Module lModule = this.GetModule(lText);

					// switch input on or off
					this.mEmulator.SetInput(lInput, lModule, !this.mEmulator.IsInputOn(lInput, lModule));

					// set status text
					if (this.mEmulator.IsInputOn(lInput, lModule))
						this.treeListInputs.FocusedNode.SetValue("Status", "H");
					else
						this.treeListInputs.FocusedNode.SetValue("Status", "L");
				}
				catch {}
			}
		}

		/// <summary>
		/// Swiches button content of given input.
		/// </summary>
		/// <param name="sender">Source of event.</param>
		/// <param name="e">Contains event data.</param>
		private void OnRepositoryItemButtonEditInputMouseDown(object sender, MouseEventArgs e)
		{
			// Checks the selection count, but SetInput acts on the focused node.
			if (this.treeListInputs.Selection.Count == 1)
				this.SetInput();
		}
		
		/// <summary>
		/// Sets status text of focused row (H = high, L = low).
		/// </summary>
		/// <param name="sender">Source of event.</param>
		/// <param name="e">Contains event data.</param>
		private void OnRepositoryItemComboBoxNumberEditValueChanged(object sender, EventArgs e)
		{
			// Only shows the emulator's current state for the newly chosen input; it does not
			// toggle anything.
			if (this.treeListInputs.FocusedNode != null)
			{
				// get selected input name
				string lText = ((DevExpress.XtraEditors.ComboBoxEdit)sender).Text;

				// get short name of input
				Input lInput = this.GetInput(lText);

				// get module (with given module or keyword "Expansion")
				Module lModule = this.GetModule(lText);

				// check switch is on or off => set status text
				if (this.mEmulator.IsInputOn(lInput, lModule))
					this.treeListInputs.FocusedNode.SetValue("Status", "H");
				else
					this.treeListInputs.FocusedNode.SetValue("Status", "L");
			}
		}

		/// <summary>
		/// Converts the complete text into a shortened one.
		/// </summary>
		/// <param name="aText">Text that contains short name of input.</param>
		/// <returns>Shortened input name.</returns>
		private Input GetInput(string aText)
		{
			// "1 - Central Unit/Con2 - Referenzschalter X" => input number e.g. 1
			return InputConverter.GetInput(int.Parse(aText.Split(' ')[0].Trim()));
		}

		/// <summary>
		/// Converts the complete text into a shortened one.
		/// </summary>
		/// <param name="aText">Text that contains short name of module (expansion number).</param>
		/// <returns>Shortened module ident.</returns>
		private Module GetModule(string aText)
		{
			string lExpansionNumber = "";
			// Example: "12 - Expansion 3 /Con3 - Foo" splits into tokens where "Expansion" is
			// followed by "3", giving Mod3InOut.
			string[] lTempList = aText.Split(' ');
			for (int i = 0; i < lTempList.Length; i++)
			{
				if (lTempList[i] == Expansion)
				{
					// increment index and get number
					if (i + 1 < lTempList.Length)
					{
						// Only the first character is taken, so an unnamed label's token "3/Con3"
						// also gives "3". Expansion numbers are therefore read as single digits.
						lExpansionNumber = lTempList[i + 1].Substring(0, 1);
						break;
					}
				}
			}

			// When the text has no "Expansion" token, or the digit is not 1 to 5, the result is
			// Module.SMC5DMod0InOut.
			if (lExpansionNumber.Length > 0)
			{
				// Expansion 0, the main unit's inputs 9 to 25, matches no case and falls through
				// to the default below.
				switch (int.Parse(lExpansionNumber.Trim()))
				{
					case 1:
						return Module.Mod1InOut;
					case 2:
						return Module.Mod2InOut;
					case 3:
						return Module.Mod3InOut;
					case 4:
						return Module.Mod4InOut;
					case 5:
						return Module.Mod5InOut;
				}
			}

			return Module.SMC5DMod0InOut;
		}

		#endregion Switch

		#region Dispose

		/// <summary>
		/// Disposes the designer's component container before the base form releases its own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		#endregion Dispose

		#region Designer-Code

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		/// <summary>
		/// Its column field names "Input", "Type", "Button" and "Status" are the keys the handlers
		/// use with GetValue and SetValue.
		/// </summary>
		private DevExpress.XtraTreeList.TreeList treeListInputs;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListOfInputs;
		private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNumber;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdd;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnType;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnButton;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnStatus;
		/// <summary>
		/// Editor of the Input column; its text is read in
		/// OnRepositoryItemComboBoxNumberEditValueChanged.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxNumber;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxType;
		/// <summary>
		/// Editor of the Button column; the constructor hooks its mouse events to drive toggling.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditInput;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit;
		/// <summary>
		/// Its layout item is visible only in layout customization; its text serves as the second
		/// Type item.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl labelControlSwitch;
		private DevExpress.XtraEditors.LabelControl labelControlButton;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemButton;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSwitch;

		/// <summary>
		/// Verlegt den Inhalt in die entsprechenden Controls.
		/// </summary>
		private void InitializeComponent()
        {
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgEmulatorControlInputs));
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.labelControlSwitch = new DevExpress.XtraEditors.LabelControl();
			this.labelControlButton = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
			this.treeListInputs = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumnNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemComboBoxNumber = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.treeListColumnType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemComboBoxType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.treeListColumnButton = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemButtonEditInput = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.treeListColumnStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemListOfInputs = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemButton = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSwitch = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeListInputs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditInput)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListOfInputs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSwitch)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.labelControlSwitch);
			this.layoutControl.Controls.Add(this.labelControlButton);
			this.layoutControl.Controls.Add(this.simpleButtonDelete);
			this.layoutControl.Controls.Add(this.simpleButtonAdd);
			this.layoutControl.Controls.Add(this.treeListInputs);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(476, 168);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlSwitch
            // 
            this.labelControlSwitch.Location = new System.Drawing.Point(46, 143);
            this.labelControlSwitch.Name = "labelControlSwitch";
            this.labelControlSwitch.Size = new System.Drawing.Size(30, 13);
            this.labelControlSwitch.StyleController = this.layoutControl;
            this.labelControlSwitch.TabIndex = 8;
            this.labelControlSwitch.Text = "switch";
            // 
            // labelControlButton
            // 
            this.labelControlButton.Location = new System.Drawing.Point(12, 143);
            this.labelControlButton.Name = "labelControlButton";
            this.labelControlButton.Size = new System.Drawing.Size(30, 13);
            this.labelControlButton.StyleController = this.layoutControl;
            this.labelControlButton.TabIndex = 7;
            this.labelControlButton.Text = "button";
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.Location = new System.Drawing.Point(240, 12);
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Size = new System.Drawing.Size(224, 22);
            this.simpleButtonDelete.StyleController = this.layoutControl;
            this.simpleButtonDelete.TabIndex = 6;
            this.simpleButtonDelete.Text = "delete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.OnSimpleButtonDeleteClick);
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Location = new System.Drawing.Point(12, 12);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(224, 22);
            this.simpleButtonAdd.StyleController = this.layoutControl;
            this.simpleButtonAdd.TabIndex = 5;
            this.simpleButtonAdd.Text = "add";
            this.simpleButtonAdd.Click += new System.EventHandler(this.OnSimpleButtonAddClick);
            // 
            // treeListInputs
            // 
            this.treeListInputs.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnNumber,
            this.treeListColumnType,
            this.treeListColumnButton,
            this.treeListColumnStatus});
            this.treeListInputs.Location = new System.Drawing.Point(12, 38);
            this.treeListInputs.Name = "treeListInputs";
            this.treeListInputs.OptionsCustomization.AllowColumnMoving = false;
            this.treeListInputs.OptionsCustomization.AllowFilter = false;
            this.treeListInputs.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeListInputs.OptionsCustomization.AllowSort = false;
            this.treeListInputs.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.treeListInputs.OptionsFilter.AllowFilterEditor = false;
            this.treeListInputs.OptionsFilter.ShowCustomFunctions = DevExpress.Utils.DefaultBoolean.False;
            this.treeListInputs.OptionsFind.ShowFindButton = false;
            this.treeListInputs.OptionsMenu.EnableColumnMenu = false;
            this.treeListInputs.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeListInputs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxNumber,
            this.repositoryItemComboBoxType,
            this.repositoryItemButtonEditInput,
            this.repositoryItemTextEdit});
            this.treeListInputs.Size = new System.Drawing.Size(452, 101);
            this.treeListInputs.TabIndex = 4;
            // 
            // treeListColumnNumber
            // 
            this.treeListColumnNumber.Caption = "Input";
            this.treeListColumnNumber.ColumnEdit = this.repositoryItemComboBoxNumber;
            this.treeListColumnNumber.FieldName = "Input";
            this.treeListColumnNumber.Name = "treeListColumnNumber";
            this.treeListColumnNumber.OptionsColumn.AllowMove = false;
            this.treeListColumnNumber.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnNumber.OptionsColumn.AllowSort = false;
            this.treeListColumnNumber.Visible = true;
            this.treeListColumnNumber.VisibleIndex = 0;
            this.treeListColumnNumber.Width = 225;
            // 
            // repositoryItemComboBoxNumber
            // 
            this.repositoryItemComboBoxNumber.AutoHeight = false;
            this.repositoryItemComboBoxNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxNumber.Name = "repositoryItemComboBoxNumber";
            this.repositoryItemComboBoxNumber.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // treeListColumnType
            // 
            this.treeListColumnType.Caption = "Switch type";
            this.treeListColumnType.ColumnEdit = this.repositoryItemComboBoxType;
            this.treeListColumnType.FieldName = "Type";
            this.treeListColumnType.Name = "treeListColumnType";
            this.treeListColumnType.OptionsColumn.AllowMove = false;
            this.treeListColumnType.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnType.OptionsColumn.AllowSort = false;
            this.treeListColumnType.Visible = true;
            this.treeListColumnType.VisibleIndex = 1;
            this.treeListColumnType.Width = 71;
            // 
            // repositoryItemComboBoxType
            // 
            this.repositoryItemComboBoxType.AutoHeight = false;
            this.repositoryItemComboBoxType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxType.Items.AddRange(new object[] {
            "Schalter",
            "Taster"});
            this.repositoryItemComboBoxType.Name = "repositoryItemComboBoxType";
            this.repositoryItemComboBoxType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // treeListColumnButton
            // 
            this.treeListColumnButton.Caption = "Button";
            this.treeListColumnButton.ColumnEdit = this.repositoryItemButtonEditInput;
            this.treeListColumnButton.FieldName = "Button";
            this.treeListColumnButton.Name = "treeListColumnButton";
            this.treeListColumnButton.OptionsColumn.AllowMove = false;
            this.treeListColumnButton.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnButton.OptionsColumn.AllowSort = false;
            this.treeListColumnButton.Visible = true;
            this.treeListColumnButton.VisibleIndex = 2;
            this.treeListColumnButton.Width = 60;
            // 
            // repositoryItemButtonEditInput
            // 
            this.repositoryItemButtonEditInput.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEditInput.Name = "repositoryItemButtonEditInput";
            this.repositoryItemButtonEditInput.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // treeListColumnStatus
            // 
            this.treeListColumnStatus.Caption = "Status";
            this.treeListColumnStatus.ColumnEdit = this.repositoryItemTextEdit;
            this.treeListColumnStatus.FieldName = "Status";
            this.treeListColumnStatus.Name = "treeListColumnStatus";
            this.treeListColumnStatus.OptionsColumn.AllowMove = false;
            this.treeListColumnStatus.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnStatus.OptionsColumn.AllowSort = false;
            this.treeListColumnStatus.Visible = true;
            this.treeListColumnStatus.VisibleIndex = 3;
            this.treeListColumnStatus.Width = 78;
            // 
            // repositoryItemTextEdit
            // 
            this.repositoryItemTextEdit.AllowFocused = false;
            this.repositoryItemTextEdit.AutoHeight = false;
            this.repositoryItemTextEdit.Name = "repositoryItemTextEdit";
            this.repositoryItemTextEdit.ReadOnly = true;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAdd,
            this.layoutControlItemDelete,
            this.layoutControlItemListOfInputs,
            this.layoutControlItemButton,
            this.layoutControlItemSwitch});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(476, 168);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemAdd
            // 
            this.layoutControlItemAdd.Control = this.simpleButtonAdd;
            this.layoutControlItemAdd.CustomizationFormText = "[Add Input]";
            this.layoutControlItemAdd.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAdd.Name = "layoutControlItemAdd";
            this.layoutControlItemAdd.Size = new System.Drawing.Size(228, 26);
            this.layoutControlItemAdd.Text = "Add input";
            this.layoutControlItemAdd.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAdd.TextVisible = false;
            // 
            // layoutControlItemDelete
            // 
            this.layoutControlItemDelete.Control = this.simpleButtonDelete;
            this.layoutControlItemDelete.CustomizationFormText = "[Delete Input]";
            this.layoutControlItemDelete.Location = new System.Drawing.Point(228, 0);
            this.layoutControlItemDelete.Name = "layoutControlItemDelete";
            this.layoutControlItemDelete.Size = new System.Drawing.Size(228, 26);
            this.layoutControlItemDelete.Text = "Delete input";
            this.layoutControlItemDelete.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete.TextVisible = false;
            // 
            // layoutControlItemListOfInputs
            // 
            this.layoutControlItemListOfInputs.Control = this.treeListInputs;
            this.layoutControlItemListOfInputs.CustomizationFormText = "[List Of Inputs]";
            this.layoutControlItemListOfInputs.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemListOfInputs.Name = "layoutControlItemListOfInputs";
            this.layoutControlItemListOfInputs.Size = new System.Drawing.Size(456, 105);
            this.layoutControlItemListOfInputs.Text = "List of inputs";
            this.layoutControlItemListOfInputs.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemListOfInputs.TextVisible = false;
            // 
            // layoutControlItemButton
            // 
            this.layoutControlItemButton.Control = this.labelControlButton;
            this.layoutControlItemButton.CustomizationFormText = "[Button]";
            this.layoutControlItemButton.Location = new System.Drawing.Point(0, 131);
            this.layoutControlItemButton.Name = "layoutControlItemButton";
            this.layoutControlItemButton.Size = new System.Drawing.Size(34, 17);
            this.layoutControlItemButton.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButton.TextVisible = false;
            this.layoutControlItemButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItemSwitch
            // 
            this.layoutControlItemSwitch.Control = this.labelControlSwitch;
            this.layoutControlItemSwitch.CustomizationFormText = "[Switch]";
            this.layoutControlItemSwitch.Location = new System.Drawing.Point(34, 131);
            this.layoutControlItemSwitch.Name = "layoutControlItemSwitch";
            this.layoutControlItemSwitch.Size = new System.Drawing.Size(422, 17);
            this.layoutControlItemSwitch.Text = "Switch";
            this.layoutControlItemSwitch.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSwitch.TextVisible = false;
            this.layoutControlItemSwitch.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // DlgEmulatorControlInputs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 168);
            this.Controls.Add(this.layoutControl);
			this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("DlgEmulatorControlInputs.IconOptions.Image")));
			this.Name = "DlgEmulatorControlInputs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Emulator";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListOfInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSwitch)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion Designer-Code
	}
}
