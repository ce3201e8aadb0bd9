/*
 * Shows an instruction label next to a MoveControl so the user can jog the machine to a starting
 * position. The constructor builds the designer layout, replaces the zero jog speeds set there,
 * attaches the layout through LayoutAdmin and then initialises the move control with the
 * application.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace De.Selmerex.NorraRia.Dialog.Scan;

public class CalibrationMillPositionControl : XtraUserControl
{
	private NorraRiaApp myParent;

    private string myFile = "CalibrationMillPositionControl";

    private LayoutControlAdmin myLayoutControlAdmin;

	private IContainer components;

	private MoveControl moveControl;

	private LayoutControl layoutControl;

	private LayoutControlGroup Root;

	private EmptySpaceItem emptySpaceItem1;

	private LayoutControlItem layoutControlItemMoveControl;

	private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;

	private LayoutControlGroup layoutControlGroup;

	private LabelControl labelControlWelcome;

	private LayoutControlItem layoutControlItemInfo;

	private EmptySpaceItem emptySpaceItem2;

	public CalibrationMillPositionControl(NorraRiaApp aParent)
	{
        InitializeComponent();
        myParent = aParent;

        // decimal(int[]) reads {lo, mid, hi, flags}, so {18, 0, 0, 0} is 18 with no scale. These
        // two lines replace the zero speeds that InitializeComponent assigns.
        moveControl.SpeedXY = new decimal(new int[4] { 18, 0, 0, 0 });
        moveControl.SpeedZ = new decimal(new int[4] { 10, 0, 0, 0 });

        // LayoutAdmin works on layoutControl, so this must run after InitializeComponent has
        // created it.
        myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, null, myParent, myFile);
        myLayoutControlAdmin.Init();

        moveControl.InitMove(aParent);
    }

    protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		moveControl = new De.Selmerex.NorraRia.Dialog.Move.MoveControl();
		layoutControl = new DevExpress.XtraLayout.LayoutControl();
		labelControlWelcome = new DevExpress.XtraEditors.LabelControl();
		Root = new DevExpress.XtraLayout.LayoutControlGroup();
		emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
		layoutControlItemMoveControl = new DevExpress.XtraLayout.LayoutControlItem();
		layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
		emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
		dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
		layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
		((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
		layoutControl.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)Root).BeginInit();
		((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItemMoveControl).BeginInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItemInfo).BeginInit();
		((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
		((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
		((System.ComponentModel.ISupportInitialize)layoutControlGroup).BeginInit();
		base.SuspendLayout();
		moveControl.Location = new System.Drawing.Point(469, 12);
		moveControl.Name = "moveControl";
		moveControl.Size = new System.Drawing.Size(331, 386);
		moveControl.SpeedXY = new decimal(new int[4]);
		moveControl.SpeedZ = new decimal(new int[4]);
		moveControl.TabIndex = 0;
		layoutControl.Controls.Add(labelControlWelcome);
		layoutControl.Controls.Add(moveControl);
		layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
		layoutControl.Location = new System.Drawing.Point(0, 0);
		layoutControl.Name = "layoutControl";
		layoutControl.Root = Root;
		layoutControl.Size = new System.Drawing.Size(812, 410);
		layoutControl.TabIndex = 1;
		layoutControl.Text = "layoutControl1";
		labelControlWelcome.AllowHtmlString = true;
		labelControlWelcome.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		labelControlWelcome.Location = new System.Drawing.Point(12, 40);
		labelControlWelcome.Name = "labelControlWelcome";
		labelControlWelcome.Size = new System.Drawing.Size(453, 26);
		labelControlWelcome.StyleController = layoutControl;
		labelControlWelcome.TabIndex = 5;
		labelControlWelcome.Text = "Please move to the starting position. The starting position is the middle of the pocket. The milling cutter should be about 1mm above the material.";
		Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
		Root.GroupBordersVisible = false;
		Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[4] { emptySpaceItem1, layoutControlItemMoveControl, layoutControlItemInfo, emptySpaceItem2 });
		Root.Name = "Root";
		Root.Size = new System.Drawing.Size(812, 410);
		Root.TextVisible = false;
		emptySpaceItem1.AllowHotTrack = false;
		emptySpaceItem1.Location = new System.Drawing.Point(0, 58);
		emptySpaceItem1.Name = "emptySpaceItem1";
		emptySpaceItem1.Size = new System.Drawing.Size(457, 332);
		emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
		layoutControlItemMoveControl.Control = moveControl;
		layoutControlItemMoveControl.CustomizationFormText = "[Move Control]";
		layoutControlItemMoveControl.Location = new System.Drawing.Point(457, 0);
		layoutControlItemMoveControl.Name = "layoutControlItemMoveControl";
		layoutControlItemMoveControl.Size = new System.Drawing.Size(335, 390);
		layoutControlItemMoveControl.Text = "Move control";
		layoutControlItemMoveControl.TextSize = new System.Drawing.Size(0, 0);
		layoutControlItemMoveControl.TextVisible = false;
		layoutControlItemInfo.AllowHtmlStringInCaption = true;
		layoutControlItemInfo.Control = labelControlWelcome;
		layoutControlItemInfo.CustomizationFormText = "[Infotext]";
		layoutControlItemInfo.Location = new System.Drawing.Point(0, 28);
		layoutControlItemInfo.Name = "layoutControlItemInfo";
		layoutControlItemInfo.Size = new System.Drawing.Size(457, 30);
		layoutControlItemInfo.Text = "Infotext";
		layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
		layoutControlItemInfo.TextVisible = false;
		emptySpaceItem2.AllowHotTrack = false;
		emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
		emptySpaceItem2.Name = "emptySpaceItem2";
		emptySpaceItem2.Size = new System.Drawing.Size(457, 28);
		emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
		dataLayoutControl1.Location = new System.Drawing.Point(572, 383);
		dataLayoutControl1.Name = "dataLayoutControl1";
		dataLayoutControl1.Root = layoutControlGroup;
		dataLayoutControl1.Size = new System.Drawing.Size(8, 8);
		dataLayoutControl1.TabIndex = 2;
		dataLayoutControl1.Text = "dataLayoutControl1";
		layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
		layoutControlGroup.GroupBordersVisible = false;
		layoutControlGroup.Name = "layoutControlGroup";
		layoutControlGroup.Size = new System.Drawing.Size(20, 20);
		layoutControlGroup.TextVisible = false;
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.Controls.Add(dataLayoutControl1);
		base.Controls.Add(layoutControl);
		base.Name = "CalibrationMillPositionControl";
		base.Size = new System.Drawing.Size(812, 410);
		((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
		layoutControl.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)Root).EndInit();
		((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItemMoveControl).EndInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItemInfo).EndInit();
		((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
		((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
		((System.ComponentModel.ISupportInitialize)layoutControlGroup).EndInit();
		base.ResumeLayout(false);
	}
}
