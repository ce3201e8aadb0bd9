namespace De.Selmerex.SMC5D.Dialogs
{
	partial class CoordinatesControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelControlX = new DevExpress.XtraEditors.LabelControl();
			this.labelControlXCoord = new DevExpress.XtraEditors.LabelControl();
			this.labelControlYCoord = new DevExpress.XtraEditors.LabelControl();
			this.labelControlY = new DevExpress.XtraEditors.LabelControl();
			this.labelControlZCoord = new DevExpress.XtraEditors.LabelControl();
			this.labelControlZ = new DevExpress.XtraEditors.LabelControl();
			this.labelControlACoord = new DevExpress.XtraEditors.LabelControl();
			this.labelControlA = new DevExpress.XtraEditors.LabelControl();
			this.labelControlBCoord = new DevExpress.XtraEditors.LabelControl();
			this.labelControlB = new DevExpress.XtraEditors.LabelControl();
			this.labelControlC = new DevExpress.XtraEditors.LabelControl();
			this.labelControlCCoord = new DevExpress.XtraEditors.LabelControl();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemX = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemXCoordinate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemY = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemYCoordinate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemZ = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemZCoordinate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemA = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemACoordinate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemB = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBCoordinate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemC = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemCCoordinate = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXCoordinate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYCoordinate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZCoordinate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemACoordinate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBCoordinate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCCoordinate)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControlX
			// 
			this.labelControlX.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
			this.labelControlX.Appearance.Options.UseFont = true;
			this.labelControlX.Location = new System.Drawing.Point(12, 12);
			this.labelControlX.Name = "labelControlX";
			this.labelControlX.Size = new System.Drawing.Size(30, 52);
			this.labelControlX.StyleController = this.layoutControl;
			this.labelControlX.TabIndex = 0;
			this.labelControlX.Text = "X";
			// 
			// labelControlXCoord
			// 
			this.labelControlXCoord.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
			this.labelControlXCoord.Appearance.Options.UseFont = true;
			this.labelControlXCoord.Location = new System.Drawing.Point(46, 12);
			this.labelControlXCoord.Name = "labelControlXCoord";
			this.labelControlXCoord.Size = new System.Drawing.Size(230, 52);
			this.labelControlXCoord.StyleController = this.layoutControl;
			this.labelControlXCoord.TabIndex = 1;
			this.labelControlXCoord.Text = "0000000000";
			// 
			// labelControlYCoord
			// 
			this.labelControlYCoord.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
			this.labelControlYCoord.Appearance.Options.UseFont = true;
			this.labelControlYCoord.Location = new System.Drawing.Point(46, 68);
			this.labelControlYCoord.Name = "labelControlYCoord";
			this.labelControlYCoord.Size = new System.Drawing.Size(230, 52);
			this.labelControlYCoord.StyleController = this.layoutControl;
			this.labelControlYCoord.TabIndex = 1;
			this.labelControlYCoord.Text = "0000000000";
			// 
			// labelControlY
			// 
			this.labelControlY.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
			this.labelControlY.Appearance.Options.UseFont = true;
			this.labelControlY.Location = new System.Drawing.Point(12, 68);
			this.labelControlY.Name = "labelControlY";
			this.labelControlY.Size = new System.Drawing.Size(30, 52);
			this.labelControlY.StyleController = this.layoutControl;
			this.labelControlY.TabIndex = 0;
			this.labelControlY.Text = "Y";
			// 
			// labelControlZCoord
			// 
			this.labelControlZCoord.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
			this.labelControlZCoord.Appearance.Options.UseFont = true;
			this.labelControlZCoord.Location = new System.Drawing.Point(46, 124);
			this.labelControlZCoord.Name = "labelControlZCoord";
			this.labelControlZCoord.Size = new System.Drawing.Size(230, 52);
			this.labelControlZCoord.StyleController = this.layoutControl;
			this.labelControlZCoord.TabIndex = 1;
			this.labelControlZCoord.Text = "0000000000";
			// 
			// labelControlZ
			// 
			this.labelControlZ.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
			this.labelControlZ.Appearance.Options.UseFont = true;
			this.labelControlZ.Location = new System.Drawing.Point(12, 124);
			this.labelControlZ.Name = "labelControlZ";
			this.labelControlZ.Size = new System.Drawing.Size(27, 52);
			this.labelControlZ.StyleController = this.layoutControl;
			this.labelControlZ.TabIndex = 0;
			this.labelControlZ.Text = "Z";
			// 
			// labelControlACoord
			// 
			this.labelControlACoord.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
			this.labelControlACoord.Appearance.Options.UseFont = true;
			this.labelControlACoord.Location = new System.Drawing.Point(46, 180);
			this.labelControlACoord.Name = "labelControlACoord";
			this.labelControlACoord.Size = new System.Drawing.Size(230, 52);
			this.labelControlACoord.StyleController = this.layoutControl;
			this.labelControlACoord.TabIndex = 1;
			this.labelControlACoord.Text = "0000000000";
			// 
			// labelControlA
			// 
			this.labelControlA.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
			this.labelControlA.Appearance.Options.UseFont = true;
			this.labelControlA.Location = new System.Drawing.Point(12, 180);
			this.labelControlA.Name = "labelControlA";
			this.labelControlA.Size = new System.Drawing.Size(30, 52);
			this.labelControlA.StyleController = this.layoutControl;
			this.labelControlA.TabIndex = 0;
			this.labelControlA.Text = "A";
			// 
			// labelControlBCoord
			// 
			this.labelControlBCoord.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
			this.labelControlBCoord.Appearance.Options.UseFont = true;
			this.labelControlBCoord.Location = new System.Drawing.Point(46, 236);
			this.labelControlBCoord.Name = "labelControlBCoord";
			this.labelControlBCoord.Size = new System.Drawing.Size(230, 52);
			this.labelControlBCoord.StyleController = this.layoutControl;
			this.labelControlBCoord.TabIndex = 1;
			this.labelControlBCoord.Text = "0000000000";
			// 
			// labelControlB
			// 
			this.labelControlB.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
			this.labelControlB.Appearance.Options.UseFont = true;
			this.labelControlB.Location = new System.Drawing.Point(12, 236);
			this.labelControlB.Name = "labelControlB";
			this.labelControlB.Size = new System.Drawing.Size(30, 52);
			this.labelControlB.StyleController = this.layoutControl;
			this.labelControlB.TabIndex = 0;
			this.labelControlB.Text = "B";
			// 
			// labelControlC
			// 
			this.labelControlC.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
			this.labelControlC.Appearance.Options.UseFont = true;
			this.labelControlC.Location = new System.Drawing.Point(12, 292);
			this.labelControlC.Name = "labelControlC";
			this.labelControlC.Size = new System.Drawing.Size(29, 52);
			this.labelControlC.StyleController = this.layoutControl;
			this.labelControlC.TabIndex = 2;
			this.labelControlC.Text = "C";
			// 
			// labelControlCCoord
			// 
			this.labelControlCCoord.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
			this.labelControlCCoord.Appearance.Options.UseFont = true;
			this.labelControlCCoord.Location = new System.Drawing.Point(46, 292);
			this.labelControlCCoord.Name = "labelControlCCoord";
			this.labelControlCCoord.Size = new System.Drawing.Size(230, 52);
			this.labelControlCCoord.StyleController = this.layoutControl;
			this.labelControlCCoord.TabIndex = 2;
			this.labelControlCCoord.Text = "0000000000";
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.labelControlCCoord);
			this.layoutControl.Controls.Add(this.labelControlC);
			this.layoutControl.Controls.Add(this.labelControlBCoord);
			this.layoutControl.Controls.Add(this.labelControlACoord);
			this.layoutControl.Controls.Add(this.labelControlB);
			this.layoutControl.Controls.Add(this.labelControlZCoord);
			this.layoutControl.Controls.Add(this.labelControlA);
			this.layoutControl.Controls.Add(this.labelControlZ);
			this.layoutControl.Controls.Add(this.labelControlYCoord);
			this.layoutControl.Controls.Add(this.labelControlY);
			this.layoutControl.Controls.Add(this.labelControlXCoord);
			this.layoutControl.Controls.Add(this.labelControlX);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(1262, 514);
			this.layoutControl.TabIndex = 4;
			this.layoutControl.Text = "layoutControl1";
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemX,
			this.emptySpaceItem1,
			this.layoutControlItemXCoordinate,
			this.layoutControlItemY,
			this.layoutControlItemYCoordinate,
			this.layoutControlItemZ,
			this.layoutControlItemZCoordinate,
			this.layoutControlItemA,
			this.layoutControlItemACoordinate,
			this.layoutControlItemB,
			this.layoutControlItemBCoordinate,
			this.layoutControlItemC,
			this.layoutControlItemCCoordinate});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(1262, 514);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemX
			// 
			this.layoutControlItemX.Control = this.labelControlX;
			this.layoutControlItemX.CustomizationFormText = "[X]";
			this.layoutControlItemX.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemX.Name = "layoutControlItemX";
			this.layoutControlItemX.Size = new System.Drawing.Size(34, 56);
			this.layoutControlItemX.Text = "X";
			this.layoutControlItemX.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemX.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 336);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(1242, 158);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItemXCoordinate
			// 
			this.layoutControlItemXCoordinate.Control = this.labelControlXCoord;
			this.layoutControlItemXCoordinate.CustomizationFormText = "[X Coordinate]";
			this.layoutControlItemXCoordinate.Location = new System.Drawing.Point(34, 0);
			this.layoutControlItemXCoordinate.Name = "layoutControlItemXCoordinate";
			this.layoutControlItemXCoordinate.Size = new System.Drawing.Size(1208, 56);
			this.layoutControlItemXCoordinate.Text = "X coordinate";
			this.layoutControlItemXCoordinate.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemXCoordinate.TextVisible = false;
			// 
			// layoutControlItemY
			// 
			this.layoutControlItemY.Control = this.labelControlY;
			this.layoutControlItemY.CustomizationFormText = "[Y]";
			this.layoutControlItemY.Location = new System.Drawing.Point(0, 56);
			this.layoutControlItemY.Name = "layoutControlItemY";
			this.layoutControlItemY.Size = new System.Drawing.Size(34, 56);
			this.layoutControlItemY.Text = "Y";
			this.layoutControlItemY.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemY.TextVisible = false;
			// 
			// layoutControlItemYCoordinate
			// 
			this.layoutControlItemYCoordinate.Control = this.labelControlYCoord;
			this.layoutControlItemYCoordinate.CustomizationFormText = "[Y Coordinate]";
			this.layoutControlItemYCoordinate.Location = new System.Drawing.Point(34, 56);
			this.layoutControlItemYCoordinate.Name = "layoutControlItemYCoordinate";
			this.layoutControlItemYCoordinate.Size = new System.Drawing.Size(1208, 56);
			this.layoutControlItemYCoordinate.Text = "Y coordinate";
			this.layoutControlItemYCoordinate.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemYCoordinate.TextVisible = false;
			// 
			// layoutControlItemZ
			// 
			this.layoutControlItemZ.Control = this.labelControlZ;
			this.layoutControlItemZ.CustomizationFormText = "[Z]";
			this.layoutControlItemZ.Location = new System.Drawing.Point(0, 112);
			this.layoutControlItemZ.Name = "layoutControlItemZ";
			this.layoutControlItemZ.Size = new System.Drawing.Size(34, 56);
			this.layoutControlItemZ.Text = "Z";
			this.layoutControlItemZ.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemZ.TextVisible = false;
			// 
			// layoutControlItemZCoordinate
			// 
			this.layoutControlItemZCoordinate.Control = this.labelControlZCoord;
			this.layoutControlItemZCoordinate.CustomizationFormText = "[Z Coordinate]";
			this.layoutControlItemZCoordinate.Location = new System.Drawing.Point(34, 112);
			this.layoutControlItemZCoordinate.Name = "layoutControlItemZCoordinate";
			this.layoutControlItemZCoordinate.Size = new System.Drawing.Size(1208, 56);
			this.layoutControlItemZCoordinate.Text = "Z coordinate";
			this.layoutControlItemZCoordinate.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemZCoordinate.TextVisible = false;
			// 
			// layoutControlItemA
			// 
			this.layoutControlItemA.Control = this.labelControlA;
			this.layoutControlItemA.CustomizationFormText = "[A]";
			this.layoutControlItemA.Location = new System.Drawing.Point(0, 168);
			this.layoutControlItemA.Name = "layoutControlItemA";
			this.layoutControlItemA.Size = new System.Drawing.Size(34, 56);
			this.layoutControlItemA.Text = "A";
			this.layoutControlItemA.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemA.TextVisible = false;
			// 
			// layoutControlItemACoordinate
			// 
			this.layoutControlItemACoordinate.Control = this.labelControlACoord;
			this.layoutControlItemACoordinate.CustomizationFormText = "[A Coordinate]";
			this.layoutControlItemACoordinate.Location = new System.Drawing.Point(34, 168);
			this.layoutControlItemACoordinate.Name = "layoutControlItemACoordinate";
			this.layoutControlItemACoordinate.Size = new System.Drawing.Size(1208, 56);
			this.layoutControlItemACoordinate.Text = "A coordinate";
			this.layoutControlItemACoordinate.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemACoordinate.TextVisible = false;
			// 
			// layoutControlItemB
			// 
			this.layoutControlItemB.Control = this.labelControlB;
			this.layoutControlItemB.CustomizationFormText = "[B]";
			this.layoutControlItemB.Location = new System.Drawing.Point(0, 224);
			this.layoutControlItemB.Name = "layoutControlItemB";
			this.layoutControlItemB.Size = new System.Drawing.Size(34, 56);
			this.layoutControlItemB.Text = "B";
			this.layoutControlItemB.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemB.TextVisible = false;
			// 
			// layoutControlItemBCoordinate
			// 
			this.layoutControlItemBCoordinate.Control = this.labelControlBCoord;
			this.layoutControlItemBCoordinate.CustomizationFormText = "[B Coordinate]";
			this.layoutControlItemBCoordinate.Location = new System.Drawing.Point(34, 224);
			this.layoutControlItemBCoordinate.Name = "layoutControlItemBCoordinate";
			this.layoutControlItemBCoordinate.Size = new System.Drawing.Size(1208, 56);
			this.layoutControlItemBCoordinate.Text = "B coordinate";
			this.layoutControlItemBCoordinate.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemBCoordinate.TextVisible = false;
			// 
			// layoutControlItemC
			// 
			this.layoutControlItemC.Control = this.labelControlC;
			this.layoutControlItemC.CustomizationFormText = "[C]";
			this.layoutControlItemC.Location = new System.Drawing.Point(0, 280);
			this.layoutControlItemC.Name = "layoutControlItemC";
			this.layoutControlItemC.Size = new System.Drawing.Size(34, 56);
			this.layoutControlItemC.Text = "C";
			this.layoutControlItemC.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemC.TextVisible = false;
			// 
			// layoutControlItemCCoordinate
			// 
			this.layoutControlItemCCoordinate.Control = this.labelControlCCoord;
			this.layoutControlItemCCoordinate.CustomizationFormText = "[C Coordinate]";
			this.layoutControlItemCCoordinate.Location = new System.Drawing.Point(34, 280);
			this.layoutControlItemCCoordinate.Name = "layoutControlItemCCoordinate";
			this.layoutControlItemCCoordinate.Size = new System.Drawing.Size(1208, 56);
			this.layoutControlItemCCoordinate.Text = "C coordinate";
			this.layoutControlItemCCoordinate.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemCCoordinate.TextVisible = false;
			// 
			// CoordinatesControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.layoutControl);
			this.Name = "CoordinatesControl";
			this.Size = new System.Drawing.Size(1262, 514);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXCoordinate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYCoordinate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZCoordinate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemACoordinate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBCoordinate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCCoordinate)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.LabelControl labelControlX;
		private DevExpress.XtraEditors.LabelControl labelControlXCoord;
		private DevExpress.XtraEditors.LabelControl labelControlYCoord;
		private DevExpress.XtraEditors.LabelControl labelControlY;
		private DevExpress.XtraEditors.LabelControl labelControlZCoord;
		private DevExpress.XtraEditors.LabelControl labelControlZ;
		private DevExpress.XtraEditors.LabelControl labelControlACoord;
		private DevExpress.XtraEditors.LabelControl labelControlA;
		private DevExpress.XtraEditors.LabelControl labelControlBCoord;
		private DevExpress.XtraEditors.LabelControl labelControlB;
		private DevExpress.XtraEditors.LabelControl labelControlC;
		private DevExpress.XtraEditors.LabelControl labelControlCCoord;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemX;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXCoordinate;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemY;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYCoordinate;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZCoordinate;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemACoordinate;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemB;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBCoordinate;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemC;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCCoordinate;
	}
}
