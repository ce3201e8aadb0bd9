/*
 * Lists each tool that the polygon list actually uses, with a colour swatch, tool number, editable
 * diameter and a read-only radius compensation Yes/No, and writes the edited values back to the
 * tool objects. The constructor builds the designer controls, attaches the layout manager and then
 * fills the tree through CreateList. SetCorrectionSettings reads the same node fields that
 * CreateList wrote ("Tool", "Diameter", "Radius"), so their keys and boxed types must stay in
 * step. OK, Abort and Escape all close the form, but only OK writes values back.
 */
using DevExpress.Data;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using De.Selmerex.Help;
using De.Selmerex.Layout;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Parser;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
	/// <summary>
	/// Dialog zum Ändern der Werkzeugradius.
	/// </summary>
	public class DlgRadiusGCode : XtraForm
	{
		private NorraRiaApp myParent;
		private HelpSettings myHelpSettings;
		private ToolList mySelectedToolList;
		private PolygonList myPolygonList;
		private string myMessageCaption;
		private SimpleButton buttonOK;
		private SimpleButton buttonAbort;
		private SimpleButton buttonHelp;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ImageList imageList;
		private TreeList treeList;
		private TreeListColumn treeListColumnToolNumber;
		private TreeListColumn treeListColumnDiameter;
		private TreeListColumn treeListColumnRadiusCompensation;
		private RepositoryItemCalcEdit repositoryItemCalcEdit1;
		private TreeListColumn treeListColumnColor;
		private RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private RepositoryItemComboBox repositoryItemComboBoxYesNo;
		private LayoutControl layoutControl;
		private LayoutControlGroup Root;
		private LayoutControlItem layoutControlItemToolList;
		private LayoutControlItem layoutControlItemOK;
		private LayoutControlItem layoutControlItemAbort;
		private LayoutControlItem layoutControlItemHelp;
		private IContainer components;
		private LayoutControlAdmin myLayoutControlAdmin;

		public DlgRadiusGCode(NorraRiaApp aParent, SvgImage aSvgImage, string aFile, PolygonList aPolygonList, HelpSettings aHelpSettings, bool aAllowAbort, string aMessageCaption)
		{
			myParent = aParent;
			myPolygonList = aPolygonList;
			myHelpSettings = aHelpSettings;
			myMessageCaption = aMessageCaption;

			InitializeComponent();
			// InitializeComponent must run first, because the layout manager is handed the
			// layoutControl instance it creates.
			myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgRadius-GCode");
			myLayoutControlAdmin.Init();

			buttonAbort.Enabled = aAllowAbort;

			// CreateList fills treeList and the Yes/No combo items, so it needs the controls from
			// InitializeComponent.
			CreateList();
			IconOptions.SvgImage = aSvgImage;
		}

		/// <summary>
		/// Gibt die durch den Designer verwendeten Ressourcen frei.
		/// </summary>
		/// <param name="disposing">True falls verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
			this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
			this.treeList = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumnColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.treeListColumnToolNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnDiameter = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.treeListColumnRadiusCompensation = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemComboBoxYesNo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemToolList = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxYesNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point(12, 244);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(190, 22);
			this.buttonOK.StyleController = this.layoutControl;
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.buttonHelp);
			this.layoutControl.Controls.Add(this.buttonAbort);
			this.layoutControl.Controls.Add(this.buttonOK);
			this.layoutControl.Controls.Add(this.treeList);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(570, 278);
			this.layoutControl.TabIndex = 8;
			this.layoutControl.Text = "layoutControl1";
			// 
			// buttonHelp
			// 
			this.buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonHelp.Location = new System.Drawing.Point(381, 244);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(177, 22);
			this.buttonHelp.StyleController = this.layoutControl;
			this.buttonHelp.TabIndex = 2;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonAbort
			// 
			this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonAbort.Location = new System.Drawing.Point(206, 244);
			this.buttonAbort.Name = "buttonAbort";
			this.buttonAbort.Size = new System.Drawing.Size(171, 22);
			this.buttonAbort.StyleController = this.layoutControl;
			this.buttonAbort.TabIndex = 1;
			this.buttonAbort.Text = "Abort";
			this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
			// 
			// treeList
			// 
			this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnColor,
            this.treeListColumnToolNumber,
            this.treeListColumnDiameter,
            this.treeListColumnRadiusCompensation});
			this.treeList.Cursor = System.Windows.Forms.Cursors.Default;
			this.treeList.Location = new System.Drawing.Point(12, 12);
			this.treeList.Name = "treeList";
			this.treeList.OptionsCustomization.AllowBandMoving = false;
			this.treeList.OptionsCustomization.AllowFilter = false;
			this.treeList.OptionsCustomization.AllowSort = false;
			this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemComboBoxYesNo});
			this.treeList.Size = new System.Drawing.Size(546, 228);
			this.treeList.TabIndex = 6;
			// 
			// treeListColumnColor
			// 
			this.treeListColumnColor.Caption = "Color";
			this.treeListColumnColor.ColumnEdit = this.repositoryItemPictureEdit1;
			this.treeListColumnColor.FieldName = "Color";
			this.treeListColumnColor.Name = "treeListColumnColor";
			this.treeListColumnColor.OptionsColumn.AllowEdit = false;
			this.treeListColumnColor.OptionsColumn.ReadOnly = true;
			this.treeListColumnColor.Visible = true;
			this.treeListColumnColor.VisibleIndex = 0;
			this.treeListColumnColor.Width = 68;
			// 
			// repositoryItemPictureEdit1
			// 
			this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
			// 
			// treeListColumnToolNumber
			// 
			this.treeListColumnToolNumber.Caption = "Tool number";
			this.treeListColumnToolNumber.FieldName = "Tool";
			this.treeListColumnToolNumber.Name = "treeListColumnToolNumber";
			this.treeListColumnToolNumber.OptionsColumn.AllowEdit = false;
			this.treeListColumnToolNumber.OptionsColumn.ReadOnly = true;
			this.treeListColumnToolNumber.Visible = true;
			this.treeListColumnToolNumber.VisibleIndex = 1;
			this.treeListColumnToolNumber.Width = 85;
			// 
			// treeListColumnDiameter
			// 
			this.treeListColumnDiameter.Caption = "Diameter";
			this.treeListColumnDiameter.ColumnEdit = this.repositoryItemCalcEdit1;
			this.treeListColumnDiameter.FieldName = "Diameter";
			this.treeListColumnDiameter.Name = "treeListColumnDiameter";
			this.treeListColumnDiameter.Visible = true;
			this.treeListColumnDiameter.VisibleIndex = 2;
			this.treeListColumnDiameter.Width = 175;
			// 
			// repositoryItemCalcEdit1
			// 
			this.repositoryItemCalcEdit1.AutoHeight = false;
			this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemCalcEdit1.MaskSettings.Set("mask", "f3");
			this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
			// 
			// treeListColumnRadiusCompensation
			// 
			this.treeListColumnRadiusCompensation.Caption = "Radius Compensation";
			this.treeListColumnRadiusCompensation.FieldName = "Radius";
			this.treeListColumnRadiusCompensation.Name = "treeListColumnRadiusCompensation";
			this.treeListColumnRadiusCompensation.OptionsColumn.AllowEdit = false;
			this.treeListColumnRadiusCompensation.OptionsColumn.ReadOnly = true;
			this.treeListColumnRadiusCompensation.Visible = true;
			this.treeListColumnRadiusCompensation.VisibleIndex = 3;
			this.treeListColumnRadiusCompensation.Width = 175;
			// 
			// repositoryItemComboBoxYesNo
			// 
			this.repositoryItemComboBoxYesNo.AutoHeight = false;
			this.repositoryItemComboBoxYesNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBoxYesNo.Name = "repositoryItemComboBoxYesNo";
			this.repositoryItemComboBoxYesNo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemToolList,
            this.layoutControlItemOK,
            this.layoutControlItemAbort,
            this.layoutControlItemHelp});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(570, 278);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemToolList
			// 
			this.layoutControlItemToolList.Control = this.treeList;
			this.layoutControlItemToolList.CustomizationFormText = "[Tool List]";
			this.layoutControlItemToolList.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemToolList.Name = "layoutControlItemToolList";
			this.layoutControlItemToolList.Size = new System.Drawing.Size(550, 232);
			this.layoutControlItemToolList.Text = "Tool list";
			this.layoutControlItemToolList.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemToolList.TextVisible = false;
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.buttonOK;
			this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
			this.layoutControlItemOK.Location = new System.Drawing.Point(0, 232);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(194, 26);
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOK.TextVisible = false;
			// 
			// layoutControlItemAbort
			// 
			this.layoutControlItemAbort.Control = this.buttonAbort;
			this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
			this.layoutControlItemAbort.Location = new System.Drawing.Point(194, 232);
			this.layoutControlItemAbort.Name = "layoutControlItemAbort";
			this.layoutControlItemAbort.Size = new System.Drawing.Size(175, 26);
			this.layoutControlItemAbort.Text = "Abort";
			this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemAbort.TextVisible = false;
			// 
			// layoutControlItemHelp
			// 
			this.layoutControlItemHelp.Control = this.buttonHelp;
			this.layoutControlItemHelp.CustomizationFormText = "[Help Button]";
			this.layoutControlItemHelp.Location = new System.Drawing.Point(369, 232);
			this.layoutControlItemHelp.Name = "layoutControlItemHelp";
			this.layoutControlItemHelp.Size = new System.Drawing.Size(181, 26);
			this.layoutControlItemHelp.Text = "Help";
			this.layoutControlItemHelp.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemHelp.TextVisible = false;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "ColumnHeader";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "ColumnHeader";
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "ColumnHeader";
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "ColumnHeader";
			// 
			// imageList
			// 
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList.ImageSize = new System.Drawing.Size(10, 10);
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// DlgRadiusGCode
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(570, 278);
			this.ControlBox = false;
			this.Controls.Add(this.layoutControl);
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "DlgRadiusGCode";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Tool diameter correction";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgRadiusGCode_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxYesNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Gibt die Layoutverwaltung beim Schließen frei.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// The field is nulled after disposal so the disposed layout manager cannot be reached
			// again through it.
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin = null;
			base.OnClosing(e);
		}

		/// <summary>
		/// Aufbau der Toollist
		/// </summary>
		private void CreateList()
		{
			treeList.Nodes.Clear();

			repositoryItemComboBoxYesNo.Items.Clear();
			// The radius column holds these localized strings rather than booleans, and
			// SetCorrectionSettings compares against the same "norraRia_Yes" resource to rebuild
			// the flag.
			repositoryItemComboBoxYesNo.Items.Add(myParent.Document.GetResourceString("norraRia_Yes"));
			repositoryItemComboBoxYesNo.Items.Add(myParent.Document.GetResourceString("norraRia_No"));

			mySelectedToolList = myPolygonList.Tools;

			treeList.BeginUnboundLoad();
			foreach (ToolProperty tool in mySelectedToolList.List)
			{
				// Only tools found in ActiveTools get a row, and SetCorrectionSettings walks only
				// these rows, so unused tools keep their settings.
				if (mySelectedToolList.IsToolUsed(myPolygonList.ActiveTools, tool.T))
				{
					// This writes the flag onto the shared tool object while the list is being
					// built, so it takes effect even when the dialog is later closed without OK.
					tool.RadiusCorrection = mySelectedToolList.IsToolUsed(myPolygonList.G41G42Tools, tool.T);

					// The 10x10 bitmap is filled entirely with the tool's ARGB value and serves as
					// the swatch shown by the picture editor in the Color column.
					Bitmap bitmap = new Bitmap(10, 10, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
					Graphics graphics = Graphics.FromImage(bitmap);
					graphics.Clear(Color.FromArgb((int)tool.Argb));

					TreeListNode node = treeList.AppendNode(null, null);
					node.SetValue("Color", bitmap);
					node.SetValue("Tool", tool.T);
					// The diameter is stored as a decimal for the calc editor, and
					// SetCorrectionSettings unboxes it as decimal, so both sides must use that
					// type.
					node.SetValue("Diameter", (decimal)tool.Diameter);

					if (tool.RadiusCorrection)
						node.SetValue("Radius", myParent.Document.GetResourceString("norraRia_Yes"));
					else
						node.SetValue("Radius", myParent.Document.GetResourceString("norraRia_No"));
				}
			}
			treeList.EndUnboundLoad();
		}

		/// <summary>
		/// OK-Button
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			SetCorrectionSettings();
			Close();
		}

		/// <summary>
		/// Werkzeugkorrektur setzen
		/// </summary>
		private void SetCorrectionSettings()
		{
			foreach (TreeListNode node in treeList.Nodes)
			{
				// The cell is unboxed as byte, so it only works while tool.T is a byte; a boxed
				// value of any other type would throw InvalidCastException.
				ToolProperty tool = myPolygonList.Tools.GetTool((int)((byte)(node.GetValue("Tool"))));
				tool.Diameter = (double)((decimal)(node.GetValue("Diameter")));

				// The radius column does not allow editing, so this rebuilds the flag from the
				// text that CreateList put in the cell.
				if ((string)node.GetValue("Radius") == myParent.Document.GetResourceString("norraRia_Yes"))
					tool.RadiusCorrection = true;
				else
					tool.RadiusCorrection = false;
			}
		}

		/// <summary>
		/// Abort-Button
		/// </summary>
		private void buttonAbort_Click(object sender, System.EventArgs e)
		{
			Close();
		}


		/// <summary>
		/// Help
		/// </summary>
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			try
			{
				new CHM().Show(myHelpSettings, this);
			}
			catch (System.IO.IOException)
			{
				// Only an IOException from the help viewer is caught, and it is reported as a
				// warning that names the configured CHM file.
				MessageBox.Show(this, StringInsert.Get(myParent.Document.GetResourceString("norraRia_340"), myHelpSettings.CHMFile),
					myMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

		}

		/// <summary>
		/// Abbruch durch Escape-Taste
		/// </summary>
		private void DlgRadiusGCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Auswertung KeyCode

			if (e.KeyCode == Keys.Escape)
			{
				// Escape closes the form without calling SetCorrectionSettings. KeyPreview lets
				// the form see the key before the focused control does.
				Close();
			}
		}
	}
}
