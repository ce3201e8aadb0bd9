/*
 * Manages the machine parameters: it checks for stored machine files, shows the settings dialog,
 * and loads or saves machine files, then pushes the changed values into the editor, connector and
 * views. Show, Open and Save first require a password login when one is set. Show snapshots axis
 * resolutions and lengths before its dialog opens. After the dialog is accepted, Reference
 * compares the new values with that snapshot to decide whether a reference tour is needed.
 */
using System;
using System.Windows.Forms;
using System.IO;
using De.Selmerex.Editor.View;
using De.Selmerex.SMC5D;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.SMC5D.Dialogs.Settings;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.File;
using De.Selmerex.NorraRia.Dialog.Settings;
using DevExpress.XtraSplashScreen;

namespace De.Selmerex.NorraRia.Creator.Settings 
{
	public class SMCSettings 
	{			
		private NorraRiaApp myParent;
        /// <summary>
        /// Snapshot of axis resolutions taken by SetStepMM and read later by Reference.
        /// </summary>
        private double myStepMMX, myStepMMY, myStepMMZ, myStepMMA, myStepMMB;
        /// <summary>
        /// Snapshot of axis lengths taken by SetStepMM; Reference compares these only for axes that
        /// are switched on.
        /// </summary>
        private double myXLength, myYLength, myZLength, myALength, myBLength;

        public SMCSettings(NorraRiaApp aParent) 
        {				
			myParent = aParent;
		}
	
		/// <summary>
		/// True when the machine subfolder of the current directory holds at least one XML file.
		/// </summary>
		public bool IsMachineSettings() 
		{			
			if(DirectoryFiles.GetFiles(myParent.Document.CurrentDirectory +"\\machine", "*.xml").Count > 0)
			{
				return true;
			}

			return false;		
		}
	
		public bool Show()
		{				
			// Settings can only be changed while the runtime is not running; otherwise Show
			// returns false without opening anything.
			if(myParent.Document.RunTime.IsRun() == false)
			{
				// The snapshot must be taken before the dialog can change the values, so that
				// Reference can detect what changed.
				SetStepMM();

				if(!Login()) 
				{
					return false;
				}

                // The wait cursor, paused status timer and splash form cover the time the settings
                // dialog takes to construct. Cursor and splash are undone before the dialog is
                // shown modally, and the timer is restarted after it closes.
                myParent.Cursor = Cursors.WaitCursor;
                myParent.TimerStatusTickEnable(false);
                SplashScreenManager.ShowForm(typeof(WaitFormShowMaschineparameters));	
                using(DlgSettings aDialogSettings = new DlgSettings(myParent.Document.Connector, myParent.SoftwareVersion, myParent.Document.CurrentDirectory + "\\driver.xml", myParent.Document.CoordinateAdmin.RelativGlobPosition, myParent.Document.Settings.SMC5dSettings)) 
				{
                    aDialogSettings.HelpPressed += Dlg_HelpPressed;
                    myParent.Cursor = Cursors.Default;
                    SplashScreenManager.CloseForm();	
					DialogResult aDialogResult = aDialogSettings.ShowDialog(myParent);
                    myParent.TimerStatusTickEnable(true);

                    if (aDialogResult == DialogResult.OK) 
					{				
                        if(aDialogSettings.ReferenceAreaChangedWarning)
                        {
                            myParent.Logger.Info(myParent.Document.GetResourceString("norraRia_360"));
                        }

                        // The instance setting is stored through InstancesManager before the other
                        // settings are applied.
                        InstancesManager.SetReg("\\Selmerex\\norraRia", myParent.Document.Settings.SMC5dSettings.Instances);	
																				
                        UpdateSettings();
                        // When the slave connector settings changed, the steps run in this order:
                        // the master connector is disabled and enabled again, the slave connectors
                        // are disabled, rebuilt and enabled, and the slave menu is updated.
                        if (myParent.Document.Settings.SMC5dSettings.SlaveConnectorSettings.IsChanged()) 
						{									
                            //Master has new Slaves
                            myParent.Document.Connector.Disable();
                            myParent.Document.ConnectorEnable();
                            myParent.Document.ConnectorSlaveDisable();
                            myParent.Document.CreateSlaveConnectors();
                            myParent.Document.ConnectorSlaveEnable();                                                        
                            myParent.UpdateSlaveMenu();
						}						
    
                        myParent.Document.UpdateMonitoringMinZ();
                        myParent.InitRotate();
                        if (myParent.Document.CncEditor != null) 
						{									
							myParent.Document.CncEditor.View.Draw();							
						}

                        myParent.Update3DViewAndPositions();
                        myParent.InitAbsRelBars();												
                        myParent.InitMove();
                        myParent.SetAreaPiece();
                        // Runs last, after every setting is applied, so the comparison sees the
                        // final values.
                        Reference();	
                        return true;
					}
			
                    aDialogSettings.Dispose();
                    GC.Collect();
				}
			}	
			// Reached when the runtime is running or the dialog was not closed with OK; a failed
			// login returns false earlier.
			return false;
		}
		
