/*
 * Asks the user for a rendering quality before a simulation starts and reports whether it differs
 * from the value supplied. The caller sets RenderingQuality, which also records the baseline, then
 * shows the form and reads RenderingQuality and RenderringQualityChanged afterward. The six radio
 * items yield indexes 0 to 5, the range DlgSimStart.InitRenderingQuality maps to cell sizes. Start
 * ends the dialog with DialogResult OK and Close with Cancel. The layout admin built in the
 * constructor is disposed when the form closes.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraLayout.Customization;

using De.Selmerex.NorraRia.Settings;

using De.Selmerex.NorraRia.Dialog.Settings.Tools;
using De.Selmerex.NorraRia.Dialog.Settings.Tools.Types;
using De.Selmerex.Layout;

using CNCSim;

#endregion

namespace De.Selmerex.NorraRia.Dialog.Move
{
    /// <summary>
    /// dialog to create material for 3d generator form settings
    /// </summary>
    public class DlgStart3dGenerator : DevExpress.XtraEditors.XtraForm
    {
        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public DlgStart3dGenerator(NorraRiaApp aParent)
        {
            //
            // necessary for supporting the windows form designer
            //
            InitializeComponent();

            // Layout
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgStart3dGenerator");
            // The admin is built from layoutControl, so this must follow InitializeComponent.
            myLayoutControlAdmin.Init();
        }
        #endregion
    
        #region protected overrides
        /// <summary>
        /// is closing
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // save layout
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;

            // call base function
            base.OnClosing(e);
        }
        #endregion

        #region properties
        /// <summary>
        /// get if rendering quality changed
        /// </summary>
        public bool RenderringQualityChanged
        {
            get 
            {
                // Compares against the value last assigned through the setter; if it was never
                // assigned, the baseline is 0, so any other selection counts as changed.
                if (myLastRenderingQuality != radioGroupRenderingQuality.SelectedIndex)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// get/set renderig quality
        /// </summary>
        public int RenderingQuality
        {
            get { return radioGroupRenderingQuality.SelectedIndex; }
            set 
            {
                // Setting the index also resets the baseline, so RenderringQualityChanged reads
                // false until the user picks another item.
                radioGroupRenderingQuality.SelectedIndex = value;

                // save current value
                myLastRenderingQuality = value;
            }
        }
        /// <summary>
        /// Set start button to enabled/disabled
        /// </summary>
        public bool ButtonStartEnable
        {
            // Write-only; callers can disable Start but cannot read its state here.
            set { this.simpleButtonStart.Enabled = value; }
        }
        #endregion

        #region Events
        /// <summary>
        /// Button Start
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonStart_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is OK, so a modal caller sees OK after this close.
            this.Close();
        }
        /// <summary>
        /// Button Close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Cancel, which the caller sees after this close.
            this.Close();
        }
        #endregion

        #region dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region designer controls
        private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        /// <summary>
        /// Six items, indexes 0 for very small up to 5 for extremely high; an index outside that
        /// range falls outside DlgSimStart's cell-size cases.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupRenderingQuality;
        private DevExpress.Utils.ImageCollection imageCollectionTool;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRenderingQuality;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClose;
        #endregion

        #region private members
        /// <summary>
        /// layout control admin
        /// </summary>
        private LayoutControlAdmin myLayoutControlAdmin;

        /// <summary>
        /// store input state
        /// </summary>
        private int myLastRenderingQuality;

        /// <summary>
        /// required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgStart3dGenerator));
            simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            radioGroupRenderingQuality = new DevExpress.XtraEditors.RadioGroup();
            simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemRenderingQuality = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemStart = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemClose = new DevExpress.XtraLayout.LayoutControlItem();
            imageCollectionTool = new DevExpress.Utils.ImageCollection(components);
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radioGroupRenderingQuality.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemRenderingQuality).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollectionTool).BeginInit();
            SuspendLayout();
            // 
            // simpleButtonStart
            // 
            simpleButtonStart.DialogResult = System.Windows.Forms.DialogResult.OK;
            simpleButtonStart.Location = new System.Drawing.Point(12, 195);
            simpleButtonStart.Name = "simpleButtonStart";
            simpleButtonStart.Size = new System.Drawing.Size(317, 22);
            simpleButtonStart.StyleController = layoutControl;
            simpleButtonStart.TabIndex = 0;
            simpleButtonStart.Text = "Start";
            simpleButtonStart.Click += simpleButtonStart_Click;
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(radioGroupRenderingQuality);
            layoutControl.Controls.Add(simpleButtonClose);
            layoutControl.Controls.Add(simpleButtonStart);
            layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = Root;
            layoutControl.Size = new System.Drawing.Size(665, 229);
            layoutControl.TabIndex = 25;
            layoutControl.Text = "layoutControl1";
            // 
            // radioGroupRenderingQuality
            // 
            radioGroupRenderingQuality.EditValue = 0;
            radioGroupRenderingQuality.Location = new System.Drawing.Point(98, 12);
            radioGroupRenderingQuality.Name = "radioGroupRenderingQuality";
            radioGroupRenderingQuality.Properties.Columns = 1;
            radioGroupRenderingQuality.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "very small"), new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "small"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "medium"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "high"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "very high"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "extremely high") });
            radioGroupRenderingQuality.Size = new System.Drawing.Size(555, 179);
            radioGroupRenderingQuality.StyleController = layoutControl;
            radioGroupRenderingQuality.TabIndex = 0;
            // 
            // simpleButtonClose
            // 
            simpleButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButtonClose.Location = new System.Drawing.Point(333, 195);
            simpleButtonClose.Name = "simpleButtonClose";
            simpleButtonClose.Size = new System.Drawing.Size(320, 22);
            simpleButtonClose.StyleController = layoutControl;
            simpleButtonClose.TabIndex = 1;
            simpleButtonClose.Text = "Close";
            simpleButtonClose.Click += simpleButtonClose_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemRenderingQuality, layoutControlItemStart, layoutControlItemClose });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(665, 229);
            Root.TextVisible = false;
            // 
            // layoutControlItemRenderingQuality
            // 
            layoutControlItemRenderingQuality.Control = radioGroupRenderingQuality;
            layoutControlItemRenderingQuality.CustomizationFormText = "[Rendering Quality]";
            layoutControlItemRenderingQuality.Location = new System.Drawing.Point(0, 0);
            layoutControlItemRenderingQuality.Name = "layoutControlItemRenderingQuality";
            layoutControlItemRenderingQuality.Size = new System.Drawing.Size(645, 183);
            layoutControlItemRenderingQuality.Text = "Rendering quality";
            layoutControlItemRenderingQuality.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControlItemStart
            // 
            layoutControlItemStart.Control = simpleButtonStart;
            layoutControlItemStart.CustomizationFormText = "[Start Button]";
            layoutControlItemStart.Location = new System.Drawing.Point(0, 183);
            layoutControlItemStart.Name = "layoutControlItemStart";
            layoutControlItemStart.Size = new System.Drawing.Size(321, 26);
            layoutControlItemStart.Text = "Start";
            layoutControlItemStart.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemStart.TextVisible = false;
            // 
            // layoutControlItemClose
            // 
            layoutControlItemClose.Control = simpleButtonClose;
            layoutControlItemClose.CustomizationFormText = "[Close Button]";
            layoutControlItemClose.Location = new System.Drawing.Point(321, 183);
            layoutControlItemClose.Name = "layoutControlItemClose";
            layoutControlItemClose.Size = new System.Drawing.Size(324, 26);
            layoutControlItemClose.Text = "Close";
            layoutControlItemClose.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemClose.TextVisible = false;
            // 
            // imageCollectionTool
            // 
            imageCollectionTool.ImageSize = new System.Drawing.Size(64, 64);
            imageCollectionTool.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollectionTool.ImageStream");
            imageCollectionTool.TransparentColor = System.Drawing.Color.White;
            imageCollectionTool.Images.SetKeyName(0, "endmill_64.png");
            imageCollectionTool.Images.SetKeyName(1, "ballnose_64.png");
            imageCollectionTool.Images.SetKeyName(2, "engrave_64.png");
            // 
            // DlgStart3dGenerator
            // 
            ClientSize = new System.Drawing.Size(665, 229);
            Controls.Add(layoutControl);
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgStart3dGenerator";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Start simulation";
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radioGroupRenderingQuality.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemRenderingQuality).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemClose).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollectionTool).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
