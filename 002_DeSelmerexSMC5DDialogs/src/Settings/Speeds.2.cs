/*
 * Keeps two percentage track bars showing their current value as a tooltip and as a moving label,
 * and refreshes the XY and Z acceleration-way text boxes whenever either bar changes. The mill bar
 * also passes its value to AxisRelatedAccelerationSpeed. The way values come from a scratch
 * settings object filled from this control's current state.
 */
using De.Selmerex.SMC5D.Settings;
using DevExpress.Data;
using DevExpress.Internal;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraNavBar;
using System;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class Speeds : XtraUserControl
    {
        private void trackBarControlMill_EditValueChanged(
          object sender,
          EventArgs e)
        {
            trackBarControlMill.ToolTip = trackBarControlMill.Value.ToString() + "%";
            // When there is more than one label, the last one holds the previous value and is
            // dropped, while a lone label is kept. For example, labels [100%, 40%] followed by a
            // change to 60 end up as [100%, 60%].
            if (trackBarControlMill.Properties.Labels.Count > 1)
                trackBarControlMill.Properties.Labels.RemoveAt(trackBarControlMill.Properties.Labels.Count - 1);
            TrackBarLabel trackBarLabel = new TrackBarLabel()
            {
                Value = trackBarControlMill.Value,
                Label = string.Format("{0} %", trackBarControlMill.Value)
            };
            trackBarControlMill.Properties.Labels.Add(trackBarLabel);
            AxisRelatedAccelerationSpeed.SetKwant_rampy(trackBarControlMill.Value);
            UpdateAccelerationWayInfo();
        }

        private void trackBarControlReference_EditValueChanged(
          object sender,
          EventArgs e)
        {
            trackBarControlReference.ToolTip = trackBarControlReference.Value.ToString() + "%";
            // Uses the same label replacement as the mill bar, so the first label stays fixed.
            if (trackBarControlReference.Properties.Labels.Count > 1)
                trackBarControlReference.Properties.Labels.RemoveAt(trackBarControlReference.Properties.Labels.Count - 1);
            TrackBarLabel trackBarLabel = new TrackBarLabel()
            {
                Value = trackBarControlReference.Value,
                Label = string.Format("{0} %", trackBarControlReference.Value)
            };
            trackBarControlReference.Properties.Labels.Add(trackBarLabel);
            UpdateAccelerationWayInfo();
        }

        private void UpdateAccelerationWayInfo()
        {
            // A new SMCSettings receives this control's values, so the computed way reflects
            // unsaved edits without writing them anywhere.
            SMCSettings settingsdummy = new SMCSettings();
            Updater updater = new Updater(settingsdummy);
            updater.UpdateFromControl(this);
            // Both way values are rounded to two decimals before display.
            textEditXYway.Text = Math.Round(settingsdummy.GetAccelerationXY(MaximalSpeedXY, (double)StartStopSpeedX), 2).ToString();
            textEditZway.Text = Math.Round(settingsdummy.GetAccelerationZ(MaximalSpeedZ, (double)StartStopSpeedZ), 2).ToString();
        }

        private void CreateNewLabelCollection(TrackBarControl aTrackBarControl)
        {
            // Resets the bar to one fixed 100% label, which the handlers' Count > 1 check leaves
            // in place.
            aTrackBarControl.Properties.Labels.Clear();
            aTrackBarControl.Properties.Labels.Add(new TrackBarLabel()
            {
                Value = 100,
                Label = "100%"
            });
        }
    }
}
