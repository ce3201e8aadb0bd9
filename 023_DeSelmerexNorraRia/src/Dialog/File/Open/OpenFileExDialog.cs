using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.File.Open
{
    /// <summary>
    /// The program's own file open window: hosts the OpenFileExControl (folder tree, file list,
    /// preview); OK when the control has chosen an existing file.
    /// </summary>
    public class OpenFileExDialog : DevExpress.XtraEditors.XtraForm
    {
        private readonly OpenFileExControl myControl = new OpenFileExControl { Dock = DockStyle.Fill };

        public OpenFileExDialog(NorraRiaApp aParent, DevExpress.Utils.Svg.SvgImage aSvgImage, FilePreviewControl aFilePreviewControl, string aFilter)
        {
            Text = C_norraRia.GetName(aParent.SoftwareVersion);
            IconOptions.SvgImage = aSvgImage;
            ClientSize = new Size(960, 600);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(myControl);
            myControl.Init(aParent, this, aFilePreviewControl, "OpenFileExDialog", aFilter);
        }

        public string Filter => myControl.Filter;

        /// <summary>One-based, as in OpenFileDialog.</summary>
        public int FilterIndex => myControl.FilterIndex + 1;

        public List<string> LastFileNames => myControl.LastFileNames;

        public string Filename => myControl.FileName;

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            DialogResult = myControl.IsOpen ? DialogResult.OK : DialogResult.Cancel;
            myControl.DisposeLayoutControlAdmin();
            base.OnFormClosing(e);
        }
    }
}
