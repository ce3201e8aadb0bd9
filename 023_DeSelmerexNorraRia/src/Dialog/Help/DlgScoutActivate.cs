/*
 * Takes an activation key and hands it, trimmed, to the "Activate" action of the "Scout
 * integration" plug-in through the plug-in manager. The dialog closes with DialogResult.OK only
 * when that call returns a result and the application afterwards reports the account as activated.
 * Otherwise it shows an error and stays open, so the user can try another key.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Help
{
    /// <summary>
    /// Takes the activation key of the Scout account and hands it to the Scout plug-in.
    /// </summary>
    public class DlgScoutActivate : DevExpress.XtraEditors.XtraForm
    {
        private readonly NorraRiaApp myParent;
        private readonly TextBox myKey = new TextBox { Dock = DockStyle.Top };

        public DlgScoutActivate(NorraRiaApp aParent)
        {
            myParent = aParent;
            Text = "Scout";
            ClientSize = new Size(360, 90);
            StartPosition = FormStartPosition.CenterParent;
            Button myOk = new Button { Text = "OK", Dock = DockStyle.Bottom };
            // The OK button has no DialogResult of its own, so clicking it never closes the form
            // by itself; Activate alone decides whether to close.
            myOk.Click += (s, e) => Activate(myKey.Text.Trim());
            Controls.Add(myKey);
            Controls.Add(new Label { Text = "Activation key:", Dock = DockStyle.Top, Height = 20 });
            Controls.Add(myOk);
        }

        private void Activate(string aKey)
        {
            norraRia.iPlugin.PluginResult myResult = myParent.PluginManager.Do("Scout integration", false, "Activate", false, new Dictionary<string, object> { { "ActivationKey", aKey } });
            // A non-null plug-in result is not taken as success on its own: IsScoutActivated is
            // asked again after the call, and both must hold.
            if (myResult != null && myParent.IsScoutActivated())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                myParent.ShowOK("The account could not be activated with this key.", MessageBoxIcon.Error);
            }
        }
    }
}
