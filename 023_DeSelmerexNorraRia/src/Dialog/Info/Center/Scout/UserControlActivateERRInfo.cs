/*
 * Shows a static, non-interactive panel made of two bordered note panels and a borderless image
 * panel. Their text, placement, colours and images all come from the control's resource file. The
 * constructor only runs InitializeComponent, and no member changes the display afterwards.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Frames;

namespace De.Selmerex.NorraRia.Dialog.Info.Center.Scout
{
    public class UserControlActivateERRInfo : UserControl
    {
        #region member
            private IContainer components;
            private NotePanel notePanel1;
            private NotePanel notePanel11;
            private DevExpress.XtraEditors.PanelControl panelControl19;
        #endregion

            public UserControlActivateERRInfo()
            {
                this.InitializeComponent();
            }

            #region dispose and intialize
                /// <summary> 
                /// Clean up any resources being used.
                /// </summary>
                /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
                protected override void Dispose(bool disposing)
                {
                    if (disposing && this.components != null)
                        this.components.Dispose();
                    base.Dispose(disposing);
                }

                /// <summary>
                /// Layout is suspended and the image panel is put into init mode first, so the
                /// resource values are applied in one pass when EndInit and ResumeLayout run at the
                /// end.
                /// </summary>
                private void InitializeComponent()
                {
                    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlActivateERRInfo));
                    this.notePanel1 = new DevExpress.Utils.Frames.NotePanel();
                    this.notePanel11 = new DevExpress.Utils.Frames.NotePanel();
                    this.panelControl19 = new DevExpress.XtraEditors.PanelControl();
                    ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).BeginInit();
                    this.SuspendLayout();
                    // 
                    // notePanel1
                    // 
                    resources.ApplyResources(this.notePanel1, "notePanel1");
                    this.notePanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                    this.notePanel1.ForeColor = System.Drawing.Color.Black;
                    this.notePanel1.Name = "notePanel1";
                    this.notePanel1.TabStop = false;
                    // 
                    // notePanel11
                    // 
                    resources.ApplyResources(this.notePanel11, "notePanel11");
                    this.notePanel11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                    this.notePanel11.ForeColor = System.Drawing.Color.Black;
                    this.notePanel11.Name = "notePanel11";
                    this.notePanel11.TabStop = false;
                    // 
                    // panelControl19
                    // 
                    resources.ApplyResources(this.panelControl19, "panelControl19");
                    this.panelControl19.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl19.Appearance.BackColor")));
                    this.panelControl19.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControl19.Appearance.FontSizeDelta")));
                    this.panelControl19.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControl19.Appearance.FontStyleDelta")));
                    this.panelControl19.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl19.Appearance.GradientMode")));
                    this.panelControl19.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl19.Appearance.Image")));
                    this.panelControl19.Appearance.Options.UseBackColor = true;
                    this.panelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    this.panelControl19.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControl19.ContentImage")));
                    this.panelControl19.Name = "panelControl19";
                    // 
                    // UserControlActivateERRInfo
                    // 
                    resources.ApplyResources(this, "$this");
                    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                    this.Controls.Add(this.notePanel1);
                    this.Controls.Add(this.notePanel11);
                    this.Controls.Add(this.panelControl19);
                    this.Name = "UserControlActivateERRInfo";
                    ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).EndInit();
                    this.ResumeLayout(false);
                }
            #endregion
    }
}
