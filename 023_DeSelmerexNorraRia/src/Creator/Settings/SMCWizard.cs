/*
 * Runs the machine setup assistant after a password login when one is set. On OK it writes the
 * assistant's settings to machine\<name>.xml under the current directory, loads that file back,
 * and redraws the editor and 3D view. File errors are shown as messages rather than thrown. The
 * hand wheel is disabled while the assistant is open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using De.Selmerex.Editor.View;
using De.Selmerex.SMC5D.Dialogs.Settings;
using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Dialog.Settings;

namespace De.Selmerex.NorraRia.Creator.Settings 
{
	public class SMCWizard 
	{	
        private NorraRiaApp myParent;

        public SMCWizard(NorraRiaApp aParent) 
		{				
			myParent = aParent;
		}
	
		public void Create() 
		{   
            DialogResult aLoginResult = DialogResult.OK;
            if(myParent.Document.Settings.SMC.Password.Password.Length > 0)
            {
                DlgLogin aLogin = new DlgLogin(myParent.Document.Settings.SMC.Password, myParent.Document.Settings.SMC5dSettings);
                aLoginResult = aLogin.ShowDialog();
            }
            if(aLoginResult == DialogResult.OK)
            {
                myParent.Document.KeyExecutor.EnableHandWheel = false;
                using (DlgSMCAssist aDialog = new DlgSMCAssist(myParent))
                {
                    if (aDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // For a machine named "Mill" this gives
                        // <CurrentDirectory>\machine\Mill.xml.
                        string aFullPath = myParent.Document.CurrentDirectory + "\\machine\\" + aDialog.MachineName + ".xml";

                        Save(aFullPath, aDialog.CustomerControlSettings);
                        // Loading the file just written makes the active settings come from that
                        // file.
                        Load(aFullPath);
                        if (myParent.Document.CncEditor != null)
                        {
                            myParent.Document.CncEditor.View.Draw(Drawing.Area);
                        }

                        myParent.Update3DViewAndPositions();
                    }
                }
		        // These steps run whether the assistant was accepted or cancelled: the hand wheel
		        // is re-enabled and movement is reinitialized.
		        myParent.SetProductName();		
                myParent.Document.KeyExecutor.EnableHandWheel = true;
                myParent.InitMove();
                GC.Collect();
            }            
        }

        private void Save(string aFullPath, NorraRia.Settings.SMC5D.MachineSettings aCustomerControlSettings)
        {
            try
            {
                string aDirectory = Path.GetDirectoryName(aFullPath);
                // Creates the machine folder on first use so the save does not fail on a missing
                // directory.
                if(aDirectory != null && Directory.Exists(aDirectory) == false)
                {
                    Directory.CreateDirectory(aDirectory);
                }

                SMCFile aSMCFile = new SMCFile(myParent);
                aSMCFile.Save(aFullPath, aCustomerControlSettings);
            }
            catch (Exception aException)
            {
                // Any exception is shown with its message and swallowed, so Load still runs
                // afterwards.
                myParent.ShowOK("norraRia_84", 84, aException.Message, MessageBoxIcon.Hand);
            }
        }

        private void Load(string aFile)
        {
            try
            {
                SMCFile aSMCFile = new SMCFile(myParent);
                aSMCFile.Load(aFile);
            }
            catch (Exception aException)
            {
                myParent.ShowOK("norraRia_13", 13, aException.Message, MessageBoxIcon.Hand);
            }        
        }
    }
}
