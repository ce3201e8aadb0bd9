namespace De.Selmerex.SMC5D.Dialogs.Settings
{
  partial class EmergencyStopControl
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose( bool disposing)
    {
      if ( disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose( disposing);
    }

    private void InitializeComponent()
    {
      this.labelControlInputNumber = new DevExpress.XtraEditors.CheckEdit();
      this.simpleButtonInput = new DevExpress.XtraEditors.SimpleButton();
      this.textEditInput1 = new DevExpress.XtraEditors.TextEdit();
      this.checkEditX = new DevExpress.XtraEditors.CheckEdit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInputNumber.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditX.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelControlInputNumber
      // 
      this.labelControlInputNumber.Location = new System.Drawing.Point( 5, 3);
      this.labelControlInputNumber.Name = "labelControlInputNumber";
      this.labelControlInputNumber.Properties.Caption = "1.";
      this.labelControlInputNumber.Size = new System.Drawing.Size( 35, 19);
      this.labelControlInputNumber.TabIndex = 64;
      this.labelControlInputNumber.CheckedChanged += new System.EventHandler( this.labelControlInputNumber_CheckedChanged);
      // 
      // simpleButtonInput
      // 
      this.simpleButtonInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.simpleButtonInput.Location = new System.Drawing.Point( 345, 1);
      this.simpleButtonInput.Name = "simpleButtonInput";
      this.simpleButtonInput.Size = new System.Drawing.Size( 25, 23);
      this.simpleButtonInput.TabIndex = 65;
      this.simpleButtonInput.Text = "...";
      this.simpleButtonInput.Click += new System.EventHandler( this.simpleButtonInput_Click);
      // 
      // textEditInput1
      // 
      this.textEditInput1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.textEditInput1.Location = new System.Drawing.Point( 43, 3);
      this.textEditInput1.Name = "textEditInput1";
      this.textEditInput1.Properties.ReadOnly = true;
      this.textEditInput1.Size = new System.Drawing.Size( 296, 20);
      this.textEditInput1.TabIndex = 66;
      // 
      // checkEditX
      // 
      this.checkEditX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.checkEditX.Location = new System.Drawing.Point( 375, 3);
      this.checkEditX.Name = "checkEditX";
      this.checkEditX.Properties.Caption = "";
      this.checkEditX.Size = new System.Drawing.Size( 15, 19);
      this.checkEditX.TabIndex = 68;
      this.checkEditX.CheckedChanged += new System.EventHandler( this.checkEditX_CheckedChanged);
      // 
      // EmergencyStopControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add( this.checkEditX);
      this.Controls.Add( this.labelControlInputNumber);
      this.Controls.Add( this.simpleButtonInput);
      this.Controls.Add( this.textEditInput1);
      this.Name = "EmergencyStopControl";
      this.Size = new System.Drawing.Size( 396, 26);
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInputNumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditX.Properties)).EndInit();
      this.ResumeLayout( false);
    }

    private DevExpress.XtraEditors.CheckEdit labelControlInputNumber;
    private DevExpress.XtraEditors.SimpleButton simpleButtonInput;
    private DevExpress.XtraEditors.TextEdit textEditInput1;
    private DevExpress.XtraEditors.CheckEdit checkEditX;
  }
}
