/*
 * Lets the user set the spindle speed on a circular gauge (click, drag or mouse wheel), build a
 * list of speed and time steps, and run them as a warm-up sequence through a SpindleWarm object.
 * Each change to Speed is sent at once as a PWM value through a Switch on the document's
 * connector. The steps and two check boxes are loaded from MotorLevel settings when the dialog is
 * built and written back on Start and on close. During a run, status events from SpindleWarm move
 * the gauge, select the current row and show the remaining time. MenueStatus switches the controls
 * between the running and idle layouts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Primitive;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraLayout.Utils;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.SMC5D.Spindle;
using De.Selmerex.NorraRia.Dialog.Settings.Tools;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Layout;
using De.Selmerex.NorraRia.Settings;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools
{
    public partial class DlgSpindleWarm : XtraForm
    {
        private Connector myConnector;
        private Switch mySwitch;
        private NorraRiaApp myParent;
        private LayoutControlAdmin myLayoutControlAdmin;
        /// <summary>
        /// Current level as a byte; only read and written through the Speed property, so every
        /// change also reaches the hardware.
        /// </summary>
        private byte mySpeed;
        /// <summary>
        /// One runner per dialog; Start, Stop and close all act on this same instance.
        /// </summary>
        private SpindleWarm mySpindleWarm = new SpindleWarm();

        public DlgSpindleWarm(NorraRiaApp aParent)
        {
            // Must run first, since every later step uses the designer's controls; Load fills the
            // tree list, so it comes after the Switch and layout setup.
            InitializeComponent();
            this.IconOptions.SvgImage = aParent.SvgImageCollection[83];
            myParent = aParent;
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, myParent, "DlgSpindleWarm");
            myLayoutControlAdmin.Init();
            myConnector = myParent.Document.Connector;
            mySwitch = new Switch(myConnector);
            LoadMotorWarmLevels();
            labelControlInfo.AllowHtmlString = true;
            labelControlInfo.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelControlInfo.Appearance.Options.UseTextOptions = true;
            labelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
        }

        /// <summary>
        /// Releases the layout admin before the base closing logic runs; the field is nulled so
        /// nothing later reuses the disposed object.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
            base.OnClosing(e);
        }
        /// <summary>
        /// MenueStatus uses Invoke, which needs a window handle, so the idle layout is set here
        /// rather than in the constructor.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            MenueStatus(false);
            this.arcScaleComponent2.MaxValue = (float)myParent.Document.Settings.MotorLevel.SMax;
            // The gauge starts at the value GetFile gives for the spindle speed currently held in
            // the connector's global position.
            this.arcScaleComponent2.Value = (float)myParent.Document.Settings.MotorLevel.GetFile(myParent.Document.Connector.GlobPosition.SpindleSpeed);
            this.labelComponent1.Text = Math.Round(this.arcScaleComponent2.Value).ToString() + " " + myParent.Document.GetResourceString("norraRia_350");
            this.gaugeControl2.MouseWheel += GaugeControl2_MouseWheel;
            if (myParent.Document.Settings.MotorLevel.On == false)
            {
                simpleButtonStart.Enabled = false;
            }
            // This check runs after the MotorLevel.On check, so it sets Start's final enabled
            // state; outside Free2 the gauge, Add and Start are locked and the license note is
            // shown.
            if(myParent.SoftwareVersion.Version != SoftwareVersion.Vers.Free2)
            {
                layoutControlItemSpeedGauge.Enabled = false;
                layoutControlItemAddSpeed.Enabled = false;
                layoutControlItemStart.Enabled = false;
                layoutControlItemLicenseInfo.Visibility = LayoutVisibility.Always;
            } else
            {
                layoutControlItemSpeedGauge.Enabled = true;
                layoutControlItemAddSpeed.Enabled = true;
                layoutControlItemStart.Enabled = true;
                layoutControlItemLicenseInfo.Visibility = LayoutVisibility.OnlyInCustomization;
            }
            base.OnLoad(e);
        }
        /// <summary>
        /// Each wheel notch moves one level, kept between 1 and DAC_INT; at either bound the wheel
        /// does nothing, so the wheel never reaches level 0.
        /// </summary>
        private void GaugeControl2_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                if (Speed < (byte)myParent.Document.Settings.MotorLevel.DAC_INT)
                {
                    Speed += 1;
                    UpdateView();
                }
            }
            else
            {
                if (Speed > 1)
                {
                    Speed -= 1;
                    UpdateView();
                }
            }
        }
        /// <summary>
        /// GetFile turns the level into the value the scale shows; the label rounds it and adds a
        /// unit text from the resources.
        /// </summary>
        private void UpdateView()
        {
            this.arcScaleComponent2.Value = (float)myParent.Document.Settings.MotorLevel.GetFile(Speed);
            this.labelComponent1.Text = Math.Round(this.arcScaleComponent2.Value).ToString() + " " + myParent.Document.GetResourceString("norraRia_350");
        }
        /// <summary>
        /// A running sequence is paused before the rows are saved, so closing by any path (Close,
        /// Escape, a finished run) stops the warm-up.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if(mySpindleWarm != null)
            {
                if(mySpindleWarm.Status == SMCStatus.Run)
                {
                    mySpindleWarm.Pause();
                }
            }
            SaveMotorWarmLevels();
            base.OnClosed(e);
        }
        public bool On { get; set; }
        public byte Speed
        {
            get
            {
                return mySpeed;
            }
            set
            {
                // The value is sent as PWM on every assignment, even when it equals the current
                // level.
                mySpeed = value;
                mySwitch.SetPWM(mySpeed, 0);
            }
        }
        /// <summary>
        /// Turns a pointer position into a level. Only a hit on a non-composite gauge element
        /// counts. The point becomes a fraction along the arc, then a scale value, which GetLevel
        /// maps back to a level byte.
        /// </summary>
        private void CalculateMouseValue(IGaugeContainer container, IConvertibleScaleEx scale, MouseEventArgs e)
        {
            BasePrimitiveHitInfo hitInfo = container.CalcHitInfo(e.Location);
            if (hitInfo.Element != null && !hitInfo.Element.IsComposite)
            {
                PointF scaleHit = MathHelper.PointToModelPoint(scale as IElement<IRenderableElement>, new PointF(e.X, e.Y));
                float percent = scale.PointToPercent(scaleHit);
                float value = scale.PercentToValue(percent);
                Speed = myParent.Document.Settings.MotorLevel.GetLevel((int)value, 0);
                UpdateView();
            }
        }
        private void gaugeControl2_MouseDown(object sender, MouseEventArgs e)
        {
            CalculateMouseValue(gaugeControl2, this.arcScaleComponent2, e);
        }
        private void gaugeControl2_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a move with the left button held counts, so dragging sweeps the speed while
            // plain hovering leaves it alone.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                CalculateMouseValue(gaugeControl2, this.arcScaleComponent2, e);
        }
        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stores the current level as the saved motor level in settings.
            myParent.Document.Settings.MotorLevel.MotorLevelSaved = Speed;
        }
        private void barButtonItemLoad_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Restores the saved level, which also sends it as PWM, then redraws the gauge.
            Speed = myParent.Document.Settings.MotorLevel.MotorLevelSaved;
            UpdateView();
        }
        private void simpleButtonAdd_Click(Object sender, EventArgs e)
        {
            // A new row copies the gauge's rounded value as its speed and gets a default of 60
            // seconds.
            treeListSpindleSpeed.BeginUnboundLoad();
            TreeListNode node = treeListSpindleSpeed.AppendNode(null, null);
            node.SetValue("Speed", (decimal)Math.Round(this.arcScaleComponent2.Value));
            node.SetValue("Time", (decimal)60);
            treeListSpindleSpeed.EndUnboundLoad();
        }
        private void simpleButtonDelete_Click(Object sender, EventArgs e)
        {
            if(treeListSpindleSpeed.FocusedNode != null)
            {
                // Removes a row only when it is both focused and selected.
                if (treeListSpindleSpeed.FocusedNode.Selected)
                {
                    treeListSpindleSpeed.Nodes.Remove(treeListSpindleSpeed.FocusedNode);
                }
            }
        }
        private void simpleButtonStart_Click(Object sender, EventArgs e)
        {
            // Rows are saved first so the settings list, which GetTime reads, matches the tree
            // rows by index during the run.
            SaveMotorWarmLevels();
            this.labelControlTotalTime.Text = GetTime(0);
            MenueStatus(true);
            // Subscribes before Start so no early status is missed; if Start fails, the handler is
            // removed and the dialog closes.
            mySpindleWarm.OnSMCWarmStatusEventHandler += MySpindleWarm_OnSMCWarmStatusEventHandler;
            if(mySpindleWarm.Start(myParent) == false)
            {
                mySpindleWarm.OnSMCWarmStatusEventHandler -= MySpindleWarm_OnSMCWarmStatusEventHandler;
                this.Close();
            }
        }
        private void MySpindleWarm_OnSMCWarmStatusEventHandler(Object source, SMCStatus aStatus, byte aSpeed, int aIndex)
        {
            // Run and Ready both show the speed reported by the event on the gauge.
            if(aStatus == SMCStatus.Run || aStatus == SMCStatus.Ready)
            {
                this.arcScaleComponent2.Value = (float)myParent.Document.Settings.MotorLevel.GetFile(aSpeed);
                this.labelComponent1.Text = Math.Round(this.arcScaleComponent2.Value).ToString() + " " + myParent.Document.GetResourceString("norraRia_350");
            }
            // Ready and Error end the run: the handler is detached, then the dialog either closes
            // (Ready with the check box set) or returns to the idle layout.
            if(aStatus == SMCStatus.Ready || aStatus == SMCStatus.Error)
            {
                mySpindleWarm.OnSMCWarmStatusEventHandler -= MySpindleWarm_OnSMCWarmStatusEventHandler;
                if(aStatus == SMCStatus.Ready && checkEditCloseDialogAtTheEnd.Checked)
                {
                    Invoke(new MethodInvoker(delegate
                    {
                        this.Close();
                    }));
                }
                else
                {
                    MenueStatus(false);
                }
            }
            else
            {
                // For other statuses the index picks the current step; indexes outside the tree
                // rows are ignored.
                if(aIndex < treeListSpindleSpeed.Nodes.Count && aIndex > -1)
                {
                    // Invoke runs the control updates on the form's thread whatever thread raises
                    // the event.
                    Invoke(new MethodInvoker(delegate
                    {
                        labelControlTotalTime.Text = GetTime(aIndex);
                        // Multi-select is turned off so selecting the current step leaves only
                        // that row highlighted.
                        treeListSpindleSpeed.OptionsSelection.MultiSelect = false;
                        treeListSpindleSpeed.Nodes[aIndex].Selected = true;
                    }));
                }
            }
        }
        private void simpleButtonStop_Click(Object sender, EventArgs e)
        {
            // Stop acts only while running; the sequence is paused and the controls return to
            // idle.
            if(mySpindleWarm.Status == SMCStatus.Run)
            {
                mySpindleWarm.Pause();
                MenueStatus(false);
            }
        }
        /// <summary>
        /// Stop is enabled only while running; the list, Add, Delete, Start, park option and Close
        /// are enabled only while idle.
        /// </summary>
        public void MenueStatus(Boolean aRun)
        {
            Invoke(new MethodInvoker(delegate
            {
                layoutControlItemSpindleSpeedList.Enabled = !aRun;
                layoutControlItemAddSpeed.Enabled = !aRun;
                layoutControlItemDeleteSpeed.Enabled = !aRun;
                layoutControlItemStart.Enabled = !aRun;
                layoutControlItemStop.Enabled = aRun;
                layoutControlItemMovePark.Enabled = !aRun;
                layoutControlItemOK.Enabled = !aRun;
                if(aRun == false)
                {
                    // Back in idle, the label shows the full sequence time again.
                    labelControlTotalTime.Text = GetTime(0);
                }
            }));
        }
        private void SaveMotorWarmLevels()
        {
            List<MotorWarmLevelSettings> motorWarmLevelList = new List<MotorWarmLevelSettings>();
            foreach(TreeListNode node in treeListSpindleSpeed.Nodes)
            {
                // Row values are decimals; the Int32 casts drop any fraction toward zero, so 59.9
                // is saved as 59.
                Decimal speed = (Decimal)node.GetValue("Speed");
                Decimal time = (Decimal)node.GetValue("Time");
                MotorWarmLevelSettings motorWarmLevelSettings = new MotorWarmLevelSettings();
                motorWarmLevelSettings.Speed = (Int32)speed;
                motorWarmLevelSettings.Time = (Int32)time;
                motorWarmLevelList.Add(motorWarmLevelSettings);
            }
            // Replaces the whole list in settings, so deleted rows are gone from the settings too.
            myParent.Document.Settings.MotorLevel.MotorWarmLevelList = motorWarmLevelList;
            myParent.Document.Settings.MotorLevel.MotorWarmMoveToParkFirst = checkEditMovePark.Checked;
            myParent.Document.Settings.MotorLevel.CloseDialogMotorWarmAtTheEnd = checkEditCloseDialogAtTheEnd.Checked;
        }
        private void LoadMotorWarmLevels()
        {
            foreach(MotorWarmLevelSettings motorWarmLevelSettings in myParent.Document.Settings.MotorLevel.MotorWarmLevelList)
            {
                TreeListNode node = treeListSpindleSpeed.AppendNode(null, null);
                node.SetValue("Speed", (Decimal)motorWarmLevelSettings.Speed);
                node.SetValue("Time", (Decimal)motorWarmLevelSettings.Time);
            }
            checkEditMovePark.Checked = myParent.Document.Settings.MotorLevel.MotorWarmMoveToParkFirst;
            checkEditCloseDialogAtTheEnd.Checked = myParent.Document.Settings.MotorLevel.CloseDialogMotorWarmAtTheEnd;
        }
        /// <summary>
        /// Sums the seconds of the saved steps from aIndex to the end. For times 60, 120 and 30
        /// with aIndex 1, this gives 150 seconds, shown as 00:02:30.
        /// </summary>
        private String GetTime(int aIndex)
        {
            Int32 seconds = 0;
            for(int i=aIndex; i<myParent.Document.Settings.MotorLevel.MotorWarmLevelList.Count; i++)
            {
                seconds += myParent.Document.Settings.MotorLevel.MotorWarmLevelList[i].Time;
            }
            TimeSpan ts = new TimeSpan(0, 0, seconds);
            // TimeSpan.Hours leaves out whole days, so 90000 seconds (25 hours) shows as 01:00:00.
            String sStundens = ts.Hours.ToString();
            if (sStundens.Length == 1)
                sStundens = "0" + sStundens;
            String sMinuten = ts.Minutes.ToString();
            if (sMinuten.Length == 1)
                sMinuten = "0" + sMinuten;
            String sSekunden = ts.Seconds.ToString();
            if (sSekunden.Length == 1)
                sSekunden = "0" + sSekunden;
            return sStundens + ":" + sMinuten + ":" + sSekunden;
        }
        private void simpleButtonClose_Click(Object sender, EventArgs e)
        {
            // The handler is detached before closing, so events from a paused runner no longer
            // reach this form.
            mySpindleWarm.OnSMCWarmStatusEventHandler -= MySpindleWarm_OnSMCWarmStatusEventHandler;
            this.Close();
        }

        private void DlgSpindleWarm_KeyDown(Object sender, KeyEventArgs e)
        {
            // The form sees keys before its controls because KeyPreview is set, so Escape closes
            // from anywhere in the dialog.
            if(e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
