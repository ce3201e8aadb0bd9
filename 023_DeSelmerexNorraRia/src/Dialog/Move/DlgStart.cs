/*
 * A start dialog whose main setting is a rendering-quality radio group. Setting RenderingQuality
 * also stores a baseline, and RenderringQualityChanged then compares it with the current
 * selection. Start returns OK, Close returns Cancel, and ButtonStartEnable can block Start.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Move
{
    public partial class DlgStart : XtraForm
    {
        /// <summary>
        /// This baseline is written only by the RenderingQuality setter.
        /// </summary>
        private int myLastRenderingQuality;

        public DlgStart()
        {
            InitializeComponent();
        }

        public bool RenderringQualityChanged
        {
            get
            {
                // This compares selection indexes, so choosing a different option and then the
                // original one again reports no change.
                if (this.myLastRenderingQuality != this.radioGroupRenderingQuality.SelectedIndex)
                {
                    return true;
                }
                return false;
            }
        }

        public int RenderingQuality
        {
            get { return radioGroupRenderingQuality.SelectedIndex; }
            set { radioGroupRenderingQuality.SelectedIndex = value;
            this.myLastRenderingQuality = value;
            }
        }

        public bool ButtonStartEnable
        {
            set { this.simpleButtonStart.Enabled = value; }
        }

        private void simpleButtonStart_Click(object sender, EventArgs e)
        {            
            Close();
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
