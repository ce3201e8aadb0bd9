/*
 * Settings panel with an on/off check box and X, Y and Z millimetre editors, each exposed as a
 * property for the caller to read or fill. Init must run before the button is used, because it
 * stores the document's connector and relative position that the click handler reads. The button
 * turns the relative position's X and Y into millimetres through StepCalc and writes them into the
 * offset editors.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    public partial class LaserControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Both fields are assigned only in Init.
        /// </summary>
        GlobPosition myRPosition;
        Connector myConnector;

        LayoutControlAdmin myLayoutControlAdmin;

        public LaserControl()
        {
            InitializeComponent();
        }

        public void Init(NorraRiaApp aParent)
        {
            this.myConnector = aParent.Document.Connector;
            this.myRPosition = aParent.Document.CoordinateAdmin.RelativGlobPosition;

            this.myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, null, aParent, "LaserControl");
            this.myLayoutControlAdmin.Init();
        }

        public bool On
        {
            get
            {
                return this.checkEditON.Checked;
            }
            set
            {
                this.checkEditON.Checked = value;
            }
        }

        public decimal ScanOffsetX
        {
            get
            {
                return this.calcEditOffsetX.Value;
            }
            set
            {
                this.calcEditOffsetX.Value = value;
            }
        }

        public decimal ScanOffsetY
        {
            get
            {
                return this.calcEditOffsetY.Value;
            }
            set
            {
                this.calcEditOffsetY.Value = value;
            }
        }

        public decimal Z
        {
            get { return this.calcEditZ.Value; }
            set { this.calcEditZ.Value = value; }
        }

        private void simpleButtonSetRelativeCoordinate_Click(object sender, EventArgs e)
        {
            // Only X and Y are taken over; the Z editor keeps its entered value. The cast is
            // needed because the editors hold decimals.
            this.calcEditOffsetX.Value = (decimal)StepCalc.GetMMX(this.myConnector, this.myRPosition.X);
            this.calcEditOffsetY.Value = (decimal)StepCalc.GetMMY(this.myConnector, this.myRPosition.Y);
        }
    }
}
