/*
 * Shows the saved pause positions whose file name matches the current document's, and lets the
 * user pick one. The constructor builds the controls and sets up the layout admin. It then appends
 * the file name to the title and fills the list from the document settings. Each matching pause
 * goes into myList and the list box together. The list box selection then chooses which pause
 * SelectedPause returns. Callers can check IsPause before showing the dialog and read
 * SelectedPause afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Document;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
	public class XtraFormPauseList : DevExpress.XtraEditors.XtraForm
	{
		private NorraRiaApp myParent;
		private Layout.LayoutControlAdmin myLayoutControlAdmin;
		/// <summary>
		/// Kept in the same order as the list box rows, so a row index is also an index into this
		/// list.
		/// </summary>
		private List<PauseData> myList = new List<PauseData>();
		/// <summary>
		/// Stays -1 until a row is selected, and only the selection handler changes it.
		/// </summary>
		private int mySelectedIndex = -1;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
		private DevExpress.XtraEditors.ListBoxControl listBoxControlPauseList;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPositions;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListOfPosition;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;

		public XtraFormPauseList( NorraRiaApp aParent )
		{
			myParent = aParent;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Uses layoutControl, so it has to run after InitializeComponent.
			myLayoutControlAdmin = new LayoutAdmin().Get( layoutControl, this, aParent, "DlgPauseList" );
			myLayoutControlAdmin.Init();

			// Titel des Dialoges
			string file = Path.GetFileName( myParent.Document.FullPath );
			this.Text = this.Text + " (" + file + ")";

			CreateList( file );
		}

		public void CreateList(string aFile)
		{
			// An empty document path adds nothing, which leaves IsPause false.
			if ( myParent.Document.FullPath.Length > 0 )
			{
				foreach ( PauseData pause in myParent.Document.Settings.SavedPauseList )
				{
					// wenn aktuelle Datei = Datei in Positionsliste, dann eintragen
					if ( Path.GetFileName(pause.File) == aFile )
					{
						myList.Add(pause);
						listBoxControlPauseList.Items.Add( pause.ID.ToString() + ",  -> " + pause.Date);
					}
				}
			}
		}

		public bool IsPause
		{
			get
			{
				if ( myList.Count > 0 )
				{
					return true;
				}
				return false;
			}
		}

		public PauseData SelectedPause
		{
			get
			{
				// After a selection the last valid index is kept, even if the list selection later
				// becomes -1.
				if ( mySelectedIndex != -1 )
				{
					return myList[mySelectedIndex];
				}
				return null;
			}
		}

		/// <summary>
		/// The designer gives this button DialogResult.OK and the Abort button DialogResult.Abort,
		/// so the caller tells them apart by the dialog result.
		/// </summary>
		private void SimpleButtonOkClick(object sender, EventArgs e)
		{
			Close();
		}

		private void SimpleButtonAbortClick(object sender, EventArgs e)
		{
			Close();
		}

		private void ListBoxControlPauseListSelectedIndexChanged(object sender, EventArgs e)
		{
			if ( listBoxControlPauseList.SelectedIndex != -1 )
			{
				mySelectedIndex = listBoxControlPauseList.SelectedIndex;
				// The designer starts OK disabled, so it can only be pressed once a row is chosen.
				simpleButtonOK.Enabled = true;
			}
			else
			{
				simpleButtonOK.Enabled = false;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
			this.listBoxControlPauseList = new DevExpress.XtraEditors.ListBoxControl();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemListOfPosition = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupPositions = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.listBoxControlPauseList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListOfPosition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPositions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
			this.SuspendLayout();
			// 
			// simpleButtonOK
			// 
			this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.simpleButtonOK.Enabled = false;
			this.simpleButtonOK.Location = new System.Drawing.Point(12, 351);
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Size = new System.Drawing.Size(136, 22);
			this.simpleButtonOK.StyleController = this.layoutControl;
			this.simpleButtonOK.TabIndex = 3;
			this.simpleButtonOK.Text = "OK";
			this.simpleButtonOK.Click += new System.EventHandler(this.SimpleButtonOkClick);
			// 
			// simpleButtonAbort
			// 
			this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.simpleButtonAbort.Location = new System.Drawing.Point(152, 351);
			this.simpleButtonAbort.Name = "simpleButtonAbort";
			this.simpleButtonAbort.Size = new System.Drawing.Size(137, 22);
			this.simpleButtonAbort.StyleController = this.layoutControl;
			this.simpleButtonAbort.TabIndex = 0;
			this.simpleButtonAbort.Text = "Abort";
			this.simpleButtonAbort.Click += new System.EventHandler(this.SimpleButtonAbortClick);
			// 
			// listBoxControlPauseList
			// 
			this.listBoxControlPauseList.Location = new System.Drawing.Point(24, 42);
			this.listBoxControlPauseList.Name = "listBoxControlPauseList";
			this.listBoxControlPauseList.Size = new System.Drawing.Size(253, 293);
			this.listBoxControlPauseList.StyleController = this.layoutControl;
			this.listBoxControlPauseList.TabIndex = 1;
			this.listBoxControlPauseList.SelectedIndexChanged += new System.EventHandler(this.ListBoxControlPauseListSelectedIndexChanged);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.simpleButtonAbort);
			this.layoutControl.Controls.Add(this.listBoxControlPauseList);
			this.layoutControl.Controls.Add(this.simpleButtonOK);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(301, 385);
			this.layoutControl.TabIndex = 4;
			this.layoutControl.Text = "layoutControl1";
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
																					this.layoutControlGroupPositions,
																					this.layoutControlItemOK,
																					this.layoutControlItemAbort});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(301, 385);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemListOfPosition
			// 
			this.layoutControlItemListOfPosition.Control = this.listBoxControlPauseList;
			this.layoutControlItemListOfPosition.CustomizationFormText = "[List Of Positions]";
			this.layoutControlItemListOfPosition.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemListOfPosition.Name = "layoutControlItemListOfPosition";
			this.layoutControlItemListOfPosition.Size = new System.Drawing.Size(257, 297);
			this.layoutControlItemListOfPosition.Text = "List of positions";
			this.layoutControlItemListOfPosition.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemListOfPosition.TextVisible = false;
			// 
			// layoutControlGroupPositions
			// 
			this.layoutControlGroupPositions.CustomizationFormText = "[Group List Of Positions]";
			this.layoutControlGroupPositions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
																											this.layoutControlItemListOfPosition});
			this.layoutControlGroupPositions.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupPositions.Name = "layoutControlGroupPositions";
			this.layoutControlGroupPositions.Size = new System.Drawing.Size(281, 339);
			this.layoutControlGroupPositions.Text = "List of positions";
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.simpleButtonOK;
			this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
			this.layoutControlItemOK.Location = new System.Drawing.Point(0, 339);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(140, 26);
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOK.TextVisible = false;
			// 
			// layoutControlItemAbort
			// 
			this.layoutControlItemAbort.Control = this.simpleButtonAbort;
			this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
			this.layoutControlItemAbort.Location = new System.Drawing.Point(140, 339);
			this.layoutControlItemAbort.Name = "layoutControlItemAbort";
			this.layoutControlItemAbort.Size = new System.Drawing.Size(141, 26);
			this.layoutControlItemAbort.Text = "Abort";
			this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemAbort.TextVisible = false;
			// 
			// XtraFormPauseList
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(301, 385);
			this.Controls.Add(this.layoutControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "XtraFormPauseList";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Get position for the file:";
			((System.ComponentModel.ISupportInitialize)(this.listBoxControlPauseList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListOfPosition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPositions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
