
/*
 * Handles part of the pin settings control's events. A reference-switch assistant dialog, once
 * confirmed, reloads each axis's invert checkbox from live input states. A toggle enables the
 * clamping device pin selector. A timer tick marks each of the first six expansion I/O tabs with
 * an icon while its module reports a connection.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;

using Module = De.Selmerex.SMC5D.Basics.Module;
using Timer = System.Windows.Forms.Timer;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	public partial class Pins : XtraUserControl
	{
		/// <summary>
		/// The assistant works on the shared settings object. Only an OK result triggers the
		/// refresh, so Cancel leaves all six checkboxes as they were.
		/// </summary>
		private void simpleButtonReferenceAssist_Click(object sender, EventArgs e)
		{
			using (DlgSwitchAssist dlgEReferenceAssist = new DlgSwitchAssist(mySMC5dSettings))
			{
				dlgEReferenceAssist.StartPosition = FormStartPosition.CenterParent;
				if (dlgEReferenceAssist.ShowDialog(this) == DialogResult.OK)
				{
					// Global positions are refreshed first. Then, for each axis X through C, the
					// pin number is converted to an input and the checkbox takes whatever
					// IsInputOn reports for it.
					myConnector.RefreshGlobPos();
					checkBoxXReferenceSwitchInvert.Checked =
						myConnector.IsInputOn(
							InputConverter.GetInput(PinNumberX),
							false);
					checkBoxYReferenceSwitchInvert.Checked =
						myConnector.IsInputOn(
							InputConverter.GetInput(PinNumberY),
							false);
					checkBoxZReferenceSwitchInvert.Checked =
						myConnector.IsInputOn(
							InputConverter.GetInput(PinNumberZ),
							false);
					checkBoxAReferenceSwitchInvert.Checked =
						myConnector.IsInputOn(
							InputConverter.GetInput(PinNumberA),
							false);
					checkBoxBReferenceSwitchInvert.Checked =
						myConnector.IsInputOn(
							InputConverter.GetInput(PinNumberB), false);
					checkBoxCReferenceSwitchInvert.Checked = myConnector.IsInputOn(InputConverter.GetInput(PinNumberC), false);
				}
			}
		}

		/// <summary>
		/// The pin selector can be used only while the clamping device is switched on. Disabling it
		/// does not change the value already chosen.
		/// </summary>
		private void checkEditClampingDeviceOnOff_CheckedChanged(object sender, EventArgs e)
		{
			comboBoxEditClampingDevicePinNumber.Enabled = checkEditClampingDeviceOnOff.Checked;
		}

		private void checkEditRefXY_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			// Returns early if a tick arrives after the timer was stopped or before any tab pages
			// exist.
			if (!timer.Enabled
			    || xtraTabControlCon34.TabPages.Count == 0)
			{
				return;
			}
			if (
				myConnector.IsExpansionIOConnected(Module.SMC5DMod0InOut))
			{
				// Tab index i corresponds to module i in order. ImageIndex 0 shows the first
				// image, and -1 shows none.
				xtraTabControlCon34.TabPages[0].ImageIndex = 0;
			}
			else
			{
				xtraTabControlCon34.TabPages[0].ImageIndex = -1;
			}
			if (
				myConnector.IsExpansionIOConnected(Module.Mod1InOut))
			{
				xtraTabControlCon34.TabPages[1].ImageIndex = 0;
			}
			else
			{
				xtraTabControlCon34.TabPages[1].ImageIndex = -1;
			}
			if (
				myConnector.IsExpansionIOConnected(Module.Mod2InOut))
			{
				xtraTabControlCon34.TabPages[2].ImageIndex = 0;
			}
			else
			{
				xtraTabControlCon34.TabPages[2].ImageIndex = -1;
			}
			if (
				myConnector.IsExpansionIOConnected(Module.Mod3InOut))
			{
				xtraTabControlCon34.TabPages[3].ImageIndex = 0;
			}
			else
			{
				xtraTabControlCon34.TabPages[3].ImageIndex = -1;
			}
			if (
				myConnector.IsExpansionIOConnected(Module.Mod4InOut))
			{
				xtraTabControlCon34.TabPages[4].ImageIndex = 0;
			}
			else
			{
				xtraTabControlCon34.TabPages[4].ImageIndex = -1;
			}
			if (
				myConnector.IsExpansionIOConnected(Module.Mod5InOut))
			{
				xtraTabControlCon34.TabPages[5].ImageIndex = 0;
			}
			else
			{
				xtraTabControlCon34.TabPages[5].ImageIndex = -1;
			}
		}
	}
}
