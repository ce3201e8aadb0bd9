using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Edit.Teach
{
    /// <summary>
    /// Window of the teach-in function: hosts the teach-in panel, which collects machine positions
    /// as HPGL or DIN 66025 lines.
    /// </summary>
    public class DlgTeachIn : DevExpress.XtraEditors.XtraForm
    {
        private readonly UserControlTeachIn myTeachIn;

        public DlgTeachIn(NorraRiaApp aParent)
        {
            myTeachIn = new UserControlTeachIn(aParent);
            Text = "Teach-In";
            ClientSize = myTeachIn.Size;
            myTeachIn.Dock = DockStyle.Fill;
            Controls.Add(myTeachIn);
        }

        public bool HpglSpline
        {
            get { return myTeachIn.HpglSpline; }
            set { myTeachIn.HpglSpline = value; }
        }

        public bool DINSpline
        {
            get { return myTeachIn.DINSpline; }
            set { myTeachIn.DINSpline = value; }
        }

        public void Add()
        {
            myTeachIn.Add();
        }
    }
}
