/*
 * Shows a Yes/No warning built on a DevExpress layout. InitializeComponent creates the HTML label
 * and both buttons, then the constructor hands the layout to a layout admin and makes the label
 * wrap. Each button only closes the form, and the form's result comes from that button's
 * DialogResult.
 */
namespace De.Selmerex.NorraRia.Dialog.Settings.Tools
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using De.Selmerex.Layout;
    using DevExpress.Utils;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;

    public class DlgWarningSaveToollength : XtraForm
    {
        private LayoutControlAdmin myLayoutControlAdmin;
        private IContainer components;
        private SimpleButton buttonOK;
        private SimpleButton simpleButtonAbort;
        private LayoutControl layoutControl;
        private LabelControl labelControlInfo;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItemInfo;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItemOK;
        private LayoutControlItem layoutControlItemAbort;
        private EmptySpaceItem emptySpaceItem2;

        public DlgWarningSaveToollength(NorraRiaApp aParent)
          : base()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because it needs the layoutControl created
            // there.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgWarningSaveToollength");
            myLayoutControlAdmin.Init();
            // With word wrap and vertical auto-size, long warning text makes the label taller
            // instead of wider.
            labelControlInfo.AllowHtmlString = true;
            labelControlInfo.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelControlInfo.Appearance.Options.UseTextOptions = true;
            labelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Close is enough here, because this button's DialogResult of Yes becomes the form's
            // result.
            Close();
        }

        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            // The No result comes from this button's DialogResult, so no result is set here.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components is not assigned in InitializeComponent, so it can be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DlgWarningSaveToollength));
            buttonOK = new SimpleButton();
            simpleButtonAbort = new SimpleButton();
            layoutControl = new LayoutControl();
            Root = new LayoutControlGroup();
            labelControlInfo = new LabelControl();
            layoutControlItemInfo = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItemOK = new LayoutControlItem();
            layoutControlItemAbort = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            ((ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItemInfo).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItemOK).BeginInit();
            ((ISupportInitialize)layoutControlItemAbort).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            SuspendLayout();
            //
            // buttonOK
            //
            buttonOK.DialogResult = DialogResult.Yes;
            buttonOK.ImeMode = ImeMode.NoControl;
            buttonOK.Location = new Point(12, 96);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(279, 22);
            buttonOK.StyleController = layoutControl;
            buttonOK.TabIndex = 3;
            buttonOK.Text = "Yes";
            buttonOK.Click += new EventHandler(buttonOK_Click);
            //
            // simpleButtonAbort
            //
            simpleButtonAbort.DialogResult = DialogResult.No;
            simpleButtonAbort.ImeMode = ImeMode.NoControl;
            simpleButtonAbort.Location = new Point(295, 96);
            simpleButtonAbort.Name = "simpleButtonAbort";
            simpleButtonAbort.Size = new Size(281, 22);
            simpleButtonAbort.StyleController = layoutControl;
            simpleButtonAbort.TabIndex = 2;
            simpleButtonAbort.Text = "No";
            simpleButtonAbort.Click += new EventHandler(simpleButtonAbort_Click);
            //
            // layoutControl
            //
            layoutControl.Controls.Add(simpleButtonAbort);
            layoutControl.Controls.Add(labelControlInfo);
            layoutControl.Controls.Add(buttonOK);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = Root;
            layoutControl.Size = new Size(613, 147);
            layoutControl.TabIndex = 4;
            layoutControl.Text = "layoutControl1";
            //
            // Root
            //
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItemInfo, emptySpaceItem1, layoutControlItemOK, layoutControlItemAbort, emptySpaceItem2 });
            Root.Name = "Root";
            Root.Size = new Size(1156, 130);
            Root.TextVisible = false;
            //
            // labelControlInfo
            //
            labelControlInfo.AllowHtmlString = true;
            labelControlInfo.ImageAlignToText = ImageAlignToText.LeftCenter;
            labelControlInfo.ImageOptions.SvgImage = (SvgImage)resources.GetObject("labelControlInfo.ImageOptions.SvgImage");
            labelControlInfo.ImageOptions.SvgImageSize = new Size(42, 42);
            labelControlInfo.Location = new Point(12, 12);
            labelControlInfo.Name = "labelControlInfo";
            labelControlInfo.Size = new Size(1132, 46);
            labelControlInfo.StyleController = layoutControl;
            labelControlInfo.TabIndex = 4;
            labelControlInfo.Text = resources.GetString("labelControlInfo.Text");
            //
            // layoutControlItemInfo
            //
            layoutControlItemInfo.Control = labelControlInfo;
            layoutControlItemInfo.CustomizationFormText = resources.GetString("layoutControlItemInfo.CustomizationFormText");
            layoutControlItemInfo.Location = new Point(0, 0);
            layoutControlItemInfo.Name = "layoutControlItemInfo";
            layoutControlItemInfo.Size = new Size(1136, 50);
            layoutControlItemInfo.Text = "Info";
            layoutControlItemInfo.TextSize = new Size(0, 0);
            layoutControlItemInfo.TextVisible = false;
            //
            // emptySpaceItem1
            //
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(568, 84);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(568, 26);
            emptySpaceItem1.TextSize = new Size(0, 0);
            //
            // layoutControlItemOK
            //
            layoutControlItemOK.Control = buttonOK;
            layoutControlItemOK.CustomizationFormText = "[OK Button]";
            layoutControlItemOK.Location = new Point(0, 84);
            layoutControlItemOK.Name = "layoutControlItemOK";
            layoutControlItemOK.Size = new Size(283, 26);
            layoutControlItemOK.Text = "OK";
            layoutControlItemOK.TextSize = new Size(0, 0);
            layoutControlItemOK.TextVisible = false;
            //
            // layoutControlItemAbort
            //
            layoutControlItemAbort.Control = simpleButtonAbort;
            layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            layoutControlItemAbort.Location = new Point(283, 84);
            layoutControlItemAbort.Name = "layoutControlItemAbort";
            layoutControlItemAbort.Size = new Size(285, 26);
            layoutControlItemAbort.Text = "Abort";
            layoutControlItemAbort.TextSize = new Size(0, 0);
            layoutControlItemAbort.TextVisible = false;
            //
            // emptySpaceItem2
            //
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(0, 50);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(1136, 34);
            emptySpaceItem2.TextSize = new Size(0, 0);
            //
            // DlgWarningSaveToollength
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(613, 147);
            Controls.Add(layoutControl);
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgWarningSaveToollength";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Warning!";
            ((ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItemInfo).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItemOK).EndInit();
            ((ISupportInitialize)layoutControlItemAbort).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ResumeLayout(false);
        }
    }
}
