/*
 * Lets the user edit the cncDroid server settings: the DIN66025 output directory, which keypad
 * function each of the four F keys runs, the list of manual move speeds, and whether the server
 * runs. Key assignments are stored directly in the `CncDroid` byte of each `Keypad.FunctionList`
 * entry, where 0 means unassigned and 1 to 4 name a key. Speeds are edited in the tree list and
 * written back to `ServerSettings.ManualSpeed` only when the settings are sent or the dialog
 * closes. Functions and speeds are sent only to the first registered client. A timer keeps the
 * client list current.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.NorraRia.Settings;
using System.IO;
using norraRia.cncDroid.Interop;
using System.Collections.Generic;

namespace De.Selmerex.NorraRia.Dialog.Settings.Inputs
{
    public partial class DlgcncDroidSettings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Gives access to the document settings and to the cncDroid module; every handler reads
        /// and writes state through it.
        /// </summary>
        private NorraRiaApp myParent;
        private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

        /// <summary>
        /// `InitializeComponent` must run first because the following lines use the designer
        /// controls. The start and stop buttons take opposite states from the `On` flag, so only
        /// one is enabled. `InitView(0)` fills all four key fields, since 0 matches no key. The
        /// timer starts last, once the client list has been filled.
        /// </summary>
        public DlgcncDroidSettings(NorraRiaApp aParent)
        {
            InitializeComponent();

            myParent = aParent;

            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, myParent, "DlgcncDroidSettings");
            myLayoutControlAdmin.Init();

            textEditDin66025Dir.Text = myParent.Document.Settings.ServerSettings.Directory;
            simpleButtonServerStart.Enabled = !myParent.Document.Settings.ServerSettings.On;
            simpleButtonStop.Enabled = myParent.Document.Settings.ServerSettings.On;

            InitView(0);
            InitSpeeds();
            InitClients();

            timer.Start();
        }

        /// <summary>
        /// Speeds are saved from the table on every close, including a close without OK. They are
        /// sent to the first client when a module exists and at least one client is registered. The
        /// timer is stopped so it no longer refreshes the list after closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            myParent.Document.Settings.ServerSettings.ManualSpeed = GetFromTable();
            if (myParent.IcncDroidModule != null && myParent.Document.Settings.ServerSettings.Clients.Count > 0)
            {
                myParent.IcncDroidModule.SendAvailableManualMoveSpeeds((IcncDroidClient)myParent.Document.Settings.ServerSettings.Clients[0].Client, myParent.Document.Settings.ServerSettings.GetSpeedNames(), false);
            }
            timer.Stop();
            base.OnClosed(e);
        }

        /// <summary>
        /// Rebuilds the list from scratch, showing client names in the order of `Clients`.
        /// </summary>
        private void InitClients()
        {
            listBoxControlClients.Items.Clear();
            for (int i = 0; i < myParent.Document.Settings.ServerSettings.Clients.Count; i++)
            {
                listBoxControlClients.Items.Add(myParent.Document.Settings.ServerSettings.Clients[i].Name);
            }
        }

        public string Directory
        {
            get { return textEditDin66025Dir.Text; }
        }

        /// <summary>
        /// Creates the module on demand, then asks for the port. The server starts and `On` is set
        /// only when the port dialog returns OK. On cancel `On` is unchanged, so the stop button
        /// keeps its previous state.
        /// </summary>
        private void SimpleButtonServerStartClick(object sender, EventArgs e)
        {
            if (myParent.IcncDroidModule == null)
            {
                myParent.InitServer(true);
            }
            DlgServerPort dialog = new DlgServerPort(myParent.IcncDroidModule.ServerTCPPort);
            if (dialog.ShowDialog(myParent) == DialogResult.OK)
            {
                myParent.IcncDroidModule.StartServer();
                myParent.Document.Settings.ServerSettings.On = true;
                simpleButtonServerStart.Enabled = !myParent.Document.Settings.ServerSettings.On;
            }
            simpleButtonStop.Enabled = myParent.Document.Settings.ServerSettings.On;
        }

        /// <summary>
        /// `On` is cleared even when no module exists, so the buttons return to the stopped state
        /// either way.
        /// </summary>
        private void SimpleButtonStopClick(object sender, EventArgs e)
        {
            if (myParent.IcncDroidModule != null)
            {
                myParent.IcncDroidModule.StopServer();
            }
            myParent.Document.Settings.ServerSettings.On = false;
            simpleButtonServerStart.Enabled = !myParent.Document.Settings.ServerSettings.On;
            simpleButtonStop.Enabled = myParent.Document.Settings.ServerSettings.On;
        }

        /// <summary>
        /// This is the only place the directory is saved, so closing any other way drops a typed
        /// directory but still keeps the speeds.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            myParent.Document.Settings.ServerSettings.Directory = Directory;
            Close();
        }

        private void simpleButtonDir_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                textEditDin66025Dir.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void simpleButtonKey1_Click(object sender, EventArgs e)
        {
            SetKey(1, textEditKey1Function);
        }

        private void simpleButtonKey2_Click(object sender, EventArgs e)
        {
            SetKey(2, textEditKey2Function);
        }

        private void simpleButtonKey3_Click(object sender, EventArgs e)
        {
            SetKey(3, textEditKey3Function);
        }

        private void simpleButtonKey4_Click(object sender, EventArgs e)
        {
            SetKey(4, textEditKey4Function);
        }

        private void simpleButtonKey1X_Click(object sender, EventArgs e)
        {
            ResetFx(1);
            textEditKey1Function.Text = "";
        }

        private void simpleButtonKey2X_Click(object sender, EventArgs e)
        {
            ResetFx(2);
            textEditKey2Function.Text = "";
        }

        private void simpleButtonKey3X_Click(object sender, EventArgs e)
        {
            ResetFx(3);
            textEditKey3Function.Text = "";
        }

        private void simpleButtonKey4X_Click(object sender, EventArgs e)
        {
            ResetFx(4);
            textEditKey4Function.Text = "";
        }

        /// <summary>
        /// A `FunctionIndex` of -1 from the selection dialog means nothing was chosen, and nothing
        /// changes. For example, picking function 5 for F2 sets function 5's field to the chosen
        /// text and gives it key 2. If function 5 was on F3 before, `InitView(2)` then empties the
        /// F3 field, because `Get(3)` finds no match.
        /// </summary>
        private void SetKey(byte aKey, TextEdit aTextEdit)
        {
            XtraHandWheelInputSelect dialog = new XtraHandWheelInputSelect(myParent);
            dialog.ShowDialog(this);
            if(dialog.FunctionIndex != -1)
            {
                string descr = myParent.Document.GetResourceString("keypad_" + dialog.FunctionIndex.ToString());
                // When no resource text exists for the index, the entry is shown as the
                // "norraRia_200" label plus the macro file name without extension.
                if (myParent.Document.IsResourceString == true)
                {
                    aTextEdit.Text = descr;
                }
                else
                {
                    aTextEdit.Text = myParent.Document.GetResourceString("norraRia_200") + ": " + Path.GetFileNameWithoutExtension(myParent.Document.Settings.Keypad.FunctionList[dialog.FunctionIndex].MacroName);
                }

                // Clears this key from every entry first, so at most one function holds a given
                // key.
                for (int i=0;i< myParent.Document.Settings.Keypad.FunctionList.Count;i++)
                {
                    if (myParent.Document.Settings.Keypad.FunctionList[i].CncDroid == aKey) myParent.Document.Settings.Keypad.FunctionList[i].CncDroid = 0;
                }

                myParent.Document.Settings.Keypad.FunctionList[dialog.FunctionIndex].CncDroid = aKey;
                InitView(aKey);
            }
        }

        /// <summary>
        /// Refreshes every key field except `aKeyIgnore`, whose text the caller has just set.
        /// </summary>
        private void InitView(int aKeyIgnore)
        {
            if(aKeyIgnore != 1) textEditKey1Function.Text = Get(1);
            if (aKeyIgnore != 2) textEditKey2Function.Text = Get(2);
            if (aKeyIgnore != 3) textEditKey3Function.Text = Get(3);
            if (aKeyIgnore != 4) textEditKey4Function.Text = Get(4);
        }

        /// <summary>
        /// Returns the text for the first function assigned to `aKey`, built the same way as in
        /// `SetKey`. Returns an empty string when no function holds the key.
        /// </summary>
        private string Get(byte aKey)
        {
            for (int idx = 0; idx < myParent.Document.Settings.Keypad.FunctionList.Count; idx++)
            {
                if (myParent.Document.Settings.Keypad.FunctionList[idx].CncDroid == aKey)
                {
                    string descr = myParent.Document.GetResourceString("keypad_" + idx.ToString());
                    if (myParent.Document.IsResourceString == false)
                    {
                        descr = myParent.Document.GetResourceString("norraRia_200") + ": " + Path.GetFileNameWithoutExtension(myParent.Document.Settings.Keypad.FunctionList[idx].MacroName);
                    }
                    return descr;
                }
            }
            return "";
        }

        /// <summary>
        /// Sets every entry holding `aKey` back to 0, the unassigned value.
        /// </summary>
        private void ResetFx(byte aKey)
        {
            for (int i = 0; i < myParent.Document.Settings.Keypad.FunctionList.Count; i++)
            {
                if (myParent.Document.Settings.Keypad.FunctionList[i].CncDroid == aKey)
                {
                    myParent.Document.Settings.Keypad.FunctionList[i].CncDroid = 0;
                }
            }
        }

        /// <summary>
        /// The begin/end calls batch the node additions into one load of the tree.
        /// </summary>
        private void InitSpeeds()
        {
            treeListSpeeds.BeginUnboundLoad();
            foreach(CncDroidManualSpeed speed in myParent.Document.Settings.ServerSettings.ManualSpeed)
            {
                AddTooList(speed);
            }
            treeListSpeeds.EndUnboundLoad();
        }

        /// <summary>
        /// `AppendNode(null, null)` adds a root-level node. The values are set by the column
        /// `FieldName`s "Name" and "Speed", which `GetSpeed` reads back.
        /// </summary>
        private void AddTooList(CncDroidManualSpeed aSpeed)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode node = treeListSpeeds.AppendNode(null, null);

            node.SetValue("Name", aSpeed.Name);
            node.SetValue("Speed", aSpeed.Speed);
        }

        /// <summary>
        /// Reads only the top-level nodes, in display order; `AddTooList` creates no other kind.
        /// </summary>
        private List<CncDroidManualSpeed> GetFromTable()
        {
            List<CncDroidManualSpeed> speeds = new List<CncDroidManualSpeed>();
            for (int i = 0; i < treeListSpeeds.Nodes.Count; i++)
            {
                speeds.Add(GetSpeed(treeListSpeeds.Nodes[i]));
            }

            return speeds;
        }

        /// <summary>
        /// The casts expect the Name cell to hold a string and the Speed cell to hold a boxed
        /// decimal.
        /// </summary>
        private CncDroidManualSpeed GetSpeed(DevExpress.XtraTreeList.Nodes.TreeListNode aNode)
        {
            CncDroidManualSpeed speed = new CncDroidManualSpeed
            {
                Name = (string)aNode.GetValue("Name"),
                Speed = (decimal)aNode.GetValue("Speed"),
            };
            return speed;
        }

        /// <summary>
        /// Appends a row holding a default-constructed speed, for the user to edit in place.
        /// </summary>
        private void SimpleButtonAddClick(object sender, EventArgs e)
        {
            AddTooList(new CncDroidManualSpeed());
        }

        /// <summary>
        /// Removes a row only when the focused node is also selected, so a focus without a
        /// selection deletes nothing.
        /// </summary>
        private void SimpleButtonDelClick(object sender, EventArgs e)
        {
            if (treeListSpeeds.FocusedNode != null && treeListSpeeds.FocusedNode.Selected)
            {
                treeListSpeeds.Nodes.Remove(treeListSpeeds.FocusedNode);
            }
        }

        /// <summary>
        /// Sends the four function names in F1 to F4 order. It then saves the speed table and sends
        /// the speed names, the same steps `OnClosed` performs.
        /// </summary>
        private void simpleButtonSetToClient_Click(object sender, EventArgs e)
        {
            if (myParent.IcncDroidModule != null && myParent.Document.Settings.ServerSettings.Clients.Count > 0)
            {
                myParent.IcncDroidModule.SendAvailableFunctions((IcncDroidClient)myParent.Document.Settings.ServerSettings.Clients[0].Client, new string[] {
                    myParent.Document.Settings.Keypad.GetCncDroidFunctionName(myParent.Document, 1),
                    myParent.Document.Settings.Keypad.GetCncDroidFunctionName(myParent.Document, 2),
                    myParent.Document.Settings.Keypad.GetCncDroidFunctionName(myParent.Document, 3),
                    myParent.Document.Settings.Keypad.GetCncDroidFunctionName(myParent.Document, 4)
                },false);
                myParent.Document.Settings.ServerSettings.ManualSpeed = GetFromTable();
                myParent.IcncDroidModule.SendAvailableManualMoveSpeeds((IcncDroidClient)myParent.Document.Settings.ServerSettings.Clients[0].Client, myParent.Document.Settings.ServerSettings.GetSpeedNames(), false);
            }
        }

        /// <summary>
        /// The flag is cleared before rebuilding, so an update that arrives during the rebuild sets
        /// it again and is picked up on the next tick.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if(myParent.Document.Settings.ServerSettings.ClientsUpdated)
            {
                myParent.Document.Settings.ServerSettings.ClientsUpdated = false;
                InitClients();
            }
        }
    }
}
