/*
 * A settings dialog for material placement and dimension display. It loads material definitions
 * from material.xml in the application's config directory into a list control and exposes the
 * other settings as properties, which the caller sets before showing the dialog and reads
 * afterwards. The constructor builds the controls, attaches the layout admin, loads the materials
 * and only then initialises the list control. On close, the layout admin is released before the
 * materials are saved back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.Material;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    /// <summary>
    /// OK is both AcceptButton and CancelButton, so Enter and Escape both close with
    /// DialogResult.OK and there is no cancel path; OnClosed saves the materials on every close.
    /// </summary>
    public class DlgMaterial : DevExpress.XtraEditors.XtraForm
    {
        private NorraRiaDoc myDocument;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private ImageList imageListStatus;
        private DevExpress.XtraEditors.SimpleButton buttonHelp;
        private DevExpress.XtraEditors.RadioGroup radioGroupMaterialPosition;
        private MaterialListControl materialControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialPosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit checkEditDimensionsView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShowDimensions;
        private DevExpress.XtraEditors.CheckEdit checkEditModernStyleShow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShowModernStyle;
        private DevExpress.XtraEditors.SpinEdit spinEditDimensionFontSize;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDimensionFontSize;
        private LayoutControlAdmin myLayoutControlAdmin;

        public DlgMaterial(NorraRiaApp aParent)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            this.IconOptions.SvgImage = aParent.SvgImageCollection[9];

            myDocument = aParent.Document;

            // Must follow InitializeComponent, because it takes layoutControl, which exists only
            // after that call; the key "DlgMaterial" ties the stored layout to this dialog.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgMaterial");
            myLayoutControlAdmin.Init();

            // Material Config laden
            try
            {
                // A load failure is reported, not rethrown, so the dialog still opens and Init
                // still runs on whatever the control holds.
                this.materialControl.LoadMaterial(new C_norraRia().GetConfigDirectory(aParent.SubDir) + "\\material.xml");
            }
            catch(Exception e)
            {
                aParent.ShowOK(e.Message + " File (" + new C_norraRia().GetConfigDirectory(aParent.SubDir) + "\\material.xml)", MessageBoxIcon.Error);
            }

            // Init controls (need materialControl materials) 
            this.materialControl.Init(aParent);
		}

	

        protected override void OnLoad(EventArgs e)
        {
	        // BeginInvoke queues the focus call on the message loop, so it runs after loading
	        // completes and the form's own initial focus has been set; a direct Focus call here
	        // would be overridden.
	        BeginInvoke(new MethodInvoker(() =>
	        {
            	this.buttonOK.Focus();
	        }));

	        base.OnLoad(e);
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMaterial));
            this.imageListStatus = new System.Windows.Forms.ImageList(this.components);
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditDimensionsView = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupMaterialPosition = new DevExpress.XtraEditors.RadioGroup();
            this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMaterialPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemShowDimensions = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditModernStyleShow = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemShowModernStyle = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditDimensionFontSize = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemDimensionFontSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.materialControl = new MaterialListControl();
            this.layoutControlItemMaterialList = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDimensionsView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMaterialPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowDimensions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditModernStyleShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowModernStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDimensionFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDimensionFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialList)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListStatus
            // 
            this.imageListStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStatus.ImageStream")));
            this.imageListStatus.TransparentColor = System.Drawing.Color.White;
            this.imageListStatus.Images.SetKeyName(0, "");
            this.imageListStatus.Images.SetKeyName(1, "");
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(12, 381);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(513, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.spinEditDimensionFontSize);
            this.layoutControl.Controls.Add(this.checkEditModernStyleShow);
            this.layoutControl.Controls.Add(this.checkEditDimensionsView);
            this.layoutControl.Controls.Add(this.radioGroupMaterialPosition);
            this.layoutControl.Controls.Add(this.buttonHelp);
            this.layoutControl.Controls.Add(this.materialControl);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1055, 415);
            this.layoutControl.TabIndex = 10;
            this.layoutControl.Text = "layoutControl1";
            // 
            // checkEditDimensionsView
            // 
            this.checkEditDimensionsView.Location = new System.Drawing.Point(12, 56);
            this.checkEditDimensionsView.Name = "checkEditDimensionsView";
            this.checkEditDimensionsView.Properties.Caption = "Show dimensions";
            this.checkEditDimensionsView.Size = new System.Drawing.Size(125, 19);
            this.checkEditDimensionsView.StyleController = this.layoutControl;
            this.checkEditDimensionsView.TabIndex = 10;
            // 
            // radioGroupMaterialPosition
            // 
            this.radioGroupMaterialPosition.AutoSizeInLayoutControl = true;
            this.radioGroupMaterialPosition.Location = new System.Drawing.Point(107, 12);
            this.radioGroupMaterialPosition.Name = "radioGroupMaterialPosition";
            this.radioGroupMaterialPosition.Properties.Columns = 1;
            this.radioGroupMaterialPosition.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "map lower left corner to zero point"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "map center to zero point")});
            this.radioGroupMaterialPosition.Size = new System.Drawing.Size(936, 40);
            this.radioGroupMaterialPosition.StyleController = this.layoutControl;
            this.radioGroupMaterialPosition.TabIndex = 7;
            // 
            // buttonHelp
            // 
            this.buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonHelp.Location = new System.Drawing.Point(529, 381);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(514, 22);
            this.buttonHelp.StyleController = this.layoutControl;
            this.buttonHelp.TabIndex = 5;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMaterialPosition,
            this.layoutControlItemMaterialList,
            this.layoutControlItemOK,
            this.layoutControlItemHelp,
            this.layoutControlItemShowDimensions,
            this.layoutControlItemDimensionFontSize,
            this.layoutControlItemShowModernStyle});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1055, 415);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemMaterialPosition
            // 
            this.layoutControlItemMaterialPosition.Control = this.radioGroupMaterialPosition;
            this.layoutControlItemMaterialPosition.CustomizationFormText = "[Position Of Material]";
            this.layoutControlItemMaterialPosition.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMaterialPosition.Name = "layoutControlItemMaterialPosition";
            this.layoutControlItemMaterialPosition.Size = new System.Drawing.Size(1035, 44);
            this.layoutControlItemMaterialPosition.Text = "Position";
            this.layoutControlItemMaterialPosition.TextSize = new System.Drawing.Size(91, 13);
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 369);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(517, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemHelp
            // 
            this.layoutControlItemHelp.Control = this.buttonHelp;
            this.layoutControlItemHelp.CustomizationFormText = "[Help Button]";
            this.layoutControlItemHelp.Location = new System.Drawing.Point(517, 369);
            this.layoutControlItemHelp.Name = "layoutControlItemHelp";
            this.layoutControlItemHelp.Size = new System.Drawing.Size(518, 26);
            this.layoutControlItemHelp.Text = "Help";
            this.layoutControlItemHelp.TextVisible = false;
            // 
            // layoutControlItemShowDimensions
            // 
            this.layoutControlItemShowDimensions.Control = this.checkEditDimensionsView;
            this.layoutControlItemShowDimensions.CustomizationFormText = "[Show Dimensions]";
            this.layoutControlItemShowDimensions.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItemShowDimensions.Name = "layoutControlItemShowDimensions";
            this.layoutControlItemShowDimensions.Size = new System.Drawing.Size(129, 24);
            this.layoutControlItemShowDimensions.Text = "Show dimensions";
            this.layoutControlItemShowDimensions.TextVisible = false;
            // 
            // checkEditModernStyleShow
            // 
            this.checkEditModernStyleShow.Location = new System.Drawing.Point(12, 80);
            this.checkEditModernStyleShow.Name = "checkEditModernStyleShow";
            this.checkEditModernStyleShow.Properties.Caption = "Show modern style";
            this.checkEditModernStyleShow.Size = new System.Drawing.Size(1031, 19);
            this.checkEditModernStyleShow.StyleController = this.layoutControl;
            this.checkEditModernStyleShow.TabIndex = 11;
            // 
            // layoutControlItemShowModernStyle
            // 
            this.layoutControlItemShowModernStyle.Control = this.checkEditModernStyleShow;
            this.layoutControlItemShowModernStyle.CustomizationFormText = "[Show Modern Style]";
            this.layoutControlItemShowModernStyle.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItemShowModernStyle.Name = "layoutControlItemShowModernStyle";
            this.layoutControlItemShowModernStyle.Size = new System.Drawing.Size(1035, 23);
            this.layoutControlItemShowModernStyle.Text = "Shgow modern style";
            this.layoutControlItemShowModernStyle.TextVisible = false;
            // 
            // spinEditDimensionFontSize
            // 
            this.spinEditDimensionFontSize.EditValue = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.spinEditDimensionFontSize.Location = new System.Drawing.Point(236, 56);
            this.spinEditDimensionFontSize.Name = "spinEditDimensionFontSize";
            this.spinEditDimensionFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditDimensionFontSize.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditDimensionFontSize.Properties.MaxValue = new decimal(new int[] {
            38,
            0,
            0,
            0});
            this.spinEditDimensionFontSize.Properties.MinValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spinEditDimensionFontSize.Size = new System.Drawing.Size(807, 20);
            this.spinEditDimensionFontSize.StyleController = this.layoutControl;
            this.spinEditDimensionFontSize.TabIndex = 12;
            // 
            // layoutControlItemDimensionFontSize
            // 
            this.layoutControlItemDimensionFontSize.Control = this.spinEditDimensionFontSize;
            this.layoutControlItemDimensionFontSize.CustomizationFormText = "[Dimension Font Size]";
            this.layoutControlItemDimensionFontSize.Location = new System.Drawing.Point(129, 44);
            this.layoutControlItemDimensionFontSize.Name = "layoutControlItemDimensionFontSize";
            this.layoutControlItemDimensionFontSize.Size = new System.Drawing.Size(906, 24);
            this.layoutControlItemDimensionFontSize.Text = "Dimension font size";
            this.layoutControlItemDimensionFontSize.TextSize = new System.Drawing.Size(91, 13);
            // 
            // materialControl
            // 
            this.materialControl.Location = new System.Drawing.Point(12, 103);
            this.materialControl.Name = "materialControl";
            this.materialControl.Size = new System.Drawing.Size(1031, 274);
            this.materialControl.TabIndex = 9;
            // 
            // layoutControlItemMaterialList
            // 
            this.layoutControlItemMaterialList.Control = this.materialControl;
            this.layoutControlItemMaterialList.CustomizationFormText = "[Material List]";
            this.layoutControlItemMaterialList.Location = new System.Drawing.Point(0, 91);
            this.layoutControlItemMaterialList.Name = "layoutControlItemMaterialList";
            this.layoutControlItemMaterialList.Size = new System.Drawing.Size(1035, 278);
            this.layoutControlItemMaterialList.Text = "Material list";
            this.layoutControlItemMaterialList.TextVisible = false;
            // 
            // DlgMaterial
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(1055, 415);
            this.Controls.Add(this.layoutControl);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DlgMaterial";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Material parameters";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDimensionsView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMaterialPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowDimensions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditModernStyleShow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowModernStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDimensionFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDimensionFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialList)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion


        /// <summary>
        /// The layout admin is disposed first; the comment below says this stores the dialog and
        /// grid sizes. SaveMaterial then writes the list back, which happens however the dialog was
        /// closed.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // Save size of Dialog and Size of Grid
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;

            // materials speichern
            this.materialControl.SaveMaterial();
            
            base.OnClosed(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so F1 reaches the form even while a child
            // control has focus.
            if(e.KeyCode == Keys.F1)
            {
                this.myDocument.ShowHelp("MaterialParameters.htm", this);
            }

            base.OnKeyDown (e);
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            this.myDocument.ShowHelp("MaterialParameters.htm", this);
        }

        public De.Selmerex.Material.Material GetSelectedMaterial()
        {
            return this.materialControl.GetSelectedMaterial();
        }

        /// <summary>
        /// True only when SelectedIndex is 0; any other index, including -1 for no selection, gives
        /// false. Setting false selects index 1 rather than clearing the group.
        /// </summary>
        public bool LeftDown
        {
            get
            {
                if(this.radioGroupMaterialPosition.SelectedIndex == 0)
                    return true;

                return false;
            }
            set
            {
                if (value)
                    this.radioGroupMaterialPosition.SelectedIndex = 0;
                else
                    this.radioGroupMaterialPosition.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Mirror of LeftDown on index 1: with no selection (-1) both properties read false, but
        /// setting either one always leaves exactly one of them true.
        /// </summary>
        public bool Centre
        {
            get
            {
                if (this.radioGroupMaterialPosition.SelectedIndex == 1)
                    return true;

                return false;
            }
            set
            {
                if (value)
                    this.radioGroupMaterialPosition.SelectedIndex = 1;
                else
                    this.radioGroupMaterialPosition.SelectedIndex = 0;
            }
        }

        public bool ShowDimensions
        {
            get { return this.checkEditDimensionsView.Checked; }
            set { this.checkEditDimensionsView.Checked = value; }
        }

        public bool ShowModernStyle
        {
            get { return this.checkEditModernStyleShow.Checked; }
            set { this.checkEditModernStyleShow.Checked = value; }
        }

        public int DimensionFontSize
        {
            // The decimal is cast to int, which truncates any fraction; the n0 mask and the 4 to
            // 38 range set in InitializeComponent normally keep whole values within that range.
            get { return (int)this.spinEditDimensionFontSize.Value; }
            set { this.spinEditDimensionFontSize.Value = (decimal)value; }
        }
	}
}
