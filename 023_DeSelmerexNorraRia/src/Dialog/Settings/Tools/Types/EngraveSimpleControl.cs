/*
 * Edits one engraving tool's settings in the form laid out by the designer part. GetEngrave copies
 * the type, name, diameter, side angle and flat diameter into a new Engrave, and SetEngrave writes
 * them back, except the type. The constructor registers the layout with a LayoutControlAdmin,
 * which DisposeLayoutControlAdmin releases. The diameter button opens DlgDiameter with the depth
 * and angle set from outside. It keeps the returned angle, writes the rounded diameter into the
 * diameter field and raises OnDiameter.
 */
using De.Selmerex.Layout;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using ComboBoxItem = DevExpress.XtraEditors.Controls.ComboBoxItem;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools.Types
{
    public partial class EngraveSimpleControl : XtraUserControl
    {
        public delegate void DiameterEventHandle(double aDiameter);
        /// <summary>
        /// Raised only from the diameter button, after the dialog returns OK, with the rounded
        /// diameter.
        /// </summary>
        public event DiameterEventHandle OnDiameter;
        private LayoutControlAdmin myLayoutControlAdmin;
        private NorraRiaApp myParent;

        private double myDepth;
        /// <summary>
        /// Angle handed to DlgDiameter; starts at 60, then is replaced by the Angle setter or by
        /// the dialog's returned angle.
        /// </summary>
        private double myAngle = 60.0;

        public EngraveSimpleControl(NorraRiaApp aParent)
        {
            InitializeComponent();
            De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(Controls);
            myParent = aParent;
            // Must follow InitializeComponent, since layoutControl does not exist before it runs.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, null, aParent, "EngraveSimpleControl");
            myLayoutControlAdmin.Init();
        }

        public void DisposeLayoutControlAdmin()
        {
            // The field is null afterwards, so a second call throws.
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
        }

        public Engrave GetEngrave()
        {
            return new Engrave
            {
                TypeName = comboBoxEditType.Text,
                Text = textEditName.Text,
                Diameter = spinEditDiameter.Value,
                SideAngle = spinEditSideAngle.Value,
                FlatDiameter = spinEditFlatDiameter.Value
            };
        }

        public void SetEngrave(Engrave aEngrave)
        {
            // The type combo is left unchanged, so it keeps its current selection.
            textEditName.Text = aEngrave.Text;
            spinEditDiameter.Value = aEngrave.Diameter;
            spinEditSideAngle.Value = aEngrave.SideAngle;
            spinEditFlatDiameter.Value = aEngrave.FlatDiameter;
        }

        public void Reset()
        {
            // Clears only the name; the type and spin edits keep their values.
            textEditName.Text = "";
        }

        public TextEdit ToolName
        {
            get
            {
                return textEditName;
            }
            set
            {
                textEditName = value;
            }
        }

        public SpinEdit Diameter { get { return spinEditDiameter; } set { spinEditDiameter = value; } }

        public SpinEdit SideAngle { get { return spinEditSideAngle; } set { spinEditSideAngle = value; } }

        public SpinEdit BodyLength { get { return spinEditBodyLength; } set { spinEditBodyLength = value; } }
        public SpinEdit FlatDiameter { get { return spinEditFlatDiameter; } set { spinEditFlatDiameter = value; } }


        public ComboBoxEdit TypeChange
        {
            get { return comboBoxEditType; }

        }

        public double Depth { set{ myDepth = value; } }
        public double Angle { set{ myAngle = value; } }


        private void simpleButtonDiameter_Click(object sender, EventArgs e)
        {
            DlgDiameter lDlg = new DlgDiameter(myParent, myDepth, myAngle);
            if (lDlg.ShowDialog(this) == DialogResult.OK)
            {
                myAngle = lDlg.Angle;

                // A dialog diameter of 3.14159 becomes 3.142, which both the field and the event
                // receive.
                double lDiameter = Math.Round(lDlg.Diameter,3);
                Diameter.EditValue = lDiameter;

                if (OnDiameter != null)
                {
                    OnDiameter(lDiameter);
                }

            }
        }
    }
}
