/*
 * Serves as an edit-dialog panel with a name label, a delete button and an info label, whose
 * layout comes from the designer part. The constructor sets up the labels and layout, then
 * subscribes to the point selector's selection event so that each selection moves focus to the
 * delete button. A click on the button hands the work to a new Deletor. Disposing the control
 * removes the subscription and releases the layout.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Creator.Edit;
using De.Selmerex.NorraRia.Core;
using De.Selmerex.Editor.Selector;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
    public partial class UserControlDrawCorrectionDelete : ExRadiusUserControl
    {
        #region UserControlDrawCorrectionDelete

        public UserControlDrawCorrectionDelete(NorraRiaApp aParent)
            : base(true)
        {
            InitializeComponent();

            // Must be set before InitLayoutControl and the event subscription below, since both
            // read Parent.
            Parent = aParent;

            this.labelControlName.AllowHtmlString = true;
            this.labelControlName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlName.Appearance.Options.UseTextOptions = true;
            // Word wrap with vertical auto-size keeps the label's width and lets long text grow
            // its height.
            this.labelControlName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlInfo.Appearance.Options.UseTextOptions = true;
            this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

            InitLayoutControl(layoutControl, Parent, "drawcorrectiondelete");

            Parent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnSelectedEventHandler +=
                new SelectorPoint.PropertyEventHandler(OnSelectedEventHandler);
            this.Disposed += new EventHandler(UserControlDrawCorrectionDelete_Disposed);
        }

        void UserControlDrawCorrectionDelete_Disposed(object sender, EventArgs e)
        {
            // Removing a fresh delegate works because delegates compare equal by target and
            // method; without this the selector would keep calling a disposed control.
            Parent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnSelectedEventHandler -=
                new SelectorPoint.PropertyEventHandler(OnSelectedEventHandler);
            DisposeLayoutControl();
        }

        private void OnSelectedEventHandler(object source, PropertyEventArgs e)
        {
            // BeginInvoke queues the focus change on this control's UI thread, so it runs after
            // the selection event handler has returned.
            BeginInvoke
                (
                                (MethodInvoker)(() =>
                                {
                                    buttonDeleteCorrectionSelected.Focus();
                                })
                );
        }

        private void buttonDeleteCorrectionSelected_Click(object sender, EventArgs e)
        {
            // A new Deletor is made for each click, so no Deletor instance carries over between
            // clicks.
            Deletor del = new Deletor(Parent);
            del.CheckDelRadius();
        }
        
        #endregion
    }
}
