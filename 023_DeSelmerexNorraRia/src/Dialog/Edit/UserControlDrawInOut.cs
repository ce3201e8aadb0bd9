/*
 * Hosts the immersion and leave-contour editing mode, passing every choice to
 * Parent.Document.CncEditor.Edit.SetInOut. The constructor copies the curve/line flags and
 * StartEndOnly into SetInOut, calls Init and then switches straight into start-line mode. The two
 * line buttons toggle between StartLine and EndLine and mark the active one with image 0 ("ok")
 * and the other with image 1 ("abort"). The start-points check box stays in sync with the view
 * setting both ways.
 */
using De.Selmerex.NorraRia.Dialog.Edit;
using System;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
    public partial class UserControlDrawInOut : ExUserControl
    {
        public UserControlDrawInOut(NorraRiaApp aParent) : base(true)
        {
            InitializeComponent();

            Parent = aParent;


            checkEditViewStartPoints.Checked = Parent.Document.CncEditor.Settings.View.ShowStartPoints;

            // The three flags are assigned before Init runs, and the radio group handler reassigns
            // the curve/line pair whenever the selection changes.
            Parent.Document.CncEditor.Edit.SetInOut.AsCurve = AsCurve;
            Parent.Document.CncEditor.Edit.SetInOut.AsLine = AsLine;
            Parent.Document.CncEditor.Edit.SetInOut.StartEndOnly = StartEndOnly;
            Parent.Document.CncEditor.Edit.SetInOut.Init(Parent.Document.Settings.FileType.DinProperties.ArcSolution);

            
            labelControlName.AllowHtmlString = true;
            labelControlName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControlName.Appearance.Options.UseTextOptions = true;
            labelControlName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

            labelControlInfo.AllowHtmlString = true;
            labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControlInfo.Appearance.Options.UseTextOptions = true;
            labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;


            InitLayoutControl(layoutControl, Parent, "drawinout");

            // Opens in start-line mode; the handler ignores its sender and arguments, so nulls are
            // fine here.
            this.buttonStartLine_Click(null, null);

            this.Disposed += UserControlDrawInOut_Disposed;

            // Unsubscribed in the Disposed handler so the parent stops calling into a disposed
            // control.
            Parent.ViewMenuChanged += Parent_ViewMenuChanged;
        }

        private void Parent_ViewMenuChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs aItemClickEventArgs)
        {
            checkEditViewStartPoints.Checked = Parent.Document.CncEditor.Settings.View.ShowStartPoints;
        }

        private void UserControlDrawInOut_Disposed(object sender, EventArgs e)
        {
            this.DisposeLayoutControl();

            Parent.ViewMenuChanged -= Parent_ViewMenuChanged;
        }


        private void buttonStartLine_Click(object sender, EventArgs e)
        {

            Parent.Document.CncEditor.Edit.SetInOut.StartLine();
            buttonStartLine.ImageIndex = 0;
            buttonEndLine.ImageIndex = 1;

        }


        private void buttonAbort_Click(object sender, EventArgs e)
        {

            Parent.Document.CncEditor.Edit.SetInOut.Abort();
        }


        private void buttonEndLine_Click(object sender, EventArgs e)
        {

            Parent.Document.CncEditor.Edit.SetInOut.EndLine();
            buttonEndLine.ImageIndex = 0;
            buttonStartLine.ImageIndex = 1;
        }

        /// <summary>
        /// Radio items are "curve" at index 0 and "line" at index 1; with no selection (-1) both
        /// AsLine and AsCurve are false.
        /// </summary>
        public bool AsLine { get { if (radioGroupType.SelectedIndex == 1) return true; return false; } }
        private bool AsCurve { get { if (radioGroupType.SelectedIndex == 0) return true; return false; } }

        /// <summary>
        /// Always true, so the flag pushed to SetInOut never changes.
        /// </summary>
        private bool StartEndOnly { get { return true; } }

        private void radioGroupType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Parent.Document.CncEditor.Edit.SetInOut.AsCurve = AsCurve;
            Parent.Document.CncEditor.Edit.SetInOut.AsLine = AsLine;
        }

        private void checkBoxStartEndOnly_CheckedChanged(object sender, EventArgs e)
        {
            Parent.Document.CncEditor.Edit.SetInOut.StartEndOnly = StartEndOnly;
        }

        private void checkEditViewStartPoints_CheckedChanged(object sender, EventArgs e)
        {
            // When the check box was set from the setting (constructor or view menu), the values
            // already match and ViewStartPoints is not called again.
            if (checkEditViewStartPoints.Checked != Parent.Document.CncEditor.Settings.View.ShowStartPoints)
            {
                Parent.ViewStartPoints(checkEditViewStartPoints.Checked);
                
            }
           
        }

    }
}
