using De.Selmerex.Communication;
using De.Selmerex.Communication.Filter;
using De.Selmerex.Communication.TcpIp;
using De.Selmerex.NorraRia.Settings;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Extensions
{
    /// <summary>
    /// Provides a dialog interface for configuring and managing TCP communication within the NorraRia application.
    /// </summary>
    /// <remarks>
    /// This dialog serves as a comprehensive tool for establishing and managing TCP connections,
    /// configuring server/client roles, and handling data filtering. It integrates with DevExpress UI components
    /// and manages connections to external devices using TCP/IP, Modbus TCP or Siemens S7 PLC.
    /// The dialog supports both server and client modes with customizable data filters for message processing.
    /// </remarks>
    public partial class DlgTCPServerClient : DevExpress.XtraEditors.XtraForm
    {
        #region Members
        /// <summary>
        /// Reference to the parent NorraRia application instance.
        /// </summary>
        private NorraRiaApp myParent;

        /// <summary>
        /// The index of the selected TCP client in the client settings list.
        /// </summary>
        private int myTcpClientIndex = -1;

        /// <summary>
        /// The index of the TCP client whose events are currently subscribed.
        /// </summary>
        private int myTcpClientEventIndex = -1;

        /// <summary>
        /// The member data filter for receive io from client
        /// </summary>
        private Communication.Filter.DataFilter myReceivedClientFilter;

        /// <summary>
        /// The member data filter for receive io from server
        /// </summary>
        private Communication.Filter.DataFilter myReceivedServerFilter;

        /// <summary>
        /// Administrator for handling the layout of controls within the dialog.
        /// </summary>
        private Layout.LayoutControlAdmin myLayoutControlAdmin;

        /// <summary>
        /// PLC default Json
        /// </summary>
        private string PLCDefault = "";
        #endregion

        #region Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="DlgTCPServerClient"/> class.
        /// </summary>
        /// <param name="aParent">The parent NorraRia application instance.</param>
        public DlgTCPServerClient(NorraRiaApp aParent)
        {
            InitializeComponent();
            myParent = aParent;
            // The designer text is captured before any client JSON is loaded into the editor, so
            // it serves as the default JSON for every newly added S7 PLC client.
            this.PLCDefault = memoEditS7PLC.Text;
            myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, aParent, "DlgTCPServerClient");
            myLayoutControlAdmin.Init();
            // Subscription happens only when a server is already running; a server started later
            // is subscribed in the start button handler instead, and OnClosing detaches these
            // handlers again.
            if (myParent.Document.Settings.TcpServerClient.Server.GetServer() != null)
            {
                myParent.Document.Settings.TcpServerClient.Server.GetServer().MessageReceived += MyTcpServer_MessageReceived;
                myParent.Document.Settings.TcpServerClient.Server.GetServer().MessageSent += MyTcpServer_MessageSent;
            }

            // The first client is preselected so the client part of the dialog opens with settings
            // loaded; with no clients the index stays -1 and the client controls are disabled.
            if (myParent.Document.Settings.TcpServerClient.Clients.Count > 0)
            {
                myTcpClientIndex = 0;
            }

            TimerIntervalMs = myParent.Document.Settings.TcpServerClient.TimerIntervalMs;
            ServerIP = myParent.Document.Settings.TcpServerClient.Server.IP;
            ServerPort = myParent.Document.Settings.TcpServerClient.Server.Port;
            ServerTimeOut = myParent.Document.Settings.TcpServerClient.Server.TimeOut;
            ServerDelimiter = myParent.Document.Settings.TcpServerClient.Server.DelimitersString;
            ServerTextToSend = myParent.Document.Settings.TcpServerClient.Server.Text;
            // The delimiter choices are reset here at runtime, so the lists in the designer do not
            // decide what the user can pick.
            comboBoxEditServerDelimiter.Properties.Items.Clear();
            comboBoxEditServerDelimiter.Properties.Items.AddRange(new string[] { ",<EOF>", @",\r\n" });
            comboBoxEditClientDelimiter.Properties.Items.Clear();
            comboBoxEditClientDelimiter.Properties.Items.AddRange(new string[] { ",<EOF>", @",\r\n" });
            // The menus are set before the filter lists, and InitTcpClientDlg runs before
            // InitTcpClientList. Filling the client list does not select an item, so
            // SelectedIndexChanged does not fire and the preselected client's events are not
            // subscribed at this point.
            InitServerMenu();
            InitClientMenu();
            InitFilterListBox(myParent.Document.Settings.TcpServerClient.Server.DataFilters, listBoxControlServerDataFilterList, false);
            InitTcpClientDlg();
            InitTcpClientList();
        }

        /// <summary>
        /// Moves the message event handlers to the currently selected TCP client.
        /// </summary>
        private void InitTcpClientEvents()
        {
            // Handlers are removed from the previously subscribed client first, so that a single
            // client feeds the client console at any time. Without this, every client visited in
            // the list would keep writing into it.
            if (myTcpClientEventIndex > -1 && myParent.Document.Settings.TcpServerClient.Clients[myTcpClientEventIndex].GetClient() != null)
            {
                myParent.Document.Settings.TcpServerClient.Clients[myTcpClientEventIndex].GetClient().MessageReceived -= MyTcpClient_MessageReceived;
                myParent.Document.Settings.TcpServerClient.Clients[myTcpClientEventIndex].GetClient().MessageSent -= MyTcpClient_MessageSent;
                // The index is reset only when handlers were actually removed. If that client's
                // connection is already gone, the old index remains and is checked again on the
                // next call.
                myTcpClientEventIndex = -1;
            }

            // Subscribing only when GetClient() returns an instance means that selecting a client
            // that is not running attaches nothing; the start button calls this method again once
            // the connection exists.
            if (myTcpClientIndex > -1 && myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].GetClient() != null)
            {
                myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].GetClient().MessageReceived += MyTcpClient_MessageReceived;
                myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].GetClient().MessageSent += MyTcpClient_MessageSent;
                myTcpClientEventIndex = myTcpClientIndex;
            }
        }

        /// <summary>
        /// Initializes the TCP client dialog by setting up client connection settings and filters.
        /// </summary>
        /// <remarks>
        /// This method configures the UI components with the current client connection parameters,
        /// including IP address, port, timeout, and endianness settings. Depending on the client mode
        /// (TCP/IP or Modbus), it also loads the appropriate data filters into the client filter list.
        /// </remarks>
        private void InitTcpClientDlg()
        {
            // The count check guards against an index that points past the end of the list, which
            // can happen after a client is deleted.
            if (myTcpClientIndex > -1 && myParent.Document.Settings.TcpServerClient.Clients.Count > myTcpClientIndex)
            {
                this.ClientIP = myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].IP;
                this.ClientPort = myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].Port;
                this.ClientTimeOut = myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].TimeOut;
                this.Endianness = (int)myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].Endianness;
                this.ModbusAddressMode = (int)myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].ModbusAddressMode;
                this.ClientDelimiter = myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DelimitersString;
                this.ClientSendText = myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].Text;

                // Check the TCP client mode and initialize the appropriate filter list
                if (myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].TcpClientMode == TcpClientMode.DelimitedText)
                {
                    InitFilterListBox(myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilters, listBoxControlClientDataFilterList, true);
                }

                if (myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].TcpClientMode == TcpClientMode.ModbusTcp)
                {
                    InitFilterListBox(myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilterModbus, listBoxControlClientDataFilterList, true);
                }
            }
        }

        /// <summary>
        /// Handles the Closing event of the TCP Server/Client dialog.
        /// </summary>
        /// <param name="e">The event data for the Closing event.</param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // The layout admin is disposed first and set to null, so it must not be used after
            // this point in the closing sequence.
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
            if (myParent.Document.Settings.TcpServerClient.Server.GetServer() != null)
            {
                myParent.Document.Settings.TcpServerClient.Server.GetServer().MessageReceived -= MyTcpServer_MessageReceived;
                myParent.Document.Settings.TcpServerClient.Server.GetServer().MessageSent -= MyTcpServer_MessageSent;
                // AutoRun records whether the server was running when the dialog closed, so the
                // persisted setting follows the live state and not the last button that was
                // pressed.
                myParent.Document.Settings.TcpServerClient.Server.AutoRun = true;
            }
            else
            {
                myParent.Document.Settings.TcpServerClient.Server.AutoRun = false;
            }
            myParent.Document.Settings.TcpServerClient.TimerIntervalMs = this.TimerIntervalMs;
            myParent.Document.Settings.TcpServerClient.Server.IP = ServerIP;
            myParent.Document.Settings.TcpServerClient.Server.Port = ServerPort;
            myParent.Document.Settings.TcpServerClient.Server.TimeOut = ServerTimeOut;
            // Only the selected client gets its handlers removed and its fields written back.
            // Other clients rely on the EditValueChanged handlers having already stored their
            // values.
            if (myTcpClientIndex > -1)
            {
                if (myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].GetClient() != null)
                {
                    myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].GetClient().MessageReceived -= MyTcpClient_MessageReceived;
                    myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].GetClient().MessageSent -= MyTcpClient_MessageSent;
                }

                myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].IP = ClientIP;
                myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].Port = ClientPort;
                myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].TimeOut = ClientTimeOut;
                myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].ModbusAddressMode = (ModbusAddressMode)ModbusAddressMode;
                myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].Endianness = (Endianness)Endianness;
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// Initializes the TCP client list with the available TCP client configurations.
        /// </summary>
        private void InitTcpClientList()
        {
            listBoxControlTcpClients.Items.Clear();
            for (int i = 0; i < myParent.Document.Settings.TcpServerClient.Clients.Count; i++)
            {
                listBoxControlTcpClients.Items.Add(GetModeClientName(myParent.Document.Settings.TcpServerClient.Clients[i]));
            }
        }

        /// <summary>
        /// Returns a formatted name for a TCP client based on its settings, including the client mode and IP address.
        /// </summary>
        /// <param name="aTcpClientSettings">The settings of the TCP client, including mode and IP address.</param>
        /// <returns>
        /// A string containing the client mode and IP address in the format:
        /// - For TCP/IP: "TCP/IP (ip)"
        /// - For ModbusTCP: "ModbusTCP (ip)"
        /// - For S7PLC: the supported Siemens S7 PLC families
        /// </returns>
        private string GetModeClientName(TcpClientSettings aTcpClientSettings)
        {
            // S7 PLC entries show a fixed family text without the IP, because S7 clients are
            // configured through JSON and their IP field is hidden.
            switch (aTcpClientSettings.TcpClientMode)
            {
                case TcpClientMode.DelimitedText: return "TCP/IP (" + aTcpClientSettings.IP + ")";
                case TcpClientMode.ModbusTcp: return "ModbusTCP (" + aTcpClientSettings.IP + ")";
                case TcpClientMode.S7PLC: return "Siemens S7 PLC (S7-200, S7-300, S7-400, S7-1200, S7-1500)";
            }
            // Any mode not covered above falls back to the bare IP string.
            return aTcpClientSettings.IP;
        }

        /// <summary>
        /// Initializes the client menu state to reflect the current connection status.
        /// </summary>
        private void InitClientMenu()
        {
            // With no client selected, every client control is disabled and hidden, so no handler
            // can index the client list with -1 through the UI.
            if (myTcpClientIndex == -1)
            {
                textEditClientIP.Enabled = false;
                spinEditClientPort.Enabled = false;
                simpleButtonClientStart.Enabled = false;
                spinEditClientTimeOut.Enabled = false;
                comboBoxEditClientDelimiter.Enabled = false;
                simpleButtonClientStop.Enabled = false;
                simpleButtonClentSendMessage.Enabled = false;
                textEditClientMessage.Enabled = false;
                checkEditSendAsHexValue.Enabled = false;
                listBoxControlClientDataFilterList.Enabled = false;
                simpleButtonEditClientFilter.Enabled = false;
                simpleButtonAddClientFilter.Enabled = false;
                simpleButtonDeleteClientFilter.Enabled = false;
                memoEditS7PLC.Enabled = false;
                layoutControlItemS7PLCJSON.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                layoutControlItemClientIp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemClientPort.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemClientTimeout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemClientDelimiter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemClientMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemSendAsHexValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemClientSendMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemClientDataFilterList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemEditClientFilter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemDeleteClientFilter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemAddClientFilter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemModbusByteOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemModbusAddressMode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                // The filter buttons are enabled for every selected client. In S7 mode their
                // layout items are hidden further down, which keeps them out of reach.
                listBoxControlClientDataFilterList.Enabled = true;
                simpleButtonEditClientFilter.Enabled = true;
                simpleButtonAddClientFilter.Enabled = true;
                simpleButtonDeleteClientFilter.Enabled = true;
                memoEditS7PLC.Enabled = true;
                bool clientRuns;
                // S7 clients have no connection object from GetClient(), so their running state is
                // asked from the S7 manager by Uid. A missing manager counts as not running.
                if (myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].TcpClientMode == TcpClientMode.S7PLC)
                {
                    clientRuns = myParent.S7Plc != null && myParent.S7Plc.IsClientConnected(myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].Uid);
                }
                else
                {
                    clientRuns = myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].GetClient() != null;
                }

                // Connection parameters are editable only while the client is stopped, and Stop
                // and Send are usable only while it runs. Each setting below mirrors this rule.
                textEditClientIP.Enabled = !clientRuns;
                spinEditClientPort.Enabled = !clientRuns;
                simpleButtonClientStart.Enabled = !clientRuns;
                spinEditClientTimeOut.Enabled = !clientRuns;
                comboBoxEditClientDelimiter.Enabled = !clientRuns;
                // This overrides the unconditional enable a few lines above, so the JSON cannot be
                // edited while the PLC connection is active.
                memoEditS7PLC.Enabled = !clientRuns;
                simpleButtonClientStop.Enabled = clientRuns;
                simpleButtonClentSendMessage.Enabled = clientRuns;
                textEditClientMessage.Enabled = clientRuns;
                checkEditSendAsHexValue.Enabled = clientRuns;

                // Initialize visibility based on client mode
                if (myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].TcpClientMode == TcpClientMode.S7PLC)
                {
                    // For S7PLC mode: Hide Modbus-specific elements and ClientIP/Port, show JSON editor
                    layoutControlItemModbusByteOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemModbusAddressMode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemClientMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemSendAsHexValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemClientDelimiter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemEditClientFilter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemDeleteClientFilter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemAddClientFilter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemClientTimeout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemClientSendMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemClientDataFilterList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemClientIp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemClientPort.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemS7PLCJSON.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    // Load JSON from settings
                    this.S7PLCJson = myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].S7PLCSettings.JsonConfig;
                }
                else
                {
                    // For non-S7PLC modes: Show ClientIP, Port, normal UI, hide JSON editor
                    layoutControlItemS7PLCJSON.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemEditClientFilter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItemDeleteClientFilter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItemAddClientFilter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItemClientTimeout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItemClientSendMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItemClientDataFilterList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItemClientIp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItemClientPort.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // ModbusTCP sends through a separate dialog, so the free-text message, the hex
                    // option and the delimiter apply only to TCP/IP. Byte order and address mode
                    // apply only to Modbus.
                    bool tcpClientMode = myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].TcpClientMode == TcpClientMode.DelimitedText;
                    // These two assignments run after the clientRuns assignments above and
                    // overwrite them, so for a stopped TCP/IP client the message box and hex
                    // option remain enabled.
                    textEditClientMessage.Enabled = tcpClientMode;
                    checkEditSendAsHexValue.Enabled = tcpClientMode;
                    layoutControlItemModbusByteOrder.Visibility = tcpClientMode ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItemModbusAddressMode.Visibility = tcpClientMode ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItemClientMessage.Visibility = tcpClientMode ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemSendAsHexValue.Visibility = tcpClientMode ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemClientDelimiter.Visibility = tcpClientMode ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Initializes the server menu state to reflect the current connection status of the server.
        /// </summary>
        private void InitServerMenu()
        {
            // A non-null server instance is the single signal that the server is running; Stop
            // sets it to null, so the two branches always match the real server state.
            if (myParent.Document.Settings.TcpServerClient.Server.GetServer() != null)
            {
                textEditServerIP.Enabled = false;
                spinEditServerPort.Enabled = false;
                simpleButtonServerStart.Enabled = false;
                simpleButtonFindIPAddress.Enabled = false;
                spinEditServerTimeOut.Enabled = false;
                comboBoxEditServerDelimiter.Enabled = false;
                simpleButtonServerStop.Enabled = true;
                simpleButtonAddToQueue.Enabled = true;
                simpleButtonGetClientsCount.Enabled = true;
            }
            else
            {
                textEditServerIP.Enabled = true;
                spinEditServerPort.Enabled = true;
                simpleButtonServerStart.Enabled = true;
                simpleButtonFindIPAddress.Enabled = true;
                spinEditServerTimeOut.Enabled = true;
                comboBoxEditServerDelimiter.Enabled = true;
                simpleButtonServerStop.Enabled = false;
                simpleButtonAddToQueue.Enabled = false;
                simpleButtonGetClientsCount.Enabled = false;
            }
        }

        /// <summary>
        /// Initializes the list box control with the specified data filters.
        /// </summary>
        /// <param name="aDataFilters">The list of data filter settings to be displayed in the list box.</param>
        /// <param name="aListBox">The list box control to be initialized.</param>
        /// <param name="aIsClient">If true, initializes the client data filters; otherwise, initializes the server data filters.</param>
        private void InitFilterListBox(List<DataFilterSettings> aDataFilters, ListBoxControl aListBox, bool aIsClient)
        {
            // The item text uses DevExpress HTML tags, which render because AllowHtmlDraw is
            // enabled on both filter list boxes.
            aListBox.Items.Clear();
            aListBox.BeginUpdate();
            // Iterate through each data filter setting and format it for display in the list box.
            for (int i = 0; i < aDataFilters.Count; i++)
            {
                string listBoxItem = "<b>Name:</b> " + aDataFilters[i].Name + " ";
                // A filter whose channel GUID has no matching link is still listed, but only by
                // name, with no direction arrow.
                DataChannelLink dataChannelLink = myParent.Document.Settings.DataChannelLinks.Find(channel => channel.DataChannel.Guid == aDataFilters[i].DataChannelGuid);
                if (dataChannelLink != null)
                {
                    listBoxItem += " <b>DCh:</b> '" + dataChannelLink.DataChannel.Name + "'";
                    if (dataChannelLink.IsSendCommand())
                    {
                        listBoxItem += " <b>send</b> ---> ";
                    }
                    else
                    {
                        listBoxItem += " <b>received</b> <--- ";
                    }
                }
                aListBox.Items.Add(listBoxItem);
            }
            aListBox.EndUpdate();
            // Every change to a filter list rebuilds the matching receive filter, so newly added
            // or edited patterns take effect on the next message without a restart.
            if (aIsClient)
            {
                InitClientDataFilter();
            }
            else
            {
                InitServerDataFilter();
            }
        }

        /// <summary>
        /// Initializes the list box control with the specified Modbus data filters.
        /// </summary>
        /// <param name="aDataFilters">The list of Modbus data filter settings to be displayed in the list box.</param>
        /// <param name="aListBox">The list box control to be initialized.</param>
        /// <param name="aIsClient">If true, initializes the client data filters; otherwise, initializes the server data filters.</param>
        private void InitFilterListBox(List<DataFilterModbusSettings> aDataFilters, ListBoxControl aListBox, bool aIsClient)
        {
            aListBox.Items.Clear();
            aListBox.BeginUpdate();
            // Iterate through each data filter setting and format it for display in the list box.
            for (int i = 0; i < aDataFilters.Count; i++)
            {
                string listBoxItem = "<b>Name:</b> " + aDataFilters[i].Name + " ";
                DataChannelLink dataChannelLink = myParent.Document.Settings.DataChannelLinks.Find(channel => channel.DataChannel.Guid == aDataFilters[i].DataChannelGuid);
                if (dataChannelLink != null)
                {
                    listBoxItem += " <b>DCh:</b> '" + dataChannelLink.DataChannel.Name + "'";
                    // For Modbus filters the type, start address and transaction id are shown only
                    // when the linked channel exists.
                    listBoxItem += " <b>" + aDataFilters[i].Type.ToString() + "</b> '";
                    listBoxItem += " <b>SAddr:</b> '" + aDataFilters[i].StartAddress.ToString() + "'";
                    listBoxItem += " <b> TxID:</b> '" + aDataFilters[i].TransactionId.ToString() + "'";
                    if (dataChannelLink.IsSendCommand())
                    {
                        listBoxItem += " <b>send</b> ---> ";
                    }
                    else
                    {
                        listBoxItem += " <b>received</b> <--- ";
                    }
                }
                aListBox.Items.Add(listBoxItem);
            }
            aListBox.EndUpdate();
            if (aIsClient)
            {
                InitClientDataFilter();
            }
            else
            {
                InitServerDataFilter();
            }
        }

        /// <summary>
        /// Initializes the client data filter by setting up a <see cref="Communication.Filter.DataFilter"/> instance
        /// and adding all user-defined patterns received from the client.
        /// </summary>
        /// <remarks>
        /// This method first unsubscribes from the <see cref="Communication.Filter.DataFilter.NameValueFound"/> event
        /// if a previous instance of the filter exists. It then creates a new instance of <see cref="Communication.Filter.DataFilter"/>,
        /// computes the received client data filters, and subscribes to the <see cref="Communication.Filter.DataFilter.NameValueFound"/> event.
        /// </remarks>
        private void InitClientDataFilter()
        {
            // The old filter is detached before it is replaced, so that it cannot raise
            // NameValueFound into this dialog anymore.
            if (myReceivedClientFilter != null)
            {
                myReceivedClientFilter.NameValueFound -= MyClientFilter_NameValueFound;
            }

            if (myTcpClientIndex > -1)
            {
                // This always uses the TCP/IP DataFilters list, even when the Modbus list box
                // triggered the rebuild; Modbus filters are not added to this string filter.
                myReceivedClientFilter = new Communication.Filter.DataFilter();
                InitClientReceivedDataFilter(myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilters, myReceivedClientFilter);
                myReceivedClientFilter.NameValueFound += MyClientFilter_NameValueFound;
            }
        }

        /// <summary>
        /// Initializes the server data filter by setting up a <see cref="Communication.Filter.DataFilter"/> instance
        /// and adding all user-defined patterns received from the server.
        /// </summary>
        /// <remarks>
        /// This method first unsubscribes from the <see cref="Communication.Filter.DataFilter.NameValueFound"/> event
        /// if a previous instance of the filter exists. It then creates a new instance of <see cref="Communication.Filter.DataFilter"/>,
        /// computes the received server data filters, and subscribes to the <see cref="Communication.Filter.DataFilter.NameValueFound"/> event.
        /// </remarks>
        private void InitServerDataFilter()
        {
            if (myReceivedServerFilter != null)
            {
                myReceivedServerFilter.NameValueFound -= MyServerFilter_NameValueFound;
            }

            // The server filter is rebuilt unconditionally, because there is always exactly one
            // server configuration.
            myReceivedServerFilter = new Communication.Filter.DataFilter();
            InitClientReceivedDataFilter(myParent.Document.Settings.TcpServerClient.Server.DataFilters, myReceivedServerFilter);
            myReceivedServerFilter.NameValueFound += MyServerFilter_NameValueFound;
        }

        /// <summary>
        /// Initializes the received data filter by filtering out patterns associated with data channels that are not marked as send commands.
        /// </summary>
        /// <param name="aDataFilters">A list of <see cref="DataFilterSettings"/> containing the configured data filters.</param>
        /// <param name="aDataFilter">The <see cref="Communication.Filter.DataFilter"/> instance to configure user patterns.</param>
        private void InitClientReceivedDataFilter(List<DataFilterSettings> aDataFilters, Communication.Filter.DataFilter aDataFilter)
        {
            for (int i = 0; i < aDataFilters.Count; i++)
            {
                DataChannelLink dataChannelLink = myParent.Document.Settings.DataChannelLinks.Find(channel => channel.DataChannel.Guid == aDataFilters[i].DataChannelGuid);
                // Only add the user pattern if the channel exists and is not a send command.
                if (dataChannelLink != null && !dataChannelLink.IsSendCommand())
                {
                    aDataFilter.AddUserPattern(aDataFilters[i]);
                }
            }
        }

        /// <summary>
        /// Handles the event triggered when a name-value pair is found by the client data filter.
        /// Updates the UI console with the extracted value and associates the value with the corresponding data channel.
        /// </summary>
        /// <param name="datafilter">The data filter settings that triggered the event in which the value was found .</param>
        /// <param name="extractedValue">The extracted value from the data filter.</param>
        /// <param name="originalString">The original string before extraction.</param>
        /// <remarks>
        /// This method is thread-safe and uses <see cref="Control.Invoke(Delegate)"/> to update UI components from a non-UI thread.
        /// </remarks>
        private void MyClientFilter_NameValueFound(DataFilterSettings datafilter, string extractedValue, string originalString)
        {
            // Invoke blocks the raising thread until the UI thread has run the delegate, so the
            // value is written to the channel before the network thread continues.
            this.Invoke(new MethodInvoker(delegate ()
            {
                memoEditClientConsole.Text += "Value from data channel =" + extractedValue + "\r\n";
                var myDatachannel = myParent.Document.Settings.DataChannelLinks.Find(channel => channel.DataChannel.Guid == datafilter.DataChannelGuid);
                if (myDatachannel != null && myDatachannel.DataChannel != null)
                {
                    // The client path replaces the channel value with the extracted value.
                    myDatachannel.DataChannel.Value = extractedValue;
                    memoEditClientConsole.Text += "Value of data channel  " + myDatachannel.DataChannel?.ToString() + "=" + extractedValue + "\r\n";
                }
            }));
        }

        /// <summary>
        /// Handles the event triggered when a name-value pair is found by the server data filter.
        /// Updates the UI console with the extracted value and appends the value to the corresponding data channel.
        /// </summary>
        /// <param name="datafilter">The data filter settings that triggered the event in which the value was found .</param>
        /// <param name="extractedValue">The extracted value from the data filter.</param>
        /// <param name="originalString">The original string before extraction.</param>
        /// <remarks>
        /// This method is thread-safe and uses <see cref="Control.Invoke(Delegate)"/> to update UI components from a non-UI thread.
        /// </remarks>
        private void MyServerFilter_NameValueFound(DataFilterSettings datafilter, string extractedValue, string originalString)
        {
            this.Invoke(new MethodInvoker(delegate ()
            {
                memoEditServerConsole.Text += "Value from data channel =" + extractedValue + "\r\n";
                var myDatachannel = myParent.Document.Settings.DataChannelLinks.Find(channel => channel.DataChannel.Guid == datafilter.DataChannelGuid);
                if (myDatachannel != null && myDatachannel.DataChannel != null)
                {
                    // The server path appends to the channel value with +=, so repeated matches
                    // build up in the channel. This is unlike the client path, which replaces the
                    // value.
                    myDatachannel.DataChannel.Value += extractedValue;
                    memoEditServerConsole.Text += "Value of data channel  " + myDatachannel.DataChannel?.ToString() + "=" + extractedValue + "\r\n";
                }
            }));
        }
        #endregion

        #region Properties

        /// <summary>
        /// The Timer interval in Milliseconds
        /// </summary>
        private int TimerIntervalMs 
        { 
          // The spin editor limits the value to 50..10000, so the cast to ushort cannot wrap.
          get => (ushort)spinEditTimerIntervalMs.Value; 
          set => spinEditTimerIntervalMs.Value = value; 
        }

        /// <summary>
        /// Gets or sets the IP address of the TCP server.
        /// </summary>
        private string ServerIP { get => textEditServerIP.Text; set => textEditServerIP.Text = value; }

        /// <summary>
        /// Gets or sets the port number of the TCP server.
        /// </summary>
        private int ServerPort { get => (int)spinEditServerPort.Value; set => spinEditServerPort.Value = value; }

        /// <summary>
        /// Gets or sets the timeout value in milliseconds for server communications.
        /// </summary>
        private int ServerTimeOut { get => (int)spinEditServerTimeOut.Value; set => spinEditServerTimeOut.Value = value; }

        /// <summary>
        /// Gets or sets the delimiter used for splitting server communication messages.
        /// </summary>
        private string ServerDelimiter { get => comboBoxEditServerDelimiter.Text; set => comboBoxEditServerDelimiter.Text = value; }

        /// <summary>
        /// Gets or sets the message text to queue for sending to connected clients.
        /// </summary>
        private string ServerTextToSend { get => textEditQueueMessage.Text; set => textEditQueueMessage.Text = value; }

        /// <summary>
        /// Gets or sets the IP address of the TCP client for connection.
        /// </summary>
        private string ClientIP { get => textEditClientIP.Text; set => textEditClientIP.Text = value; }

        /// <summary>
        /// Gets or sets the port number of the TCP client for connection.
        /// </summary>
        private int ClientPort { get => (int)spinEditClientPort.Value; set => spinEditClientPort.Value = value; }

        /// <summary>
        /// Gets or sets the timeout value in milliseconds for client communications.
        /// </summary>
        private int ClientTimeOut { get => (int)spinEditClientTimeOut.Value; set => spinEditClientTimeOut.Value = value; }

        /// <summary>
        /// Gets or sets the endianness of the Modbus TCP communication (Big Endian or Little Endian).
        /// Indicates the byte order used for transferring multi-byte integer values.
        /// </summary>
        private int Endianness { get => comboBoxEditModbusByteOrder.SelectedIndex; set => comboBoxEditModbusByteOrder.SelectedIndex = value; }

        /// <summary>
        /// Gets or sets the Modbus addressing mode used in Modbus TCP communication.
        /// </summary>
        private int ModbusAddressMode { get => comboBoxEditModbusAddressMode.SelectedIndex; set => comboBoxEditModbusAddressMode.SelectedIndex = value; }

        /// <summary>
        /// Gets or sets the delimiter used for splitting client communication messages.
        /// </summary>
        private string ClientDelimiter { get => comboBoxEditClientDelimiter.Text; set => comboBoxEditClientDelimiter.Text = value; }

        /// <summary>
        /// Gets or sets the message text to be sent by the client.
        /// </summary>
        private string ClientSendText { get => textEditClientMessage.Text; set => textEditClientMessage.Text = value; }

        /// <summary>
        /// Gets or sets the JSON configuration for the S7PLC client.
        /// </summary>
        private string S7PLCJson { get => memoEditS7PLC.Text; set => memoEditS7PLC.Text = value; }

        #endregion
        #region UI Methods

        /// <summary>
        /// Handles the Click event of the Find IP Address button, which retrieves and displays available IP addresses.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The event data.</param>
        private void simpleButtonFindIPAddress_Click(object sender, EventArgs e)
        {
            // Only IPv4 addresses are listed, and only those that can be bound locally, so each
            // printed address can be typed into the server IP field.
            IPAddress[] ipAddresses = Dns.GetHostAddresses(Dns.GetHostName());
            string stringOfAddresses = "";
            foreach (IPAddress address in ipAddresses)
            {
                if (address.AddressFamily == AddressFamily.InterNetwork)
                {
                    if (IsAddressAvailable(address))
                    {
                        stringOfAddresses += address.ToString() + "\r\n";
                    }
                }
            }
            if (stringOfAddresses.Length > 0)
            {
                // A click handler already runs on the UI thread, so Invoke here just runs the
                // delegate synchronously.
                this.Invoke(new MethodInvoker(() =>
                {
                    memoEditServerConsole.Text += stringOfAddresses;
                }));
            }
        }

        /// <summary>
        /// Handles the Click event of the "Number of clients" button to retrieve and display the count of connected clients.
        /// </summary>
        /// <param name="sender">The event source .</param>
        /// <param name="e">The event data .</param>
        private void simpleButtonGetClientsCount_Click(object sender, EventArgs e)
        {
            if (myParent.Document.Settings.TcpServerClient.Server.GetServer() != null)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    memoEditServerConsole.Text += "Connected clients: " + myParent.Document.Settings.TcpServerClient.Server.GetServer().ConnectedClientsCount.ToString() + "\r\n";
                }));
            }
        }

        /// <summary>
        /// Checks if the specified IP address is available on the local machine.
        /// </summary>
        /// <param name="address">The IP address to check.</param>
        /// <returns>True if the IP address is available, otherwise false.</returns>
        private static bool IsAddressAvailable(IPAddress address)
        {
            try
            {
                // Binding to port 0 lets the system pick any free port, so the test asks only
                // whether the address belongs to a local interface. The socket is closed again at
                // once.
                using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    socket.Bind(new IPEndPoint(address, 0));
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// Handles the Click event of the Server Start button and starts the TCP server.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The event data.</param>
        private void simpleButtonServerStart_Click(object sender, EventArgs e)
        {
            // The current field values are written to the settings before starting, because
            // StartServer reads its configuration from there.
            myParent.Document.Settings.TcpServerClient.Server.IP = ServerIP;
            myParent.Document.Settings.TcpServerClient.Server.Port = ServerPort;
            myParent.Document.Settings.TcpServerClient.Server.TimeOut = ServerTimeOut;
            myParent.Document.Settings.TcpServerClient.Server.AutoRun = true;
            if (myParent.Document.Settings.TcpServerClient.StartServer())
            {
                // Handlers are attached only after a successful start, since GetServer() returns
                // null before that.
                myParent.Document.Settings.TcpServerClient.Server.GetServer().MessageReceived += MyTcpServer_MessageReceived;
                myParent.Document.Settings.TcpServerClient.Server.GetServer().MessageSent += MyTcpServer_MessageSent;
                InitServerMenu();
            }
            else
            {
                memoEditServerConsole.Text += myParent.Document.Settings.TcpServerClient.GetClientServerError() + "\r\n";
            }
        }

        /// <summary>
        /// Handles the Click event of the simpleButtonServerStop control.
        /// Stops the server if it is running and updates the server-related menu options.
        /// </summary>
        private void simpleButtonServerStop_Click(object sender, EventArgs e)
        {
            if (myParent.Document.Settings.TcpServerClient.Server.GetServer() != null)
            {
                // Handlers are removed before SetServer(null), because after that the instance can
                // no longer be reached to detach them.
                myParent.Document.Settings.TcpServerClient.Server.GetServer().Stop();
                myParent.Document.Settings.TcpServerClient.Server.GetServer().MessageReceived -= MyTcpServer_MessageReceived;
                myParent.Document.Settings.TcpServerClient.Server.GetServer().MessageSent -= MyTcpServer_MessageSent;
                myParent.Document.Settings.TcpServerClient.Server.SetServer(null);
                myParent.Document.Settings.TcpServerClient.Server.AutoRun = false;
                InitServerMenu();
            }
        }

        /// <summary>
        /// Handles the MessageReceived event of the TCP server.
        /// </summary>
        /// <param name="aMessage">The message received from a client.</param>
        private void MyTcpServer_MessageReceived(string aMessage)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                memoEditServerConsole.Text += "Server Received: " + aMessage + "\r\n";
                // The server filter is not null here: the constructor builds it through
                // InitFilterListBox before any message can arrive, and every rebuild replaces it
                // at once.
                myReceivedServerFilter.ProcessData(aMessage);
            }));
        }

        /// <summary>
        /// Handles the MessageSent event of the TCP server.
        /// </summary>
        /// <param name="aMessage">message text sent by the server</param>
        private void MyTcpServer_MessageSent(string aMessage)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                memoEditServerConsole.Text += "Server Sent: " + aMessage + "\r\n";
            }));
        }

        /// <summary>
        /// Handles the Click event of the simpleButtonAddToQueue control. Adds the queue message text to the send queue of the TCP server.
        /// </summary>
        private void simpleButtonAddToQueue_Click(object sender, EventArgs e)
        {
            if (myParent.Document.Settings.TcpServerClient.Server.GetServer() != null)
            {
                myParent.Document.Settings.TcpServerClient.Server.GetServer().QueueMessage(textEditQueueMessage.Text);
            }
        }

        /// <summary>
        /// Event handler for the server tcp data filter add
        /// </summary>
        /// <param name="sender">The caller of this event</param>
        /// <param name="e">Arguments to that event</param>
        private void simpleButtonAddServerFilter_Click(object sender, EventArgs e)
        {
            using (DlgTCPFilter dlg = new DlgTCPFilter(myParent, new DataFilterSettings()))
            {
                dlg.ShowDialog(this);
                // The result is added whatever the dialog returns, so cancelling still adds a
                // filter built from fresh default settings.
                myParent.Document.Settings.TcpServerClient.Server.DataFilters.Add(dlg.DataFilterSettings);
                InitFilterListBox(myParent.Document.Settings.TcpServerClient.Server.DataFilters, listBoxControlServerDataFilterList, false);
            }
        }

        /// <summary>
        /// Event handler for the edit server data filter event
        /// call the server tcp data filter dialog, after that refresh the server tcp data filter list.
        /// </summary>
        /// <param name="sender">the caller of this event.</param>
        /// <param name="e">Arguments of that event</param>
        private void simpleButtonEditServerFilter_Click(object sender, EventArgs e)
        {
            if (listBoxControlServerDataFilterList.SelectedIndex != -1)
            {
                // The index is saved because InitFilterListBox clears the list and resets the
                // selection; it is restored below.
                int selectedIndex = listBoxControlServerDataFilterList.SelectedIndex;
                using (DlgTCPFilter dlg = new DlgTCPFilter(myParent, myParent.Document.Settings.TcpServerClient.Server.DataFilters[listBoxControlServerDataFilterList.SelectedIndex]))
                {
                    dlg.ShowDialog(this);
                    myParent.Document.Settings.TcpServerClient.Server.DataFilters[listBoxControlServerDataFilterList.SelectedIndex] = dlg.DataFilterSettings;
                    InitFilterListBox(myParent.Document.Settings.TcpServerClient.Server.DataFilters, listBoxControlServerDataFilterList, false);
                }
                listBoxControlServerDataFilterList.SelectedIndex = selectedIndex;
            }
        }

        /// <summary>
        /// Event handler for the delete event of the server tcp data filter, which removes the selected tcp data filter settings.
        /// </summary>
        /// <param name="sender">the caller of this event.</param>
        /// <param name="e">Arguments of this event.</param>
        private void simpleButtonDeleteServerFilter_Click(object sender, EventArgs e)
        {
            if (listBoxControlServerDataFilterList.SelectedIndex != -1)
            {
                myParent.Document.Settings.TcpServerClient.Server.DataFilters.RemoveAt(listBoxControlServerDataFilterList.SelectedIndex);
                InitFilterListBox(myParent.Document.Settings.TcpServerClient.Server.DataFilters, listBoxControlServerDataFilterList, false);
            }
        }

        /// <summary>
        /// Handles the Click event of the clear server console button.
        /// </summary>
        /// <param name="sender">The source of the event .</param>
        /// <param name="e">The event data .</param>
        private void simpleButtonClearServerConsole_Click(object sender, EventArgs e)
        {
            memoEditServerConsole.Text = string.Empty;
        }

        /// <summary>
        /// Handles the EditValueChanged event of the spinEditServerTimeOut control. Updates the server timeout setting.
        /// </summary>
        private void spinEditServerTimeOut_EditValueChanged(object sender, EventArgs e)
        {
            myParent.Document.Settings.TcpServerClient.Server.TimeOut = this.ServerTimeOut;
        }

        /// <summary>
        /// Handles the EditValueChanged event of the comboBoxEditServerDelimiter control.
        /// Updates the server delimiter string property based on the newly selected value from the combo box.
        /// </summary>
        private void comboBoxEditServerDelimiter_EditValueChanged(object sender, EventArgs e)
        {
            myParent.Document.Settings.TcpServerClient.Server.DelimitersString = this.ServerDelimiter;
        }

        /// <summary>
        /// Handles the EditValueChanged event of the textEditQueueMessage control.
        /// Updates the server text to be sent.
        /// </summary>
        private void textEditQueueMessage_EditValueChanged(object sender, EventArgs e)
        {
            myParent.Document.Settings.TcpServerClient.Server.Text = this.ServerTextToSend;
        }

        /// <summary>
        /// Handles the Click event of the ClientStart button.
        /// Starts the selected TCP/IP, Modbus TCP or S7 PLC client.
        /// </summary>
        private async void simpleButtonClientStart_Click(object sender, EventArgs e)
        {
            if (myTcpClientIndex > -1)
            {
                // TCP/IP and Modbus start only when no connection exists yet. The UI fields are
                // copied into the settings first, because StartClient reads them from there.
                if (myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].TcpClientMode != TcpClientMode.S7PLC)
                {
                    // Existing ModbusTCP/TCPIP logic
                    if (myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].GetClient() == null)
                    {
                        myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].IP = ClientIP;
                        myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].Port = ClientPort;
                        myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].TimeOut = ClientTimeOut;
                        myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].Endianness = (Endianness)Endianness;
                        myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].ModbusAddressMode = (ModbusAddressMode)ModbusAddressMode;
                        // On is set before the attempt and is not reset when the start fails, so
                        // the saved state can report On for a client that never connected.
                        myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].On = true;
                        if (myParent.Document.Settings.TcpServerClient.StartClient(myTcpClientIndex))
                        {
                            InitClientMenu();
                            InitTcpClientEvents();
                        }
                        else
                        {
                            memoEditClientConsole.Text += myParent.Document.Settings.TcpServerClient.GetClientServerError() + "\r\n";
                        }
                    }
                }
                else
                {
                    // S7PLC logic using manager
                    if (myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].S7PLCSettings != null)
                    {
                        // The editor JSON is stored before the call, so the S7 manager starts with
                        // the text the user sees.
                        myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].S7PLCSettings.JsonConfig = S7PLCJson;
                        myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].On = true; // Persistiert Zustand für das Speichern
                        memoEditClientConsole.Text += "S7PLC Client is starting...\r\n";
                        if (myParent.S7Plc != null)
                        {
                            // The method is async void, so the UI thread stays free while the PLC
                            // connects. The menu is refreshed only after the awaited result.
                            bool success = await myParent.S7Plc.ProcessSingleClientBySettingsAsync(myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex]);
                            if (success)
                            {
                                memoEditClientConsole.Text += "S7PLC Client started successfully.\r\n";
                                InitClientMenu();
                                // S7 clients have no object from GetClient(), so this call
                                // attaches nothing in S7 mode; it only detaches the previous
                                // client's handlers.
                                InitTcpClientEvents();
                            }
                            else
                            {
                                memoEditClientConsole.Text += myParent.S7Plc.GetClientError() + "\r\n";
                            }
                        }
                        else
                        {
                            memoEditClientConsole.Text += "Error: S7PLC Manager not initialized.\r\n";
                        }
                    }
                    else
                    {
                        memoEditClientConsole.Text += "Error: S7PLC settings not available.\r\n";
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the ClientStop button.
        /// Stops the selected TCP/IP, Modbus TCP or S7 PLC client.
        /// </summary>
        private void simpleButtonClientStop_Click(object sender, EventArgs e)
        {
            if (myTcpClientIndex > -1)
            {
                // The S7 stop is wrapped in a try block because the disconnect is handled by the
                // external S7 manager; a failure is printed to the console and does not end the
                // dialog.
                if (myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].TcpClientMode == TcpClientMode.S7PLC)
                {
                    // S7PLC stop logic
                    try
                    {
                        memoEditClientConsole.Text += "S7PLC Client is stopping...\r\n";
                        if (myParent.S7Plc != null)
                        {
                            myParent.S7Plc.DisconnectClientBySettings(myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex]);
                            myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].On = false; // Persistiert Zustand für das Speichern
                            memoEditClientConsole.Text += "S7PLC Client stopped.\r\n";
                        }
                        else
                        {
                            memoEditClientConsole.Text += "Error: S7PLC Manager not initialized.\r\n";
                        }
                    }
                    catch (Exception ex)
                    {
                        memoEditClientConsole.Text += "Error stopping S7PLC Client: " + ex.Message + "\r\n";
                    }
                }
                else
                {
                    // Existing ModbusTCP/TCPIP logic
                    if (myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].GetClient() != null)
                    {
                        myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].On = false;
                        // Handlers are removed before CloseClient, while GetClient() still returns
                        // the instance.
                        myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].GetClient().MessageReceived -= MyTcpClient_MessageReceived;
                        myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].GetClient().MessageSent -= MyTcpClient_MessageSent;
                        myParent.Document.Settings.TcpServerClient.CloseClient(myTcpClientIndex);
                    }
                }
                InitClientMenu();
            }
        }

        /// <summary>
        /// Handles the <see cref="TcpClientWrapper.MessageReceived"/> event of the <see cref="TcpClientWrapper"/>.
        /// </summary>
        /// <param name="aMessage">The received message from a <see cref="TcpClientWrapper"/> instance.
        /// If aMessage is a type of <see cref="HoldingRegisterResponse"/>, the registers are converted to a string and displayed.
        /// String messages are additionally passed to the client data filter.
        /// </param>
        /// <param name="aClient">client which has received the message</param>
        private void MyTcpClient_MessageReceived(object aMessage, object aClient)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                // Modbus register replies are decoded with the byte order from this sender's own
                // settings, so the reply is shown correctly even when another client is selected.
                if (aMessage is HoldingRegisterResponse response)
                {
                    var setting = myParent.Document.Settings.TcpServerClient.GetTcpClientSettings(aClient);
                    string extractedString = ModbusMessageBuilder.GetStringFromRegisters(response.Registers, setting.Endianness);
                    memoEditClientConsole.Text += "Client Received: " + extractedString.Trim() + "\r\n";
                }
                else
                {
                    memoEditClientConsole.Text += "Client Received: " + aMessage?.ToString() + "\r\n";
                }
                // Only string messages go to the client filter. Decoded Modbus registers are shown
                // on the console but are not filtered.
                if (aMessage is string aString)
                {
                    myReceivedClientFilter.ProcessData(aString);
                }
            }));
        }

        /// <summary>
        /// Handles the <see cref="TcpClientWrapper.MessageSent"/> event of the <see cref="TcpClientWrapper"/>.
        /// </summary>
        /// <param name="aMessage">message sent by client to printout</param>
        private void MyTcpClient_MessageSent(object aMessage)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                if (aMessage is byte[] byteArray)
                {
                    memoEditClientConsole.Text += "Client Sent: " + Get(byteArray) + "\r\n";
                    return;
                }
                memoEditClientConsole.Text += "Client Sent: " + aMessage?.ToString() + "\r\n";
            }));
        }

        /// <summary>
        /// Converts a byte array into a string representation.
        /// </summary>
        /// <param name="array">The byte array to convert.</param>
        /// <returns>A string representation of the byte array, where each byte is appended in sequence.</returns>
        private string Get(byte[] array)
        {
            StringBuilder res = new StringBuilder(array.Length);
            foreach (byte b in array)
            {
                // Bytes are appended as decimal numbers with no separator, so {1, 23} and {12, 3}
                // both print "123".
                res.Append(b);
            }
            return res.ToString();
        }

        /// <summary>
        /// Converts escape sequences in a string to their actual character representations.
        /// Handles common escape sequences like \r, \n, \t.
        /// </summary>
        /// <param name="input">The string containing escape sequences</param>
        /// <returns>String with escape sequences converted to actual characters</returns>
        private string UnescapeString(string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;
            
            // Only the two-character text sequences \r, \n and \t are turned into control
            // characters. Any other backslash sequence stays as it is.
            return input.Replace(@"\r", "\r")
                       .Replace(@"\n", "\n")
                       .Replace(@"\t", "\t");
        }

        /// <summary>
        /// Handles the Click event of the client send message button.
        /// </summary>
        /// <param name="sender">The source of the event .</param>
        /// <param name="e">The event data .</param>
        private async void simpleButtonClentSendMessage_Click(object sender, EventArgs e)
        {
            // The send is skipped silently when no client is selected or the client is not
            // connected.
            if (myTcpClientIndex < 0) return;
            var client = myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].GetClient();
            if (client == null) return;

            try
            {
                var settings = myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex];
                if (settings.TcpClientMode == TcpClientMode.ModbusTcp)
                {
                    using (var dlg = new DlgSendModbusMessage(myParent, settings, (ModbusAddressMode)ModbusAddressMode))
                    {
                        // The last Modbus message is loaded from and stored back into the shared
                        // ModbusTCPServerClient settings, so it is reused across clients.
                        dlg.ApplySettings(myParent.Document.Settings.ModbusTCPServerClient.ModbusMessage);
                        if (dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            myParent.Document.Settings.ModbusTCPServerClient.ModbusMessage = dlg.GetSettings();
                            await client.SendModbusRequestAsync(dlg.GeneratedMessage);
                        }
                    }
                }
                else if (checkEditSendAsHexValue.Checked)
                {
                    byte[] hexBytes = ConvertStringToHexBytes(textEditClientMessage.Text);
                    // Only the first delimiter pair is used. For ",\r\n" the prefix is empty and
                    // the suffix is CR LF, so hex "41 42" is sent as the bytes 41 42 0D 0A.
                    var delimiters = TcpServerClientSettings.ParseDelimiters(settings.DelimitersString);
                    string startDelim = UnescapeString(delimiters[0].Item1);
                    string endDelim = UnescapeString(delimiters[0].Item2);
                    byte[] prefix = Encoding.UTF8.GetBytes(startDelim);
                    byte[] suffix = Encoding.UTF8.GetBytes(endDelim);
                    byte[] message = new byte[prefix.Length + hexBytes.Length + suffix.Length];
                    Buffer.BlockCopy(prefix, 0, message, 0, prefix.Length);
                    Buffer.BlockCopy(hexBytes, 0, message, prefix.Length, hexBytes.Length);
                    Buffer.BlockCopy(suffix, 0, message, prefix.Length + hexBytes.Length, suffix.Length);
                    await client.SendMessageAsync(message);
                }
                else
                {
                    await client.SendMessageAsync(textEditClientMessage.Text);
                }
            }
            catch (Exception ex)
            {
                memoEditClientConsole.Text += ex.Message + "\r\n";
            }
        }

        /// <summary>
        /// Converts a hex string (e.g., "0xFF00" or "FF 00") to a byte array.
        /// </summary>
        /// <param name="hexString">The hex string to convert.</param>
        /// <returns>A byte array representing the hex string.</returns>
        private byte[] ConvertStringToHexBytes(string hexString)
        {
            if (string.IsNullOrEmpty(hexString))
                return new byte[0];

            // Remove "0x" prefix if present
            if (hexString.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                hexString = hexString.Substring(2);

            string cleanString = hexString.Replace(" ", "");
            if (cleanString.Length % 2 != 0)
                return new byte[0]; // Invalid input

            // Example: "0xFF 00" becomes "FF00", which gives the bytes {0xFF, 0x00}. An odd digit
            // count returns an empty array and sends only the delimiters. A character that is not
            // a hex digit throws an exception, which the send handler prints.
            byte[] result = new byte[cleanString.Length / 2];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = Convert.ToByte(cleanString.Substring(i * 2, 2), 16);
            }
            return result;
        }

        /// <summary>
        /// Handles the Click event of the simpleButtonAddClientFilter control.
        /// Adds a new data filter to the selected TCP client.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Event arguments containing information about the event.</param>
        private void simpleButtonAddClientFilter_Click(object sender, EventArgs e)
        {
            // S7 PLC clients have no case in this switch, so the add button does nothing for them.
            if (myTcpClientIndex == -1) return;
            TcpClientMode mode = myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].TcpClientMode;
            switch (mode)
            {
                case TcpClientMode.DelimitedText:
                    // The TCP/IP path adds the filter even if the dialog is cancelled, while the
                    // Modbus path adds it only on OK.
                    using (DlgTCPFilter dlg = new DlgTCPFilter(myParent, new DataFilterSettings()))
                    {
                        dlg.ShowDialog(this);
                        myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilters.Add(dlg.DataFilterSettings);
                        InitFilterListBox(myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilters, listBoxControlClientDataFilterList, true);
                    }
                    break;
                case TcpClientMode.ModbusTcp:
                    using (DlgModbusTCPRegisterFilter dlg = new DlgModbusTCPRegisterFilter(myParent, new DataFilterModbusSettings()))
                    {
                        if (dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilterModbus.Add(dlg.DataFilterModbusSettings);
                            InitFilterListBox(myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilterModbus, listBoxControlClientDataFilterList, true);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles the Click event of the simpleButtonEditClientFilter control.
        /// Opens the filter dialog for the selected client data filter and updates the filter list.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Event arguments containing information about the event.</param>
        private void simpleButtonEditClientFilter_Click(object sender, EventArgs e)
        {
            if (myTcpClientIndex > -1 && listBoxControlClientDataFilterList.SelectedIndex != -1)
            {
                int selectedIndex = listBoxControlClientDataFilterList.SelectedIndex;
                TcpClientMode mode = myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].TcpClientMode;
                switch (mode)
                {
                    case TcpClientMode.DelimitedText:
                        using (DlgTCPFilter dlg = new DlgTCPFilter(myParent, myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilters[listBoxControlClientDataFilterList.SelectedIndex]))
                        {
                            dlg.ShowDialog(this);
                            myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilters[listBoxControlClientDataFilterList.SelectedIndex] = dlg.DataFilterSettings;
                            InitFilterListBox(myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilters, listBoxControlClientDataFilterList, true);
                        }
                        break;
                    case TcpClientMode.ModbusTcp:
                        using (DlgModbusTCPRegisterFilter dlg = new DlgModbusTCPRegisterFilter(myParent, myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilterModbus[listBoxControlClientDataFilterList.SelectedIndex]))
                        {
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                                myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilterModbus[listBoxControlClientDataFilterList.SelectedIndex] = dlg.DataFilterModbusSettings;
                                InitFilterListBox(myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilterModbus, listBoxControlClientDataFilterList, true);
                            }
                        }
                        break;
                }
                // The selection is restored after the list is rebuilt, so a double click followed
                // by an edit keeps the same item selected.
                listBoxControlClientDataFilterList.SelectedIndex = selectedIndex;
            }
        }

        /// <summary>
        /// Handles the click event of the simpleButtonDeleteClientFilter control.
        /// Removes the selected client data filter from the client filter list and updates the list box control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Event arguments containing information about the event.</param>
        private void simpleButtonDeleteClientFilter_Click(object sender, EventArgs e)
        {
            if (myTcpClientIndex > -1 && listBoxControlClientDataFilterList.SelectedIndex != -1)
            {
                switch (myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].TcpClientMode)
                {
                    case TcpClientMode.DelimitedText:
                        myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilters.RemoveAt(listBoxControlClientDataFilterList.SelectedIndex);
                        InitFilterListBox(myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilters, listBoxControlClientDataFilterList, true);
                        break;
                    case TcpClientMode.ModbusTcp:
                        myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilterModbus.RemoveAt(listBoxControlClientDataFilterList.SelectedIndex);
                        InitFilterListBox(myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DataFilterModbus, listBoxControlClientDataFilterList, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Handles the EditValueChanged event of the textEditClientIP control.
        /// Updates the IP address of the currently selected TCP client and refreshes
        /// the corresponding display text in the listbox if the client is selected.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Event arguments containing information about the event.</param>
        private void textEditClientIP_EditValueChanged(object sender, EventArgs e)
        {
            if (myTcpClientIndex > -1)
            {
                myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].IP = ClientIP;
                // The list entry is refreshed only when the list selection and the edited client
                // agree, so a delayed edit event cannot rename another entry.
                if (listBoxControlTcpClients.SelectedIndex == myTcpClientIndex)
                {
                    listBoxControlTcpClients.Items[listBoxControlTcpClients.SelectedIndex] = GetModeClientName(myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex]);
                }
            }
        }

        /// <summary>
        /// Handles the EditValueChanged event of the spinEditClientPort control.  Updates the client port setting when the user changes the value.
        /// </summary>
        /// <param name="sender">The source of the event .</param>
        /// <param name="e">The event data .</param>
        private void spinEditClientPort_EditValueChanged(object sender, EventArgs e)
        {
            if (myTcpClientIndex > -1)
            {
                myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].Port = this.ClientPort;
            }
        }

        /// <summary>
        /// Handles the EditValueChanged event of the spinEditClientTimeOut control. 
        /// Updates the TimeOut property of the selected client settings when the user changes the timeout value.
        /// </summary>
        /// <param name="sender">The source of the event></param>
        /// <param name="e">The event data</param>
        private void spinEditClientTimeOut_EditValueChanged(object sender, EventArgs e)
        {
            if (myTcpClientIndex > -1)
            {
                myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].TimeOut = this.ClientTimeOut;
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxEditModbusByteOrder control.
        /// Updates the endianness property of the selected TCP client based on the user's selection.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void comboBoxEditModbusByteOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (myTcpClientIndex > - 1)
            {
                myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].Endianness = (Endianness)comboBoxEditModbusByteOrder.SelectedIndex;
            }
        }

        /// <summary>
        /// Handles the Click event of the simpleButtonClearClientconsole control.  Clears the client console textbox.
        /// </summary>
        /// <param name="sender">The source of the event .</param>
        /// <param name="e">The event data .</param>
        private void simpleButtonClearClientConsole_Click(object sender, EventArgs e)
        {
            memoEditClientConsole.Text = string.Empty;
        }

        /// <summary>
        /// Handles the EditValueChanged event of the comboBoxEditClientDelimiter control.
        /// Updates the delimiter string property of the selected TCP client based on the combo box's current value.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void comboBoxEditClientDelimiter_EditValueChanged(object sender, EventArgs e)
        {
            if (myTcpClientIndex > -1)
            {
                myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].DelimitersString = this.ClientDelimiter;
            }
        }

        /// <summary>
        /// Handles the EditValueChanged event of the textEditClientMessage control.
        /// Updates the text property of the selected TCP client settings when the user modifies the message text.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void textEditClientMessage_EditValueChanged(object sender, EventArgs e)
        {
            if (myTcpClientIndex > - 1)
            {
                myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].Text = this.ClientSendText;
            }
        }

        /// <summary>
        /// Handles the Click event of the simpleButtonAddTcpClient control.
        /// Opens a dialog to select TCP client type and adds a new client configuration.
        /// </summary>
        /// <param name="sender">The control that triggered this event.</param>
        /// <param name="e">Event arguments containing the event data.</param>
        private void simpleButtonAddTcpClient_Click(object sender, EventArgs e)
        {
            using (DlgTCPIPType dlg = new DlgTCPIPType(myParent))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    switch (dlg.Mode)
                    {
                        case TcpClientMode.S7PLC:
                            // A new S7 client starts with the default JSON that the constructor
                            // captured from the designer.
                            var newClient = new TcpClientSettings() { TcpClientMode = TcpClientMode.S7PLC, S7PLCSettings = new S7.StructIO.Services.S7PLCSettings() { JsonConfig = PLCDefault } };
                            myParent.Document.Settings.TcpServerClient.Clients.Add(newClient);
                            listBoxControlTcpClients.Items.Add(GetModeClientName(newClient));
                            // Setting SelectedIndex raises SelectedIndexChanged, which already
                            // sets the index and updates the menu, the fields and the events. The
                            // calls below repeat this.
                            listBoxControlTcpClients.SelectedIndex = myParent.Document.Settings.TcpServerClient.Clients.Count - 1;
                            myTcpClientIndex = myParent.Document.Settings.TcpServerClient.Clients.Count - 1;
                            InitClientMenu();
                            InitTcpClientDlg();
                            break;
                        default:
                            myParent.Document.Settings.TcpServerClient.Clients.Add(new TcpClientSettings() { TcpClientMode = dlg.Mode });
                            listBoxControlTcpClients.Items.Add(GetModeClientName(myParent.Document.Settings.TcpServerClient.Clients[myParent.Document.Settings.TcpServerClient.Clients.Count - 1]));
                            listBoxControlTcpClients.SelectedIndex = myParent.Document.Settings.TcpServerClient.Clients.Count - 1;
                            myTcpClientIndex = myParent.Document.Settings.TcpServerClient.Clients.Count - 1;
                            InitClientMenu();
                            InitTcpClientDlg();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the simpleButtonDeleteClient control. Removes the selected TCP client from the list and associated settings.
        /// </summary>
        private void simpleButtonDeleteClient_Click(object sender, EventArgs e)
        {
            if (listBoxControlTcpClients.SelectedIndex != -1)
            {
                // A client can be deleted only while its connection object is null; otherwise a
                // message is shown. S7 clients never have such an object, so they can be deleted
                // without this check.
                if (myParent.Document.Settings.TcpServerClient.Clients[listBoxControlTcpClients.SelectedIndex].GetClient() == null)
                {
                    int indexToRemove = listBoxControlTcpClients.SelectedIndex;
                    // The list item is removed before the settings entry. If this order is
                    // reversed, a selection change raised during removal could index the shortened
                    // list with an old position.
                    listBoxControlTcpClients.Items.RemoveAt(indexToRemove);
                    myParent.Document.Settings.TcpServerClient.Clients.RemoveAt(indexToRemove);
                    
                    // After deleting, the item above is selected, or the new first item, or
                    // nothing when the list is empty, so the index stays within range or is -1.
                    if (indexToRemove > 0)
                    {
                        listBoxControlTcpClients.SelectedIndex = indexToRemove - 1;
                        myTcpClientIndex = indexToRemove - 1;
                    }
                    else
                    {
                        if (listBoxControlTcpClients.Items.Count > 0)
                        {
                            listBoxControlTcpClients.SelectedIndex = 0;
                            myTcpClientIndex = 0;
                        }
                        else
                        {
                            listBoxControlTcpClients.SelectedIndex = -1;
                            myTcpClientIndex = -1;
                        }
                    }
                    
                    InitClientMenu();
                    InitTcpClientDlg();
                }
                else
                {
                    XtraMessageBox.Show(myParent, myParent.Document.GetResourceString("norraRia_377"), "norraRia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Event handler for when the selected index in the list box of TCP clients changes.
        /// </summary>
        private void listBoxControlTcpClients_SelectedIndexChanged(object sender, EventArgs e)
        {
            myTcpClientIndex = listBoxControlTcpClients.SelectedIndex;
            InitClientMenu();
            InitTcpClientDlg();
            // Events are moved last, after the menu and fields show the newly selected client.
            InitTcpClientEvents();
        }

        /// <summary>
        /// Handles the click event of the OK button, closing the TCP Server/Client dialog.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the MouseDoubleClick event of the ClientDataFilterList control.
        /// Triggers the Click event handler for the simpleButtonEditClientFilter button when the user double-clicks an item in the client data filter list.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The event data.</param>
        private void listBoxControlClientDataFilterList_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A double click uses the edit path, which checks that a client and a filter are
            // selected.
            simpleButtonEditClientFilter_Click(null, null);
        }

        /// <summary>
        /// Event handler for S7PLC JSON changes. Updates in real-time the JsonConfig in the
        /// settings to ensure the entered JSON is saved directly.
        /// </summary>
        private void memoEditS7PLC_EditValueChanged(object sender, EventArgs e)
        {
            // The designer sets the editor text during InitializeComponent, before
            // myTcpClientIndex is assigned. At that time the index is -1, and indexing the list
            // with it throws here.
            if (myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].TcpClientMode == TcpClientMode.S7PLC)
            {
                if (myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].S7PLCSettings != null)
                {
                    myParent.Document.Settings.TcpServerClient.Clients[myTcpClientIndex].S7PLCSettings.JsonConfig = this.S7PLCJson;
                }
            }
        }

        #endregion

    }
}
