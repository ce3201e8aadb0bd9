/*
 * A dialog that edits the document's data-channel links as rows of a tree list and writes them
 * back to the settings when it closes. The constructor fills the Action and Transmission type
 * combo editors with one DataChannelLink per choice, then loads the current links into rows
 * through InitDataChannelList. Each row keeps a visible text column next to a hidden column with
 * the enum value, and the combo handlers keep the hidden value in step with the user's choice. On
 * any close, OnClosed calls SaveDataChannelList, which rebuilds Settings.DataChannelLinks from the
 * rows and copies that list to the TCP server/client settings.
 */
using De.Selmerex.Communication.Filter;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.Layout;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Extensions
{
    public partial class DlgDataChannel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the dialog for the given application, whose Document supplies the settings and
        /// the localized strings.
        /// </summary>
        public DlgDataChannel(NorraRiaApp aParent)
        {
            // Must run first, because layoutControl and the combo repository items used below are
            // created here.
            InitializeComponent();

            myParent = aParent;
            // The layout admin is keyed by the string "DlgDataChannel" and gets this form's
            // layoutControl; it is disposed again in OnClosed.
            myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, aParent, "DlgDataChannel");
            myLayoutControlAdmin.Init();


            // repositoryItemComboBoxAction
            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Send_Undefined.ToString()))
            {
                // Each Action item carries only its Command; the display text comes from the
                // resource key "ActionCommand_" plus the enum name, e.g.
                // "ActionCommand_Send_Undefined". InitDataChannelList and simpleButtonAdd_Click
                // build the same key, so row text matches the combo text.
                Command = NorraRia.Settings.ActionCommand.Send_Undefined,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Send_Command_PositionX.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Send_Command_PositionX,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Send_Command_PositionY.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Send_Command_PositionY,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Send_Command_PositionZ.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Send_Command_PositionZ,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Send_Command_PositionA.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Send_Command_PositionA,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Send_Command_PositionB.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Send_Command_PositionB,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Send_Command_PositionC.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Send_Command_PositionC,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Send_Command_MachineStatusCode.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Send_Command_MachineStatusCode,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Send_Command_FileName.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Send_Command_FileName,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Send_Command_GCodeLine.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Send_Command_GCodeLine,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Send_Command_GCode_R_Parameter.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Send_Command_GCode_R_Parameter,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Received_Undefined.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Received_Undefined,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Received_Command_StartJob.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Received_Command_StartJob,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Received_Command_StopJob.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Received_Command_StopJob,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Received_Command_Reference.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Received_Command_Reference,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Received_Command_MoveToZero.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Received_Command_MoveToZero,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Received_Command_MoveToPark.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Received_Command_MoveToPark,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Received_Command_ExecuteMacro.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Received_Command_ExecuteMacro,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Received_Command_ChangeGCode_R_Parameter.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Received_Command_ChangeGCode_R_Parameter,
            });

            // repositoryItemComboBoxTransmissionType
            repositoryItemComboBoxTransmissionType.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("TransmissionType_" + NorraRia.Settings.TransmissionType.NoTransmission.ToString()))
            {
                // Transmission items carry only a TransmissionType, with text from the key
                // "TransmissionType_" plus the enum name, e.g. "TransmissionType_NoTransmission".
                TransmissionType = NorraRia.Settings.TransmissionType.NoTransmission
            });

            repositoryItemComboBoxTransmissionType.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("TransmissionType_" + NorraRia.Settings.TransmissionType.ExecuteAtIntervals.ToString()))
            {
                TransmissionType = NorraRia.Settings.TransmissionType.ExecuteAtIntervals
            });

            repositoryItemComboBoxTransmissionType.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("TransmissionType_" + NorraRia.Settings.TransmissionType.OnValueChange.ToString()))
            {
                TransmissionType = NorraRia.Settings.TransmissionType.OnValueChange
            });

            repositoryItemComboBoxTransmissionType.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("TransmissionType_" + NorraRia.Settings.TransmissionType.OnAction.ToString()))
            {
                TransmissionType = NorraRia.Settings.TransmissionType.OnAction
            });

            // The combo lists items in the order they were added, so this entry and the four after
            // it come last in the Action list, after Received_Command_ChangeGCode_R_Parameter.
            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Received_Command_SpeedMinus.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Received_Command_SpeedMinus,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Received_Command_SpeedPlus.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Received_Command_SpeedPlus,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Send_Command_SpeedInfo.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Send_Command_SpeedInfo,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Send_Command_M00String.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Send_Command_M00String,
            });

            repositoryItemComboBoxAction.Items.Add(new DataChannelLink(myParent.Document.GetResourceString("ActionCommand_" + NorraRia.Settings.ActionCommand.Received_Command_M00Continue.ToString()))
            {
                Command = NorraRia.Settings.ActionCommand.Received_Command_M00Continue,
            });

            // Runs after both combos are filled.
            InitDataChannelList();
        }

        /// <summary>
        /// Saving happens here rather than in the OK handler, so closing the window by any route
        /// writes the rows back to the settings.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // The field is set to null after disposal, so nothing else should use the layout admin
            // once the form has closed.
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;

            SaveDataChannelList();

            base.OnClosed(e);
        }

        /// <summary>
        /// Rebuilds Settings.DataChannelLinks from the rows in tree order, replacing every earlier
        /// entry. Each row gets a new DataChannel with its Name and Guid. The read-only Value
        /// column is not written back.
        /// </summary>
        void SaveDataChannelList()
        {
            myParent.Document.Settings.DataChannelLinks.Clear();
            for (int i = 0; i < treeListDataChannels.Nodes.Count; i++)
            {
                DataChannel channel = new DataChannel();
                channel.Name = (string)treeListDataChannels.Nodes[i].GetValue("Name");
                // Unboxing to long needs the Guid cell to hold a long exactly as stored; both
                // loading and Add put a DataChannel's Guid there.
                channel.Guid = (long)treeListDataChannels.Nodes[i].GetValue("Guid");

                // A row is saved only if its hidden ActionCommandIndex cell holds an
                // ActionCommand. Rows without one are dropped, and the `is` test already rules out
                // null.
                object data = treeListDataChannels.Nodes[i].GetValue("ActionCommandIndex");
                if ((data != null) && (data is ActionCommand))
                {
                    DataChannelLink link = new DataChannelLink
                    {
                        Command = (ActionCommand)data
                    };

                    // An empty P cell is saved as an empty string. Only a null cell keeps the
                    // link's default P.
                    string p = (string)treeListDataChannels.Nodes[i].GetValue("P");
                    if (p != null)
                    {
                        link.P = p;
                    }

                    // Unboxing needs a TransmissionType in the hidden cell; loading and Add always
                    // set one.
                    link.TransmissionType = (TransmissionType)treeListDataChannels.Nodes[i].GetValue("TransmissionTypeIndex");
                    link.DataChannel = channel;
                    myParent.Document.Settings.DataChannelLinks.Add(link);
                }
            }

            // After this step, the TCP server/client list holds the same entries, in the same
            // order, as Settings.DataChannelLinks.
            myParent.Document.Settings.TcpServerClient.DataChannelLinks.Clear();
            myParent.Document.Settings.TcpServerClient.DataChannelLinks.AddRange(myParent.Document.Settings.DataChannelLinks);
        }

        /// <summary>
        /// Appends one root node per stored link. BeginUpdate/EndUpdate hold back redrawing until
        /// all rows are added.
        /// </summary>
        void InitDataChannelList()
        {
            this.treeListDataChannels.BeginUpdate();
            for (int i = 0; i < myParent.Document.Settings.DataChannelLinks.Count; i++)
            {
                TreeListNode node = this.treeListDataChannels.AppendNode(null, null);

                // A link without a DataChannel still gets a row. It shows the resource string
                // "norraRia_378" as its name, a Guid from a newly made DataChannel, and an empty
                // Value. Saving then gives it a real DataChannel.
                if (myParent.Document.Settings.DataChannelLinks[i].DataChannel != null)
                {
                    node.SetValue("Name", myParent.Document.Settings.DataChannelLinks[i].DataChannel.Name);
                    node.SetValue("Guid", myParent.Document.Settings.DataChannelLinks[i].DataChannel.Guid);
                    node.SetValue("Value", myParent.Document.Settings.DataChannelLinks[i].DataChannel.Value);
                }
                else
                {
                    node.SetValue("Name", myParent.Document.GetResourceString("norraRia_378"));
                    DataChannel ch = new DataChannel();
                    node.SetValue("Guid", ch.Guid);
                    node.SetValue("Value", "");
                }

                // The hidden index column keeps the enum for saving, while "Action" shows its
                // localized text.
                node.SetValue("ActionCommandIndex", myParent.Document.Settings.DataChannelLinks[i].Command);
                node.SetValue("Action", myParent.Document.GetResourceString("ActionCommand_" + myParent.Document.Settings.DataChannelLinks[i].Command.ToString()));

                // Links that are not send commands always show "-" and store NoTransmission, so
                // saving writes NoTransmission for them whatever they held before.
                if (myParent.Document.Settings.DataChannelLinks[i].IsSendCommand() == false)
                {
                    node.SetValue("TransmissionTypeIndex", NorraRia.Settings.TransmissionType.NoTransmission);
                    node.SetValue("TransmissionType", "-");
                }
                else
                {
                    node.SetValue("TransmissionTypeIndex", myParent.Document.Settings.DataChannelLinks[i].TransmissionType);
                    node.SetValue("TransmissionType", myParent.Document.GetResourceString("TransmissionType_" + myParent.Document.Settings.DataChannelLinks[i].TransmissionType.ToString()));
                }

                // P is shown as text; saving reads it back as a string.
                node.SetValue("P", myParent.Document.Settings.DataChannelLinks[i].P.ToString());
            }
            treeListDataChannels.EndUpdate();
        }

        /// <summary>
        /// Appends a blank row with the default name "Name" and a Guid from a newly made
        /// DataChannel. It starts as Received_Undefined with OnValueChange, and both hidden enum
        /// cells are filled so that saving can unbox them.
        /// </summary>
        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            TreeListNode node = this.treeListDataChannels.AppendNode(null, null);

            node.SetValue("Name", "Name");
            DataChannel ch = new DataChannel();
            node.SetValue("Guid", ch.Guid);
            node.SetValue("P", "");
            node.SetValue("On", false);
            node.SetValue("TransmissionTypeIndex", TransmissionType.OnValueChange);
            node.SetValue("TransmissionType", myParent.Document.GetResourceString("TransmissionType_" + TransmissionType.OnValueChange.ToString()));
            node.SetValue("ActionCommandIndex", ActionCommand.Received_Undefined);
            node.SetValue("Action", myParent.Document.GetResourceString("ActionCommand_" + ActionCommand.Received_Undefined.ToString()));
        }

        /// <summary>
        /// Removes a row only when exactly one node is selected; with no selection or several,
        /// nothing happens. The removal reaches the settings when the dialog closes.
        /// </summary>
        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            if (this.treeListDataChannels.Selection.Count == 1)
            {
                this.treeListDataChannels.Nodes.Remove(this.treeListDataChannels.Selection[0]);
            }
        }

        /// <summary>
        /// Only closes the form; the save runs in OnClosed.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes the chosen item's Command into the hidden ActionCommandIndex cell of the first
        /// selected node, which is the value SaveDataChannelList reads. The sender is the active
        /// ComboBoxEdit, and its SelectedItem is one of the DataChannelLink items added in the
        /// constructor.
        /// </summary>
        private void repositoryItemComboBoxAction_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.treeListDataChannels.Selection.Count > 0)
            {
                this.treeListDataChannels.Selection[0].SetValue("ActionCommandIndex", ((NorraRia.Settings.DataChannelLink)((DevExpress.XtraEditors.ComboBoxEdit)sender).SelectedItem).Command);
            }
        }

        /// <summary>
        /// Works the same way as the Action handler, but writes the chosen TransmissionType into
        /// the hidden TransmissionTypeIndex cell of the first selected node.
        /// </summary>
        private void repositoryItemComboBoxTransmissionType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.treeListDataChannels.Selection.Count > 0)
            {
                this.treeListDataChannels.Selection[0].SetValue("TransmissionTypeIndex", ((NorraRia.Settings.DataChannelLink)((DevExpress.XtraEditors.ComboBoxEdit)sender).SelectedItem).TransmissionType);
            }
        }

        #region Member Variables

        /// <summary>
        /// Source of Document, which holds the settings edited here and the localized strings.
        /// </summary>
        NorraRiaApp myParent;
        /// <summary>
        /// Created in the constructor, then disposed and cleared in OnClosed.
        /// </summary>
        LayoutControlAdmin myLayoutControlAdmin;

        #endregion // Member Variables
    }
}
