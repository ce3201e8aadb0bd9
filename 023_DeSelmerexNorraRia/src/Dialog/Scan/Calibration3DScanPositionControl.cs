/*
 * A DevExpress user control for positioning a 3D probe during calibration: it shows an instruction
 * label, a jog MoveControl with fixed XY and Z speeds, and a button that lowers or raises the
 * swivel arm. The constructor builds the designer layout, hands it to the layout admin,
 * initializes the move control with the app, and reads the current swivel-arm output from the
 * connector. Each button click then toggles the arm from a cached flag, without reading the
 * hardware again.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    public class Calibration3DScanPositionControl : XtraUserControl
    {
        private NorraRiaApp myParent;
        private LayoutControlAdmin myLayoutControlAdmin;
        private string myFile = "Calibration3DScanPositionControl";
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private MoveControl moveControl;
        private LayoutControlItem layoutControlItemMoveControl;
        private EmptySpaceItem emptySpaceItem2;
        private LabelControl labelControlInfo;
        private LayoutControlItem layoutControlItemInfo;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton simpleButtonlowerRaise3DProbe;
        private LayoutControlItem layoutControlItemlowerRaise3DProbe;
        /// <summary>
        /// Cached arm state. It stays false when the swivel arm setting is off or the connector is
        /// disabled, so the first click then lowers the arm.
        /// </summary>
        private bool myIsSwivelArmDown;

        public Calibration3DScanPositionControl(NorraRiaApp aParent)
        {
            InitializeComponent();
            myParent = aParent;
            // Set after InitializeComponent, which assigns both speeds zero.
            moveControl.SpeedXY = 18;
            moveControl.SpeedZ = 10;
            // Layout admin is looked up by the myFile key and must be initialized before use.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, null, myParent, myFile);
            myLayoutControlAdmin.Init();
            moveControl.InitMove(aParent);
            
			// Only the layout item is disabled here; the click handler checks the same setting
			// again.
			this.layoutControlItemlowerRaise3DProbe.Enabled = this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On;
                     
            if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On && this.myParent.Document.Connector.Enabled)
            {
                this.myIsSwivelArmDown = new Switch(this.myParent.Document.Connector).IsOutputOn(this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.OutputSwivelArm);
            }
        }

        private void simpleButtonlowerRaise3DProbe_Click(object sender, EventArgs e)
        {		
			if(this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
			{
				Location myLocation = new Location(this.myParent, true);
				myLocation.SetLockDialog(false);
				
				// False means lower and true means raise; the flag flips only after the chosen
				// call returns.
				if (!this.myIsSwivelArmDown)
	            {
	                myLocation.SetSwivelArmDown(false);
	            }
	            else 
	            {
	                myLocation.SetSwivelArmUp(false);
	            }
				
				this.myIsSwivelArmDown = !this.myIsSwivelArmDown;		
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calibration3DScanPositionControl));
            this.layoutControl = new LayoutControl();
            this.simpleButtonlowerRaise3DProbe = new SimpleButton();
            this.labelControlInfo = new LabelControl();
            this.Root = new LayoutControlGroup();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItemInfo = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItemlowerRaise3DProbe = new LayoutControlItem();
            this.moveControl = new MoveControl();
            this.layoutControlItemMoveControl = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlowerRaise3DProbe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoveControl)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonlowerRaise3DProbe);
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.moveControl);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(812, 410);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonlowerRaise3DProbe
            // 
            this.simpleButtonlowerRaise3DProbe.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonlowerRaise3DProbe.ImageOptions.SvgImage");
            this.simpleButtonlowerRaise3DProbe.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonlowerRaise3DProbe.Location = new System.Drawing.Point(12, 44);
            this.simpleButtonlowerRaise3DProbe.Name = "simpleButtonlowerRaise3DProbe";
            this.simpleButtonlowerRaise3DProbe.Size = new System.Drawing.Size(495, 38);
            this.simpleButtonlowerRaise3DProbe.StyleController = this.layoutControl;
            this.simpleButtonlowerRaise3DProbe.TabIndex = 7;
            this.simpleButtonlowerRaise3DProbe.Text = "Lower/Raise 3D probe";
            this.simpleButtonlowerRaise3DProbe.Click += new System.EventHandler(this.simpleButtonlowerRaise3DProbe_Click);
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlInfo.Location = new System.Drawing.Point(12, 27);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(495, 13);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 6;
            this.labelControlInfo.Text = "Please remove the shavings and place the 3D touch approximately in the middle of " +
    "the pocketing";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMoveControl,
            this.emptySpaceItem2,
            this.layoutControlItemInfo,
            this.emptySpaceItem1,
            this.layoutControlItemlowerRaise3DProbe});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(812, 410);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 58);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(499, 332);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.labelControlInfo;
            this.layoutControlItemInfo.CustomizationFormText = "[Infotext]";
            this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 15);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(499, 17);
            this.layoutControlItemInfo.Text = "Infotext";
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(499, 15);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
			// layoutControlItemlowerRaise3DProbe
            // 
            this.layoutControlItemlowerRaise3DProbe.Control = this.simpleButtonlowerRaise3DProbe;
            this.layoutControlItemlowerRaise3DProbe.CustomizationFormText = "[Lower / Raise 3D Probe - Button]";
            this.layoutControlItemlowerRaise3DProbe.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItemlowerRaise3DProbe.Name = "layoutControlItemlowerRaise3DProbe";
            this.layoutControlItemlowerRaise3DProbe.Size = new System.Drawing.Size(499, 42);
            this.layoutControlItemlowerRaise3DProbe.Text = "Lower / Raise 3D probe";
            this.layoutControlItemlowerRaise3DProbe.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlowerRaise3DProbe.TextVisible = false;
            // 
            // moveControl
            // 
            this.moveControl.Location = new System.Drawing.Point(511, 12);
            this.moveControl.Name = "moveControl";
            this.moveControl.Size = new System.Drawing.Size(289, 386);
            this.moveControl.SpeedXY = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moveControl.SpeedZ = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moveControl.TabIndex = 4;
            // 
            // layoutControlItemMoveControl
            // 
            this.layoutControlItemMoveControl.Control = this.moveControl;
            this.layoutControlItemMoveControl.CustomizationFormText = "[Move Control]";
            this.layoutControlItemMoveControl.Location = new System.Drawing.Point(499, 0);
            this.layoutControlItemMoveControl.Name = "layoutControlItemMoveControl";
            this.layoutControlItemMoveControl.Size = new System.Drawing.Size(293, 390);
            this.layoutControlItemMoveControl.Text = "Move Control";
            this.layoutControlItemMoveControl.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMoveControl.TextVisible = false;
            // 
            // Calibration3DScanPositionControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "Calibration3DScanPositionControl";
            this.Size = new System.Drawing.Size(812, 410);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlowerRaise3DProbe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoveControl)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
