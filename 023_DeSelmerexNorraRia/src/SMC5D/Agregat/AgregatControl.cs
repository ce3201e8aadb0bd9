/*
 * Switches an auxiliary unit and its tool outputs through a Switch built on either the document's
 * main connector or a slave connector, as settings choose. Activate is the entry point. For a tool
 * number found in AgregatTools, it starts the unit if its output is off, switches off any other
 * lit tool output, then switches the requested tool on. For any other number, it switches off the
 * lit tool output and stops the unit if it is running. Each switching step is followed by a
 * blocking wait taken from the settings. IsAgregat, Activate and GetActiveAgregatTool return null
 * or false when Agregat.On is false or no Switch was built.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.NorraRia.SMC5D.Agregat
{
    public class AgregatControl
    {
        /// <summary>
        /// Picked once in the constructor, so a later change of AgregatAsSlave or SlaveController
        /// needs a new instance to take effect.
        /// </summary>
        private Connector myConnector;
        /// <summary>
        /// Built only when a connector was found; while it is null, the public methods that check
        /// it treat the unit as unavailable.
        /// </summary>
        private Switch mySwitch;
        private SMC5dSettings mySMC5DSettings;

        public AgregatControl(NorraRiaApp aParent)
        {
            if (aParent.Document.Settings.SMC5dSettings.Agregat.AgregatAsSlave)
            {
                myConnector = aParent.Document.GetSlave(aParent.Document.Settings.SMC5dSettings.Agregat.SlaveController);
            }
            else
            {
                myConnector = aParent.Document.Connector;
            }
            // The settings object is kept by reference, so each call reads the Agregat values
            // current at that moment.
            mySMC5DSettings = aParent.Document.Settings.SMC5dSettings;
            if (myConnector!=null)
            {
                mySwitch = new Switch(myConnector);
            }
        }

        /// <summary>
        /// Returns the configured AgregatTool whose Tx equals aTool. Returns null when the feature
        /// is off, no Switch exists or nothing matches.
        /// </summary>
        public AgregatTool IsAgregat(int aTool)
        {
            if ((!(mySMC5DSettings.Agregat.On))||(mySwitch==null)) {
                return null;
            }
            var atoolindex=IsAgregatTool(aTool);

            if (atoolindex != -1)
            {
                return mySMC5DSettings.Agregat.AgregatTools[atoolindex];
            }
            return null;
        }

        /// <summary>
        /// Returns true only when aTool is an agregat tool and its output has been switched on.
        /// Every path that switches blocks the calling thread for the configured run times.
        /// </summary>
        public bool Activate(int aTool)
        {
            if ((!(mySMC5DSettings.Agregat.On)) || (mySwitch == null))
            {
                return false;
            } ;
            var atoolindex = IsAgregatTool(aTool);

            // A non-agregat tool number, including -1, shuts down whatever is running.
            if (atoolindex == -1)
            {
                // if the tool isn't an agregat, stop all agregat-tools
                StopTool();

                //Stop Agregat
                if (mySwitch.IsOutputOn(mySMC5DSettings.Agregat.AgregatOutput, mySMC5DSettings.Agregat.Mod)) AgregatStop();
                return false;
            }
            else
            {
                // The unit is started only when its output reads off, so consecutive agregat tools
                // skip AgregatStart and its AgregatRunTime wait.
                if (!(mySwitch.IsOutputOn(mySMC5DSettings.Agregat.AgregatOutput, mySMC5DSettings.Agregat.Mod)))
                {
                    AgregatStart(); // is the Agregat off, so start of
                }

                //Stop Old Tool
                StopOldTool(atoolindex);

                //Start New Tool
                StartTool(mySMC5DSettings.Agregat.AgregatTools[atoolindex]);
                return true;
            }
        }

        public AgregatSettings AgregatSettings
        {
            get { return mySMC5DSettings.Agregat; }
        }

        /// <summary>
        /// Returns the first configured tool whose output reads on, or null.
        /// </summary>
        public AgregatTool GetActiveAgregatTool()
        {
            if ((!(mySMC5DSettings.Agregat.On)) || (mySwitch == null))
            {
                return null;
            }
            for (int i = 0; i < mySMC5DSettings.Agregat.AgregatTools.Count; i++)
            {
                // This reads with Module.SMC5DMod0InOut, while the switching methods use the configured
                // Mod, so both must agree for this lookup to match.
                if (mySwitch.IsOutputOn(mySMC5DSettings.Agregat.AgregatTools[i].Output, Module.SMC5DMod0InOut))
                {
                    return mySMC5DSettings.Agregat.AgregatTools[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Switches the spindle output on before the agregat output, then waits AgregatRunTime.
        /// </summary>
        private void AgregatStart()
        {
            mySwitch.SetPinPermanently(mySMC5DSettings.Agregat.SpindleOutput, mySMC5DSettings.Agregat.Mod,true);
            mySwitch.SetPinPermanently(mySMC5DSettings.Agregat.AgregatOutput, mySMC5DSettings.Agregat.Mod,true);
            Wait(mySMC5DSettings.Agregat.AgregatRunTime);
        } private void AgregatStop()
        {
            // Stopping switches the outputs in the reverse order of AgregatStart, agregat first,
            // and waits the same AgregatRunTime.
            mySwitch.SetPinPermanently(mySMC5DSettings.Agregat.AgregatOutput, mySMC5DSettings.Agregat.Mod, false);
            mySwitch.SetPinPermanently(mySMC5DSettings.Agregat.SpindleOutput, mySMC5DSettings.Agregat.Mod, false);
            Wait(mySMC5DSettings.Agregat.AgregatRunTime);
        }

        /// <summary>
        /// Switches off the first tool output that reads on and waits SpindleStopRunTime. Tools
        /// later in the list are not checked.
        /// </summary>
        private void StopTool()
        {
            for (int i = 0; i < mySMC5DSettings.Agregat.AgregatTools.Count; i++)
            {
                if (mySwitch.IsOutputOn(mySMC5DSettings.Agregat.AgregatTools[i].Output,mySMC5DSettings.Agregat.Mod))
                {
                    mySwitch.SetPinPermanently(mySMC5DSettings.Agregat.AgregatTools[i].Output, mySMC5DSettings.Agregat.Mod,false);
                    Wait(mySMC5DSettings.Agregat.SpindleStopRunTime);
                    return; // only one tool can be on at the same time
                }
            }
        }

        /// <summary>
        /// Same as StopTool, except that the tool at aNewToolIndex is left alone.
        /// </summary>
        private void StopOldTool(int aNewToolIndex)
        {
            for (int i = 0; i < mySMC5DSettings.Agregat.AgregatTools.Count; i++)
            {
                if ((i!=aNewToolIndex)&&(mySwitch.IsOutputOn(mySMC5DSettings.Agregat.AgregatTools[i].Output, mySMC5DSettings.Agregat.Mod)))
                {
                    mySwitch.SetPinPermanently(mySMC5DSettings.Agregat.AgregatTools[i].Output, mySMC5DSettings.Agregat.Mod,false);

                    Wait(mySMC5DSettings.Agregat.SpindleStopRunTime);
                    return; // only one tool can be on at the same time
                }
            }
        }

        private void StartTool(AgregatTool aAgregatTool)
        {
            mySwitch.SetPinPermanently(aAgregatTool.Output, mySMC5DSettings.Agregat.Mod, true);
            Wait(mySMC5DSettings.Agregat.SpindleStartRunTime);
        }

        /// <summary>
        /// Sleeps in 200 ms steps, so the wait rounds up to a multiple of 200. For 500: i takes 0,
        /// 200 and 400, giving three sleeps of 600 ms in all. A value of 0 or less does not sleep.
        /// </summary>
        private void Wait(int aMiilisec)
        {
            for (int i = 0; i < aMiilisec; i += 200)
            {
                System.Threading.Thread.Sleep(200);
            }
        }



        /// <summary>
        /// Returns the list index of the first tool whose Tx equals aTool, or -1. With duplicate Tx
        /// values the first one wins. Unlike the public lookups above, it does not check
        /// Agregat.On.
        /// </summary>
        public int IsAgregatTool(int aTool)
        {
            if (aTool==-1)
            {
                return -1;
            }
            for (int i = 0; i < mySMC5DSettings.Agregat.AgregatTools.Count; i++)
            {
                if (mySMC5DSettings.Agregat.AgregatTools[i].Tx == aTool)
                {
                   return i;
                }
            }
            return -1;
        }
    }
}
