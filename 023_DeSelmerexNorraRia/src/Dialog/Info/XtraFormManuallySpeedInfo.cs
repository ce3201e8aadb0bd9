/*
 * Shows a borderless, topmost form listing the manual speed of each axis that is switched on, and
 * closes it two seconds after its control is created. The constructor fills the value labels once
 * from the application's settings and speed getters, and they are not refreshed while the form is
 * shown.
 */
using System; 
using DevExpress.XtraEditors;
using System.Windows.Forms;
using De.Selmerex.NorraRia;

namespace De.Selmerex.NorraRia.Dialog.Info
{
	/// <summary>
	/// Summary description for XtraFormManuallySpeedInfo.
	/// </summary>
	public class XtraFormManuallySpeedInfo : DevExpress.XtraEditors.XtraForm
	{
		private NorraRiaApp myParent;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer timer;
		private DevExpress.XtraEditors.LabelControl labelControlSpeedValue;
		private DevExpress.XtraEditors.LabelControl labelControlSpeedTitel;
		private DevExpress.XtraEditors.LabelControl labelControlSpeedValue3;
		private DevExpress.XtraEditors.LabelControl labelControlSpeedValue4;
		private DevExpress.XtraEditors.LabelControl labelControlSpeedValue2;

		public XtraFormManuallySpeedInfo( NorraRiaApp aParent)
		{
			myParent = aParent;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
	 

			InitText();
		}
		private void InitText()
		{
			// Enabled axes take label slots from top to bottom. For example, with X off and Z and
			// A on, the first label reads "Z= …", the second "A= …", and the last two stay empty.
			// Four labels for four checks keep the index within 0 to 3. AxisX alone decides
			// whether the XY line appears.
			LabelControl[] theLabels = { labelControlSpeedValue, labelControlSpeedValue2, labelControlSpeedValue3, labelControlSpeedValue4 };
			byte theIndex = 0;
			if ( myParent.Document.Settings.SMC.AxisX.On )
				theLabels[theIndex++].Text = "XY= " + myParent.GetSpeedXY();
			if ( myParent.Document.Settings.SMC.AxisZ.On )
				theLabels[theIndex++].Text = "Z= " + myParent.GetSpeedZ();
			if ( myParent.Document.Settings.SMC.AxisA.On )
				theLabels[theIndex++].Text = "A= " + myParent.GetSpeedA();
			if ( myParent.Document.Settings.SMC.AxisB.On )
				theLabels[theIndex++].Text = "B= " + myParent.GetSpeedB();
		}

		protected override void OnCreateControl()
		{
			// The 2000 ms interval comes from InitializeComponent, so the countdown starts when
			// the control is created rather than in the constructor.
			timer.Start();
			base.OnCreateControl();
		}
		private void TimerTick(object sender, System.EventArgs e)
		{
			// Stopped before closing so the tick cannot fire a second time.
			timer.Stop();

			Close();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.labelControlSpeedValue = new DevExpress.XtraEditors.LabelControl();
			this.labelControlSpeedTitel = new DevExpress.XtraEditors.LabelControl();
			this.labelControlSpeedValue3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControlSpeedValue4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControlSpeedValue2 = new DevExpress.XtraEditors.LabelControl();
			this.SuspendLayout();
			//
			// timer
			//
			this.timer.Interval = 2000;
			this.timer.Tick += new System.EventHandler(this.TimerTick);
			//
			// labelControlSpeedValue
			//
			this.labelControlSpeedValue.Appearance.Font = new System.Drawing.Font("Tahoma", 40.25F);
			this.labelControlSpeedValue.Location = new System.Drawing.Point(12, 96);
			this.labelControlSpeedValue.Name = "labelControlSpeedValue";
			this.labelControlSpeedValue.Size = new System.Drawing.Size(0, 65);
			this.labelControlSpeedValue.TabIndex = 32;
			//
			// labelControlSpeedTitel
			//
			this.labelControlSpeedTitel.Appearance.Font = new System.Drawing.Font("Tahoma", 40.25F);
			this.labelControlSpeedTitel.Location = new System.Drawing.Point(12, 25);
			this.labelControlSpeedTitel.Name = "labelControlSpeedTitel";
			this.labelControlSpeedTitel.Size = new System.Drawing.Size(609, 65);
			this.labelControlSpeedTitel.TabIndex = 33;
			this.labelControlSpeedTitel.Text = "Manuelle Geschwindigkeit";
			//
			// labelControlSpeedValue3
			//
			this.labelControlSpeedValue3.Appearance.Font = new System.Drawing.Font("Tahoma", 40.25F);
			this.labelControlSpeedValue3.Location = new System.Drawing.Point(12, 238);
			this.labelControlSpeedValue3.Name = "labelControlSpeedValue3";
			this.labelControlSpeedValue3.Size = new System.Drawing.Size(0, 65);
			this.labelControlSpeedValue3.TabIndex = 35;
			//
			// labelControlSpeedValue4
			//
			this.labelControlSpeedValue4.Appearance.Font = new System.Drawing.Font("Tahoma", 40.25F);
			this.labelControlSpeedValue4.Location = new System.Drawing.Point(12, 309);
			this.labelControlSpeedValue4.Name = "labelControlSpeedValue4";
			this.labelControlSpeedValue4.Size = new System.Drawing.Size(0, 65);
			this.labelControlSpeedValue4.TabIndex = 36;
			//
			// labelControlSpeedValue2
			//
			this.labelControlSpeedValue2.Appearance.Font = new System.Drawing.Font("Tahoma", 40.25F);
			this.labelControlSpeedValue2.Location = new System.Drawing.Point(12, 167);
			this.labelControlSpeedValue2.Name = "labelControlSpeedValue2";
			this.labelControlSpeedValue2.Size = new System.Drawing.Size(0, 65);
			this.labelControlSpeedValue2.TabIndex = 34;
			//
			// XtraFormManuallySpeedInfo
			//
			this.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(678, 410);
			this.ControlBox = false;
			this.Controls.Add(this.labelControlSpeedValue4);
			this.Controls.Add(this.labelControlSpeedValue3);
			this.Controls.Add(this.labelControlSpeedValue2);
			this.Controls.Add(this.labelControlSpeedTitel);
			this.Controls.Add(this.labelControlSpeedValue);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "XtraFormManuallySpeedInfo";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Information";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
