/*
 * Opens the restricted area window, first asking for the password when one is set. Only one window
 * exists at a time: a live instance is brought forward instead of creating another.
 */
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Dialog.Settings;

namespace De.Selmerex.NorraRia.Creator.Settings 
{
	public class RestrictedArea 
	{	
		private NorraRiaApp myParent;
        private DlgRestrictedArea myRestrictedArea;

        public RestrictedArea(NorraRiaApp aParent) 
		{				
			myParent = aParent;
		}
	
		public void Show() 
		{                               
            // Defaults to OK so the window opens without a login when no password is configured.
            System.Windows.Forms.DialogResult aLoginResult = System.Windows.Forms.DialogResult.OK;

            if (myParent.Document.Settings.SMC.Password.Password.Length > 0)
            {
                De.Selmerex.SMC5D.Dialogs.Settings.DlgLogin aLogin = new global::De.Selmerex.SMC5D.Dialogs.Settings.DlgLogin(myParent.Document.Settings.SMC.Password, myParent.Document.Settings.SMC5dSettings);
                aLoginResult = aLogin.ShowDialog();
            }

            if(aLoginResult == System.Windows.Forms.DialogResult.OK)
            {
                // A disposed form cannot be shown again, so a closed window is replaced by a new
                // one owned by the main form.
                if (this.myRestrictedArea == null || this.myRestrictedArea.IsDisposed == true)
                {
                    myRestrictedArea = new DlgRestrictedArea(myParent);
                    myParent.AddOwnedForm(myRestrictedArea);
                    myRestrictedArea.Show();
                }
                else
                {
                    myRestrictedArea.Select();
                }
            }
		}		
	}
}
