/*
 * Shows a machine-area warning whose picture depends on which axis limit was exceeded. The
 * constructor sets up the label for wrapped HTML text, and Init attaches a layout admin, sets the
 * message and swaps the picture.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using De.Selmerex.Layout;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Info
{
    public partial class XtraFormMachineRangeExceeded : DevExpress.XtraEditors.XtraForm
    {
        public XtraFormMachineRangeExceeded()
        {
            InitializeComponent();

            labelControlInfo.AllowHtmlString = true;
            labelControlInfo.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelControlInfo.Appearance.Options.UseTextOptions = true;
            labelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
        }

        /// <summary>
        /// Call after construction; without it the label keeps "Info" and the picture stays the
        /// designer default.
        /// </summary>
        public void Init(NorraRiaApp aParent, string aText, CncException.AxisExceed aAxisExceed)
        {
            // The admin is used only for this call and is not kept in a field.
            new LayoutAdmin().Get(this.layoutControl, this, aParent, "DlgFormMachineRangeExceeded").Init();
            this.labelControlInfo.Text = aText;
            
            // Each direction picks its matching image, e.g. ZPlus gives draw_size_z_plus. A value
            // with no case keeps the draw_size_y_minus picture set in InitializeComponent.
            switch(aAxisExceed)
            {
                case CncException.AxisExceed.XPlus: this.panelControlPicture.ContentImage = De.Selmerex.Properties.Resources.draw_size_x_plus; break;
                case CncException.AxisExceed.XMinus: this.panelControlPicture.ContentImage = De.Selmerex.Properties.Resources.draw_size_x_minus; break;
                case CncException.AxisExceed.YMinus: this.panelControlPicture.ContentImage = De.Selmerex.Properties.Resources.draw_size_y_minus; break;
                case CncException.AxisExceed.YPlus: this.panelControlPicture.ContentImage = De.Selmerex.Properties.Resources.draw_size_y_plus; break;
                case CncException.AxisExceed.ZMinus: this.panelControlPicture.ContentImage = De.Selmerex.Properties.Resources.draw_size_z_minus; break;
                case CncException.AxisExceed.ZPlus: this.panelControlPicture.ContentImage = De.Selmerex.Properties.Resources.draw_size_z_plus; break;
            }
        }
    }
}
