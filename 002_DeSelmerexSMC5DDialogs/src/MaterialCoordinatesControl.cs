/*
 * Shows six axis values (X, Y, Z, A, B, C) in spin editors, each beside a button, and lets the
 * user type a new value for an axis after pressing its button. The constructor locks every editor
 * and hides its spin button. Init stores the connector, hides the rows of axes switched off in its
 * settings, sets the number of decimals and attaches a layout admin once. Callers push values
 * through the write-only X to C properties, which leave an editor alone while the user is typing
 * in it. A button click unlocks its editor, sets it to zero, flashes it red for C_DelayTime
 * milliseconds and moves focus to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs
{
    public partial class MaterialCoordinatesControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stays null until Init runs, so UpdateControl does nothing before then; once set, its
        /// SMCSettings axis flags decide which rows are shown.
        /// </summary>
        SMC5D.Basics.Connector myConnector;
        /// <summary>
        /// Time in milliseconds that a clicked editor stays red; the Thread.Sleep in the click
        /// handlers uses it and blocks the UI thread for that long.
        /// </summary>
        const int C_DelayTime = 100;
        /// <summary>
        /// Built on the first Init call only and reused afterwards, so calling Init again does not
        /// attach a second admin to the same layout control.
        /// </summary>
        Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

        /// <summary>
        /// The designer adds exactly one EditorButton to each editor, so Buttons[0] is that spin
        /// button. Hiding it and setting ReadOnly means values reach the editors only through the X
        /// to C setters until an axis button is clicked.
        /// </summary>
        public MaterialCoordinatesControl()
        {
            this.InitializeComponent();
            spinEditX.Properties.Buttons[0].Visible = false;
            spinEditY.Properties.Buttons[0].Visible = false;
            spinEditZ.Properties.Buttons[0].Visible = false;
            spinEditA.Properties.Buttons[0].Visible = false;
            spinEditB.Properties.Buttons[0].Visible = false;
            spinEditC.Properties.Buttons[0].Visible = false;
            spinEditX.Properties.ReadOnly = true;
            spinEditY.Properties.ReadOnly = true;
            spinEditZ.Properties.ReadOnly = true;
            spinEditA.Properties.ReadOnly = true;
            spinEditB.Properties.ReadOnly = true;
            spinEditC.Properties.ReadOnly = true;
        }
        /// <summary>
        /// The connector must be stored before UpdateControl runs, because UpdateControl returns
        /// without changes while it is null. aDigits replaces the designer's "f3" mask on all six
        /// editors: aDigits = 2 gives "f2", two decimal places.
        /// </summary>
        public void Init(SMC5D.Basics.Connector aConnector, SMC5D.Settings.SMC5dSettings aSMC5dSettings, int aDigits)
        {
            this.myConnector = aConnector;
            this.UpdateControl();
            spinEditX.Properties.EditMask = "f" + aDigits.ToString();
            spinEditY.Properties.EditMask = "f" + aDigits.ToString();
            spinEditZ.Properties.EditMask = "f" + aDigits.ToString();
            spinEditA.Properties.EditMask = "f" + aDigits.ToString();
            spinEditB.Properties.EditMask = "f" + aDigits.ToString();
            spinEditC.Properties.EditMask = "f" + aDigits.ToString();

            // Only the first Init builds the admin from aSMC5dSettings.LayoutSettings. Later calls
            // still update the connector, the row visibility and the masks, but the layout
            // settings are no longer read.
            if (this.myLayoutControlAdmin == null)
            {
                Selmerex.Layout.LayoutAdminHelper aLayoutAdminHelper = new Selmerex.Layout.LayoutAdminHelper();
                this.myLayoutControlAdmin = aLayoutAdminHelper.Get(this.layoutControl, null, "MaterialCoordinatesControl", aSMC5dSettings.LayoutSettings);
                this.myLayoutControlAdmin.Init();
            }
        }
        /// <summary>
        /// Applies one font and one colour to all twelve controls; buttons take them through
        /// Appearance, editors through their Font and ForeColor properties. aFontArgbColor is a
        /// packed ARGB value: for example -16776961 is 0xFF0000FF, which is opaque blue.
        /// </summary>
        public void SetFont(string aName, float aSize, bool aBold, int aFontArgbColor)
        {
            Font aFont = new Font(aName, aSize, FontStyle.Regular);
            // A bold request replaces the regular font built on the line above, so every control
            // gets the same style.
            if (aBold) aFont = new Font(aName, aSize, FontStyle.Bold);
            this.simpleButtonX.Appearance.Font = aFont;
            this.spinEditX.Font = aFont;
            this.simpleButtonX.Appearance.ForeColor = Color.FromArgb((int)aFontArgbColor);
            this.spinEditX.ForeColor = Color.FromArgb((int)aFontArgbColor);
            this.simpleButtonY.Appearance.Font = aFont;
            this.spinEditY.Font = aFont;
            this.simpleButtonY.Appearance.ForeColor = Color.FromArgb((int)aFontArgbColor);
            this.spinEditY.ForeColor = Color.FromArgb((int)aFontArgbColor);
            this.simpleButtonZ.Appearance.Font = aFont;
            this.spinEditZ.Font = aFont;
            this.simpleButtonZ.Appearance.ForeColor = Color.FromArgb((int)aFontArgbColor);
            this.spinEditZ.ForeColor = Color.FromArgb((int)aFontArgbColor);

            this.simpleButtonA.Appearance.Font = aFont;
            this.spinEditA.Font = aFont;
            this.simpleButtonA.Appearance.ForeColor = Color.FromArgb((int)aFontArgbColor);
            this.spinEditA.ForeColor = Color.FromArgb((int)aFontArgbColor);

            this.simpleButtonB.Appearance.Font = aFont;
            this.spinEditB.Font = aFont;
            this.simpleButtonB.Appearance.ForeColor = Color.FromArgb((int)aFontArgbColor);
            this.spinEditB.ForeColor = Color.FromArgb((int)aFontArgbColor);

            this.simpleButtonC.Appearance.Font = aFont;
            this.spinEditC.Font = aFont;
            this.simpleButtonC.Appearance.ForeColor = Color.FromArgb((int)aFontArgbColor);
            this.spinEditC.ForeColor = Color.FromArgb((int)aFontArgbColor);
        }
        /// <summary>
        /// Each axis row is a button item and a coordinate item, and both always get the same
        /// visibility from that axis's On flag. Never hides the pair and Always shows it again.
        /// Init is the only caller here, so a later change to the axis flags shows up only after
        /// Init is called again.
        /// </summary>
        private void UpdateControl()
        {
            if (this.myConnector != null)
            {
                if (this.myConnector.SMCSettings.AxisX.On)
                {
                    this.layoutControlItemRX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItemRXCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.layoutControlItemRX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItemRXCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                if (this.myConnector.SMCSettings.AxisY.On)
                {
                    this.layoutControlItemRY.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItemRYCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.layoutControlItemRY.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItemRYCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                if (this.myConnector.SMCSettings.AxisZ.On)
                {
                    this.layoutControlItemRZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItemRZCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.layoutControlItemRZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItemRZCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                if (this.myConnector.SMCSettings.AxisA.On)
                {
                    this.layoutControlItemRA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItemRACoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.layoutControlItemRA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItemRACoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                if (this.myConnector.SMCSettings.AxisB.On)
                {
                    this.layoutControlItemRB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItemRBCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.layoutControlItemRB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItemRBCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                if (this.myConnector.SMCSettings.AxisC.On)
                {
                    this.layoutControlItemRC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItemRCCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.layoutControlItemRC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItemRCCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }
        /// <summary>
        /// Setters only; there is no getter, so the displayed value is read through XEdit and the
        /// other editor properties. While IsEditorActive is true the user is typing, and incoming
        /// values are dropped so they do not overwrite the entry.
        /// </summary>
        public double X
        {
            set
            {
                if (!spinEditX.IsEditorActive) spinEditX.EditValue = value;
            }
        }
        /// <summary>
        /// Follows the same rule as X, for the Y editor.
        /// </summary>
        public double Y
        {
            set
            {
                if (!spinEditY.IsEditorActive) spinEditY.EditValue = value;
            }
        }
       
        /// <summary>
        /// Follows the same rule as X, for the Z editor.
        /// </summary>
        public double Z
        {
            set
            {
                if (!spinEditZ.IsEditorActive) spinEditZ.EditValue = value;
            }
        }
        /// <summary>
        /// Follows the same rule as X, for the A editor.
        /// </summary>
        public double A
        {
            set
            {
                if (!spinEditA.IsEditorActive) spinEditA.EditValue = value;
            }
        }
        /// <summary>
        /// Follows the same rule as X, for the B editor.
        /// </summary>
        public double B
        {
            set
            {
                if (!spinEditB.IsEditorActive) spinEditB.EditValue = value;
            }
        }
        /// <summary>
        /// Follows the same rule as X, for the C editor.
        /// </summary>
        public double C
        {
            set
            {
                if (!spinEditC.IsEditorActive) spinEditC.EditValue = value;
            }
        }

        /// <summary>
        /// Give the owning code the designer-created buttons and editors themselves, for example to
        /// attach more Click handlers or to read the value a user has entered.
        /// </summary>
        public SimpleButton XButton
        {
            get { return simpleButtonX; }
        }
        public SimpleButton YButton
        {
            get { return simpleButtonY; }
        }
        public SimpleButton ZButton
        {
            get { return simpleButtonZ; }
        }
        public SimpleButton AButton
        {
            get { return simpleButtonA; }
        }
        public SimpleButton BButton
        {
            get { return simpleButtonB; }
        }
        public SimpleButton CButton
        {
            get { return simpleButtonC; }
        }
        /// <summary>
        /// XEdit.EditValue holds the value from the last X set or from user input, formatted by the
        /// mask that Init set.
        /// </summary>
        public SpinEdit XEdit
        {
            get { return spinEditX; }
        }
        public SpinEdit YEdit
        {
            get { return spinEditY; }
        }
        public SpinEdit ZEdit
        {
            get { return spinEditZ; }
        }
        public SpinEdit AEdit
        {
            get { return spinEditA; }
        }
        public SpinEdit BEdit
        {
            get { return spinEditB; }
        }
        public SpinEdit CEdit
        {
            get { return spinEditC; }
        }

        /// <summary>
        /// Makes the X editor ready for input: it unlocks the editor, shows its spin button, clears
        /// the value to 0.0 and flashes it red as feedback. The editor is left unlocked with its
        /// spin button visible when the method returns.
        /// </summary>
        private void simpleButtonX_Click(object sender, EventArgs e)
        {
            spinEditX.Properties.ReadOnly = false;
            spinEditX.Properties.Buttons[0].Visible = true;
            spinEditX.BackColor = Color.Red;
            spinEditX.EditValue = 0.0;
            // Refresh paints the red background at once. The Sleep that follows blocks the message
            // loop, so without this repaint the red would never be drawn before it turns white
            // again.
            this.spinEditX.Refresh();
            System.Threading.Thread.Sleep(C_DelayTime);
            spinEditX.BackColor = Color.White;
            // Focus moves keyboard input to the editor, so the user can type the new X value right
            // away.
            spinEditX.Focus();
        }

        /// <summary>
        /// Runs the same unlock, zero, flash and focus steps as the X handler, on the Y editor.
        /// </summary>
        private void simpleButtonY_Click(object sender, EventArgs e)
        {
            spinEditY.Properties.ReadOnly = false;
            spinEditY.Properties.Buttons[0].Visible = true;
            spinEditY.BackColor = Color.Red;
            spinEditY.EditValue = 0.0;
            this.spinEditY.Refresh();
            System.Threading.Thread.Sleep(C_DelayTime);
            spinEditY.BackColor = Color.White;
            spinEditY.Focus();
        }

        /// <summary>
        /// Runs the same unlock, zero, flash and focus steps as the X handler, on the Z editor.
        /// </summary>
        private void simpleButtonZ_Click(object sender, EventArgs e)
        {
            spinEditZ.Properties.ReadOnly = false;
            spinEditZ.Properties.Buttons[0].Visible = true;
            spinEditZ.BackColor = Color.Red;
            spinEditZ.EditValue = 0.0;
            this.spinEditZ.Refresh();
            System.Threading.Thread.Sleep(C_DelayTime);
            spinEditZ.BackColor = Color.White;
            spinEditZ.Focus();
        }

        /// <summary>
        /// Runs the same unlock, zero, flash and focus steps as the X handler, on the A editor.
        /// </summary>
        private void simpleButtonA_Click(object sender, EventArgs e)
        {
            spinEditA.Properties.ReadOnly = false;
            spinEditA.Properties.Buttons[0].Visible = true;
            spinEditA.BackColor = Color.Red;
            spinEditA.EditValue = 0.0;
            this.spinEditA.Refresh();
            System.Threading.Thread.Sleep(C_DelayTime);
            spinEditA.BackColor = Color.White;
            spinEditA.Focus();
        }

        /// <summary>
        /// Runs the same unlock, zero, flash and focus steps as the X handler, on the B editor.
        /// </summary>
        private void simpleButtonB_Click(object sender, EventArgs e)
        {
            spinEditB.Properties.ReadOnly = false;
            spinEditB.Properties.Buttons[0].Visible = true;
            spinEditB.BackColor = Color.Red;
            spinEditB.EditValue = 0.0;
            this.spinEditB.Refresh();
            System.Threading.Thread.Sleep(C_DelayTime);
            spinEditB.BackColor = Color.White;
            spinEditB.Focus();
        }

        /// <summary>
        /// Runs the same unlock, zero, flash and focus steps as the X handler, on the C editor.
        /// </summary>
        private void simpleButtonC_Click(object sender, EventArgs e)
        {
            spinEditC.Properties.ReadOnly = false;
            spinEditC.Properties.Buttons[0].Visible = true;
            spinEditC.BackColor = Color.Red;
            spinEditC.EditValue = 0.0;
            this.spinEditC.Refresh();
            // The UI thread does nothing else for C_DelayTime (100 ms) while the C editor shows
            // red.
            System.Threading.Thread.Sleep(C_DelayTime);
            spinEditC.BackColor = Color.White;
            spinEditC.Focus();
        }
    }
}
