/*
 * Provides a panel where the user picks a tool and milling direction for the selection in the CNC
 * editor and applies them. The constructor fills the controls from the editor and settings, then
 * subscribes to selection events from the editor's point selector. While the panel exists,
 * selecting refreshes the tool list and enables Change, and deselecting disables it. Change writes
 * the dialog values back through EditorProperty and redraws when the editor accepts them. The
 * mill-direction checkbox and the parent's view menu keep each other in step, and disposal removes
 * every subscription made here.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Creator.Edit;
using De.Selmerex.Editor.Selector;
using De.Selmerex.Editor.View;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Edit {
    public partial class UserControlDrawProperties : ExRadiusUserControl {
        public UserControlDrawProperties(NorraRiaApp aParent) : base(true) {
            InitializeComponent();

            Parent = aParent;
            // Setting Checked here already fires the CheckedChanged handler wired in
            // InitializeComponent, but that handler returns without acting because the value
            // equals the setting.
            checkEditViewMillDirection.Checked = Parent.Document.Settings.Editor.View.ShowMillDirection;
            InitDialog(Parent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.GetSelectedTxx());

            labelControlName.AllowHtmlString = true;
            labelControlName.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelControlName.Appearance.Options.UseTextOptions = true;
            labelControlName.AutoSizeMode = LabelAutoSizeMode.Vertical;

            labelControlInfo.AllowHtmlString = true;
            labelControlInfo.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelControlInfo.Appearance.Options.UseTextOptions = true;
            labelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;

            InitLayoutControl(layoutControl, Parent, "drawproperties");

            var PropertyValue = new EditorProperty(Parent.Document.CncEditor);
            PropertyValue.UpdateToDlgProperty(this);

            InitTools(comboBoxEditTxx);
            // Needs the tool list filled by InitTools just before this line.
            comboBoxEditTxx.SelectedIndex = 1; // default value

            Parent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnDeSelectedEventHandler +=
                OnDeSelectedEventHandler;
            Parent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnSelectedEventHandler +=
                OnSelectedEventHandler;

            // Both publishers outlive this panel, so their handlers must be removed in the
            // Disposed handler, or they would keep calling into a disposed control.
            Disposed += UserControlDrawProperties_Disposed;
            Parent.ViewMenuChanged += Parent_ViewMenuChanged;
        }

        private void Parent_ViewMenuChanged(object sender, ItemClickEventArgs aItemClickEventArgs) {
            checkEditViewMillDirection.Checked = Parent.Document.Settings.Editor.View.ShowMillDirection;
        }

        private void UserControlDrawProperties_Disposed(object sender, EventArgs e) {
            Parent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnDeSelectedEventHandler -=
                OnDeSelectedEventHandler;
            Parent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnSelectedEventHandler -=
                OnSelectedEventHandler;
            Parent.ViewMenuChanged -= Parent_ViewMenuChanged;

            DisposeLayoutControl();
        }

        private void UpdateFromDlgProperty() {
            var PropertyValue = new EditorProperty(Parent.Document.CncEditor);
            PropertyValue.UpdateFromDlgProperty(this);
        }

        /// <summary>
        /// Index 0 ("JA") means true and index 1 ("NEIN") means false, so the setter always leaves
        /// one of the two entries selected.
        /// </summary>
        public bool ChangeDirection {
            get => comboBoxEditDirection.SelectedIndex == 0;

            set {
                if (value) {
                    comboBoxEditDirection.SelectedIndex = 0;
                }
                else {
                    comboBoxEditDirection.SelectedIndex = 1;
                }
            }
        }

        private void OnDeSelectedEventHandler() {
            InitDialog(null);
        }

        /// <summary>
        /// UpdateTools runs first so that the list holds an entry at index e.Txx.T, because the
        /// tool number is used directly as the list index.
        /// </summary>
        private void OnSelectedEventHandler(object source, PropertyEventArgs e) {
            UpdateTools(comboBoxEditTxx);
            comboBoxEditTxx.SelectedIndex = e.Txx.T;
            InitDialog(e.Txx);

            // Deferred with BeginInvoke so the focus moves only after the selection event has
            // finished being handled.
            BeginInvoke((MethodInvoker)(() => simpleButtonChange.Focus()));
        }

        /// <summary>
        /// Change is enabled for any non-null Txx, including one with T of 254, and disabled only
        /// when nothing is selected.
        /// </summary>
        private void InitDialog(De.Selmerex.Utility.CNC.Txx aTxx) {
            if (aTxx != null && aTxx.T != 254)
                simpleButtonChange.Enabled = true;
            else if (aTxx == null)
                simpleButtonChange.Enabled = false;
            else
                simpleButtonChange.Enabled = true;
        }

        private void simpleButtonChange_Click(object sender, EventArgs e) {
            // An empty combo text means no tool is chosen, so nothing is written or drawn.
            if (comboBoxEditTxx.Text.Length > 0) {
                var PropertyValue = new EditorProperty(Parent.Document.CncEditor);
                PropertyValue.UpdateFromDlgProperty(this);

                // The view is redrawn only when SetProperty reports true.
                if (Parent.Document.CncEditor.Edit.Property.SetProperty(ChangeDirection,
                        comboBoxEditTxx.SelectedIndex))
                    Parent.Document.CncEditor.View.Draw(Drawing.Editor);
            }
        }

        private void checkEditViewMillDirection_CheckedChanged(object sender, EventArgs e) {
            // The comparison keeps changes that come from the view menu from being sent back to
            // the parent.
            if (checkEditViewMillDirection.Checked != Parent.Document.Settings.Editor.View.ShowMillDirection)
                Parent.ViewMillDirection(checkEditViewMillDirection.Checked);
        }
    }
}
