/*
 * Progress dialog that, on load, asks the "Scout integration" plugin to create an "Error" issue.
 * The issue carries the stored exception, the customer text and an optional config file name. The
 * dialog closes with OK when the plugin returns IsSuccess true and with No otherwise.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Help
{
    public partial class DlgSendErrorToScout : DevExpress.XtraEditors.XtraForm
    {
        private string myFilename = null;
        private NorraRiaApp myParent = null;
        private Exception myException = null;
        private string myCustomerInfo = null;

        public DlgSendErrorToScout(NorraRiaApp aParent, Exception aException, string aFilename, string aCustomerInfo)
        {
            InitializeComponent();
            this.myParent = aParent;
            this.myException = aException;
            this.myFilename = aFilename;
            this.myCustomerInfo = aCustomerInfo;
        }

        private async void DlgRegistryExecute_Load(object sender, EventArgs e)
        {
            Dictionary<string, object> theArgsData = new Dictionary<string, object>();
            // A null file name leaves the ConfigFile key out entirely instead of sending a null
            // value.
            if (this.myFilename != null)
            {
                theArgsData.Add("ConfigFile", this.myFilename);
            }
            theArgsData.Add("IssueType", "Error");
            theArgsData.Add("IssueDesc", this.myCustomerInfo);
            theArgsData.Add("Exception", this.myException);

            // The plugin call runs on a thread-pool thread, so the progress panel keeps animating
            // while it works.
            norraRia.iPlugin.PluginResult thePluginResult = await Task.Run(() =>
            {
                return this.myParent.PluginManager.Do("Scout integration", false, "IssueCreate", false, theArgsData);
            }).ConfigureAwait(false);

            // When IsSuccess is missing, the result is No and any ErrorMsg entry is logged at Info
            // level. An IsSuccess of false also gives No, but logs nothing.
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

            this.Close();
        }

    }
}
