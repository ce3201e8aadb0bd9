/*
 * Lets the user choose, for each DXF layer name, a tool from the tool list in the DxfProperties
 * and whether that layer is imported, then writes these choices back into its ToolSet. The
 * constructor fills the tool combo box from the tool list. The caller then sets LayerToolList and
 * calls CreateList, which adds one row per layer with a proposed tool. Pressing OK calls
 * SetToolSet, which reads each row back. Combo entries and proposed values share the text form
 * "number  ->  Ø: diameter mm, name", because SetToolSet parses the leading number back out of
 * that text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.Utility.CNC;
using DevExpress.XtraEditors.Controls;
using De.Selmerex.Layout;
using DevExpress.XtraTreeList.Nodes;

namespace De.Selmerex.DXF
{
	/// <summary>
	/// Dialog that assigns a tool to each DXF layer.
	/// </summary>
	/// <seealso cref="DevExpress.XtraEditors.XtraForm" />
	public class LayerDlg : XtraForm
	{
		/// <summary>
		/// My counter
		/// </summary>
		private int myCounter = 1;

		/// <summary>
		/// The component container.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// My Dxf properties
		/// </summary>
		private DxfProperties myDXFProperties;

		/// <summary>
		/// The my layout control admin
		/// </summary>
		private LayoutControlAdmin myLayoutControlAdmin;

		/// <summary>
		/// Initializes a new instance of the <see cref="LayerDlg"/> class.
		/// </summary>
		/// <param name="aDxfProperties">a DXF properties.</param>
		/// <param name="aLayoutSettings">The layout settings.</param>
		public LayerDlg(DxfProperties aDxfProperties, De.Selmerex.Layout.LayoutSettings aLayoutSettings)
		{
			InitializeComponent();

			// Needs layoutControl, so it must run after InitializeComponent.
			myLayoutControlAdmin = new LayoutAdminHelper().Get(this.layoutControl, this, "dlglayer-dxf", aLayoutSettings);
			myLayoutControlAdmin.Init();

			myDXFProperties = aDxfProperties;
			MyToolList = myDXFProperties.ToolList;
			// MyToolList has to be set before this call, since InitComboBox reads it.
			InitComboBox();
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Form.Load" /> event.
		/// </summary>
		/// <param name="e">A <see cref="T:System.EventArgs" /> that contains the event data.</param>
		protected override void OnLoad(EventArgs e)
		{
			// BeginInvoke moves the focus call until after the load has finished and the form is
			// shown.
			this.BeginInvoke(new MethodInvoker(() => { this.buttonOK.Focus(); }));
			base.OnLoad(e);
		}

		/// <summary>
		/// Initializes the combo box.
		/// </summary>
		private void InitComboBox()
		{
			// This local shadows the field of the same name, so filling the combo never shifts the
			// fallback counter used by GetTool.
			int myCounter = 0;
			foreach (ToolProperty tool in MyToolList.List)
			{
				this.repositoryItemComboBoxTool.Items.Add(myCounter.ToString() + "  ->  Ø: " + tool.Diameter.ToString() + " mm, " + tool.Name);
				myCounter++;
			}
		}

		/// <summary>
		/// Gets or sets the layer tool list.
		/// </summary>
		/// <value>The layer tool list.</value>
		public ArrayList LayerToolList { get; set; }

		/// <summary>
		/// Gets or sets my tool list.
		/// </summary>
		/// <value>
		/// My tool list.
		/// </value>
		public ToolList MyToolList { get; set; }

		/// <summary>
		/// Creates the list.
		/// </summary>
		public void CreateList()
		{
			// Batches the node additions so the tree list updates once, at EndUnboundLoad.
			treeListLayers.BeginUnboundLoad();
			foreach (string layer in LayerToolList)
			{
				// A null parent makes each layer a root-level row, added in LayerToolList order.
				TreeListNode topNode = treeListLayers.AppendNode(null, null);
				topNode.SetValue("Layer", layer);
				topNode.SetValue("Tool", GetTool(layer));
				// Each layer starts checked for import unless DefaultImportOff is set.
				topNode.SetValue("Import", !myDXFProperties.DefaultImportOff);
			}
			treeListLayers.EndUnboundLoad();
		}

		/// <summary>
		/// Gets the tool.
		/// </summary>
		/// <param name="layerName">Name of the layer.</param>
		/// <returns></returns>
		private string GetTool(string layerName)
		{
			ToolProperty toolProperty;
			// Looks through tool numbers 0 to 98 and proposes the first tool whose name equals the
			// layer name.
			for (int t = 0; t < 99; t++)
			{
				toolProperty = MyToolList.GetTool(t);
				if (toolProperty != null && toolProperty.Name == layerName)
				{ return toolProperty.T.ToString() + "  ->  Ø: " + toolProperty.Diameter.ToString() + " mm, " + toolProperty.Name; }
			}

			// With no name match, the field myCounter hands out tools in turn, starting at 1, and
			// it keeps counting across calls. For example, the first two unmatched layers get
			// tools 1 and 2. From 100 on, tool 0 is proposed.
			if (myCounter < 100)
			{
				toolProperty = MyToolList.GetTool(myCounter++);
			}
			else
			{
				toolProperty = MyToolList.GetTool(0);
			}

			return toolProperty.T.ToString() + "  ->  Ø: " + toolProperty.Diameter.ToString() + " mm, " + toolProperty.Name;
		}

		/// <summary>
		/// Handles the Click event of the buttonOK control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			SetToolSet();
			this.Close();
		}

		/// <summary>
		/// Sets the tool set.
		/// </summary>
		public void SetToolSet()
		{
			// Clearing first leaves the set with exactly one entry per row, in row order.
			myDXFProperties.ToolSet.Clear();

			foreach (TreeListNode node in this.treeListLayers.Nodes)
			{
				string tool = (string)node.GetValue("Tool");
				// Keeps the text before the first space. For example, "3  ->  Ø: 6 mm, Mill" gives
				// "3", and byte.Parse turns it into 3, so the number must fit in a byte.
				tool = tool.Substring(0, tool.IndexOf(' '));
				myDXFProperties.ToolSet.Add(new DxfToolProperty(byte.Parse(tool), (bool)node.GetValue("Import")));
			}
		}

		#region Windows-Designer generierter Code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method in the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayerDlg));
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
			this.treeListLayers = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumnLayer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnImport = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemCheckEditImport = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.treeListColumnTool = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemComboBoxTool = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemLayerList = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize) this.layoutControl).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.treeListLayers).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.repositoryItemCheckEditImport).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.repositoryItemComboBoxTool).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.Root).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutControlItemLayerList).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutControlItemOK).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutControlItemInfo).BeginInit();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point(12, 323);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(635, 22);
			this.buttonOK.StyleController = this.layoutControl;
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.labelControlInfo);
			this.layoutControl.Controls.Add(this.treeListLayers);
			this.layoutControl.Controls.Add(this.buttonOK);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(659, 357);
			this.layoutControl.TabIndex = 66;
			this.layoutControl.Text = "layoutControl1";
			// 
			// labelControlInfo
			// 
			this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlInfo.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
			this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.labelControlInfo.Location = new System.Drawing.Point(12, 283);
			this.labelControlInfo.Name = "labelControlInfo";
			this.labelControlInfo.Size = new System.Drawing.Size(422, 36);
			this.labelControlInfo.StyleController = this.layoutControl;
			this.labelControlInfo.TabIndex = 66;
			this.labelControlInfo.Text = "If the layer has the same name as the tool, this tool is proposed for these layer" +
    ".";
			// 
			// treeListLayers
			// 
			this.treeListLayers.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnLayer,
            this.treeListColumnImport,
            this.treeListColumnTool});
			this.treeListLayers.Cursor = System.Windows.Forms.Cursors.Default;
			this.treeListLayers.Location = new System.Drawing.Point(12, 12);
			this.treeListLayers.Name = "treeListLayers";
			this.treeListLayers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditImport,
            this.repositoryItemComboBoxTool});
			this.treeListLayers.Size = new System.Drawing.Size(635, 267);
			this.treeListLayers.TabIndex = 65;
			// 
			// treeListColumnLayer
			// 
			this.treeListColumnLayer.Caption = "Layer";
			this.treeListColumnLayer.FieldName = "Layer";
			this.treeListColumnLayer.Name = "treeListColumnLayer";
			this.treeListColumnLayer.OptionsColumn.AllowEdit = false;
			this.treeListColumnLayer.OptionsColumn.ReadOnly = true;
			this.treeListColumnLayer.OptionsFilter.AllowFilter = false;
			this.treeListColumnLayer.Visible = true;
			this.treeListColumnLayer.VisibleIndex = 0;
			this.treeListColumnLayer.Width = 258;
			// 
			// treeListColumnImport
			// 
			this.treeListColumnImport.Caption = "Import";
			this.treeListColumnImport.ColumnEdit = this.repositoryItemCheckEditImport;
			this.treeListColumnImport.FieldName = "Import";
			this.treeListColumnImport.Name = "treeListColumnImport";
			this.treeListColumnImport.OptionsFilter.AllowFilter = false;
			this.treeListColumnImport.Visible = true;
			this.treeListColumnImport.VisibleIndex = 2;
			this.treeListColumnImport.Width = 80;
			// 
			// repositoryItemCheckEditImport
			// 
			this.repositoryItemCheckEditImport.AutoHeight = false;
			this.repositoryItemCheckEditImport.Caption = "Check";
			this.repositoryItemCheckEditImport.Name = "repositoryItemCheckEditImport";
			// 
			// treeListColumnTool
			// 
			this.treeListColumnTool.Caption = "Tool";
			this.treeListColumnTool.ColumnEdit = this.repositoryItemComboBoxTool;
			this.treeListColumnTool.FieldName = "Tool";
			this.treeListColumnTool.Name = "treeListColumnTool";
			this.treeListColumnTool.OptionsFilter.AllowFilter = false;
			this.treeListColumnTool.Visible = true;
			this.treeListColumnTool.VisibleIndex = 1;
			this.treeListColumnTool.Width = 223;
			// 
			// repositoryItemComboBoxTool
			// 
			this.repositoryItemComboBoxTool.AutoHeight = false;
			this.repositoryItemComboBoxTool.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBoxTool.Name = "repositoryItemComboBoxTool";
			this.repositoryItemComboBoxTool.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLayerList,
            this.layoutControlItemOK,
            this.layoutControlItemInfo});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(659, 357);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemLayerList
			// 
			this.layoutControlItemLayerList.Control = this.treeListLayers;
			this.layoutControlItemLayerList.CustomizationFormText = "[DXF Layer List]";
			this.layoutControlItemLayerList.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemLayerList.Name = "layoutControlItemLayerList";
			this.layoutControlItemLayerList.Size = new System.Drawing.Size(639, 271);
			this.layoutControlItemLayerList.Text = "DXF layer list";
			this.layoutControlItemLayerList.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemLayerList.TextVisible = false;
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.buttonOK;
			this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
			this.layoutControlItemOK.Location = new System.Drawing.Point(0, 311);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(639, 26);
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOK.TextVisible = false;
			// 
			// layoutControlItemInfo
			// 
			this.layoutControlItemInfo.Control = this.labelControlInfo;
			this.layoutControlItemInfo.CustomizationFormText = "[If The Layer Has The Same Name As The Tool, This Tool Is Proposed For These Laye" +
    "r.]";
			this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 271);
			this.layoutControlItemInfo.Name = "layoutControlItemInfo";
			this.layoutControlItemInfo.Size = new System.Drawing.Size(639, 40);
			this.layoutControlItemInfo.Text = "If the layer has the same name as the tool, this tool is proposed for these layer" +
    ".";
			this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfo.TextVisible = false;
			// 
			// LayerDlg
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(659, 357);
			this.Controls.Add(this.layoutControl);
			this.IconOptions.ShowIcon = false;
			this.MinimizeBox = false;
			this.Name = "LayerDlg";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DXF Layer";
			((System.ComponentModel.ISupportInitialize) this.layoutControl).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.treeListLayers).EndInit();
			((System.ComponentModel.ISupportInitialize) this.repositoryItemCheckEditImport).EndInit();
			((System.ComponentModel.ISupportInitialize) this.repositoryItemComboBoxTool).EndInit();
			((System.ComponentModel.ISupportInitialize) this.Root).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutControlItemLayerList).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutControlItemOK).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutControlItemInfo).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// These controls are created and arranged in InitializeComponent.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private DevExpress.XtraTreeList.TreeList treeListLayers;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnLayer;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnImport;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditImport;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnTool;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxTool;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraEditors.LabelControl labelControlInfo;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLayerList;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;

		#endregion Windows-Designer generierter Code
	}
}