        private void Dlg_HelpPressed(MPanel aOpenedPanel)
        {
            myParent.Document.ShowHelp("Machineparameters.htm", myParent);
        }

        /// <summary>
        /// Returns true when no password is set; otherwise true only when the login dialog closes
        /// with OK.
        /// </summary>
        private bool Login()
        {
            if (myParent.Document.Settings.SMC.Password.Password.Length > 0)
			{
                DlgLogin aLogin = new DlgLogin(myParent.Document.Settings.SMC.Password, myParent.Document.Settings.SMC5dSettings);                
                if (aLogin.ShowDialog(myParent) != DialogResult.OK)
				{
					return false;	
				}
			}	
			return true;				
        }

        /// <summary>
        /// Copies the SMC axis lengths into the editor as ints, so 600.7 becomes 600. The active
        /// tool number is read before AutoTool is replaced and written back afterwards, so it keeps
        /// its value. Laser settings are loaded or unloaded in the view to match the LaserOn flag.
        /// </summary>
        private void UpdateSettings() 
		{	
            myParent.Document.Settings.Editor.AxisLength.X = (int)myParent.Document.Settings.SMC.AxisX.Length;
            myParent.Document.Settings.Editor.AxisLength.Y = (int)myParent.Document.Settings.SMC.AxisY.Length;
            myParent.Document.Settings.Editor.AxisLength.Z = (int)myParent.Document.Settings.SMC.AxisZ.Length;
            myParent.Document.Settings.Editor.AxisLength.A = (int)myParent.Document.Settings.SMC.AxisA.Length;
            int aToolNumber = myParent.Document.Settings.Editor.ActiveToolNumber;
            myParent.Document.Settings.Editor.AutoTool = myParent.Document.Settings.SMC.AutoToolChangeSettings;
            myParent.Document.Settings.Editor.ActiveToolNumber = aToolNumber;
            myParent.Document.Settings.Editor.Vacuum = myParent.Document.Settings.SMC.Vacuum;	
			if(myParent.Document.Settings.SMC.LaserOn)
			{                
                myParent.Document.CncEditor.View.LoadLaser(myParent.Document.CurrentDirectory + "\\lasersettings.xml");
			}
			else
			{				
                myParent.Document.CncEditor.View.UnloadLaser();
			}			
		}

        /// <summary>
        /// A non-empty name of an existing file in the machine folder is loaded directly and
        /// returns true. Otherwise the load dialog is shown and its LoadedNewSettings flag is
        /// returned.
        /// </summary>
        public bool Open(string aMachine)
        {
            if (!Login())
            {
                return false;
            }

            if(aMachine != null && aMachine.Length > 0)
            {
                if(System.IO.File.Exists(myParent.Document.CurrentDirectory + "\\machine\\" + aMachine))
                {
                    SMCFile aSMCFile = new SMCFile(myParent);
                    aSMCFile.Load(myParent.Document.CurrentDirectory + "\\machine\\" + aMachine);
                    if (myParent.Document.CncEditor != null)
                    {
                        myParent.Document.CncEditor.View.Draw(Drawing.Area);
                    }

                    myParent.Update3DViewAndPositions();
                    myParent.InitAbsRelBars();
                    myParent.InitMove();
                    Reference();
                    myParent.SetProductName();
                    GC.Collect();
                    return true;
                }
            }
                
            DlgSMCSettingsLoad aLoaddemandSettings = new DlgSMCSettingsLoad(myParent);
            if (aLoaddemandSettings.ShowDialog(myParent) == DialogResult.OK)
            {
                if (myParent.Document.CncEditor != null)
                {
                    myParent.Document.CncEditor.View.Draw(Drawing.Area);
                }

                myParent.Update3DViewAndPositions();
                myParent.InitAbsRelBars();
                myParent.InitMove();
            }
            else
            {
                // On cancel the SMC axis lengths are reset from the editor's whole-number lengths,
                // so both hold the same values again.
                myParent.Document.Settings.SMC.AxisX.Length = myParent.Document.Settings.Editor.AxisLength.X;
                myParent.Document.Settings.SMC.AxisY.Length = myParent.Document.Settings.Editor.AxisLength.Y;
                myParent.Document.Settings.SMC.AxisZ.Length = myParent.Document.Settings.Editor.AxisLength.Z;
                myParent.Document.Settings.SMC.AxisA.Length = myParent.Document.Settings.Editor.AxisLength.A;
            }

            myParent.SetProductName();			
            aLoaddemandSettings.Dispose();
            GC.Collect();
            return aLoaddemandSettings.LoadedNewSettings;
        }

