/*
 * Shows the spindle speed on a circular gauge and lets the user change it as a byte level. The
 * level changes by mouse wheel, by clicking or dragging on the gauge, or by loading a saved level.
 * Every change goes through the Speed setter, which sends the level to the Switch as PWM.
 * UpdateView then redraws the gauge and label using MotorLevel.GetFile. OnLoad shows the
 * connector's current spindle speed, but the level itself starts at 0.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools
{
    public partial class DlgSpindleMinMax : ToolbarForm
    {
        #region Class-Init, Load, Init

        /// <summary>
        /// InitializeComponent must run first, because LayoutAdmin.Get uses layoutControl and
        /// Switch is built on the document's connector.
        /// </summary>
        public DlgSpindleMinMax(NorraRiaApp aParent)
        {
            InitializeComponent();

            myParent              = aParent;
            myLayoutControlAdmin  = new LayoutAdmin().Get(layoutControl, null, myParent, "DlgSpindleMinMax");
            myLayoutControlAdmin.Init();
            myConnector = myParent.Document.Connector;
            mySwitch    = new Switch(myConnector);

            LayoutAdmin.SetBorderEffect(this);
        }

        /// <summary>
        /// Leaves the field null, so this is meant to be called once.
        /// </summary>
        public void DisposeLayoutAdmin()
        {
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
        }

        #endregion

        #region Events

        /// <summary>
        /// SMax sets the top of the scale, and the gauge starts at the converted speed from the
        /// connector. mySpeed is not set here, so it stays 0 until the user changes it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.arcScaleComponent2.MaxValue = (float)myParent.Document.Settings.MotorLevel.SMax;
            this.arcScaleComponent2.Value    = (float)myParent.Document.Settings.MotorLevel.GetFile(myParent.Document.Connector.GlobPosition.SpindleSpeed);

            this.labelComponent1.Text        = Math.Round(this.arcScaleComponent2.Value).ToString() + " " + myParent.Document.GetResourceString("norraRia_350");
            this.gaugeControl2.MouseWheel   += new System.Windows.Forms.MouseEventHandler(this.GaugeControl2_MouseWheel);
            base.OnLoad(e);
        }

        /// <summary>
        /// A positive delta raises the level by one, up to DAC_INT cast to byte. Zero or a negative
        /// delta lowers it, but never below 1. From the start level 0, scrolling down does nothing,
        /// because 0 &gt; 1 is false.
        /// </summary>
        private void GaugeControl2_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                if (this.Speed < (byte)myParent.Document.Settings.MotorLevel.DAC_INT)
                {
                    this.Speed = (byte)(this.Speed + 1);
                    this.UpdateView();
                }
                return;
            }
            if (this.Speed > 1)
            {
                this.Speed = (byte)(this.Speed - 1);
                this.UpdateView();
            }
        }
        /// <summary>
        /// The label shows the gauge value rounded to a whole number, followed by the resource
        /// string norraRia_350.
        /// </summary>
        private void UpdateView()
        {
            this.arcScaleComponent2.Value   = (float)myParent.Document.Settings.MotorLevel.GetFile(this.Speed);
            this.labelComponent1.Text       = Math.Round(this.arcScaleComponent2.Value).ToString() + " " + myParent.Document.GetResourceString("norraRia_350");
        }

        #endregion

        #region Properties

        public bool On { get; set; }

        /// <summary>
        /// The setter sends PWM on every assignment, even when the value has not changed.
        /// </summary>
        public byte Speed
        {
            get { return mySpeed; }
            set
            {
                mySpeed = value;
                mySwitch.SetPWM(Speed, 0);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only hits on non-composite gauge elements count. The mouse point is mapped into the
        /// scale's model space, then to a fraction along the arc, then to a scale value.
        /// MotorLevel.GetLevel turns that value back into a level.
        /// </summary>
        private void CalculateMouseValue(IGaugeContainer container, IConvertibleScaleEx scale, System.Windows.Forms.MouseEventArgs e)
        {
            DevExpress.XtraGauges.Core.Primitive.BasePrimitiveHitInfo
            basePrimitiveHitInfo = container.CalcHitInfo(e.Location);
            if (basePrimitiveHitInfo.Element != null && !basePrimitiveHitInfo.Element.IsComposite)
            {
                System.Drawing.PointF modelPoint = DevExpress.XtraGauges.Core.Primitive.MathHelper.PointToModelPoint(scale as IElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>, new System.Drawing.PointF((float)e.X, (float)e.Y));

                float percent = scale.PointToPercent(modelPoint);
                float value = scale.PercentToValue(percent);
                this.Speed = myParent.Document.Settings.MotorLevel.GetLevel((int)value, 0);
                this.UpdateView();
            }
        }
        #endregion

        #region Gauge

        private void gaugeControl2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.CalculateMouseValue(this.gaugeControl2, this.arcScaleComponent2, e);
        }

        /// <summary>
        /// Reacts only while the left button is held, so the user can drag along the gauge.
        /// </summary>
        private void gaugeControl2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.CalculateMouseValue(this.gaugeControl2, this.arcScaleComponent2, e);
            }
        }
        #endregion

        #region Temp Minimum-Drehzahl

        /// <summary>
        /// Stores the level, not the value shown on the gauge.
        /// </summary>
        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            myParent.Document.Settings.MotorLevel.MotorLevelSaved = this.Speed;
        }

        /// <summary>
        /// Assigning Speed sends the loaded level to the Switch before the view is refreshed.
        /// </summary>
        private void barButtonItemLoad_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Speed = myParent.Document.Settings.MotorLevel.MotorLevelSaved;
            UpdateView();
        }
        #endregion

        #region  Member

        private Connector         myConnector;
        private Switch            mySwitch;
        private NorraRiaApp        myParent;
        private LayoutControlAdmin myLayoutControlAdmin;
        private byte              mySpeed;

        #endregion
    }
}
