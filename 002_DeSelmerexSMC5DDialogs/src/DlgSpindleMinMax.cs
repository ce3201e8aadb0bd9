/*
 * Shows a track bar of spindle speed levels from 1 to the level count passed in. Once the form's
 * controls exist, each change of the bar updates the speed label and sends a PWM command through a
 * Switch on the shared Connector. GetSMCLevel rescales the level to the controller's output range.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Dialogs
{
	public partial class DlgSpindleMinMax : DevExpress.XtraEditors.XtraForm
	{
		private Connector myConnector;
		private Switch mySwitch;
		private Output mySpindle;
		private byte myLevels;
		private decimal myLevelStep;
		private bool myOn;

		public DlgSpindleMinMax(Connector aConnector, Output aSpindle, byte aLevels, decimal aLevelStep)
		{
			InitializeComponent();
			trackBarControl.Properties.Maximum = aConnector.SMCSettings.MAXSpindleSpeedOutput;
			myConnector = aConnector;
			mySwitch = new Switch(myConnector);
			mySpindle = aSpindle;
			myLevels = aLevels;
			myLevelStep = aLevelStep;
			labelSpeed2.Text = aLevels.ToString();
			trackBarControl.Properties.Maximum = aLevels;
			trackBarControl.Value = aConnector.GlobPosition.SpindleSpeed;
		}

		protected override void OnCreateControl()
		{
			// Hooked here rather than in the constructor, so setting the start value there sends
			// no PWM command.
			trackBarControl.EditValueChanged += TrackBarControlEditValueChanged;
			base.OnCreateControl();
		}

		public bool On
		{
			set
			{
				myOn = value;
			}
		}

		public byte Speed
		{
			get
			{
				return (byte)trackBarControl.Value;
			}
			set
			{
				// Out-of-range values leave the bar unchanged, but the label is still refreshed
				// from its current value.
				if (trackBarControl.Properties.Maximum >= value && trackBarControl.Properties.Minimum <= value)
				{
					trackBarControl.Value = value;
				}
				// The label shows step times level plus one, rounded to even: step 2.5 at level 3
				// gives 8.5, shown as 8.
				labelSpindle.Text = Math.Round((myLevelStep * trackBarControl.Value) + 1, 0).ToString();
			}
		}

		private static readonly object ThisLock = new object();

		private void TrackBarControlEditValueChanged(object sender, EventArgs e)
		{
			lock (ThisLock)
			{
				labelSpindle.Text = Math.Round((myLevelStep * trackBarControl.Value) + 1, 0).ToString();
				mySwitch.SetPWM(GetSMCLevel((byte)trackBarControl.Value), myConnector.ODCZYTAJ_DANE.PWM_Number);
			}
		}

		private byte GetSMCLevel(byte aLevel)
		{
			// Equal ranges pass the level through; otherwise integer scaling truncates, e.g. max
			// 226 with 100 levels maps level 33 to 7458/100 = 74.
			if (myLevels == myConnector.SMCSettings.MAXSpindleSpeedOutput)
				return aLevel;
			return (byte)(myConnector.SMCSettings.MAXSpindleSpeedOutput * aLevel / myLevels);
		}

		public void SpindleSpeedPlus()
		{
			lock (this)
			{
				if (trackBarControl.Value > 0)
				{
					trackBarControl.Value--;
					mySwitch.SetPWM((byte)trackBarControl.Value, myConnector.ODCZYTAJ_DANE.PWM_Number);
				}
			}
		}

		public void SpindleSpeedMinus()
		{
			lock (this)
			{
				if (trackBarControl.Value < 226)
				{
					trackBarControl.Value++;
					mySwitch.SetPWM((byte)trackBarControl.Value, myConnector.ODCZYTAJ_DANE.PWM_Number);
				}
			}
		}
	}
}
