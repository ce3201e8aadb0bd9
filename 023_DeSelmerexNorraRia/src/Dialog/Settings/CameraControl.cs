/*
 * A settings panel with an On checkbox and three millimetre editors (X offset, Y offset, Z),
 * exposed as properties that the owning dialog reads and writes. Call Init after construction and
 * before the button is used, because it supplies the connector and relative position that the
 * click handler needs. The button fills the X and Y editors from the document's relative position.
 * Init also restores the panel's layout under the key "CameraControl".
 */
using System;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
   public class CameraControl : DevExpress.XtraEditors.XtraUserControl
   {
      /// <summary>
      /// Set in Init. The click handler reads its X and Y.
      /// </summary>
      private GlobPosition myRPosition;

      private Connector myConnector;

      private Layout.LayoutControlAdmin myLayoutControlAdmin;

      private System.ComponentModel.IContainer components = null;

      private DevExpress.XtraEditors.SimpleButton simpleButtonSetRelativeCoordinate;
      private DevExpress.XtraEditors.CalcEdit calcEditOffsetX;
      private DevExpress.XtraEditors.LabelControl labelYmm;
      private DevExpress.XtraEditors.CalcEdit calcEditOffsetY;
      private DevExpress.XtraEditors.LabelControl labelXmm;
      private DevExpress.XtraEditors.LabelControl labelControlMM3;
      private DevExpress.XtraEditors.CalcEdit calcEditZ;
      private DevExpress.XtraLayout.LayoutControl layoutControl;
      private DevExpress.XtraLayout.LayoutControlGroup Root;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOffset;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOffsetX;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOffsetY;
      private DevExpress.XtraEditors.CheckEdit checkEditON;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM1;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM2;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM3;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSetRelativeCoordinate;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOn;

      public CameraControl()
      {
         InitializeComponent();
      }

      public void Init(NorraRiaApp aParent)
      {
         // Both references come from the application's document, so this control shows that
         // document's state.
         myConnector = aParent.Document.Connector;
         myRPosition = aParent.Document.CoordinateAdmin.RelativGlobPosition;

         // The layout admin is created for this layout control and key, then initialised before
         // the panel is used.
         myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, null, aParent, "CameraControl");
         myLayoutControlAdmin.Init();
      }

      /// <summary>
      /// These properties pass straight through to the editors with no stored copy, so a get
      /// returns whatever the user has entered.
      /// </summary>
      public bool On
      {
         get { return checkEditON.Checked; }
         set { checkEditON.Checked = value; }
      }

      public decimal ScanOffsetX
      {
         get { return calcEditOffsetX.Value; }
         set { calcEditOffsetX.Value = value; }
      }

      public decimal ScanOffsetY
      {
         get { return calcEditOffsetY.Value; }
         set { calcEditOffsetY.Value = value; }
      }

      public decimal Z
      {
         get { return calcEditZ.Value; }
         set { calcEditZ.Value = value; }
      }

      #region eventhandler
      private void simpleButtonSetRelativeCoordinate_Click(object sender, EventArgs e)
      {
         // Each axis is converted by StepCalc with the connector and cast to decimal. Only X and Y
         // are filled, and Z keeps its value.
         calcEditOffsetX.Value = (decimal) StepCalc.GetMMX(myConnector, myRPosition.X);
         calcEditOffsetY.Value = (decimal) StepCalc.GetMMY(myConnector, myRPosition.Y);
      }
      #endregion

      #region component designer code  
      protected override void Dispose(bool disposing)
      {
         // components stays null unless the designer adds non-visual components, so it is disposed
         // only when present.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
            this.simpleButtonSetRelativeCoordinate = new DevExpress.XtraEditors.SimpleButton();
            this.calcEditOffsetX = new DevExpress.XtraEditors.CalcEdit();
            this.labelYmm = new DevExpress.XtraEditors.LabelControl();
            this.calcEditOffsetY = new DevExpress.XtraEditors.CalcEdit();
            this.labelXmm = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMM3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditZ = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOffsetX = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupOffset = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOffsetY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSetRelativeCoordinate = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditON = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOn = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffsetX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffsetY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetRelativeCoordinate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOn)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonSetRelativeCoordinate
            // 
            this.simpleButtonSetRelativeCoordinate.Location = new System.Drawing.Point(12, 149);
            this.simpleButtonSetRelativeCoordinate.Name = "simpleButtonSetRelativeCoordinate";
            this.simpleButtonSetRelativeCoordinate.Size = new System.Drawing.Size(599, 22);
            this.simpleButtonSetRelativeCoordinate.StyleController = this.layoutControl;
            this.simpleButtonSetRelativeCoordinate.TabIndex = 66;
            this.simpleButtonSetRelativeCoordinate.Text = "Set relative coordinate";
            this.simpleButtonSetRelativeCoordinate.Click += new System.EventHandler(this.simpleButtonSetRelativeCoordinate_Click);
            // 
            // calcEditOffsetX
            // 
            this.calcEditOffsetX.Location = new System.Drawing.Point(35, 65);
            this.calcEditOffsetX.Name = "calcEditOffsetX";
            this.calcEditOffsetX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditOffsetX.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.calcEditOffsetX.Size = new System.Drawing.Size(544, 20);
            this.calcEditOffsetX.StyleController = this.layoutControl;
            this.calcEditOffsetX.TabIndex = 68;
            // 
            // labelYmm
            // 
            this.labelYmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelYmm.Location = new System.Drawing.Point(583, 89);
            this.labelYmm.Name = "labelYmm";
            this.labelYmm.Size = new System.Drawing.Size(16, 13);
            this.labelYmm.StyleController = this.layoutControl;
            this.labelYmm.TabIndex = 72;
            this.labelYmm.Text = "mm";
            // 
            // calcEditOffsetY
            // 
            this.calcEditOffsetY.Location = new System.Drawing.Point(35, 89);
            this.calcEditOffsetY.Name = "calcEditOffsetY";
            this.calcEditOffsetY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditOffsetY.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.calcEditOffsetY.Size = new System.Drawing.Size(544, 20);
            this.calcEditOffsetY.StyleController = this.layoutControl;
            this.calcEditOffsetY.TabIndex = 71;
            // 
            // labelXmm
            // 
            this.labelXmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelXmm.Location = new System.Drawing.Point(583, 65);
            this.labelXmm.Name = "labelXmm";
            this.labelXmm.Size = new System.Drawing.Size(16, 13);
            this.labelXmm.StyleController = this.layoutControl;
            this.labelXmm.TabIndex = 69;
            this.labelXmm.Text = "mm";
            // 
            // labelControlMM3
            // 
            this.labelControlMM3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControlMM3.Location = new System.Drawing.Point(583, 113);
            this.labelControlMM3.Name = "labelControlMM3";
            this.labelControlMM3.Size = new System.Drawing.Size(16, 13);
            this.labelControlMM3.StyleController = this.layoutControl;
            this.labelControlMM3.TabIndex = 80;
            this.labelControlMM3.Text = "mm";
            // 
            // calcEditZ
            // 
            this.calcEditZ.Location = new System.Drawing.Point(35, 113);
            this.calcEditZ.Name = "calcEditZ";
            this.calcEditZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditZ.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.calcEditZ.Size = new System.Drawing.Size(544, 20);
            this.calcEditZ.StyleController = this.layoutControl;
            this.calcEditZ.TabIndex = 79;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditON);
            this.layoutControl.Controls.Add(this.labelControlMM3);
            this.layoutControl.Controls.Add(this.simpleButtonSetRelativeCoordinate);
            this.layoutControl.Controls.Add(this.calcEditZ);
            this.layoutControl.Controls.Add(this.labelYmm);
            this.layoutControl.Controls.Add(this.calcEditOffsetX);
            this.layoutControl.Controls.Add(this.labelXmm);
            this.layoutControl.Controls.Add(this.calcEditOffsetY);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(623, 205);
            this.layoutControl.TabIndex = 81;
            this.layoutControl.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlGroupOffset,
            this.layoutControlItemSetRelativeCoordinate,
            this.layoutControlItemOn});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(623, 205);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemOffsetX
            // 
            this.layoutControlItemOffsetX.Control = this.calcEditOffsetX;
            this.layoutControlItemOffsetX.CustomizationFormText = "[Offset X]";
            this.layoutControlItemOffsetX.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemOffsetX.Name = "layoutControlItemOffsetX";
            this.layoutControlItemOffsetX.Size = new System.Drawing.Size(559, 24);
            this.layoutControlItemOffsetX.Text = "X";
            this.layoutControlItemOffsetX.TextSize = new System.Drawing.Size(7, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 163);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(603, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupOffset
            // 
            this.layoutControlGroupOffset.CustomizationFormText = "[Offset Group]";
            this.layoutControlGroupOffset.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOffsetX,
            this.layoutControlItemOffsetY,
            this.layoutControlItemZ,
            this.layoutControlItemMM1,
            this.layoutControlItemMM2,
            this.layoutControlItemMM3});
            this.layoutControlGroupOffset.Location = new System.Drawing.Point(0, 23);
            this.layoutControlGroupOffset.Name = "layoutControlGroupOffset";
            this.layoutControlGroupOffset.Size = new System.Drawing.Size(603, 114);
            this.layoutControlGroupOffset.Text = "Offset";
            // 
            // layoutControlItemOffsetY
            // 
            this.layoutControlItemOffsetY.Control = this.calcEditOffsetY;
            this.layoutControlItemOffsetY.CustomizationFormText = "[Offset Y]";
            this.layoutControlItemOffsetY.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemOffsetY.Name = "layoutControlItemOffsetY";
            this.layoutControlItemOffsetY.Size = new System.Drawing.Size(559, 24);
            this.layoutControlItemOffsetY.Text = "Y";
            this.layoutControlItemOffsetY.TextSize = new System.Drawing.Size(7, 13);
            // 
            // layoutControlItemZ
            // 
            this.layoutControlItemZ.Control = this.calcEditZ;
            this.layoutControlItemZ.CustomizationFormText = "[Z]";
            this.layoutControlItemZ.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemZ.Name = "layoutControlItemZ";
            this.layoutControlItemZ.Size = new System.Drawing.Size(559, 24);
            this.layoutControlItemZ.Text = "Z";
            this.layoutControlItemZ.TextSize = new System.Drawing.Size(7, 13);
            // 
            // layoutControlItemMM1
            // 
            this.layoutControlItemMM1.Control = this.labelXmm;
            this.layoutControlItemMM1.CustomizationFormText = "[MM]";
            this.layoutControlItemMM1.Location = new System.Drawing.Point(559, 0);
            this.layoutControlItemMM1.Name = "layoutControlItemMM1";
            this.layoutControlItemMM1.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM1.Text = "mm";
            this.layoutControlItemMM1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM1.TextVisible = false;
            // 
            // layoutControlItemMM2
            // 
            this.layoutControlItemMM2.Control = this.labelYmm;
            this.layoutControlItemMM2.CustomizationFormText = "[MM]";
            this.layoutControlItemMM2.Location = new System.Drawing.Point(559, 24);
            this.layoutControlItemMM2.Name = "layoutControlItemMM2";
            this.layoutControlItemMM2.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM2.Text = "mm";
            this.layoutControlItemMM2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM2.TextVisible = false;
            // 
            // layoutControlItemMM3
            // 
            this.layoutControlItemMM3.Control = this.labelControlMM3;
            this.layoutControlItemMM3.CustomizationFormText = "[MM]";
            this.layoutControlItemMM3.Location = new System.Drawing.Point(559, 48);
            this.layoutControlItemMM3.Name = "layoutControlItemMM3";
            this.layoutControlItemMM3.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM3.Text = "mm";
            this.layoutControlItemMM3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM3.TextVisible = false;
            // 
            // layoutControlItemSetRelativeCoordinate
            // 
            this.layoutControlItemSetRelativeCoordinate.Control = this.simpleButtonSetRelativeCoordinate;
            this.layoutControlItemSetRelativeCoordinate.CustomizationFormText = "[Set Relative Coordinate]";
            this.layoutControlItemSetRelativeCoordinate.Location = new System.Drawing.Point(0, 137);
            this.layoutControlItemSetRelativeCoordinate.Name = "layoutControlItemSetRelativeCoordinate";
            this.layoutControlItemSetRelativeCoordinate.Size = new System.Drawing.Size(603, 26);
            this.layoutControlItemSetRelativeCoordinate.Text = "Set relative coordinate";
            this.layoutControlItemSetRelativeCoordinate.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSetRelativeCoordinate.TextVisible = false;
            // 
            // checkEditON
            // 
            this.checkEditON.Location = new System.Drawing.Point(12, 12);
            this.checkEditON.Name = "checkEditON";
            this.checkEditON.Properties.Caption = "On";
            this.checkEditON.Size = new System.Drawing.Size(599, 19);
            this.checkEditON.StyleController = this.layoutControl;
            this.checkEditON.TabIndex = 81;
            // 
            // layoutControlItemOn
            // 
            this.layoutControlItemOn.Control = this.checkEditON;
            this.layoutControlItemOn.CustomizationFormText = "[On]";
            this.layoutControlItemOn.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemOn.Name = "layoutControlItemOn";
            this.layoutControlItemOn.Size = new System.Drawing.Size(603, 23);
            this.layoutControlItemOn.Text = "On";
            this.layoutControlItemOn.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOn.TextVisible = false;
            // 
            // CameraControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "CameraControl";
            this.Size = new System.Drawing.Size(623, 205);
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffsetX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffsetY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetRelativeCoordinate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOn)).EndInit();
            this.ResumeLayout(false);

        }
      #endregion
   }
}
