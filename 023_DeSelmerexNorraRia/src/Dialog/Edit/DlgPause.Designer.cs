namespace De.Selmerex.NorraRia.Dialog.Edit
{
	partial class DlgPause
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && ( components != null ))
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgPause));
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.radioGroup = new DevExpress.XtraEditors.RadioGroup();
			this.buttonDel = new DevExpress.XtraEditors.SimpleButton();
			this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
			this.spinEditPausePosition = new DevExpress.XtraEditors.SpinEdit();
			this.buttonSet = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonPositionFromList = new DevExpress.XtraEditors.SimpleButton();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupParameters = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemPosition = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSetTheSavedPause = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSetPause = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemSelectGroup = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.timer = new System.Windows.Forms.Timer(this.components);
			( (System.ComponentModel.ISupportInitialize)( this.layoutControl ) ).BeginInit();
			this.layoutControl.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.radioGroup.Properties ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.spinEditPausePosition.Properties ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.Root ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlGroupParameters ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlItemPosition ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlItemSetTheSavedPause ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlItemSetPause ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlItemDelete ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlGroupGroup ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlItemSelectGroup ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlItemOK ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlItemHelp ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.emptySpaceItem1 ) ).BeginInit();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
			this.buttonOK.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.buttonOK.ImageOptions.SvgImage = ( (DevExpress.Utils.Svg.SvgImage)( resources.GetObject("buttonOK.ImageOptions.SvgImage") ) );
			this.buttonOK.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
			this.buttonOK.ImageOptions.SvgImageSize = new System.Drawing.Size(38, 24);
			this.buttonOK.Location = new System.Drawing.Point(12, 158);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(486, 30);
			this.buttonOK.StyleController = this.layoutControl;
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.radioGroup);
			this.layoutControl.Controls.Add(this.buttonDel);
			this.layoutControl.Controls.Add(this.buttonHelp);
			this.layoutControl.Controls.Add(this.spinEditPausePosition);
			this.layoutControl.Controls.Add(this.buttonOK);
			this.layoutControl.Controls.Add(this.buttonSet);
			this.layoutControl.Controls.Add(this.simpleButtonPositionFromList);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(691, 200);
			this.layoutControl.TabIndex = 14;
			this.layoutControl.Text = "layoutControl1";
			// 
			// radioGroup
			// 
			this.radioGroup.AutoSizeInLayoutControl = true;
			this.radioGroup.Location = new System.Drawing.Point(514, 42);
			this.radioGroup.Name = "radioGroup";
			this.radioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioGroup.Properties.Columns = 1;
			this.radioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Vectors"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Drill points")});
			this.radioGroup.Size = new System.Drawing.Size(153, 38);
			this.radioGroup.StyleController = this.layoutControl;
			this.radioGroup.TabIndex = 0;
			this.radioGroup.SelectedIndexChanged += new System.EventHandler(this.radioGroup_SelectedIndexChanged);
			// 
			// buttonDel
			// 
			this.buttonDel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonDel.Location = new System.Drawing.Point(320, 68);
			this.buttonDel.Name = "buttonDel";
			this.buttonDel.Size = new System.Drawing.Size(166, 22);
			this.buttonDel.StyleController = this.layoutControl;
			this.buttonDel.TabIndex = 5;
			this.buttonDel.Text = "Delete";
			this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
			// 
			// buttonHelp
			// 
			this.buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonHelp.Location = new System.Drawing.Point(502, 158);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(177, 22);
			this.buttonHelp.StyleController = this.layoutControl;
			this.buttonHelp.TabIndex = 8;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// spinEditPausePosition
			// 
			this.spinEditPausePosition.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditPausePosition.Location = new System.Drawing.Point(65, 42);
			this.spinEditPausePosition.Name = "spinEditPausePosition";
			this.spinEditPausePosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditPausePosition.Properties.MaskSettings.Set("mask", "n0");
			this.spinEditPausePosition.Properties.MaxValue = new decimal(new int[] {
            -1486618624,
            232830643,
            0,
            0});
			this.spinEditPausePosition.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditPausePosition.Size = new System.Drawing.Size(251, 20);
			this.spinEditPausePosition.StyleController = this.layoutControl;
			this.spinEditPausePosition.TabIndex = 12;
			// 
			// buttonSet
			// 
			this.buttonSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonSet.Location = new System.Drawing.Point(24, 68);
			this.buttonSet.Name = "buttonSet";
			this.buttonSet.Size = new System.Drawing.Size(292, 22);
			this.buttonSet.StyleController = this.layoutControl;
			this.buttonSet.TabIndex = 4;
			this.buttonSet.Text = "Set this position as start position";
			this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
			// 
			// simpleButtonPositionFromList
			// 
			this.simpleButtonPositionFromList.Location = new System.Drawing.Point(320, 42);
			this.simpleButtonPositionFromList.Name = "simpleButtonPositionFromList";
			this.simpleButtonPositionFromList.Size = new System.Drawing.Size(166, 22);
			this.simpleButtonPositionFromList.StyleController = this.layoutControl;
			this.simpleButtonPositionFromList.TabIndex = 11;
			this.simpleButtonPositionFromList.Text = "Get position from the list";
			this.simpleButtonPositionFromList.Click += new System.EventHandler(this.simpleButtonPositionFromList_Click);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupParameters,
            this.layoutControlGroupGroup,
            this.layoutControlItemOK,
            this.layoutControlItemHelp,
            this.emptySpaceItem1});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(691, 200);
			this.Root.TextVisible = false;
			// 
			// layoutControlGroupParameters
			// 
			this.layoutControlGroupParameters.CustomizationFormText = "[Group Parameters]";
			this.layoutControlGroupParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPosition,
            this.layoutControlItemSetTheSavedPause,
            this.layoutControlItemSetPause,
            this.layoutControlItemDelete});
			this.layoutControlGroupParameters.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupParameters.Name = "layoutControlGroupParameters";
			this.layoutControlGroupParameters.Size = new System.Drawing.Size(490, 94);
			this.layoutControlGroupParameters.Text = "Parameters";
			// 
			// layoutControlItemPosition
			// 
			this.layoutControlItemPosition.Control = this.spinEditPausePosition;
			this.layoutControlItemPosition.CustomizationFormText = "[Position]";
			this.layoutControlItemPosition.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemPosition.Name = "layoutControlItemPosition";
			this.layoutControlItemPosition.Size = new System.Drawing.Size(296, 26);
			this.layoutControlItemPosition.Text = "Position";
			this.layoutControlItemPosition.TextSize = new System.Drawing.Size(37, 13);
			// 
			// layoutControlItemSetTheSavedPause
			// 
			this.layoutControlItemSetTheSavedPause.Control = this.simpleButtonPositionFromList;
			this.layoutControlItemSetTheSavedPause.CustomizationFormText = "[Set The Saved Pause]";
			this.layoutControlItemSetTheSavedPause.Location = new System.Drawing.Point(296, 0);
			this.layoutControlItemSetTheSavedPause.Name = "layoutControlItemSetTheSavedPause";
			this.layoutControlItemSetTheSavedPause.Size = new System.Drawing.Size(170, 26);
			this.layoutControlItemSetTheSavedPause.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemSetTheSavedPause.TextVisible = false;
			// 
			// layoutControlItemSetPause
			// 
			this.layoutControlItemSetPause.Control = this.buttonSet;
			this.layoutControlItemSetPause.CustomizationFormText = "[Set This Position As Start Position]";
			this.layoutControlItemSetPause.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItemSetPause.Name = "layoutControlItemSetPause";
			this.layoutControlItemSetPause.Size = new System.Drawing.Size(296, 26);
			this.layoutControlItemSetPause.Text = "Set This Position As Start Position";
			this.layoutControlItemSetPause.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemSetPause.TextVisible = false;
			// 
			// layoutControlItemDelete
			// 
			this.layoutControlItemDelete.Control = this.buttonDel;
			this.layoutControlItemDelete.CustomizationFormText = "[Delete Button]";
			this.layoutControlItemDelete.Location = new System.Drawing.Point(296, 26);
			this.layoutControlItemDelete.Name = "layoutControlItemDelete";
			this.layoutControlItemDelete.Size = new System.Drawing.Size(170, 26);
			this.layoutControlItemDelete.Text = "Delete";
			this.layoutControlItemDelete.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemDelete.TextVisible = false;
			// 
			// layoutControlGroupGroup
			// 
			this.layoutControlGroupGroup.CustomizationFormText = "[Group]";
			this.layoutControlGroupGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSelectGroup});
			this.layoutControlGroupGroup.Location = new System.Drawing.Point(490, 0);
			this.layoutControlGroupGroup.Name = "layoutControlGroupGroup";
			this.layoutControlGroupGroup.Size = new System.Drawing.Size(181, 94);
			this.layoutControlGroupGroup.Text = "Group";
			// 
			// layoutControlItemSelectGroup
			// 
			this.layoutControlItemSelectGroup.Control = this.radioGroup;
			this.layoutControlItemSelectGroup.CustomizationFormText = "[Select Group]";
			this.layoutControlItemSelectGroup.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemSelectGroup.Name = "layoutControlItemSelectGroup";
			this.layoutControlItemSelectGroup.Size = new System.Drawing.Size(157, 52);
			this.layoutControlItemSelectGroup.Text = "Select group";
			this.layoutControlItemSelectGroup.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemSelectGroup.TextVisible = false;
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.buttonOK;
			this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
			this.layoutControlItemOK.Location = new System.Drawing.Point(0, 146);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(490, 34);
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOK.TextVisible = false;
			// 
			// layoutControlItemHelp
			// 
			this.layoutControlItemHelp.Control = this.buttonHelp;
			this.layoutControlItemHelp.CustomizationFormText = "[Help Button]";
			this.layoutControlItemHelp.Location = new System.Drawing.Point(490, 146);
			this.layoutControlItemHelp.Name = "layoutControlItemHelp";
			this.layoutControlItemHelp.Size = new System.Drawing.Size(181, 34);
			this.layoutControlItemHelp.Text = "Help";
			this.layoutControlItemHelp.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemHelp.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 94);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(671, 52);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// timer
			// 
			this.timer.Enabled = true;
			this.timer.Interval = 200;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// DlgPause
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(691, 200);
			this.Controls.Add(this.layoutControl);
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "DlgPause";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Pause";
			( (System.ComponentModel.ISupportInitialize)( this.layoutControl ) ).EndInit();
			this.layoutControl.ResumeLayout(false);
			( (System.ComponentModel.ISupportInitialize)( this.radioGroup.Properties ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.spinEditPausePosition.Properties ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.Root ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlGroupParameters ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlItemPosition ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlItemSetTheSavedPause ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlItemSetPause ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlItemDelete ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlGroupGroup ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlItemSelectGroup ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlItemOK ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.layoutControlItemHelp ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.emptySpaceItem1 ) ).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
