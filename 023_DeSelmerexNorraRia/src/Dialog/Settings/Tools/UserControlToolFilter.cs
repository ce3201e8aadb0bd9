/*
 * A user control holding one radio group that offers three tool filters: all, active and tool
 * changer. The handler wired to selection changes has an empty body, and the control exposes no
 * public members of its own.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools
{
	/// <summary>
	/// Summary description for UserControlToolFilter.
	/// </summary>
	public class UserControlToolFilter : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Item indexes follow the order they are added: 0 all, 1 active, 2 tool changer.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup radioGroupFilter;

		public UserControlToolFilter()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#region Properties
		#endregion

		#region Event Handlers
		private void radioGroupFilter_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region Event Raisers
		#endregion

		#region IDisposable implementation
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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


		#region Designer Code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.radioGroupFilter = new DevExpress.XtraEditors.RadioGroup();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupFilter.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// radioGroupFilter
			// 
			this.radioGroupFilter.Location = new System.Drawing.Point(3, 3);
			this.radioGroupFilter.Name = "radioGroupFilter";
			this.radioGroupFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																													 new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "all"),
																													 new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "active"),
																													 new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "tool changer")});
			this.radioGroupFilter.Size = new System.Drawing.Size(260, 25);
			this.radioGroupFilter.TabIndex = 0;
			this.radioGroupFilter.SelectedIndexChanged += new System.EventHandler(this.radioGroupFilter_SelectedIndexChanged);
			// 
			// UserControlToolFilter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.radioGroupFilter);
			this.Name = "UserControlToolFilter";
			this.Size = new System.Drawing.Size(271, 31);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupFilter.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
