/*
 * Progress dialog that, as soon as it loads, asks the plugin manager's "Scout integration" plugin
 * to create a "Question" issue carrying the given config file name. It closes with OK when the
 * plugin reports IsSuccess true and with No in every other case. The plugin call runs on a
 * thread-pool thread so the progress panel keeps animating.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Help
{
    public partial class DlgSendConfigToScout : DevExpress.XtraEditors.XtraForm
    {
        private string myFilename = null;
        private NorraRiaApp myParent = null;

        public DlgSendConfigToScout(NorraRiaApp aParent, string aFilename)
        {
            InitializeComponent();
            this.myParent = aParent;
            this.myFilename = aFilename;
        }

        private async void DlgRegistryExecute_Load(object sender, EventArgs e)
        {
            Dictionary<string, object> theArgsData = new Dictionary<string, object>();
            theArgsData.Add("ConfigFile", this.myFilename);
            theArgsData.Add("IssueType", "Question");
            theArgsData.Add("IssueDesc", "Mam pytanie?");

            // Because of ConfigureAwait(false), the lines after this await may run on the pool
            // thread instead of the UI thread.
            norraRia.iPlugin.PluginResult thePluginResult = await Task.Run(() =>
            {
                return this.myParent.PluginManager.Do("Scout integration", false, "IssueCreate", false, theArgsData);
            }).ConfigureAwait(false);

            // A result without an IsSuccess key counts as failure. It logs the plugin's ErrorMsg,
            // or an empty suffix when there is none.
            if (thePluginResult.ResultData.ContainsKey("IsSuccess"))
            {
                if ((bool)thePluginResult.ResultData["IsSuccess"])
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.No;
                }
            }
            else
            {
                this.DialogResult = DialogResult.No;
                this.myParent.Logger.Info("Scout integration -> IssueCreate " + (thePluginResult.ResultData.ContainsKey("ErrorMsg") ? Convert.ToString(thePluginResult.ResultData["ErrorMsg"]) : string.Empty));
            }

            // BeginInvoke posts Close to the thread that owns the form's handle.
            this.BeginInvoke(new Action(() => 
            { 
                this.Close();
            }));
        }

    }
}
