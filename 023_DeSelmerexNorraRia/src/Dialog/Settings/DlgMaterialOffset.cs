/*
 * A modal dialog for entering an X and a Y material offset, each in a calculator editor masked to
 * three decimals and labelled in millimetres. The caller reads the X and Y properties after the
 * dialog closes. OK closes it with DialogResult.OK and Cancel with DialogResult.Abort. The
 * set-position button fills both fields from the machine's current absolute position relative to
 * the running program's zero. A layout administrator is created in the constructor and disposed
 * when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.Layout;
using De.Selmerex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    public class DlgMaterialOffset : XtraForm
    {
        #region Variables/Works
		#region Works
        /// <summary>
        /// Taken from the parent in the constructor; the set-position and help handlers both read
        /// it.
        /// </summary>
        private NorraRiaDoc myDocument;
        #endregion Works
        
		#region Variables
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonAbort;
        private DevExpress.XtraEditors.SimpleButton buttonSetCoordinate;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.SimpleButton buttonHelp;
        private DevExpress.XtraEditors.CalcEdit calcEditX;
        private DevExpress.XtraEditors.CalcEdit calcEditY;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItemXOffset;
        private LayoutControlItem layoutControlItemYOffset;
        private LayoutControlItem layoutControlItemMM;
        private LayoutControlItem layoutControlItemMM2;
        private LayoutControlItem layoutControlItemSetMachinePosition;
        private LayoutControlItem layoutControlItemOK;
        private LayoutControlItem layoutControlItemCancel;
        private LayoutControlItem layoutControlItemHelp;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Lives from the constructor until OnClosed, which disposes it and sets it to null.
        /// </summary>
        private LayoutControlAdmin myLayoutControlAdmin;
		#endregion Variables
		#endregion Variables/Works
		
		#region Objects
        public DlgMaterialOffset(NorraRiaApp aParent)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.myDocument = aParent.Document;
            // Runs after InitializeComponent, because the editors must already be in
            // layoutControl.Controls for auto-select to reach them.
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgMaterialOffset");
            // Init is called only after Get has bound the admin to layoutControl and this form.
            myLayoutControlAdmin.Init();
        }

		
		protected override void OnClosed(EventArgs e)
		{
			// The null check and reset keep the admin from being disposed twice if OnClosed runs
			// again.
			if (this.myLayoutControlAdmin != null)
			{
				this.myLayoutControlAdmin.Dispose();
				this.myLayoutControlAdmin = null;
			}
			
			base.OnClosed(e);
		}
		#endregion Objects
        #region Properties
        public decimal X
        {
            // The cast expects EditValue to hold a boxed decimal, the type the setter stores.
            get { return (decimal)this.calcEditX.EditValue;}
            set { this.calcEditX.EditValue = value;}
        }
        public decimal Y
        {
            get { return (decimal)this.calcEditY.EditValue; }
            set { this.calcEditY.EditValue = value; }
        }
        #endregion Properties
        #region Methods
        #endregion Methods
        
		#region Rules/EventBased
        private void buttonSetCoordinate_Click(object sender, System.EventArgs e)
        {
        	//-현재 실행중인 program의 program zero를 구해서 절대 위치-program zero위치하면 된다 .
            var PZ= myDocument.CncEditor.Edit.Positions.GetZero();
            // Each field gets the absolute coordinate minus program zero, e.g. absolute X 150.5
            // with zero X 20.0 gives 130.5.
            X = (decimal)(myDocument.CoordinateAdmin.GetAbsolutX() - PZ.X);
            Y = (decimal)(myDocument.CoordinateAdmin.GetAbsolutY() - PZ.Y);

        }
		#endregion Rules/EventBased
        
		#region Methods/EventBased
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Releases the designer's component container; the layout admin is released
				// separately in OnClosed.
				if (components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary> Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.buttonOK = new SimpleButton();
            this.layoutControl = new LayoutControl();
            this.calcEditY = new CalcEdit();
            this.label2 = new LabelControl();
            this.buttonHelp = new SimpleButton();
            this.buttonSetCoordinate = new SimpleButton();
            this.buttonAbort = new SimpleButton();
            this.label1 = new LabelControl();
            this.calcEditX = new CalcEdit();
            this.Root = new LayoutControlGroup();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItemXOffset = new LayoutControlItem();
            this.layoutControlItemMM = new LayoutControlItem();
            this.layoutControlItemYOffset = new LayoutControlItem();
            this.layoutControlItemMM2 = new LayoutControlItem();
            this.layoutControlItemSetMachinePosition = new LayoutControlItem();
            this.layoutControlItemHelp = new LayoutControlItem();
            this.layoutControlItemCancel = new LayoutControlItem();
            this.layoutControlItemOK = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            ((ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((ISupportInitialize)(this.calcEditY.Properties)).BeginInit();
            ((ISupportInitialize)(this.calcEditX.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemXOffset)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemMM)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemYOffset)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemMM2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemSetMachinePosition)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.ImeMode = ImeMode.NoControl;
            this.buttonOK.Location = new Point(12, 112);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(127, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.calcEditY);
            this.layoutControl.Controls.Add(this.label2);
            this.layoutControl.Controls.Add(this.buttonHelp);
            this.layoutControl.Controls.Add(this.buttonSetCoordinate);
            this.layoutControl.Controls.Add(this.buttonAbort);
            this.layoutControl.Controls.Add(this.label1);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Controls.Add(this.calcEditX);
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Location = new Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new Size(439, 146);
            this.layoutControl.TabIndex = 4;
            this.layoutControl.Text = "layoutControl1";
            // 
            // calcEditY
            // 
            this.calcEditY.Location = new Point(30, 36);
            this.calcEditY.Name = "calcEditY";
            this.calcEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditY.Properties.MaskSettings.Set("mask", "n3");
            this.calcEditY.Size = new Size(226, 20);
            this.calcEditY.StyleController = this.layoutControl;
            this.calcEditY.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(260, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(16, 13);
            this.label2.StyleController = this.layoutControl;
            this.label2.TabIndex = 2;
            this.label2.Text = "mm";
            // 
            // buttonHelp
            // 
            this.buttonHelp.ImeMode = ImeMode.NoControl;
            this.buttonHelp.Location = new Point(280, 112);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new Size(147, 22);
            this.buttonHelp.StyleController = this.layoutControl;
            this.buttonHelp.TabIndex = 3;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonSetCoordinate
            // 
            this.buttonSetCoordinate.ImeMode = ImeMode.NoControl;
            this.buttonSetCoordinate.Location = new Point(280, 12);
            this.buttonSetCoordinate.Name = "buttonSetCoordinate";
            this.buttonSetCoordinate.Size = new Size(147, 64);
            this.buttonSetCoordinate.StyleController = this.layoutControl;
            this.buttonSetCoordinate.TabIndex = 6;
            this.buttonSetCoordinate.Text = "Set machine position";
            this.buttonSetCoordinate.Click += new System.EventHandler(buttonSetCoordinate_Click);
            // 
            // buttonAbort
            // 
            this.buttonAbort.DialogResult = DialogResult.Abort;
            this.buttonAbort.ImeMode = ImeMode.NoControl;
            this.buttonAbort.Location = new Point(143, 112);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new Size(133, 22);
            this.buttonAbort.StyleController = this.layoutControl;
            this.buttonAbort.TabIndex = 2;
            this.buttonAbort.Text = "Cancel";
            // 
            // label1
            // 
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(260, 36);
            this.label1.Name = "label1";
            this.label1.Size = new Size(16, 13);
            this.label1.StyleController = this.layoutControl;
            this.label1.TabIndex = 5;
            this.label1.Text = "mm";
            // 
            // calcEditX
            // 
            this.calcEditX.Location = new Point(30, 12);
            this.calcEditX.Name = "calcEditX";
            this.calcEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditX.Properties.MaskSettings.Set("mask", "n3");
            this.calcEditX.Size = new Size(226, 20);
            this.calcEditX.StyleController = this.layoutControl;
            this.calcEditX.TabIndex = 1;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItemXOffset,
            this.layoutControlItemMM,
            this.layoutControlItemYOffset,
            this.layoutControlItemMM2,
            this.layoutControlItemSetMachinePosition,
            this.layoutControlItemHelp,
            this.layoutControlItemCancel,
            this.layoutControlItemOK,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Size = new Size(439, 146);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new Point(0, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(268, 20);
            // 
            // layoutControlItemXOffset
            // 
            this.layoutControlItemXOffset.Control = this.calcEditX;
            this.layoutControlItemXOffset.CustomizationFormText = "[X Offset]";
            this.layoutControlItemXOffset.Location = new Point(0, 0);
            this.layoutControlItemXOffset.Name = "layoutControlItemXOffset";
            this.layoutControlItemXOffset.Size = new Size(248, 24);
            this.layoutControlItemXOffset.Text = "X";
            this.layoutControlItemXOffset.TextSize = new Size(6, 13);
            // 
            // layoutControlItemMM
            // 
            this.layoutControlItemMM.Control = this.label2;
            this.layoutControlItemMM.CustomizationFormText = "[MM]";
            this.layoutControlItemMM.Location = new Point(248, 0);
            this.layoutControlItemMM.Name = "layoutControlItemMM";
            this.layoutControlItemMM.Size = new Size(20, 24);
            this.layoutControlItemMM.Text = "mm";
            this.layoutControlItemMM.TextVisible = false;
            // 
            // layoutControlItemYOffset
            // 
            this.layoutControlItemYOffset.Control = this.calcEditY;
            this.layoutControlItemYOffset.CustomizationFormText = "[Y Offset]";
            this.layoutControlItemYOffset.Location = new Point(0, 24);
            this.layoutControlItemYOffset.Name = "layoutControlItemYOffset";
            this.layoutControlItemYOffset.Size = new Size(248, 24);
            this.layoutControlItemYOffset.Text = "Y";
            this.layoutControlItemYOffset.TextSize = new Size(6, 13);
            // 
            // layoutControlItemMM2
            // 
            this.layoutControlItemMM2.Control = this.label1;
            this.layoutControlItemMM2.CustomizationFormText = "[MM]";
            this.layoutControlItemMM2.Location = new Point(248, 24);
            this.layoutControlItemMM2.Name = "layoutControlItemMM2";
            this.layoutControlItemMM2.Size = new Size(20, 24);
            this.layoutControlItemMM2.Text = "mm";
            this.layoutControlItemMM2.TextVisible = false;
            // 
            // layoutControlItemSetMachinePosition
            // 
            this.layoutControlItemSetMachinePosition.Control = this.buttonSetCoordinate;
            this.layoutControlItemSetMachinePosition.CustomizationFormText = "[Set Machine Position Button]";
            this.layoutControlItemSetMachinePosition.Location = new Point(268, 0);
            this.layoutControlItemSetMachinePosition.MinSize = new Size(109, 26);
            this.layoutControlItemSetMachinePosition.Name = "layoutControlItemSetMachinePosition";
            this.layoutControlItemSetMachinePosition.Size = new Size(151, 68);
            this.layoutControlItemSetMachinePosition.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSetMachinePosition.Text = "Set machine position";
            this.layoutControlItemSetMachinePosition.TextVisible = false;
            // 
            // layoutControlItemHelp
            // 
            this.layoutControlItemHelp.Control = this.buttonHelp;
            this.layoutControlItemHelp.CustomizationFormText = "[Help Button]";
            this.layoutControlItemHelp.Location = new Point(268, 100);
            this.layoutControlItemHelp.Name = "layoutControlItemHelp";
            this.layoutControlItemHelp.Size = new Size(151, 26);
            this.layoutControlItemHelp.Text = "Help";
            this.layoutControlItemHelp.TextVisible = false;
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Control = this.buttonAbort;
            this.layoutControlItemCancel.CustomizationFormText = "[Cancel Button]";
            this.layoutControlItemCancel.Location = new Point(131, 100);
            this.layoutControlItemCancel.Name = "layoutControlItemCancel";
            this.layoutControlItemCancel.Size = new Size(137, 26);
            this.layoutControlItemCancel.Text = "Cancel";
            this.layoutControlItemCancel.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new Point(0, 100);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new Size(131, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new Point(0, 68);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(419, 32);
            // 
            // DlgMaterialOffset
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleBaseSize = new Size(5, 14);
            this.CancelButton = this.buttonAbort;
            this.ClientSize = new Size(439, 146);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgMaterialOffset";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Material offset";
            ((ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((ISupportInitialize)(this.calcEditY.Properties)).EndInit();
            ((ISupportInitialize)(this.calcEditX.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemXOffset)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemMM)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemYOffset)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemMM2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemSetMachinePosition)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion MethodsZ/EventBased
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Passes this form so the help page opens for this dialog.
            myDocument.ShowHelp("MaterialParameters.htm", this);
        }

    }
}
