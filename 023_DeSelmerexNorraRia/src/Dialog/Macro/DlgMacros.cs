/*
 * Lets the user pick a macro for a #MACRO command. Each time the dialog is shown, it clears
 * SelectedMacro and refills the list from the *.macro files in the macros folder below the current
 * directory; the list stays empty when that folder is missing. On closing, SelectedMacro takes the
 * selected name only if the result is OK and an item is selected. Otherwise it stays "".
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Macro
{
    /// <summary>
    /// Lets the user pick a macro file (*.macro in the macros folder below the current directory)
    /// for a #MACRO command. SelectedMacro is the file name without extension, or "" when none was
    /// chosen.
    /// </summary>
    public class DlgMacros : XtraForm
    {
        private readonly NorraRiaApp myParent;
        private readonly ListBoxControl listBoxControlMacros = new ListBoxControl { Dock = DockStyle.Fill };

        public DlgMacros(NorraRiaApp aParent)
        {
            myParent = aParent;
            Text = "Macros";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 320);
            SimpleButton simpleButtonOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            // Setting DialogResult on a modal form closes it, so a double-click acts like OK; with
            // nothing selected it still closes with OK, but SelectedMacro stays "".
            listBoxControlMacros.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
            Controls.Add(listBoxControlMacros);
            Controls.Add(simpleButtonOK);
            AcceptButton = simpleButtonOK;
        }

        public string SelectedMacro { get; private set; } = "";

        protected override void OnShown(System.EventArgs e)
        {
            // The reset keeps a reused dialog from returning the previous choice when the user
            // closes it without picking one.
            SelectedMacro = "";
            listBoxControlMacros.Items.Clear();
            string theDirectory = myParent.Document.CurrentDirectory + "\\macros";
            if (Directory.Exists(theDirectory))
            {
                // The list keeps the order that Directory.GetFiles returns, which is not
                // guaranteed to be sorted.
                foreach (string theFile in Directory.GetFiles(theDirectory, "*.macro"))
                {
                    listBoxControlMacros.Items.Add(Path.GetFileNameWithoutExtension(theFile));
                }
            }
            base.OnShown(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // This runs before base.OnFormClosed raises FormClosed, so handlers of that event
            // already see the final SelectedMacro.
            if (DialogResult == DialogResult.OK && listBoxControlMacros.SelectedIndex != -1)
            {
                SelectedMacro = listBoxControlMacros.SelectedItem.ToString();
            }
            base.OnFormClosed(e);
        }
    }
}
