namespace De.Selmerex.Din66025
{
	partial class DlgImportDIN66025
	{
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgImportDIN66025));
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.fileDin66025Control = new FileDin66025Control();
			this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemGCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.fileDin66025ControlImport = new FileDin66025Control();
			this.fileDin66025Control1 = new FileDin66025Control();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGCode)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point(12, 710);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(451, 22);
			this.buttonOK.StyleController = this.layoutControl;
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.fileDin66025Control);
			this.layoutControl.Controls.Add(this.buttonHelp);
			this.layoutControl.Controls.Add(this.buttonOK);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(931, 744);
			this.layoutControl.TabIndex = 3;
			this.layoutControl.Text = "layoutControl1";
			// 
			// fileDin66025Control
			// 
			this.fileDin66025Control.AD0Number = 0;
			this.fileDin66025Control.AD0On = false;
			this.fileDin66025Control.AD1Number = 0;
			this.fileDin66025Control.AD1On = false;
			this.fileDin66025Control.AD2Number = 0;
			this.fileDin66025Control.AD2On = false;
			this.fileDin66025Control.ADExpandedType = false;
			this.fileDin66025Control.ArcCircleVectorLength = false;
			this.fileDin66025Control.ArcSolution = 0;
			this.fileDin66025Control.Axis4InGrad = false;
			this.fileDin66025Control.Character4Axis = 'A';
			this.fileDin66025Control.Character5Axis = 'B';
			this.fileDin66025Control.Character6Axis = 'C';
			this.fileDin66025Control.DecimalPlaces = 3;
			this.fileDin66025Control.DinM21Time = new decimal(new int[] { 0, 0, 0, 0 });
			this.fileDin66025Control.DinSpindleAccelerationTime = new decimal(new int[] { 0, 0, 0, 0 });
			this.fileDin66025Control.G0203Relativ = false;
			this.fileDin66025Control.G84v6 = false;
			this.fileDin66025Control.LiftingDistance = new decimal(new int[] { 2, 0, 0, 0 });
			this.fileDin66025Control.Location = new System.Drawing.Point(12, 12);
			this.fileDin66025Control.M04 = false;
			this.fileDin66025Control.M04Input = 3;
			this.fileDin66025Control.M2021Plasma = false;
			this.fileDin66025Control.Message = "Warning! This file is not compatible.";
			this.fileDin66025Control.MessageCommand = "";
			this.fileDin66025Control.Name = "fileDin66025Control";
			this.fileDin66025Control.ShowMessage = false;
			this.fileDin66025Control.Size = new System.Drawing.Size(907, 694);
			this.fileDin66025Control.SpeedFactor = new decimal(new int[] { 2, 0, 0, 0 });
			this.fileDin66025Control.TabIndex = 2;
			this.fileDin66025Control.VectorLength = new decimal(new int[] { 2, 0, 0, 65536 });
			this.fileDin66025Control.VectorTool = false;
			this.fileDin66025Control.ViewPointsAsCrosses = false;
			this.fileDin66025Control.ViewProperties = false;
			this.fileDin66025Control.WhenCopingAddZ = false;
			this.fileDin66025Control.WhenCopingAddZHeight = new decimal(new int[] { 2, 0, 0, 0 });
			this.fileDin66025Control.WhenCopingDelSpindleOff = false;
			this.fileDin66025Control.WhenCopyingDelWaitTime = false;
			this.fileDin66025Control.ZPresageChange = false;
			// 
			// buttonHelp
			// 
			this.buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonHelp.Location = new System.Drawing.Point(467, 710);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(452, 22);
			this.buttonHelp.StyleController = this.layoutControl;
			this.buttonHelp.TabIndex = 1;
			this.buttonHelp.Text = "Hilfe";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItemOK,
				this.layoutControlItemHelp,
				this.layoutControlItemGCode});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(931, 744);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.buttonOK;
			this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
			this.layoutControlItemOK.Location = new System.Drawing.Point(0, 698);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(455, 26);
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOK.TextVisible = false;
			// 
			// layoutControlItemHelp
			// 
			this.layoutControlItemHelp.Control = this.buttonHelp;
			this.layoutControlItemHelp.CustomizationFormText = "[Help Button]";
			this.layoutControlItemHelp.Location = new System.Drawing.Point(455, 698);
			this.layoutControlItemHelp.Name = "layoutControlItemHelp";
			this.layoutControlItemHelp.Size = new System.Drawing.Size(456, 26);
			this.layoutControlItemHelp.Text = "Help";
			this.layoutControlItemHelp.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemHelp.TextVisible = false;
			// 
			// layoutControlItemGCode
			// 
			this.layoutControlItemGCode.Control = this.fileDin66025Control;
			this.layoutControlItemGCode.CustomizationFormText = "[G-Code Control]";
			this.layoutControlItemGCode.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemGCode.Name = "layoutControlItemGCode";
			this.layoutControlItemGCode.Size = new System.Drawing.Size(911, 698);
			this.layoutControlItemGCode.Text = "G-Code control";
			this.layoutControlItemGCode.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemGCode.TextVisible = false;
			// 
			// fileDin66025ControlImport
			// 
			this.fileDin66025ControlImport.AD0Number = 0;
			this.fileDin66025ControlImport.AD0On = false;
			this.fileDin66025ControlImport.AD1Number = 0;
			this.fileDin66025ControlImport.AD1On = false;
			this.fileDin66025ControlImport.AD2Number = 0;
			this.fileDin66025ControlImport.AD2On = false;
			this.fileDin66025ControlImport.ADExpandedType = false;
			this.fileDin66025ControlImport.ArcCircleVectorLength = true;
			this.fileDin66025ControlImport.ArcSolution = 0;
			this.fileDin66025ControlImport.Axis4InGrad = false;
			this.fileDin66025ControlImport.Character4Axis = 'A';
			this.fileDin66025ControlImport.Character5Axis = 'B';
			this.fileDin66025ControlImport.Character6Axis = 'C';
			this.fileDin66025ControlImport.DecimalPlaces = 3;
			this.fileDin66025ControlImport.DinM21Time = new decimal(new int[] { 0, 0, 0, 0 });
			this.fileDin66025ControlImport.DinSpindleAccelerationTime = new decimal(new int[] { 0, 0, 0, 0 });
			this.fileDin66025ControlImport.G0203Relativ = false;
			this.fileDin66025ControlImport.G84v6 = false;
			this.fileDin66025ControlImport.LiftingDistance = new decimal(new int[] { 2, 0, 0, 0 });
			this.fileDin66025ControlImport.Location = new System.Drawing.Point(3, -23);
			this.fileDin66025ControlImport.M04 = false;
			this.fileDin66025ControlImport.M04Input = 3;
			this.fileDin66025ControlImport.M2021Plasma = false;
			this.fileDin66025ControlImport.Message = "Warning! This file is not compatible.";
			this.fileDin66025ControlImport.MessageCommand = "";
			this.fileDin66025ControlImport.Name = "fileDin66025ControlImport";
			this.fileDin66025ControlImport.ShowMessage = false;
			this.fileDin66025ControlImport.Size = new System.Drawing.Size(523, 381);
			this.fileDin66025ControlImport.SpeedFactor = new decimal(new int[] { 2, 0, 0, 0 });
			this.fileDin66025ControlImport.TabIndex = 1;
			this.fileDin66025ControlImport.VectorLength = new decimal(new int[] { 2, 0, 0, 65536 });
			this.fileDin66025ControlImport.VectorTool = false;
			this.fileDin66025ControlImport.ViewPointsAsCrosses = false;
			this.fileDin66025ControlImport.ViewProperties = false;
			this.fileDin66025ControlImport.WhenCopingAddZ = false;
			this.fileDin66025ControlImport.WhenCopingAddZHeight = new decimal(new int[] { 2, 0, 0, 0 });
			this.fileDin66025ControlImport.WhenCopingDelSpindleOff = false;
			this.fileDin66025ControlImport.WhenCopyingDelWaitTime = false;
			this.fileDin66025ControlImport.ZPresageChange = false;
			// 
			// fileDin66025Control1
			// 
			this.fileDin66025Control1.AD0Number = 0;
			this.fileDin66025Control1.AD0On = false;
			this.fileDin66025Control1.AD1Number = 0;
			this.fileDin66025Control1.AD1On = false;
			this.fileDin66025Control1.AD2Number = 0;
			this.fileDin66025Control1.AD2On = false;
			this.fileDin66025Control1.ADExpandedType = false;
			this.fileDin66025Control1.ArcCircleVectorLength = true;
			this.fileDin66025Control1.ArcSolution = 0;
			this.fileDin66025Control1.Axis4InGrad = false;
			this.fileDin66025Control1.Character4Axis = 'A';
			this.fileDin66025Control1.Character5Axis = 'B';
			this.fileDin66025Control1.Character6Axis = 'C';
			this.fileDin66025Control1.DecimalPlaces = 3;
			this.fileDin66025Control1.DinM21Time = new decimal(new int[] { 0, 0, 0, 0 });
			this.fileDin66025Control1.DinSpindleAccelerationTime = new decimal(new int[] { 0, 0, 0, 0 });
			this.fileDin66025Control1.G0203Relativ = false;
			this.fileDin66025Control1.G84v6 = false;
			this.fileDin66025Control1.LiftingDistance = new decimal(new int[] { 2, 0, 0, 0 });
			this.fileDin66025Control1.Location = new System.Drawing.Point(3, -23);
			this.fileDin66025Control1.M04 = false;
			this.fileDin66025Control1.M04Input = 3;
			this.fileDin66025Control1.M2021Plasma = false;
			this.fileDin66025Control1.Message = "Warning! This file is not compatible.";
			this.fileDin66025Control1.MessageCommand = "";
			this.fileDin66025Control1.Name = "fileDin66025Control1";
			this.fileDin66025Control1.ShowMessage = false;
			this.fileDin66025Control1.Size = new System.Drawing.Size(523, 381);
			this.fileDin66025Control1.SpeedFactor = new decimal(new int[] { 2, 0, 0, 0 });
			this.fileDin66025Control1.TabIndex = 1;
			this.fileDin66025Control1.VectorLength = new decimal(new int[] { 2, 0, 0, 65536 });
			this.fileDin66025Control1.VectorTool = false;
			this.fileDin66025Control1.ViewPointsAsCrosses = false;
			this.fileDin66025Control1.ViewProperties = false;
			this.fileDin66025Control1.WhenCopingAddZ = false;
			this.fileDin66025Control1.WhenCopingAddZHeight = new decimal(new int[] { 2, 0, 0, 0 });
			this.fileDin66025Control1.WhenCopingDelSpindleOff = false;
			this.fileDin66025Control1.WhenCopyingDelWaitTime = false;
			this.fileDin66025Control1.ZPresageChange = false;
			// 
			// DlgImportDIN66025
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(931, 744);
			this.Controls.Add(this.layoutControl);
			this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DlgImportDIN66025.IconOptions.SvgImage")));
			this.MinimizeBox = false;
			this.Name = "DlgImportDIN66025";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "File properties";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGCode)).EndInit();
			this.ResumeLayout(false);
		}

		private FileDin66025Control fileDin66025Control;
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private DevExpress.XtraEditors.SimpleButton buttonHelp;
		private FileDin66025Control fileDin66025ControlImport;
		private FileDin66025Control fileDin66025Control1;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGCode;
	}
}
