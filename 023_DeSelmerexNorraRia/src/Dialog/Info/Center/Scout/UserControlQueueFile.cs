/*
 * Shows one queued file as a card with a clickable file name, a description, a download status and
 * a processed-versus-repeat counter with a check image. Setting Description, DownloadStatus or
 * FilePath writes straight into the labels. RepeatCount and ProcessedCount are read only when the
 * control is first created. Clicking the file name asks the parent application's document to load
 * the stored full path.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.IO;
using DevExpress.Utils.Frames;

namespace De.Selmerex.NorraRia.Dialog.Info.Center.Scout
{
    public class UserControlQueueFile : XtraUserControl
    {
        #region member
            /// <summary>
            /// Used only by the click handler, to reach the document that opens the file.
            /// </summary>
            private NorraRiaApp myParent;
            private IContainer components;
            private LabelControl labelControlFile;
            private HyperlinkLabelControl hyperlinkLabelControlFile;
            private LabelControl labelControl1;
            private LabelControl labelControlRepeatProcessed;
            private GroupControl groupControl;
            /// <summary>
            /// Holds the full path for loading, while the hyperlink shows only the file name.
            /// </summary>
            private string myFulllpath = "";
            private SeparatorControl separatorControl1;
            private PanelControl panelControlDescription;
            private LabelControl labelControlDescriptionValue;
            private LabelControl labelControl3;
            private PanelControl panelControl1;
            private PanelControl panelControl2;
            private PanelControl panelControlDownloadStatus;
            private LabelControl labelControlDownloadStatusValue;
            private LabelControl labelControlDownloadStatus;
            private PictureEdit pictureEditOK;
        #endregion

            public UserControlQueueFile(NorraRiaApp aParent)
            {
                this.InitializeComponent();
                myParent = aParent;
            }

            protected override void OnCreateControl()
            {
                // The counts are read once here, so set them before the control is shown; later
                // changes do not refresh the label. For example, 3 processed of 3 shows "3/3" with
                // the check image, and 2 of 3 shows "2/3" without it.
                this.labelControlRepeatProcessed.Text = ProcessedCount.ToString() + "/" + RepeatCount.ToString();
                if (ProcessedCount >= RepeatCount)
                { this.pictureEditOK.Visible = true; }
                else
                { this.pictureEditOK.Visible = false; }
                base.OnCreateControl();
            }

            #region properties
                public string Description
                { set { this.labelControlDescriptionValue.Text = value; } }

                public string DownloadStatus
                { set { this.labelControlDownloadStatusValue.Text = value; } }


                public string FilePath
                {
                    set
                    {
                        myFulllpath = value;
                        this.hyperlinkLabelControlFile.Text = Path.GetFileName(value);
                    }
                }

                public int RepeatCount { get; set; }
                public int ProcessedCount { get; set; }
            #endregion

            #region event
                /// <summary>
                /// Loads the stored full path, not the displayed name, into the parent's document.
                /// </summary>
                private void hyperlinkLabelControlFile_Click(object sender, EventArgs e)
                { myParent.Document.Load(myFulllpath, false); }
            #endregion

            #region dispose and initialize
                protected override void Dispose(bool disposing)
                {
                    if (disposing && this.components != null)
                        this.components.Dispose();
                    base.Dispose(disposing);
                }

                /// <summary>
                /// Builds the nested panels inside the group control, and layout stays suspended
                /// until every child is configured.
                /// </summary>
                private void InitializeComponent()
                {
                    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlQueueFile));
                    this.labelControlFile = new DevExpress.XtraEditors.LabelControl();
                    this.hyperlinkLabelControlFile = new DevExpress.XtraEditors.HyperlinkLabelControl();
                    this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
                    this.labelControlRepeatProcessed = new DevExpress.XtraEditors.LabelControl();
                    this.groupControl = new DevExpress.XtraEditors.GroupControl();
                    this.panelControlDownloadStatus = new DevExpress.XtraEditors.PanelControl();
                    this.labelControlDownloadStatusValue = new DevExpress.XtraEditors.LabelControl();
                    this.labelControlDownloadStatus = new DevExpress.XtraEditors.LabelControl();
                    this.panelControlDescription = new DevExpress.XtraEditors.PanelControl();
                    this.labelControlDescriptionValue = new DevExpress.XtraEditors.LabelControl();
                    this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
                    this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
                    this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
                    this.pictureEditOK = new DevExpress.XtraEditors.PictureEdit();
                    this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
                    this.groupControl.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.panelControlDownloadStatus)).BeginInit();
                    this.panelControlDownloadStatus.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.panelControlDescription)).BeginInit();
                    this.panelControlDescription.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
                    this.panelControl1.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
                    this.panelControl2.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.pictureEditOK.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
                    this.SuspendLayout();
                    // 
                    // labelControlFile
                    // 
                    resources.ApplyResources(this.labelControlFile, "labelControlFile");
                    this.labelControlFile.Name = "labelControlFile";
                    // 
                    // hyperlinkLabelControlFile
                    // 
                    resources.ApplyResources(this.hyperlinkLabelControlFile, "hyperlinkLabelControlFile");
                    this.hyperlinkLabelControlFile.Appearance.FontSizeDelta = ((int)(resources.GetObject("hyperlinkLabelControlFile.Appearance.FontSizeDelta")));
                    this.hyperlinkLabelControlFile.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("hyperlinkLabelControlFile.Appearance.FontStyleDelta")));
                    this.hyperlinkLabelControlFile.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("hyperlinkLabelControlFile.Appearance.GradientMode")));
                    this.hyperlinkLabelControlFile.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("hyperlinkLabelControlFile.Appearance.Image")));
                    this.hyperlinkLabelControlFile.AppearanceDisabled.FontSizeDelta = ((int)(resources.GetObject("hyperlinkLabelControlFile.AppearanceDisabled.FontSizeDelta")));
                    this.hyperlinkLabelControlFile.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("hyperlinkLabelControlFile.AppearanceDisabled.FontStyleDelta")));
                    this.hyperlinkLabelControlFile.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("hyperlinkLabelControlFile.AppearanceDisabled.GradientMode")));
                    this.hyperlinkLabelControlFile.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("hyperlinkLabelControlFile.AppearanceDisabled.Image")));
                    this.hyperlinkLabelControlFile.AppearanceHovered.FontSizeDelta = ((int)(resources.GetObject("hyperlinkLabelControlFile.AppearanceHovered.FontSizeDelta")));
                    this.hyperlinkLabelControlFile.AppearanceHovered.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("hyperlinkLabelControlFile.AppearanceHovered.FontStyleDelta")));
                    this.hyperlinkLabelControlFile.AppearanceHovered.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("hyperlinkLabelControlFile.AppearanceHovered.GradientMode")));
                    this.hyperlinkLabelControlFile.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("hyperlinkLabelControlFile.AppearanceHovered.Image")));
                    this.hyperlinkLabelControlFile.AppearancePressed.FontSizeDelta = ((int)(resources.GetObject("hyperlinkLabelControlFile.AppearancePressed.FontSizeDelta")));
                    this.hyperlinkLabelControlFile.AppearancePressed.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("hyperlinkLabelControlFile.AppearancePressed.FontStyleDelta")));
                    this.hyperlinkLabelControlFile.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("hyperlinkLabelControlFile.AppearancePressed.GradientMode")));
                    this.hyperlinkLabelControlFile.AppearancePressed.Image = ((System.Drawing.Image)(resources.GetObject("hyperlinkLabelControlFile.AppearancePressed.Image")));
                    this.hyperlinkLabelControlFile.Cursor = System.Windows.Forms.Cursors.Hand;
                    this.hyperlinkLabelControlFile.Name = "hyperlinkLabelControlFile";
                    this.hyperlinkLabelControlFile.Click += new System.EventHandler(this.hyperlinkLabelControlFile_Click);
                    // 
                    // labelControl1
                    // 
                    resources.ApplyResources(this.labelControl1, "labelControl1");
                    this.labelControl1.Name = "labelControl1";
                    // 
                    // labelControlRepeatProcessed
                    // 
                    resources.ApplyResources(this.labelControlRepeatProcessed, "labelControlRepeatProcessed");
                    this.labelControlRepeatProcessed.Name = "labelControlRepeatProcessed";
                    // 
                    // groupControl
                    // 
                    resources.ApplyResources(this.groupControl, "groupControl");
                    this.groupControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControl.Appearance.BackColor")));
                    this.groupControl.Appearance.FontSizeDelta = ((int)(resources.GetObject("groupControl.Appearance.FontSizeDelta")));
                    this.groupControl.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("groupControl.Appearance.FontStyleDelta")));
                    this.groupControl.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupControl.Appearance.GradientMode")));
                    this.groupControl.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("groupControl.Appearance.Image")));
                    this.groupControl.Appearance.Options.UseBackColor = true;
                    this.groupControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    this.groupControl.Controls.Add(this.panelControlDownloadStatus);
                    this.groupControl.Controls.Add(this.labelControlDownloadStatus);
                    this.groupControl.Controls.Add(this.panelControlDescription);
                    this.groupControl.Controls.Add(this.labelControl3);
                    this.groupControl.Controls.Add(this.panelControl1);
                    this.groupControl.Controls.Add(this.panelControl2);
                    this.groupControl.Controls.Add(this.separatorControl1);
                    this.groupControl.Controls.Add(this.labelControlFile);
                    this.groupControl.Controls.Add(this.labelControl1);
                    this.groupControl.Name = "groupControl";
                    // 
                    // panelControlDownloadStatus
                    // 
                    resources.ApplyResources(this.panelControlDownloadStatus, "panelControlDownloadStatus");
                    this.panelControlDownloadStatus.Controls.Add(this.labelControlDownloadStatusValue);
                    this.panelControlDownloadStatus.Name = "panelControlDownloadStatus";
                    // 
                    // labelControlDownloadStatusValue
                    // 
                    resources.ApplyResources(this.labelControlDownloadStatusValue, "labelControlDownloadStatusValue");
                    this.labelControlDownloadStatusValue.Name = "labelControlDownloadStatusValue";
                    // 
                    // labelControlDownloadStatus
                    // 
                    resources.ApplyResources(this.labelControlDownloadStatus, "labelControlDownloadStatus");
                    this.labelControlDownloadStatus.Name = "labelControlDownloadStatus";
                    // 
                    // panelControlDescription
                    // 
                    resources.ApplyResources(this.panelControlDescription, "panelControlDescription");
                    this.panelControlDescription.Controls.Add(this.labelControlDescriptionValue);
                    this.panelControlDescription.Name = "panelControlDescription";
                    // 
                    // labelControlDescriptionValue
                    // 
                    resources.ApplyResources(this.labelControlDescriptionValue, "labelControlDescriptionValue");
                    this.labelControlDescriptionValue.Name = "labelControlDescriptionValue";
                    // 
                    // labelControl3
                    // 
                    resources.ApplyResources(this.labelControl3, "labelControl3");
                    this.labelControl3.Name = "labelControl3";
                    // 
                    // panelControl1
                    // 
                    resources.ApplyResources(this.panelControl1, "panelControl1");
                    this.panelControl1.Controls.Add(this.hyperlinkLabelControlFile);
                    this.panelControl1.Name = "panelControl1";
                    // 
                    // panelControl2
                    // 
                    resources.ApplyResources(this.panelControl2, "panelControl2");
                    this.panelControl2.Controls.Add(this.pictureEditOK);
                    this.panelControl2.Controls.Add(this.labelControlRepeatProcessed);
                    this.panelControl2.Name = "panelControl2";
                    // 
                    // pictureEditOK
                    // 
                    resources.ApplyResources(this.pictureEditOK, "pictureEditOK");
                    this.pictureEditOK.Cursor = System.Windows.Forms.Cursors.Default;
                    this.pictureEditOK.Name = "pictureEditOK";
                    this.pictureEditOK.Properties.AccessibleDescription = resources.GetString("pictureEditOK.Properties.AccessibleDescription");
                    this.pictureEditOK.Properties.AccessibleName = resources.GetString("pictureEditOK.Properties.AccessibleName");
                    this.pictureEditOK.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditOK.Properties.Appearance.BackColor")));
                    this.pictureEditOK.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("pictureEditOK.Properties.Appearance.FontSizeDelta")));
                    this.pictureEditOK.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("pictureEditOK.Properties.Appearance.FontStyleDelta")));
                    this.pictureEditOK.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pictureEditOK.Properties.Appearance.GradientMode")));
                    this.pictureEditOK.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("pictureEditOK.Properties.Appearance.Image")));
                    this.pictureEditOK.Properties.Appearance.Options.UseBackColor = true;
                    this.pictureEditOK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    this.pictureEditOK.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
                    // 
                    // separatorControl1
                    // 
                    resources.ApplyResources(this.separatorControl1, "separatorControl1");
                    this.separatorControl1.Name = "separatorControl1";
                    // 
                    // UserControlQueueFile
                    // 
                    resources.ApplyResources(this, "$this");
                    this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("UserControlQueueFile.Appearance.BackColor")));
                    this.Appearance.FontSizeDelta = ((int)(resources.GetObject("UserControlQueueFile.Appearance.FontSizeDelta")));
                    this.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("UserControlQueueFile.Appearance.FontStyleDelta")));
                    this.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("UserControlQueueFile.Appearance.GradientMode")));
                    this.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("UserControlQueueFile.Appearance.Image")));
                    this.Appearance.Options.UseBackColor = true;
                    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                    this.Controls.Add(this.groupControl);
                    this.Name = "UserControlQueueFile";
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
                    this.groupControl.ResumeLayout(false);
                    this.groupControl.PerformLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.panelControlDownloadStatus)).EndInit();
                    this.panelControlDownloadStatus.ResumeLayout(false);
                    this.panelControlDownloadStatus.PerformLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.panelControlDescription)).EndInit();
                    this.panelControlDescription.ResumeLayout(false);
                    this.panelControlDescription.PerformLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
                    this.panelControl1.ResumeLayout(false);
                    this.panelControl1.PerformLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
                    this.panelControl2.ResumeLayout(false);
                    this.panelControl2.PerformLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.pictureEditOK.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
                    this.ResumeLayout(false);
                }
            #endregion
    }
}
