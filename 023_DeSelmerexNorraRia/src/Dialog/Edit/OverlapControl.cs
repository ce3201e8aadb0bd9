/*
 * Edits an overlap setting for a milling path: a check box turns it on, a three-item radio group
 * picks how the overlap is measured, and a spin editor holds a whole length from 1 to 60 that only
 * the third item uses. Callers read and write the setting through the three properties, and the
 * two handlers keep the dependent editors enabled to match. The layout admin comes from Init and
 * is released only by DisposeLayoutControlAdmin.
 */
using De.Selmerex.Layout;
using De.Selmerex.Utility;


namespace De.Selmerex.NorraRia.Dialog.Edit
{
	/// <summary>
	/// Summary description for OverlapControl.
	/// </summary>
	public class OverlapControl : DevExpress.XtraEditors.XtraUserControl
	{
		#region Members

		private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin = null;

		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.CheckEdit checkBoxIntersectOn;
		private DevExpress.XtraEditors.SpinEdit spinEditIntersectMM;
		private DevExpress.XtraEditors.RadioGroup radioGroupIntersect;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOverlapMillingPathOn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLength;

		#endregion


		#region C'tors

		public OverlapControl()
		{
			InitializeComponent();

			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(radioGroupIntersect.Controls);
		}


		#endregion


		#region Properties

        public void Init( NorraRiaApp aParent )
        {
            LayoutAdmin layoutAdmin = new LayoutAdmin();
            // Obtains the admin for this control's layout under a fixed key, with null as the
            // second argument.
            myLayoutControlAdmin = layoutAdmin.Get( layoutControl, null, aParent, "RadiusCorrection-OverlapControl" );
            myLayoutControlAdmin.Init();
        }

        /// <summary>
        /// Nulling the field lets this run twice and lets Dispose skip it.
        /// </summary>
        public void DisposeLayoutControlAdmin()
        {
            if(myLayoutControlAdmin != null)
            {
                myLayoutControlAdmin.Dispose();
                myLayoutControlAdmin = null;
            }
        }


		public bool Intersect
		{
			get
			{
				return checkBoxIntersectOn.Checked;
			}
			set
			{
				checkBoxIntersectOn.Checked = value;
				// Only the radio group follows the flag here; the length editor keeps its state.
				radioGroupIntersect.Enabled = value;
			}
		}
		

		public int IntersectType
		{
			get
			{
				return radioGroupIntersect.SelectedIndex;
			}
			set
			{
				radioGroupIntersect.SelectedIndex = value;
				// Index 0 or 1 disables the length editor and 2 enables it; any other value leaves
				// it unchanged.
				if(value == 0)
				{
					spinEditIntersectMM.Enabled = false;
				}
				if(value == 1)
				{
					spinEditIntersectMM.Enabled = false;
				}
				if(value == 2)
				{
					spinEditIntersectMM.Enabled = true;
				}
			}
		}


		public int IntersectValue
		{
			get
			{
				// EditValue holds a boxed decimal, so it is unboxed first and any fraction is cut
				// off.
				return (int)(decimal)spinEditIntersectMM.EditValue;
			}
			set
			{
				spinEditIntersectMM.EditValue = (decimal)value;
			}
		}
		

		#endregion


		#region Event Handler	

		private void checkBoxIntersectOn_CheckedChanged(object sender, System.EventArgs e)
		{
			radioGroupIntersect.Enabled = checkBoxIntersectOn.Checked;
			// The length item is enabled only when overlap is on and the third item is selected,
			// so checked with index 1 leaves it disabled.
			if(radioGroupIntersect.SelectedIndex == 2)
			{
				layoutControlItemLength.Enabled = checkBoxIntersectOn.Checked;
			}
			else
			{
				layoutControlItemLength.Enabled = false;
			}
		}



		private void radioGroupIntersect_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(radioGroupIntersect.SelectedIndex == 2)
			{
				spinEditIntersectMM.Enabled = true;
			}
			else
			{
				spinEditIntersectMM.Enabled = false;
			}
		}

		#endregion


