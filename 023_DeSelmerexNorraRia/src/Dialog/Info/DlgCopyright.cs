using System.Reflection;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Info
{
    /// <summary>
    /// Shows the program's copyright (opened by the typed key sequence of Creator.Copyright).
    /// </summary>
    public class DlgCopyright : DevExpress.XtraEditors.XtraForm
    {
        public DlgCopyright()
        {
            Assembly theAssembly = typeof(DlgCopyright).Assembly;
            // GetCustomAttribute returns null when the assembly has no AssemblyCopyrightAttribute;
            // the label then shows only the name and version line.
            AssemblyCopyrightAttribute theCopyright = (AssemblyCopyrightAttribute)System.Attribute.GetCustomAttribute(theAssembly, typeof(AssemblyCopyrightAttribute));
            Text = "Copyright";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 90);
            Controls.Add(new DevExpress.XtraEditors.LabelControl { Dock = DockStyle.Fill, Text = theAssembly.GetName().Name + " " + theAssembly.GetName().Version + "\r\n" + (theCopyright != null ? theCopyright.Copyright : "") });
            Controls.Add(new DevExpress.XtraEditors.SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom });
        }
    }
}
