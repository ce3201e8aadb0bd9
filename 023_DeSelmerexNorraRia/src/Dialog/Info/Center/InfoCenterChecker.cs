/*
 * Keeps the parent app's info centre in step with machine and job state. The condition checks
 * (hoods, emergencies, zero point, active tool, start speed) each compare their condition with
 * whether an entry already exists under a fixed key. They add an entry when the condition holds
 * and none exists, and remove it once the condition clears. Scout queue data comes from the "Scout
 * integration" plugin as a flat key/value result, which is unpacked into myScoutQueueAdmin.
 * CheckQueues works only on the queue ids that the last CheckQueueInfos loaded, so that call must
 * come first. New entries are built in SetQueueInfo or SetInfoToInfoCenter, and both mark them
 * OnceOnlyAvailable.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Dialog.Info.Center.Scout;
using De.Selmerex.NorraRia.Creator.Scout;
using norraRia.iPlugin;

namespace De.Selmerex.NorraRia.Dialog.Info.Center
{
    public class InfoCenterChecker
    {
        /// <summary>
        /// The app whose Document (settings, connector, resources), PluginManager and InfoCentrum
        /// every method here reads or writes.
        /// </summary>
        private NorraRiaApp myParent;
        /// <summary>
        /// Reads hood and emergency inputs over the document's connector and supplies the
        /// ReduceJobSpeed flag.
        /// </summary>
        private InputChecker myInputChecker;
        /// <summary>
        /// Reads and drives the emergency output pins on module SMC5DMod0InOut.
        /// </summary>
        private De.Selmerex.SMC5D.Basics.Switch mySwitch;
        /// <summary>
        /// Holds the queue infos and queues between calls; each read method clears and refills its
        /// own list.
        /// </summary>
        private ScoutQueueAdmin myScoutQueueAdmin = new ScoutQueueAdmin();
        /// <summary>
        /// Guards the clear-and-refill of the queue info list done by CheckQueueInfos.
        /// </summary>
        private object LockThis = new object();

        /// <summary>
        /// Both helpers bind to the parent document's connector, so the document must already
        /// exist. The input checker is put into its automatic default input status before any check
        /// runs.
        /// </summary>
        public InfoCenterChecker(NorraRiaApp aParent)
        {
            this.myParent = aParent;
            this.myInputChecker = new InputChecker(myParent.Document.Connector);
            this.mySwitch = new De.Selmerex.SMC5D.Basics.Switch(myParent.Document.Connector);
            myInputChecker.SetAutomaticallyInputDefaultStatus();
        }

        /// <summary>
        /// Reloads the queue list and makes sure each queue has a Job entry, without loading file
        /// details (aOnlyQueueInfo is true).
        /// </summary>
        public void CheckQueueInfos()
        {
            lock (LockThis)
            {
                this.QueuesInfosRead();

                for (int i = 0; i < myScoutQueueAdmin.QueueInfo.Count; i++)
                {
                    this.SetQueueInfo(myScoutQueueAdmin.QueueInfo[i], myScoutQueueAdmin.GetScoutQueue(myScoutQueueAdmin.QueueInfo[i]), true);
                }
            }
        }

        /// <summary>
        /// Fetches each queue known from the last CheckQueueInfos together with its files, then
        /// initialises or refreshes its Job entry.
        /// </summary>
        public void CheckQueues()
        {
            this.QueueRead();

            for (int i = 0; i < myScoutQueueAdmin.QueueInfo.Count; i++)
            {
                this.SetQueueInfo(myScoutQueueAdmin.QueueInfo[i], myScoutQueueAdmin.GetScoutQueue(myScoutQueueAdmin.QueueInfo[i]), false);
            }
        }

        /// <summary>
        /// A candidate entry is built with a control named "Queue" plus the id (id 7 gives
        /// "Queue7") and looked up. If it is found, the stored entry is kept and the candidate is
        /// dropped; unless aOnlyQueueInfo is set, the stored control is re-initialised with the
        /// queue and redrawn. If it is not found, the candidate is added, and it is initialised
        /// first only when aOnlyQueueInfo is false.
        /// </summary>
        private void SetQueueInfo(Creator.Scout.ScoutQueueInfo aScoutQueueInfo, ScoutQueue aScoutQueue, bool aOnlyQueueInfo)
        {
            InfoCenter item = new InfoCenter();
            UserControlInfoQueue control = new UserControlInfoQueue(this.myParent, aScoutQueueInfo, "Queue" + aScoutQueueInfo.Id.ToString());
            item.Control = control;
            item.OnceOnlyAvailable = true;
            item.Type = InfoType.Job;

            // IsExist gives the stored index, or -1 when no matching entry exists.
            int index = myParent.InfoCentrum.IsExist(item);
            if (index != -1)
            {
                // Switch to the stored entry so the control already on screen is the one that gets
                // updated.
                item = myParent.InfoCentrum.GetInfoCenter(index);
                if (!aOnlyQueueInfo)
                {
                    ((UserControlInfoQueue)item.Control).Init(aScoutQueue, "Queue" + aScoutQueueInfo.Id.ToString(), aScoutQueueInfo.Id);
                    item.Control.Refresh();
                }
                return;
            }
            else
            {

                if (!aOnlyQueueInfo)
                {
                    control.Init(aScoutQueue, "Queue" + aScoutQueueInfo.Id.ToString(), aScoutQueueInfo.Id);
                }
                myParent.InfoCentrum.AddInfo(item);
            }
        }

        /// <summary>
        /// Asks the plugin for all queue infos (UnreadOnly false) and rebuilds QueueInfo from keys
        /// "Queues[0].Id", "Queues[0].Name" and so on, up to Count-1. The casts are direct, so
        /// every key must be present with exactly this boxed type, such as long for Id and int for
        /// Priority.
        /// </summary>
        private void QueuesInfosRead()
        {
            ScoutQueueAdmin admin = new ScoutQueueAdmin();

            Dictionary<string, object> d = new Dictionary<string, object>();
            d.Add("UnreadOnly", false);
            PluginResult r = myParent.PluginManager.Do("Scout integration", false, "GetQueuesInfos", false, d);
            

            // Cleared before the Count test, so a result without Count leaves the list empty and
            // CheckQueues then has nothing to do.
            myScoutQueueAdmin.QueueInfo.Clear();
            if (r.ResultData.ContainsKey("Count"))
            {
               for (int i = 0; i < (int)r.ResultData["Count"]; i++)
               {
                    Creator.Scout.ScoutQueueInfo info = new Creator.Scout.ScoutQueueInfo();
                    info.Id = (long)r.ResultData["Queues["+i.ToString()+"].Id"];
                    info.Name = (string)r.ResultData["Queues["+i.ToString()+"].Name"];
                    info.Priority = (int)r.ResultData["Queues["+i.ToString()+"].Priority"];
                    info.IsUnread = (bool)r.ResultData["Queues["+i.ToString()+"].IsUnread"];
                    info.IsReady = (bool)r.ResultData["Queues["+i.ToString()+"].IsReady"];
                    info.IsAllProcessed = (bool)r.ResultData["Queues["+i.ToString()+"].IsAllProcessed"];
                    myScoutQueueAdmin.QueueInfo.Add(info);
                }
            }
        }

        /// <summary>
        /// Makes one GetQueue plugin call per known id and rebuilds ScoutQueue in the same order as
        /// QueueInfo. Top-level keys describe the queue, and "Files[j]..." keys for j from 0 to
        /// FilesCount-1 describe its files.
        /// </summary>
        private void QueueRead()
        {
            myScoutQueueAdmin.ScoutQueue.Clear();
            for (int i = 0; i < myScoutQueueAdmin.QueueInfo.Count; i++)
            {
                Dictionary<string, object> d = new Dictionary<string, object>();
                d.Add("Id", myScoutQueueAdmin.QueueInfo[i].Id);
                PluginResult r = myParent.PluginManager.Do("Scout integration", false, "GetQueue", false, d);
                ScoutQueue queue = new ScoutQueue();
                queue.Id = (long)r.ResultData["Id"];
                queue.Name = (string)r.ResultData["Name"];
                queue.Description = (string)r.ResultData["Description"];
                queue.Priority = (int)r.ResultData["Priority"];
                queue.IsUnread = (bool)r.ResultData["IsUnread"];
                // A FilesCount of 0 yields a queue with an empty Files list.
                int count = (int)r.ResultData["FilesCount"];
                for (int j = 0; j < count; j++)
                {
                    ScoutQueueFile file = new ScoutQueueFile();
                    file.Id = (long)r.ResultData["Files[" + j.ToString() + "].Id"];
                    file.FilePath = (string)r.ResultData["Files[" + j.ToString() + "].FilePath"];
                    file.Description = (string)r.ResultData["Files[" + j.ToString() + "].Description"];
                    file.DownloadStatus = (int)r.ResultData["Files[" + j.ToString() + "].DownloadStatus"];
                    file.RepeatCount = (int)r.ResultData["Files[" + j.ToString() + "].RepeatCount"];
                    file.ProcessedCount = (int)r.ResultData["Files[" + j.ToString() + "].ProcessedCount"];
                    file.ProcessingStatus = (int)r.ResultData["Files[" + j.ToString() + "].ProcessingStatus"];
                    queue.Files.Add(file);
                }
                myScoutQueueAdmin.ScoutQueue.Add(queue);
            }
        }

        /// <summary>
        /// Each hood's HoodMessage serves as title text, message and key. An Error entry with a
        /// timestamp is therefore added once while the hood input is on and removed as soon as it
        /// reads off.
        /// </summary>
        public void CheckHoodAndEmergency()
        {
            //Hood
            for (int i = 0; i < myParent.Document.Settings.SMC.HoodControl.Hoods.Count; i++)
            {
                if (myInputChecker.IsHoodOn(i, true))
                {
                    if (myParent.InfoCentrum.IsExist(myParent.Document.Settings.SMC.HoodControl.Hoods[i].HoodMessage) == -1)
                        SetInfoToInfoCenter(myParent.Document.GetResourceString("norraRia_286"), myParent.Document.Settings.SMC.HoodControl.Hoods[i].HoodMessage, myParent.Document.Settings.SMC.HoodControl.Hoods[i].HoodMessage, myParent.Document.Settings.SMC.HoodControl.Hoods[i].HoodMessage, InfoType.Error, true);
                }
                else
                {
                    if (myParent.InfoCentrum.IsExist(myParent.Document.Settings.SMC.HoodControl.Hoods[i].HoodMessage) != -1)
                        myParent.InfoCentrum.Remove(myParent.Document.Settings.SMC.HoodControl.Hoods[i].HoodMessage);
                }
            }

            //Emergency
            for (int i = 0; i < myParent.Document.Settings.SMC.Emergency.Count; i++)
            {
                // The emergency branch runs when this input is active or when the input checker
                // reports ReduceJobSpeed.
                bool emergencyNow = myInputChecker.IsInputEmergency(i, true);
                if (emergencyNow || myInputChecker.ReduceJobSpeed)
                {
                    // ReferenceCreated is cleared only for a real emergency input, not for reduced
                    // job speed alone.
                    if (myParent.Document.Settings.SMC.Emergency[i].ExecuteReference)
                    {
                        if (emergencyNow)
                            myParent.Document.Connector.ReferenceCreated = false;
                    }

                    // The pins are driven only when OutPuts names some. Off pins are switched on,
                    // and with blinking the interval counter restarts. Pins that are on are
                    // switched off once BlinkingInterval has elapsed, so they stay on for about
                    // one interval and come on again at the next call.
                    if (myParent.Document.Settings.SMC.Emergency[i].OutPuts != 0)
                    {
                        if (!mySwitch.IsOutputOn(myParent.Document.Settings.SMC.Emergency[i].OutPuts, De.Selmerex.SMC5D.Basics.Module.SMC5DMod0InOut, false))
                        {
                            mySwitch.SetPinsPermanently(myParent.Document.Settings.SMC.Emergency[i].OutPuts, De.Selmerex.SMC5D.Basics.Module.SMC5DMod0InOut, true);
                            if (myParent.Document.Settings.SMC.Emergency[i].BlinkingOn)
                                myParent.Document.Settings.SMC.Emergency[i].IntervalCounter.Restart();
                        }
                        else if (myParent.Document.Settings.SMC.Emergency[i].BlinkingOn && myParent.Document.Settings.SMC.Emergency[i].IntervalCounter.GetTime() >= myParent.Document.Settings.SMC.Emergency[i].BlinkingInterval)
                        {
                            mySwitch.SetPinsPermanently(myParent.Document.Settings.SMC.Emergency[i].OutPuts, De.Selmerex.SMC5D.Basics.Module.SMC5DMod0InOut, false);
                            myParent.Document.Settings.SMC.Emergency[i].IntervalCounter.Restart();
                        }

                    }

                    // No Error entry is added while ReduceJobSpeed is set, even if the emergency
                    // input itself is active.
                    if (myParent.InfoCentrum.IsExist(myParent.Document.Settings.SMC.Emergency[i].Text) == -1 && !myInputChecker.ReduceJobSpeed)
                        SetInfoToInfoCenter(myParent.Document.GetResourceString("norraRia_285"), myParent.Document.Settings.SMC.Emergency[i].Text, myParent.Document.Settings.SMC.Emergency[i].Text, myParent.Document.Settings.SMC.Emergency[i].Text, InfoType.Error, true);
                }
                else
                {
                    // Clean-up runs when the raw input, read directly with its Invert and Module
                    // settings, is off or the emergency is disabled. The pins are switched off
                    // only for an enabled emergency, but the entry keyed by Text is removed in
                    // both cases.
                    if (!myParent.Document.Connector.IsInputModOn(myParent.Document.Settings.SMC.Emergency[i].Input, myParent.Document.Settings.SMC.Emergency[i].Invert, myParent.Document.Settings.SMC.Emergency[i].Module) || !myParent.Document.Settings.SMC.Emergency[i].On)
                    {
                        if (myParent.Document.Settings.SMC.Emergency[i].On)
                        {
                            if (myParent.Document.Settings.SMC.Emergency[i].OutPuts != 0)
                                if (mySwitch.IsOutputOn(myParent.Document.Settings.SMC.Emergency[i].OutPuts, De.Selmerex.SMC5D.Basics.Module.SMC5DMod0InOut, false))
                                    mySwitch.SetPinsPermanently(myParent.Document.Settings.SMC.Emergency[i].OutPuts, De.Selmerex.SMC5D.Basics.Module.SMC5DMod0InOut, false);
                        }

                        if (myParent.InfoCentrum.IsExist(myParent.Document.Settings.SMC.Emergency[i].Text) != -1)
                            myParent.InfoCentrum.Remove(myParent.Document.Settings.SMC.Emergency[i].Text);
                    }
                }
            }
        }

        /// <summary>
        /// The key joins the zero's Text and X, Y, Z, A, B without separators; Text "G54" with X
        /// 10, Z 5 and the rest 0 gives "Zeropoint_G54100500". Any change to the zero makes a new
        /// key, so a fresh entry is added after removing the no-zero warning and the "Zeropoint_"
        /// key.
        /// </summary>
        public void ShowZeroPointInfo()
        {
            //Null Punkt nicht gesetzt
            if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed())
            {
                De.Selmerex.Utility.CNC.Position zero = myParent.Document.CncEditor.Edit.Positions.GetZero();

                if (myParent.InfoCentrum.IsExist("Zeropoint_" + zero.Text + zero.X.ToString() + zero.Y.ToString() + zero.Z.ToString() + zero.A.ToString() + zero.B.ToString()) == -1)
                {
                    myParent.InfoCentrum.Remove(myParent.Document.GetResourceString("norraRia_214"));
                    myParent.InfoCentrum.Remove("Zeropoint_");
                    SetInfoToInfoCenter(myParent.Document.GetResourceString("norraRia_288"), this.GetZeroPointAdvanced(zero), this.GetZeroPoint(zero), "Zeropoint_" + zero.Text + zero.X.ToString() + zero.Y.ToString() + zero.Z.ToString() + zero.A.ToString() + zero.B.ToString(), InfoType.Info, false);
                }
            }
            else
            {
                myParent.InfoCentrum.Remove("Zeropoint_");
                SetInfoToInfoCenter(myParent.Document.GetResourceString("norraRia_214"), myParent.Document.GetResourceString("norraRia_289"), myParent.Document.GetResourceString("norraRia_214"), myParent.Document.GetResourceString("norraRia_214"), InfoType.Warning, false);
            }
        }

        /// <summary>
        /// An ActiveToolNumber of -1 is treated as no tool, shown as a warning under the key "T?"
        /// until a tool is set.
        /// </summary>
        public void ShowNoToolInfo()
        {
            //kein Werkzeug gesetzt
            if (myParent.Document.Settings.Editor.ActiveToolNumber == -1)
            {
                if (myParent.InfoCentrum.IsExist("T?") == -1)
                    SetInfoToInfoCenter(myParent.Document.GetResourceString("norraRia_315"), myParent.Document.GetResourceString("norraRia_314"), myParent.Document.GetResourceString("norraRia_314"), "T?", InfoType.Warning, false);
            }
            else
            {
                if (myParent.InfoCentrum.IsExist("T?") != -1)
                    myParent.InfoCentrum.Remove("T?");
            }
        }

        /// <summary>
        /// The warning under "Speed0%" appears only when the start speed is exactly 0 percent and
        /// is removed at any other value.
        /// </summary>
        public void SetZeroSpeedInfo()
        {
            if (myParent.Document.Settings.StartSpeed.Percent == 0)
            {
                if (myParent.InfoCentrum.IsExist("Speed0%") == -1)
                    SetInfoToInfoCenter(this.myParent.Document.GetResourceString("norraRia_308"), this.myParent.Document.GetResourceString("norraRia_309"), this.myParent.Document.GetResourceString("norraRia_309"), "Speed0%", InfoType.Warning, false);
            }
            else
            {
                if (myParent.InfoCentrum.IsExist("Speed0%") != -1)
                    myParent.InfoCentrum.Remove("Speed0%");
            }
        }

        /// <summary>
        /// Short form used as the entry's message: the title resource followed by the zero's Text.
        /// </summary>
        private string GetZeroPoint(De.Selmerex.Utility.CNC.Position aPosition)
        {
            return " " + myParent.Document.GetResourceString("norraRia_288") + " : " + aPosition.Text;
        }

        /// <summary>
        /// Lists only the axes switched on in settings, rounded to 3 decimals. With X and Y on, X
        /// 12.34567 and Y 0 give "X: 12.346 Y: 0 ". The text is appended after the zero's Text.
        /// </summary>
        private string GetZeroPointAdvanced(De.Selmerex.Utility.CNC.Position aPosition)
        {
            //Nullpunkt-Info schön anhängen
            string message = "";
            if (myParent.Document.Settings.SMC.AxisX.On)
                message = string.Format("X: {0} ", Math.Round(aPosition.X, 3));
            if (myParent.Document.Settings.SMC.AxisY.On)
                message += string.Format("Y: {0} ", Math.Round( aPosition.Y, 3));
            if (myParent.Document.Settings.SMC.AxisZ.On)
                message += string.Format("Z: {0} ", Math.Round(aPosition.Z, 3));
            if (myParent.Document.Settings.SMC.AxisA.On)
                message += string.Format("A: {0} ", Math.Round(aPosition.A, 3));
            if (myParent.Document.Settings.SMC.AxisB.On)
                message += string.Format("B: {0} ", Math.Round(aPosition.B, 3));
            return " " + myParent.Document.GetResourceString("norraRia_288") + ": " + aPosition.Text + "  " + message;
        }

        /// <summary>
        /// Wraps title, text, message and key in a UserControlInfoDoNotShowAgain with its
        /// do-not-show-again option hidden. With aShowDateTime the title becomes " Title - [ local
        /// time ]". No existing entry is checked here, so callers test IsExist on the same aGuid
        /// first.
        /// </summary>
        public void SetInfoToInfoCenter(string aTitle, string aText, string aMessage, string aGuid, InfoType aType, bool aShowDateTime)
        {
            InfoCenter item = new InfoCenter();
            UserControlInfoDoNotShowAgain icontrol;
            if (aShowDateTime)
                icontrol = new UserControlInfoDoNotShowAgain(myParent, string.Format(" {0} - [ {1} ]", aTitle, DateTime.Now.ToLocalTime()), aText, aMessage, aGuid);
            else
                icontrol = new UserControlInfoDoNotShowAgain(myParent, aTitle, aText, aMessage, aGuid);
            item.Control = icontrol;
            item.OnceOnlyAvailable = true;
            item.Type = aType;
            icontrol.VisibleDoNotShowMessageAgain = false;
            icontrol.InfoType = aType;
            myParent.InfoCentrum.AddInfo(item);
        }
    }
}