 		/// <summary>
 		/// Shows the save dialog after a successful login and refreshes the product name whatever
 		/// the dialog's result.
 		/// </summary>
 		public void Save() 
        {              
            if (!Login())
            {
                return;
            }

            DlgSMCSettingsSave aSavedemandSettings = new DlgSMCSettingsSave(myParent);            
            aSavedemandSettings.ShowDialog(myParent);            
            myParent.SetProductName();			
            aSavedemandSettings.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Reads the current resolution and length of the five axes X, Y, Z, A and B into the
        /// snapshot fields.
        /// </summary>
        private void SetStepMM()
        {
            myStepMMX = myParent.Document.Settings.SMC.GetXAxisResolution();
            myStepMMY = myParent.Document.Settings.SMC.GetYAxisResolution();
            myStepMMZ = myParent.Document.Settings.SMC.GetZAxisResolution();
            myStepMMA = myParent.Document.Settings.SMC.GetAAxisResolution();
            myStepMMB = myParent.Document.Settings.SMC.GetBAxisResolution();
            myXLength = myParent.Document.Settings.SMC.AxisX.Length;
            myYLength = myParent.Document.Settings.SMC.AxisY.Length;
            myZLength = myParent.Document.Settings.SMC.AxisZ.Length;
            myALength = myParent.Document.Settings.SMC.AxisA.Length;
            myBLength = myParent.Document.Settings.SMC.AxisB.Length;
        }

        /// <summary>
        /// Does nothing while the connector is disabled. A resolution that differs by more than
        /// 0.0001, or a switched-on axis whose length differs by more than 0.01, starts a reference
        /// tour dialog. For example, X going from 600 to 600.005 is ignored, while 600 to 610
        /// triggers the tour if X is on. Because &amp;&amp; binds tighter than ||, each length test
        /// counts only for an axis that is on, while resolution changes count for every axis.
        /// </summary>
        private void Reference()
        {
            if (myParent.Document.Connector.Enabled)
            {
                double aEpsStep = 0.0001;
                double aEpsLength = 0.01;
                double aStepMMX = myParent.Document.Settings.SMC.GetXAxisResolution();
                double aStepMMY = myParent.Document.Settings.SMC.GetYAxisResolution();
                double aStepMMZ = myParent.Document.Settings.SMC.GetZAxisResolution();
                double aStepMMA = myParent.Document.Settings.SMC.GetAAxisResolution();
                double aStepMMB = myParent.Document.Settings.SMC.GetBAxisResolution();
                if (Math.Abs(myStepMMX - aStepMMX) > aEpsStep ||
                    Math.Abs(myStepMMY - aStepMMY) > aEpsStep ||
                    Math.Abs(myStepMMZ - aStepMMZ) > aEpsStep ||
                    Math.Abs(myStepMMA - aStepMMA) > aEpsStep ||
                    Math.Abs(myStepMMB - aStepMMB) > aEpsStep ||
                    Math.Abs(myXLength - myParent.Document.Settings.SMC.AxisX.Length) > aEpsLength && myParent.Document.Settings.SMC.AxisX.On ||
                    Math.Abs(myYLength - myParent.Document.Settings.SMC.AxisY.Length) > aEpsLength && myParent.Document.Settings.SMC.AxisY.On ||
                    Math.Abs(myZLength - myParent.Document.Settings.SMC.AxisZ.Length) > aEpsLength && myParent.Document.Settings.SMC.AxisZ.On ||
                    Math.Abs(myALength - myParent.Document.Settings.SMC.AxisA.Length) > aEpsLength && myParent.Document.Settings.SMC.AxisA.On ||
                    Math.Abs(myBLength - myParent.Document.Settings.SMC.AxisB.Length) > aEpsLength && myParent.Document.Settings.SMC.AxisB.On)
                {
                    Move.ReferenceTour aReferenceTour = new Move.ReferenceTour(myParent);
                    aReferenceTour.StartAsDialog(myParent, false, false, true);	
                }			
            }            
        }
    }
}