		#region Clean Up

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		
		private void InitializeComponent()
		{
			this.checkBoxIntersectOn = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.spinEditIntersectMM = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroupIntersect = new DevExpress.XtraEditors.RadioGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOverlapMillingPathOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLength = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIntersectOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditIntersectMM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupIntersect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverlapMillingPathOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLength)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxIntersectOn
            // 
            this.checkBoxIntersectOn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxIntersectOn.Location = new System.Drawing.Point(12, 12);
            this.checkBoxIntersectOn.Name = "checkBoxIntersectOn";
            this.checkBoxIntersectOn.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxIntersectOn.Properties.Appearance.Options.UseBackColor = true;
            this.checkBoxIntersectOn.Properties.Caption = "Overlap of milling path";
            this.checkBoxIntersectOn.Size = new System.Drawing.Size(484, 19);
            this.checkBoxIntersectOn.StyleController = this.layoutControl;
            this.checkBoxIntersectOn.TabIndex = 10;
            this.checkBoxIntersectOn.CheckedChanged += new System.EventHandler(this.checkBoxIntersectOn_CheckedChanged);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.spinEditIntersectMM);
            this.layoutControl.Controls.Add(this.radioGroupIntersect);
            this.layoutControl.Controls.Add(this.checkBoxIntersectOn);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(508, 161);
            this.layoutControl.TabIndex = 21;
            this.layoutControl.Text = "layoutControl1";
            // 
            // spinEditIntersectMM
            // 
            this.spinEditIntersectMM.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditIntersectMM.Location = new System.Drawing.Point(110, 94);
            this.spinEditIntersectMM.Name = "spinEditIntersectMM";
            this.spinEditIntersectMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditIntersectMM.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditIntersectMM.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEditIntersectMM.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditIntersectMM.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditIntersectMM.Size = new System.Drawing.Size(386, 20);
            this.spinEditIntersectMM.StyleController = this.layoutControl;
            this.spinEditIntersectMM.TabIndex = 19;
            // 
            // radioGroupIntersect
            // 
            this.radioGroupIntersect.AutoSizeInLayoutControl = true;
            this.radioGroupIntersect.Location = new System.Drawing.Point(12, 35);
            this.radioGroupIntersect.Name = "radioGroupIntersect";
            this.radioGroupIntersect.Properties.Columns = 1;
            this.radioGroupIntersect.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "by tool radius"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "by tool diameter"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "by length in millimeters")});
            this.radioGroupIntersect.Size = new System.Drawing.Size(484, 55);
            this.radioGroupIntersect.StyleController = this.layoutControl;
            this.radioGroupIntersect.TabIndex = 20;
            this.radioGroupIntersect.SelectedIndexChanged += new System.EventHandler(this.radioGroupIntersect_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOverlapMillingPathOn,
            this.layoutControlItemType,
            this.layoutControlItemLength});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(508, 161);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemOverlapMillingPathOn
            // 
            this.layoutControlItemOverlapMillingPathOn.Control = this.checkBoxIntersectOn;
            this.layoutControlItemOverlapMillingPathOn.CustomizationFormText = "[Overlap Of Milling Path On/Off]";
            this.layoutControlItemOverlapMillingPathOn.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemOverlapMillingPathOn.Name = "layoutControlItemOverlapMillingPathOn";
            this.layoutControlItemOverlapMillingPathOn.Size = new System.Drawing.Size(488, 23);
            this.layoutControlItemOverlapMillingPathOn.Text = "Overlap of milling path";
            this.layoutControlItemOverlapMillingPathOn.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOverlapMillingPathOn.TextVisible = false;
            // 
            // layoutControlItemType
            // 
            this.layoutControlItemType.Control = this.radioGroupIntersect;
            this.layoutControlItemType.CustomizationFormText = "[Type Of Overlap]";
            this.layoutControlItemType.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemType.Name = "layoutControlItemType";
            this.layoutControlItemType.Size = new System.Drawing.Size(488, 59);
            this.layoutControlItemType.Text = "Type of overlap";
            this.layoutControlItemType.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemType.TextVisible = false;
            // 
            // layoutControlItemLength
            // 
            this.layoutControlItemLength.Control = this.spinEditIntersectMM;
            this.layoutControlItemLength.CustomizationFormText = "[Length In Millimeters]";
            this.layoutControlItemLength.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItemLength.Name = "layoutControlItemLength";
            this.layoutControlItemLength.Size = new System.Drawing.Size(488, 59);
            this.layoutControlItemLength.Text = "Length in millimeters";
            this.layoutControlItemLength.TextSize = new System.Drawing.Size(94, 13);
            // 
            // OverlapControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "OverlapControl";
            this.Size = new System.Drawing.Size(508, 161);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIntersectOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditIntersectMM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupIntersect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverlapMillingPathOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLength)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
