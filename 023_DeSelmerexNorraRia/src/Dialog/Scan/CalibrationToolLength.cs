/*
 * Offers a clickable text that opens DlgMeasure to measure the switching height of the tool length
 * sensor, but only when CheckRequirement passes. On success it stores the measured Z height in the
 * SMC height-sensor settings, shows a confirmation and raises OnSMCStatusEventHandler with Ready.
 * The layout admin is attached in OnLoad, not in the constructor. The clickable text is the only
 * entry point, and every measurement passes through the requirement check first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Scan;

public class CalibrationToolLength : XtraUserControl
{
    public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);

    private NorraRiaApp myParent;

    private string myFile = "CalibrationToolLength";

    private LayoutControlAdmin myLayoutControlAdmin;

    private IContainer components;

    public event De.Selmerex.SMC5D.Basics.SMCStatusEventHandler OnSMCStatusEventHandler;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private LabelControl labelControlInfo;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
    private HyperlinkLabelControl hyperlinkLabelControlToolLength;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToollength;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

    public CalibrationToolLength(NorraRiaApp aParent)
	{
        InitializeComponent();
        myParent = aParent;
    }

    /// <summary>
    /// This binds to the layoutControl built by InitializeComponent and is set up before
    /// base.OnLoad raises the Load event.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, null, myParent, myFile);
        myLayoutControlAdmin.Init();

        base.OnLoad(e);
    }

    private void hyperlinkLabelControlToolLength_Click(object sender, EventArgs e)
    {
        if (!CheckRequirement())
        {
            return;
        }
        DlgMeasure dlgMeasure = new DlgMeasure(myParent);
        dlgMeasure.ShowDialog(this);
        // If the dialog is cancelled or not confirmed, nothing is stored and no status event is
        // raised.
        if (dlgMeasure.DialogResIsOK)
        {

            myParent.Document.Settings.SMC.HeightSensor.CalibrationSwitchingPointForToolLength = dlgMeasure.ZHeight;

            myParent.ShowOK("norraRia_89", 89, MessageBoxIcon.Asterisk);

            // The null check skips raising the event when no handler is subscribed.
            if (OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs obj = new SMCStatusEventArgs(SMCStatus.Ready);
                OnSMCStatusEventHandler(this, obj);
            }
        }
    }

    /// <summary>
    /// Checks run in order, and the first one that fails shows its message and returns false. They
    /// are: connector not enabled (1006), height sensor not calibrated (87), no reference created
    /// while Settings.Check.Referenced requires one (77), and no licence (1020).
    /// </summary>
    private bool CheckRequirement()
    {
        if (myParent.Document.Connector.Enabled)
        {
            if (myParent.Document.Settings.HeightSensor.Calibrated)
            {
                if (!myParent.Document.Connector.ReferenceCreated && myParent.Document.Settings.Check.Referenced)
                {
                    myParent.ShowOK("norraRia_77", 77, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (!myParent.Document.Connector.Lic.IsLicensed())
                {
                    myParent.ShowOK("stepcontrol_1020", 1020, MessageBoxIcon.Hand);
                    return false;
                }
                return true;
            }
            myParent.ShowOK("norraRia_87", 87, MessageBoxIcon.Asterisk);
            return false;
        }
        myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Hand);
        return false;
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
		layoutControl = new DevExpress.XtraLayout.LayoutControl();
		hyperlinkLabelControlToolLength = new DevExpress.XtraEditors.HyperlinkLabelControl();
		labelControlInfo = new DevExpress.XtraEditors.LabelControl();
		Root = new DevExpress.XtraLayout.LayoutControlGroup();
		emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
		layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
		layoutControlItemToollength = new DevExpress.XtraLayout.LayoutControlItem();
		emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
		((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
		layoutControl.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)Root).BeginInit();
		((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItemInfo).BeginInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItemToollength).BeginInit();
		((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
		base.SuspendLayout();
		layoutControl.Controls.Add(hyperlinkLabelControlToolLength);
		layoutControl.Controls.Add(labelControlInfo);
		layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
		layoutControl.Location = new System.Drawing.Point(0, 0);
		layoutControl.Name = "layoutControl";
		layoutControl.Root = Root;
		layoutControl.Size = new System.Drawing.Size(812, 410);
		layoutControl.TabIndex = 0;
		layoutControl.Text = "layoutControl1";
		hyperlinkLabelControlToolLength.Location = new System.Drawing.Point(12, 62);
		hyperlinkLabelControlToolLength.Name = "hyperlinkLabelControlToolLength";
		hyperlinkLabelControlToolLength.Size = new System.Drawing.Size(330, 13);
		hyperlinkLabelControlToolLength.StyleController = layoutControl;
		hyperlinkLabelControlToolLength.TabIndex = 6;
		hyperlinkLabelControlToolLength.Text = "If you want to measure the tool length sensor, please click on this text!";
		hyperlinkLabelControlToolLength.Click += new System.EventHandler(hyperlinkLabelControlToolLength_Click);
		labelControlInfo.AllowHtmlString = true;
		labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		labelControlInfo.Location = new System.Drawing.Point(12, 45);
		labelControlInfo.Name = "labelControlInfo";
		labelControlInfo.Size = new System.Drawing.Size(788, 13);
		labelControlInfo.StyleController = layoutControl;
		labelControlInfo.TabIndex = 5;
		labelControlInfo.Text = "In the first step, the tool length sensor is approached to measure the switching height.";
		Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
		Root.GroupBordersVisible = false;
		Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[4] { emptySpaceItem2, layoutControlItemInfo, layoutControlItemToollength, emptySpaceItem3 });
		Root.Name = "Root";
		Root.Size = new System.Drawing.Size(812, 410);
		Root.TextVisible = false;
		emptySpaceItem2.AllowHotTrack = false;
		emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
		emptySpaceItem2.Name = "emptySpaceItem2";
		emptySpaceItem2.Size = new System.Drawing.Size(792, 33);
		emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
		layoutControlItemInfo.Control = labelControlInfo;
		layoutControlItemInfo.CustomizationFormText = "[Infotext]";
		layoutControlItemInfo.Location = new System.Drawing.Point(0, 33);
		layoutControlItemInfo.Name = "layoutControlItemInfo";
		layoutControlItemInfo.Size = new System.Drawing.Size(792, 17);
		layoutControlItemInfo.Text = "Infotext";
		layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
		layoutControlItemInfo.TextVisible = false;
		layoutControlItemToollength.Control = hyperlinkLabelControlToolLength;
		layoutControlItemToollength.CustomizationFormText = "[Toollength Measure]";
		layoutControlItemToollength.Location = new System.Drawing.Point(0, 50);
		layoutControlItemToollength.Name = "layoutControlItemToollength";
		layoutControlItemToollength.Size = new System.Drawing.Size(792, 17);
		layoutControlItemToollength.Text = "Toollength measure";
		layoutControlItemToollength.TextSize = new System.Drawing.Size(0, 0);
		layoutControlItemToollength.TextVisible = false;
		emptySpaceItem3.AllowHotTrack = false;
		emptySpaceItem3.Location = new System.Drawing.Point(0, 67);
		emptySpaceItem3.Name = "emptySpaceItem3";
		emptySpaceItem3.Size = new System.Drawing.Size(792, 323);
		emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.Controls.Add(layoutControl);
		base.Name = "CalibrationToolLength";
		base.Size = new System.Drawing.Size(812, 410);
		((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
		layoutControl.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)Root).EndInit();
		((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItemInfo).EndInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItemToollength).EndInit();
		((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
		base.ResumeLayout(false);
	}
}
