/*
 * Edits the text, icon file and icon switch of a macro button. The caller sets ButtonText,
 * ButtonIcon and ButtonIconOn before showing the dialog and reads them back after it closes. Each
 * property passes straight through to its control, with no checks, so whatever the user typed is
 * returned.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Macro
{
    /// <summary>
    /// Text, icon file and icon switch of a macro button.
    /// </summary>
    public class DlgMacroButtonProperties : XtraForm
    {
        private readonly TextEdit textEditText = new TextEdit { Dock = DockStyle.Top };
        private readonly TextEdit textEditIcon = new TextEdit { Dock = DockStyle.Top };
        private readonly CheckEdit checkEditIconOn = new CheckEdit { Dock = DockStyle.Top, Text = "Icon" };

        public DlgMacroButtonProperties()
        {
            Text = "Button";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 110);
            // OK closes with DialogResult.OK; closing the window otherwise gives Cancel, which
            // lets the caller ignore the edits.
            SimpleButton simpleButtonOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            // Docked Top controls are stacked in reverse order of adding, so the form shows the
            // text field, then the icon field, then the icon switch.
            Controls.Add(checkEditIconOn);
            Controls.Add(textEditIcon);
            Controls.Add(textEditText);
            Controls.Add(simpleButtonOK);
        }

        public string ButtonText { get { return textEditText.Text; } set { textEditText.Text = value; } }
        public string ButtonIcon { get { return textEditIcon.Text; } set { textEditIcon.Text = value; } }
        public bool ButtonIconOn { get { return checkEditIconOn.Checked; } set { checkEditIconOn.Checked = value; } }
    }
}
