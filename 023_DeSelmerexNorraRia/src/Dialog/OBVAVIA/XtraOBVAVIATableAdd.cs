/*
 * Collects a material thickness as free text plus warming and burn times in whole seconds; the
 * caller shows it modally and, on an OK result, reads the entries through GetOBVAVIAMaterial.
 */
using System;

using De.Selmerex.NorraRia.Settings;

namespace De.Selmerex.NorraRia.Dialog.OBVAVIA
{
    public partial class XtraOBVAVIATableAdd : DevExpress.XtraEditors.XtraForm
    {
        public XtraOBVAVIATableAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Spin values are read as decimal and truncated toward zero by ToInt32; thickness is
        /// passed on as typed.
        /// </summary>
        public OBVAVIAMaterial GetOBVAVIAMaterial()
        {
            return new OBVAVIAMaterial()
            {
                Thickness = textEditThickness.Text,
                Warming = decimal.ToInt32((decimal)spinEditWarming.EditValue),
                Burn = decimal.ToInt32((decimal)spinEditBurn.EditValue)
            };
        }

        /// <summary>
        /// The button's DialogResult is Abort, so the caller can tell cancelling apart from adding.
        /// </summary>
        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            // Close is enough here; the button's DialogResult OK already tells the caller to read
            // GetOBVAVIAMaterial.
            Close();
        }
    }
}
