/*
 * User control holding the two SVG import settings: an arc-resolution combo box with four fixed
 * entries and a check box. ArcSolution maps the combo's selected index to a byte and back, and
 * ViewProperties maps the check box state. Init must be called after construction to attach the
 * layout admin, and DisposeLayoutControl releases that admin again.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using De.Selmerex.Layout;   

namespace De.Selmerex.SVG
{
	public class FileSVGControl : DevExpress.XtraEditors.XtraUserControl
	{
        private LayoutControlAdmin myLayoutControlAdmin;
        private IContainer components = null;
        private CheckEdit checkBoxView;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private ComboBoxEdit comboBoxEditSvgCircle;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlGroup layoutControlGroupSVG;
        private LayoutControlItem layoutControlItemArchResolution;
        private LayoutControlItem layoutControlItemShowDialog;
                  
		public FileSVGControl()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

        /// <summary>
        /// Unlike the dialog, this passes null in place of a form, together with the control's own
        /// fixed key for the layout settings.
        /// </summary>
        public void Init(De.Selmerex.Layout.LayoutSettings aLayoutSettings)
        {
            LayoutAdminHelper myLayoutAdminHelper = new LayoutAdminHelper();
            myLayoutControlAdmin = myLayoutAdminHelper.Get(layoutControl, null, "file-svgcontrol", aLayoutSettings);
            myLayoutControlAdmin.Init();
        }

        public void DisposeLayoutControl()
        {
            // Setting the field to null after disposal makes a repeated call do nothing. Dispose
            // below does not release the admin, so it is freed only through this method.
            if (null != myLayoutControlAdmin)
            {
                myLayoutControlAdmin.Dispose();
                myLayoutControlAdmin = null;
            }
        }

        /// <summary>
        /// Indices 0 to 3 match low, medium, high and very high, in that order. ImportSVG casts
        /// this byte to and from ArcDetail, so the item order must follow that enum's numeric
        /// values.
        /// </summary>
        public byte ArcSolution
        {
            set
            {
                comboBoxEditSvgCircle.SelectedIndex = value;
            }
            get
            {
                return (byte) comboBoxEditSvgCircle.SelectedIndex;
            }
        }

        public bool ViewProperties
        {
            set
            {
                this.checkBoxView.Checked = value;
            }
            get
            {
                return this.checkBoxView.Checked;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkBoxView = new CheckEdit();
            this.layoutControl = new LayoutControl();
            this.comboBoxEditSvgCircle = new ComboBoxEdit();
            this.Root = new LayoutControlGroup();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlGroupSVG = new LayoutControlGroup();
            this.layoutControlItemArchResolution = new LayoutControlItem();
            this.layoutControlItemShowDialog = new LayoutControlItem();
            ((ISupportInitialize)(this.checkBoxView.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((ISupportInitialize)(this.comboBoxEditSvgCircle.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroupSVG)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemArchResolution)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemShowDialog)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxView
            // 
            this.checkBoxView.Location = new Point(24, 69);
            this.checkBoxView.Name = "checkBoxView";
            this.checkBoxView.Properties.Caption = "Show this dialogue bevor loading a file";
            this.checkBoxView.Size = new Size(563, 20);
            this.checkBoxView.StyleController = this.layoutControl;
            this.checkBoxView.TabIndex = 14;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.comboBoxEditSvgCircle);
            this.layoutControl.Controls.Add(this.checkBoxView);
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Location = new Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new Size(611, 276);
            this.layoutControl.TabIndex = 16;
            this.layoutControl.Text = "layoutControl1";
            // 
            // comboBoxEditSvgCircle
            // 
            this.comboBoxEditSvgCircle.Location = new Point(108, 45);
            this.comboBoxEditSvgCircle.Name = "comboBoxEditSvgCircle";
            this.comboBoxEditSvgCircle.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxEditSvgCircle.Properties.Items.AddRange(new object[] {
                "low",
                "medium",
                "high",
                "very high"});
            this.comboBoxEditSvgCircle.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEditSvgCircle.Size = new Size(479, 20);
            this.comboBoxEditSvgCircle.StyleController = this.layoutControl;
            this.comboBoxEditSvgCircle.TabIndex = 17;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
                this.emptySpaceItem1,
                this.layoutControlGroupSVG});
            this.Root.Name = "Root";
            this.Root.Size = new Size(611, 276);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 93);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(591, 163);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlGroupSVG
            // 
            this.layoutControlGroupSVG.CustomizationFormText = "[SVG Group]";
            this.layoutControlGroupSVG.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItemArchResolution,
                this.layoutControlItemShowDialog});
            this.layoutControlGroupSVG.Location = new Point(0, 0);
            this.layoutControlGroupSVG.Name = "layoutControlGroupSVG";
            this.layoutControlGroupSVG.Size = new Size(591, 93);
            this.layoutControlGroupSVG.Text = "SVG";
            // 
            // layoutControlItemArchResolution
            // 
            this.layoutControlItemArchResolution.Control = this.comboBoxEditSvgCircle;
            this.layoutControlItemArchResolution.CustomizationFormText = "[Arch Resolution]";
            this.layoutControlItemArchResolution.Location = new Point(0, 0);
            this.layoutControlItemArchResolution.Name = "layoutControlItemArchResolution";
            this.layoutControlItemArchResolution.Size = new Size(567, 24);
            this.layoutControlItemArchResolution.Text = "Arch resolution";
            this.layoutControlItemArchResolution.TextSize = new Size(72, 13);
            // 
            // layoutControlItemShowDialog
            // 
            this.layoutControlItemShowDialog.Control = this.checkBoxView;
            this.layoutControlItemShowDialog.CustomizationFormText = "[Show This Dialogue Bevor Loading A File]";
            this.layoutControlItemShowDialog.Location = new Point(0, 24);
            this.layoutControlItemShowDialog.Name = "layoutControlItemShowDialog";
            this.layoutControlItemShowDialog.Size = new Size(567, 24);
            this.layoutControlItemShowDialog.Text = "Show this dialogue bevor loading a file";
            this.layoutControlItemShowDialog.TextSize = new Size(0, 0);
            this.layoutControlItemShowDialog.TextVisible = false;
            // 
            // FileSVGControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Location = new Point(141, 2);
            this.Name = "FileSVGControl";
            this.Size = new Size(611, 276);
            ((ISupportInitialize)(this.checkBoxView.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((ISupportInitialize)(this.comboBoxEditSvgCircle.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroupSVG)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemArchResolution)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemShowDialog)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
