/*
 * Shows the parent document's scan points in a read-only tree list and can export them to a
 * fixed-width text file. When the stored OffsetOf3DTouchRemove setting is on, X and Y are shifted
 * by the midpoint of the height sensor's offset ranges and Z is recomputed by
 * HeightSensor.GetNewZeroZ. The tool length for that comes from the tool table, or from the zero
 * position when the table gives none. InitList stores the X/Y shift in fields that WriteTxtCode
 * reuses. The checkbox writes the setting back and rebuilds the list, and the caller reads
 * SetScanPointsAndDelete after the dialog closes.
 */
#region Using

using De.Selmerex.NorraRia.SMC5D.AutoTool;
using De.Selmerex.Layout;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

#endregion

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    public class DlgListOfScanData : DevExpress.XtraEditors.XtraForm
    {
        #region ----- Member -----
        /// <summary>
        /// Sets the rounding of exported and displayed X/Y and the export column width, which is
        /// C_Decimals + 8 characters, 11 for the value 3.
        /// </summary>
        public static int C_Decimals = 3;
        private NorraRiaApp myParent;
        
        /// <summary>
        /// Shift subtracted from every X and Y. Set by InitList and reused by WriteTxtCode, so the
        /// export matches what the list last showed.
        /// </summary>
        private decimal myOffsetX;
        private decimal myOffsetY;
        private LayoutControlAdmin myLayoutControlAdmin;
        #endregion

        #region ----- Init / Exit -----
        public DlgListOfScanData(NorraRiaApp aParent)
        {
            InitializeComponent();

            myParent = aParent;
            myLayoutControlAdmin = new LayoutAdmin().Get(
                layoutControl, 
                this, 
                aParent, 
                nameof(DlgListOfScanData));
            // InitList runs before InitDlg. If the stored setting is true, setting Checked in
            // InitDlg fires checkEditOffsetXY_CheckedChanged, which writes the same value back and
            // builds the list a second time.
            myLayoutControlAdmin.Init();
            InitList();
            InitDlg();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The layout admin is disposed and cleared before the base closing logic runs.
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
            base.OnClosing(e);
        }

        #endregion

        #region ----- Tools -----

        private void InitDlg()
        {
            checkEditOffsetXY.Checked = myParent.Document.Settings.ScanEdge.ListOfScanDataSettings.OffsetOf3DTouchRemove;
        }
        private void InitList()
        {
			if (myParent.Document.Settings.ScanEdge.ListOfScanDataSettings.OffsetOf3DTouchRemove)
			{ 
                // The cast applies to the sum before halving. With SensorOffsetX 10 and
                // SensorOffsetXmax 14, myOffsetX is 12, so a scanned X of 100.0004 shows as
                // 88.000.
                myOffsetX = (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetX + myParent.Document.Settings.SMC.HeightSensor.SensorOffsetXmax) / 2;
                myOffsetY = (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetY + myParent.Document.Settings.SMC.HeightSensor.SensorOffsetYmax) / 2;
            } 
            else
			{
                myOffsetX = 0;
                myOffsetY = 0;
            }

            // A single instance serves all points, but FromTable is asked again for each point.
            ToolLength toolLength = new ToolLength();

            // BeginUpdate/EndUpdate wrap the rebuild so the tree list redraws once, not once per
            // node.
            treeListScanData.BeginUpdate();
            treeListScanData.Nodes.Clear();
            for (int i = 0; i < myParent.Document.ScanResultList.Data.Count; i++)
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode node = treeListScanData.AppendNode(null, null);
                node.SetValue("Axes", myParent.Document.ScanResultList.Data[i].Axes.ToString());
                node.SetValue("X", Math.Round(myParent.Document.ScanResultList.Data[i].X - myOffsetX, C_Decimals));
                node.SetValue("Y", Math.Round(myParent.Document.ScanResultList.Data[i].Y - myOffsetY, C_Decimals));
                decimal zValue = myParent.Document.ScanResultList.Data[i].Z ;
                // Z is only recomputed when the setting is on. Unlike X and Y, the list shows it
                // unrounded.
                if (myParent.Document.Settings.ScanEdge.ListOfScanDataSettings.OffsetOf3DTouchRemove)
				{
                    if (toolLength.FromTable(myParent))
                    {
                        zValue = myParent.Document.Settings.SMC.HeightSensor.GetNewZeroZ(
                            myParent.Document.ScanResultList.Data[i].Z,
                            (decimal)toolLength.ToolProperty.ToolLength);
                    }
                    else
					{
                        zValue = myParent.Document.Settings.SMC.HeightSensor.GetNewZeroZ(
                            myParent.Document.ScanResultList.Data[i].Z,
                            (decimal)myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength);
					}
				}
                node.SetValue("Z", zValue);
                // The index into ScanResultList.Data. Its column is added but not made visible.
                node.SetValue("ID", i);
            }
            treeListScanData.EndUpdate();
            // With no scan points, export and the teach-in action are disabled.
            if (myParent.Document.ScanResultList.Data.Count == 0)
			{
                layoutControlItemSave.Enabled = false;
                layoutControlItemAddToTeachIn.Enabled = false;
            }
        }
        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            SetScanPointsAndDelete = false;
        }
        /// <summary>
        /// Stays false unless "Set all to teachin and delete" was clicked. That button also closes
        /// the dialog with OK, while Close gives Cancel.
        /// </summary>
        public bool SetScanPointsAndDelete { get; protected set; }
        private void simpleButtonAddToTeachIn_Click(object sender, EventArgs e)
        {
            SetScanPointsAndDelete = true;
        }
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraSaveFileDialog dialog = new DevExpress.XtraEditors.XtraSaveFileDialog();
            dialog.Filter = "Textdatei(*.txt) | *.txt";
            if (dialog.ShowDialog(myParent) == DialogResult.OK)
            {
                try
                {
                    // Errors are shown to the user only if they escape WriteTxtCode, which catches
                    // its own exceptions.
                    WriteTxtCode(dialog.FileName);
                }
                catch (Exception ex)
                {
                    myParent.ShowOK(ex.Message, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Writes a header line, then one line per scan point with X, Y and Z each padded and cut
        /// to C_Decimals + 8 characters. An exception while writing is caught and the method
        /// returns. The finally block closes the writer in every case.
        /// </summary>
        public void WriteTxtCode(string aFile)
        {
            StreamWriter stream = null;

            ToolLength toolLength = new ToolLength();

            try
            {
                // The false argument overwrites an existing file instead of appending.
                stream = new StreamWriter(aFile, false);


                // Schreibe Header
                string tmp = "X          "
                            + "Y          "
                            + "Z";
                stream.WriteLine(tmp);


                foreach (global::De.Selmerex.NorraRia.SMC5D.Scan.ScanPoint myScanData in myParent.Document.ScanResultList.Data)
                {
                    // Counts the columns written so far, so each Substring cut falls at the end of
                    // the current column.
                    byte tmpIndex = 1;
                    // Schreibe X
                    tmp = "";
                    tmp += Math.Round(myScanData.X - myOffsetX, C_Decimals) + "          ";
                    // Example: 12.346 plus ten spaces is 16 characters, cut to the first 11, so Y
                    // starts at position 11. A value longer than 11 characters is cut as well.
                    tmp = tmp.Substring(0, tmpIndex * (C_Decimals + 8));
                    tmpIndex++;
                    // Schreibe Y
                    tmp += Math.Round(myScanData.Y - myOffsetY, C_Decimals) + "          ";
                    tmp = tmp.Substring(0, tmpIndex * (C_Decimals+8));
                    tmpIndex++;
                    // Schreibe z
                    decimal zValue = myScanData.Z;
                    if (myParent.Document.Settings.ScanEdge.ListOfScanDataSettings.OffsetOf3DTouchRemove)
					{
                        if (toolLength.FromTable(myParent))
                        {
                            zValue = myParent.Document.Settings.SMC.HeightSensor.GetNewZeroZ(
                                myScanData.Z,
                                (decimal)toolLength.ToolProperty.ToolLength);
                        }
                        else
						{
                            zValue = myParent.Document.Settings.SMC.HeightSensor.GetNewZeroZ(
                                myScanData.Z,
                                (decimal)myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength);
						}
					}

                    tmp += Math.Round(zValue, C_Decimals) + "          ";
                    tmp = tmp.Substring(0, tmpIndex * (C_Decimals+8));

                    // Commas become dots, so a comma decimal separator from the current culture
                    // still gives dot-separated numbers.
                    stream.WriteLine(tmp.Replace(",", "."));
                }
                return;
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }
        /// <summary>
        /// The choice is stored in the document settings, so it persists beyond this dialog. The
        /// list, and with it the offsets used by export, is rebuilt at once.
        /// </summary>
        private void checkEditOffsetXY_CheckedChanged(object sender, EventArgs e)
        {
            myParent.Document.Settings.ScanEdge.ListOfScanDataSettings.OffsetOf3DTouchRemove = checkEditOffsetXY.Checked;
            InitList();
        }

        #region ----- Component Designer generated code -----
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddToTeachIn;
        /// <summary>
        /// Its columns read node values by FieldName, so the keys passed to SetValue in InitList
        /// must stay X, Y, Z, ID and Axes.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListScanData;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnX;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnY;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemScanDataList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddToTeachIn;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClose;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnScan;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSave;
        private DevExpress.XtraEditors.CheckEdit checkEditOffsetXY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOffsetXYof3DTouchRemove;

        /// <summary>
        /// Releases designer components only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddToTeachIn = new DevExpress.XtraEditors.SimpleButton();
            this.treeListScanData = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnX = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnY = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnZ = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnScan = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemScanDataList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddToTeachIn = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOffsetXY = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOffsetXYof3DTouchRemove = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListScanData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScanDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddToTeachIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOffsetXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffsetXYof3DTouchRemove)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditOffsetXY);
            this.layoutControl.Controls.Add(this.simpleButtonExport);
            this.layoutControl.Controls.Add(this.simpleButtonClose);
            this.layoutControl.Controls.Add(this.simpleButtonAddToTeachIn);
            this.layoutControl.Controls.Add(this.treeListScanData);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(620, 598);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonExport
            // 
            this.simpleButtonExport.Location = new System.Drawing.Point(12, 564);
            this.simpleButtonExport.Name = "simpleButtonExport";
            this.simpleButtonExport.Size = new System.Drawing.Size(208, 22);
            this.simpleButtonExport.StyleController = this.layoutControl;
            this.simpleButtonExport.TabIndex = 9;
            this.simpleButtonExport.Text = "Export...";
            this.simpleButtonExport.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonClose.Location = new System.Drawing.Point(435, 564);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Size = new System.Drawing.Size(173, 22);
            this.simpleButtonClose.StyleController = this.layoutControl;
            this.simpleButtonClose.TabIndex = 8;
            this.simpleButtonClose.Text = "Close";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // simpleButtonAddToTeachIn
            // 
            this.simpleButtonAddToTeachIn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonAddToTeachIn.Location = new System.Drawing.Point(224, 564);
            this.simpleButtonAddToTeachIn.Name = "simpleButtonAddToTeachIn";
            this.simpleButtonAddToTeachIn.Size = new System.Drawing.Size(207, 22);
            this.simpleButtonAddToTeachIn.StyleController = this.layoutControl;
            this.simpleButtonAddToTeachIn.TabIndex = 5;
            this.simpleButtonAddToTeachIn.Text = "Set all to teachin and delete";
            this.simpleButtonAddToTeachIn.Click += new System.EventHandler(this.simpleButtonAddToTeachIn_Click);
            // 
            // treeListScanData
            // 
            this.treeListScanData.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnX,
            this.treeListColumnY,
            this.treeListColumnZ,
            this.treeListColumnID,
            this.treeListColumnScan});
            this.treeListScanData.Location = new System.Drawing.Point(12, 12);
            this.treeListScanData.Name = "treeListScanData";
            this.treeListScanData.OptionsCustomization.AllowBandMoving = false;
            this.treeListScanData.OptionsCustomization.AllowColumnMoving = false;
            this.treeListScanData.OptionsCustomization.AllowFilter = false;
            this.treeListScanData.OptionsCustomization.AllowSort = false;
            this.treeListScanData.Size = new System.Drawing.Size(596, 525);
            this.treeListScanData.TabIndex = 4;
            // 
            // treeListColumnX
            // 
            this.treeListColumnX.Caption = "X";
            this.treeListColumnX.FieldName = "X";
            this.treeListColumnX.Name = "treeListColumnX";
            this.treeListColumnX.OptionsColumn.AllowEdit = false;
            this.treeListColumnX.Visible = true;
            this.treeListColumnX.VisibleIndex = 0;
            // 
            // treeListColumnY
            // 
            this.treeListColumnY.Caption = "Y";
            this.treeListColumnY.FieldName = "Y";
            this.treeListColumnY.Name = "treeListColumnY";
            this.treeListColumnY.OptionsColumn.AllowEdit = false;
            this.treeListColumnY.Visible = true;
            this.treeListColumnY.VisibleIndex = 1;
            // 
            // treeListColumnZ
            // 
            this.treeListColumnZ.Caption = "Z";
            this.treeListColumnZ.FieldName = "Z";
            this.treeListColumnZ.Name = "treeListColumnZ";
            this.treeListColumnZ.OptionsColumn.AllowEdit = false;
            this.treeListColumnZ.Visible = true;
            this.treeListColumnZ.VisibleIndex = 2;
            // 
            // treeListColumnID
            // 
            this.treeListColumnID.Caption = "ID";
            this.treeListColumnID.FieldName = "ID";
            this.treeListColumnID.Name = "treeListColumnID";
            // 
            // treeListColumnScan
            // 
            this.treeListColumnScan.Caption = "Scanned axes";
            this.treeListColumnScan.FieldName = "Axes";
            this.treeListColumnScan.Name = "treeListColumnScan";
            this.treeListColumnScan.OptionsColumn.AllowEdit = false;
            this.treeListColumnScan.OptionsColumn.ReadOnly = true;
            this.treeListColumnScan.Visible = true;
            this.treeListColumnScan.VisibleIndex = 3;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemScanDataList,
            this.layoutControlItemClose,
            this.layoutControlItemSave,
            this.layoutControlItemAddToTeachIn,
            this.layoutControlItemOffsetXYof3DTouchRemove});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(620, 598);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemScanDataList
            // 
            this.layoutControlItemScanDataList.Control = this.treeListScanData;
            this.layoutControlItemScanDataList.CustomizationFormText = "[Scan Data List]";
            this.layoutControlItemScanDataList.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemScanDataList.Name = "layoutControlItemScanDataList";
            this.layoutControlItemScanDataList.Size = new System.Drawing.Size(600, 529);
            this.layoutControlItemScanDataList.Text = "scan data list";
            this.layoutControlItemScanDataList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemScanDataList.TextVisible = false;
            // 
            // layoutControlItemClose
            // 
            this.layoutControlItemClose.Control = this.simpleButtonClose;
            this.layoutControlItemClose.CustomizationFormText = "[Close - Button]";
            this.layoutControlItemClose.Location = new System.Drawing.Point(423, 552);
            this.layoutControlItemClose.Name = "layoutControlItemClose";
            this.layoutControlItemClose.Size = new System.Drawing.Size(177, 26);
            this.layoutControlItemClose.Text = "Close";
            this.layoutControlItemClose.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClose.TextVisible = false;
            // 
            // layoutControlItemSave
            // 
            this.layoutControlItemSave.Control = this.simpleButtonExport;
            this.layoutControlItemSave.CustomizationFormText = "[Export Button]";
            this.layoutControlItemSave.Location = new System.Drawing.Point(0, 552);
            this.layoutControlItemSave.Name = "layoutControlItemSave";
            this.layoutControlItemSave.Size = new System.Drawing.Size(212, 26);
            this.layoutControlItemSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSave.TextVisible = false;
            // 
            // layoutControlItemAddToTeachIn
            // 
            this.layoutControlItemAddToTeachIn.Control = this.simpleButtonAddToTeachIn;
            this.layoutControlItemAddToTeachIn.CustomizationFormText = "[Set To Teach In - Button]";
            this.layoutControlItemAddToTeachIn.Location = new System.Drawing.Point(212, 552);
            this.layoutControlItemAddToTeachIn.Name = "layoutControlItemAddToTeachIn";
            this.layoutControlItemAddToTeachIn.Size = new System.Drawing.Size(211, 26);
            this.layoutControlItemAddToTeachIn.Text = "set to teach in";
            this.layoutControlItemAddToTeachIn.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAddToTeachIn.TextVisible = false;
            // 
            // checkEditOffsetXY
            // 
            this.checkEditOffsetXY.Location = new System.Drawing.Point(12, 541);
            this.checkEditOffsetXY.Name = "checkEditOffsetXY";
            this.checkEditOffsetXY.Properties.Caption = "Offset XY of 3D touch remove";
            this.checkEditOffsetXY.Size = new System.Drawing.Size(596, 19);
            this.checkEditOffsetXY.StyleController = this.layoutControl;
            this.checkEditOffsetXY.TabIndex = 10;
            this.checkEditOffsetXY.CheckedChanged += new System.EventHandler(this.checkEditOffsetXY_CheckedChanged);
            // 
            // layoutControlItemOffsetXYof3DTouchRemove
            // 
            this.layoutControlItemOffsetXYof3DTouchRemove.Control = this.checkEditOffsetXY;
            this.layoutControlItemOffsetXYof3DTouchRemove.CustomizationFormText = "[Offset XY of 3D Touch Remove]";
            this.layoutControlItemOffsetXYof3DTouchRemove.Location = new System.Drawing.Point(0, 529);
            this.layoutControlItemOffsetXYof3DTouchRemove.Name = "layoutControlItemOffsetXYof3DTouchRemove";
            this.layoutControlItemOffsetXYof3DTouchRemove.Size = new System.Drawing.Size(600, 23);
            this.layoutControlItemOffsetXYof3DTouchRemove.Text = "Offset XY of 3D touch remove";
            this.layoutControlItemOffsetXYof3DTouchRemove.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOffsetXYof3DTouchRemove.TextVisible = false;
            // 
            // DlgListOfScanData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 598);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "DlgListOfScanData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "List of scan data";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListScanData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScanDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddToTeachIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOffsetXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffsetXYof3DTouchRemove)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion
		#endregion
		#endregion
	}
}
