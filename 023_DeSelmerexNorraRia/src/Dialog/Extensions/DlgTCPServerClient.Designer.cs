using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace De.Selmerex.NorraRia.Dialog.Extensions
{
    partial class DlgTCPServerClient
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The LayoutControl for organizing form elements.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit textEditServerIP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServerIP;
        private DevExpress.XtraEditors.SpinEdit spinEditServerPort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServerPort;
        private DevExpress.XtraEditors.SimpleButton simpleButtonServerStop;
        private DevExpress.XtraEditors.SimpleButton simpleButtonServerStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServerStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServerStop;
        private DevExpress.XtraEditors.MemoEdit memoEditServerConsole;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServerConsole;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddToQueue;
        private DevExpress.XtraEditors.TextEdit textEditQueueMessage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemQueueMessage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddToQueue;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClientStop;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClientStart;
        private DevExpress.XtraEditors.SpinEdit spinEditClientPort;
        private DevExpress.XtraEditors.TextEdit textEditClientIP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClientIp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClientPort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClientStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClientStop;
        private DevExpress.XtraEditors.MemoEdit memoEditClientConsole;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClientConsole;
        private DevExpress.XtraEditors.TextEdit textEditClientMessage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClientMessage;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClentSendMessage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClientSendMessage;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDeleteClientFilter;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddClientFilter;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEditClientFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEditClientFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddClientFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeleteClientFilter;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEditServerFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEditServerFilter;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDeleteServerFilter;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddServerFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddServerFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeleteServerFilter;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlServerDataFilterList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServerDataFilterList;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlClientDataFilterList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClientDataFilterList;
        private SimpleButton simpleButtonFindIPAddress;
        private LayoutControlItem layoutControlItemFindIPAddress;
        private SimpleButton simpleButtonClearClientConsole;
        private SimpleButton simpleButtonClearServerConsole;
        private LayoutControlItem layoutControlItemClearServerConsole;
        private LayoutControlItem layoutControlItemClearClientConsole;
        private SpinEdit spinEditServerTimeOut;
        private LayoutControlItem layoutControlItemServerTimeOutMs;
        private SpinEdit spinEditClientTimeOut;
        private LayoutControlItem layoutControlItemClientTimeout;
        private ComboBoxEdit comboBoxEditServerDelimiter;
        private LayoutControlItem layoutControlItemServerDelimiter;
        private ComboBoxEdit comboBoxEditClientDelimiter;
        private LayoutControlItem layoutControlItemClientDelimiter;
        private SpinEdit spinEditTimerIntervalMs;
        private LayoutControlItem layoutControlItemTimerIterval;
        private SimpleButton simpleButtonAddTcpClient;
        private SimpleButton simpleButtonDeleteClient;
        private ListBoxControl listBoxControlTcpClients;
        private LayoutControlItem layoutControlItemTcpClientList;
        private LayoutControlItem layoutControlItemDeleteTcpClient;
        private LayoutControlItem layoutControlItemAddTcpClient;
        private SimpleButton simpleButtonGetClientsCount;
        private LayoutControlItem layoutControlItemNumberOfClients;
        private SimpleButton simpleButtonOK;
        private LayoutControlItem layoutControlItemOK;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region variables

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgTCPServerClient));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.memoEditS7PLC = new DevExpress.XtraEditors.MemoEdit();
            this.comboBoxEditModbusAddressMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditModbusByteOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonGetClientsCount = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddTcpClient = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDeleteClient = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControlTcpClients = new DevExpress.XtraEditors.ListBoxControl();
            this.spinEditTimerIntervalMs = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEditClientDelimiter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditServerDelimiter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEditClientTimeOut = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditServerTimeOut = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonClearClientConsole = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonClearServerConsole = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFindIPAddress = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControlClientDataFilterList = new DevExpress.XtraEditors.ListBoxControl();
            this.listBoxControlServerDataFilterList = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButtonDeleteServerFilter = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddServerFilter = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEditServerFilter = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDeleteClientFilter = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddClientFilter = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEditClientFilter = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonClentSendMessage = new DevExpress.XtraEditors.SimpleButton();
            this.textEditClientMessage = new DevExpress.XtraEditors.TextEdit();
            this.memoEditClientConsole = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonClientStop = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonClientStart = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditClientPort = new DevExpress.XtraEditors.SpinEdit();
            this.textEditClientIP = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonAddToQueue = new DevExpress.XtraEditors.SimpleButton();
            this.textEditQueueMessage = new DevExpress.XtraEditors.TextEdit();
            this.memoEditServerConsole = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonServerStop = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonServerStart = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditServerPort = new DevExpress.XtraEditors.SpinEdit();
            this.textEditServerIP = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemClientStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClientIp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClientPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClientMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServerStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServerIP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServerPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemQueueMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEditClientFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddClientFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDeleteClientFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEditServerFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddServerFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDeleteServerFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServerDataFilterList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClientDataFilterList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServerConsole = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClientConsole = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemAddToQueue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClientSendMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServerStop = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClientStop = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFindIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClearServerConsole = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClearClientConsole = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServerTimeOutMs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClientTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServerDelimiter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClientDelimiter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTimerIterval = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTcpClientList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddTcpClient = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNumberOfClients = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDeleteTcpClient = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemModbusByteOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemModbusAddressMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemS7PLCJSON = new DevExpress.XtraLayout.LayoutControlItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.checkEditSendAsHexValue = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemSendAsHexValue = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditS7PLC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditModbusAddressMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditModbusByteOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlTcpClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimerIntervalMs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientDelimiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditServerDelimiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditClientTimeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditServerTimeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlClientDataFilterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlServerDataFilterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditClientConsole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditClientPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditQueueMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditServerConsole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditServerPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServerIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientIp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQueueMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEditClientFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddClientFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteClientFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEditServerFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddServerFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteServerFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerDataFilterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientDataFilterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerConsole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientConsole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddToQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientSendMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFindIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearServerConsole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearClientConsole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerTimeOutMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerDelimiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientDelimiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTimerIterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTcpClientList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddTcpClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteTcpClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModbusByteOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModbusAddressMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemS7PLCJSON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendAsHexValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendAsHexValue)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditSendAsHexValue);
            this.layoutControl.Controls.Add(this.memoEditS7PLC);
            this.layoutControl.Controls.Add(this.comboBoxEditModbusAddressMode);
            this.layoutControl.Controls.Add(this.comboBoxEditModbusByteOrder);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.simpleButtonGetClientsCount);
            this.layoutControl.Controls.Add(this.simpleButtonAddTcpClient);
            this.layoutControl.Controls.Add(this.simpleButtonDeleteClient);
            this.layoutControl.Controls.Add(this.listBoxControlTcpClients);
            this.layoutControl.Controls.Add(this.spinEditTimerIntervalMs);
            this.layoutControl.Controls.Add(this.comboBoxEditClientDelimiter);
            this.layoutControl.Controls.Add(this.comboBoxEditServerDelimiter);
            this.layoutControl.Controls.Add(this.spinEditClientTimeOut);
            this.layoutControl.Controls.Add(this.spinEditServerTimeOut);
            this.layoutControl.Controls.Add(this.simpleButtonClearClientConsole);
            this.layoutControl.Controls.Add(this.simpleButtonClearServerConsole);
            this.layoutControl.Controls.Add(this.simpleButtonFindIPAddress);
            this.layoutControl.Controls.Add(this.listBoxControlClientDataFilterList);
            this.layoutControl.Controls.Add(this.listBoxControlServerDataFilterList);
            this.layoutControl.Controls.Add(this.simpleButtonDeleteServerFilter);
            this.layoutControl.Controls.Add(this.simpleButtonAddServerFilter);
            this.layoutControl.Controls.Add(this.simpleButtonEditServerFilter);
            this.layoutControl.Controls.Add(this.simpleButtonDeleteClientFilter);
            this.layoutControl.Controls.Add(this.simpleButtonAddClientFilter);
            this.layoutControl.Controls.Add(this.simpleButtonEditClientFilter);
            this.layoutControl.Controls.Add(this.simpleButtonClentSendMessage);
            this.layoutControl.Controls.Add(this.textEditClientMessage);
            this.layoutControl.Controls.Add(this.memoEditClientConsole);
            this.layoutControl.Controls.Add(this.simpleButtonClientStop);
            this.layoutControl.Controls.Add(this.simpleButtonClientStart);
            this.layoutControl.Controls.Add(this.spinEditClientPort);
            this.layoutControl.Controls.Add(this.textEditClientIP);
            this.layoutControl.Controls.Add(this.simpleButtonAddToQueue);
            this.layoutControl.Controls.Add(this.textEditQueueMessage);
            this.layoutControl.Controls.Add(this.memoEditServerConsole);
            this.layoutControl.Controls.Add(this.simpleButtonServerStop);
            this.layoutControl.Controls.Add(this.simpleButtonServerStart);
            this.layoutControl.Controls.Add(this.spinEditServerPort);
            this.layoutControl.Controls.Add(this.textEditServerIP);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1510, 897);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // memoEditS7PLC
            // 
            this.memoEditS7PLC.EditValue = resources.GetString("memoEditS7PLC.EditValue");
            this.memoEditS7PLC.Location = new System.Drawing.Point(295, 358);
            this.memoEditS7PLC.Name = "memoEditS7PLC";
            this.memoEditS7PLC.Size = new System.Drawing.Size(479, 253);
            this.memoEditS7PLC.StyleController = this.layoutControl;
            this.memoEditS7PLC.TabIndex = 48;
            this.memoEditS7PLC.EditValueChanged += new System.EventHandler(this.memoEditS7PLC_EditValueChanged);
            // 
            // comboBoxEditModbusAddressMode
            // 
            this.comboBoxEditModbusAddressMode.EditValue = "Byte - Siemens SPS: Byte-based ";
            this.comboBoxEditModbusAddressMode.Location = new System.Drawing.Point(295, 735);
            this.comboBoxEditModbusAddressMode.Name = "comboBoxEditModbusAddressMode";
            this.comboBoxEditModbusAddressMode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditModbusAddressMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditModbusAddressMode.Properties.Items.AddRange(new object[] {
            "Register - Standard-Modbus: Register-based (word)",
            "Byte - Siemens SPS: Byte-based "});
            this.comboBoxEditModbusAddressMode.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorIsEmpty;
            this.comboBoxEditModbusAddressMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditModbusAddressMode.Size = new System.Drawing.Size(479, 20);
            this.comboBoxEditModbusAddressMode.StyleController = this.layoutControl;
            this.comboBoxEditModbusAddressMode.TabIndex = 47;
            // 
            // comboBoxEditModbusByteOrder
            // 
            this.comboBoxEditModbusByteOrder.EditValue = "Big Endian (MSB First)";
            this.comboBoxEditModbusByteOrder.Location = new System.Drawing.Point(295, 711);
            this.comboBoxEditModbusByteOrder.Name = "comboBoxEditModbusByteOrder";
            this.comboBoxEditModbusByteOrder.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditModbusByteOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditModbusByteOrder.Properties.Items.AddRange(new object[] {
            "Big Endian (MSB First)",
            "Little Endian (LSB First)"});
            this.comboBoxEditModbusByteOrder.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorIsEmpty;
            this.comboBoxEditModbusByteOrder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditModbusByteOrder.Size = new System.Drawing.Size(479, 20);
            this.comboBoxEditModbusByteOrder.StyleController = this.layoutControl;
            this.comboBoxEditModbusByteOrder.TabIndex = 46;
            this.comboBoxEditModbusByteOrder.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditModbusByteOrder_SelectedIndexChanged);
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 863);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(1486, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 45;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonGetClientsCount
            // 
            this.simpleButtonGetClientsCount.Location = new System.Drawing.Point(586, 62);
            this.simpleButtonGetClientsCount.Name = "simpleButtonGetClientsCount";
            this.simpleButtonGetClientsCount.Size = new System.Drawing.Size(188, 22);
            this.simpleButtonGetClientsCount.StyleController = this.layoutControl;
            this.simpleButtonGetClientsCount.TabIndex = 44;
            this.simpleButtonGetClientsCount.Text = "Number of clients";
            this.simpleButtonGetClientsCount.Click += new System.EventHandler(this.simpleButtonGetClientsCount_Click);
            // 
            // simpleButtonAddTcpClient
            // 
            this.simpleButtonAddTcpClient.Location = new System.Drawing.Point(12, 811);
            this.simpleButtonAddTcpClient.Name = "simpleButtonAddTcpClient";
            this.simpleButtonAddTcpClient.Size = new System.Drawing.Size(153, 22);
            this.simpleButtonAddTcpClient.StyleController = this.layoutControl;
            this.simpleButtonAddTcpClient.TabIndex = 43;
            this.simpleButtonAddTcpClient.Text = "Add";
            this.simpleButtonAddTcpClient.Click += new System.EventHandler(this.simpleButtonAddTcpClient_Click);
            // 
            // simpleButtonDeleteClient
            // 
            this.simpleButtonDeleteClient.Location = new System.Drawing.Point(12, 837);
            this.simpleButtonDeleteClient.Name = "simpleButtonDeleteClient";
            this.simpleButtonDeleteClient.Size = new System.Drawing.Size(153, 22);
            this.simpleButtonDeleteClient.StyleController = this.layoutControl;
            this.simpleButtonDeleteClient.TabIndex = 42;
            this.simpleButtonDeleteClient.Text = "Delete";
            this.simpleButtonDeleteClient.Click += new System.EventHandler(this.simpleButtonDeleteClient_Click);
            // 
            // listBoxControlTcpClients
            // 
            this.listBoxControlTcpClients.Location = new System.Drawing.Point(12, 332);
            this.listBoxControlTcpClients.Name = "listBoxControlTcpClients";
            this.listBoxControlTcpClients.Size = new System.Drawing.Size(153, 475);
            this.listBoxControlTcpClients.StyleController = this.layoutControl;
            this.listBoxControlTcpClients.TabIndex = 41;
            this.listBoxControlTcpClients.SelectedIndexChanged += new System.EventHandler(this.listBoxControlTcpClients_SelectedIndexChanged);
            // 
            // spinEditTimerIntervalMs
            // 
            this.spinEditTimerIntervalMs.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditTimerIntervalMs.Location = new System.Drawing.Point(138, 12);
            this.spinEditTimerIntervalMs.Name = "spinEditTimerIntervalMs";
            this.spinEditTimerIntervalMs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTimerIntervalMs.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditTimerIntervalMs.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditTimerIntervalMs.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditTimerIntervalMs.Properties.MinValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditTimerIntervalMs.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorIsEmpty;
            this.spinEditTimerIntervalMs.Size = new System.Drawing.Size(1360, 20);
            this.spinEditTimerIntervalMs.StyleController = this.layoutControl;
            this.spinEditTimerIntervalMs.TabIndex = 3;
            // 
            // comboBoxEditClientDelimiter
            // 
            this.comboBoxEditClientDelimiter.EditValue = ",<EOF>";
            this.comboBoxEditClientDelimiter.Location = new System.Drawing.Point(295, 687);
            this.comboBoxEditClientDelimiter.Name = "comboBoxEditClientDelimiter";
            this.comboBoxEditClientDelimiter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditClientDelimiter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditClientDelimiter.Properties.Items.AddRange(new object[] {
            ",<EOF>",
            ",\\r\\n"});
            this.comboBoxEditClientDelimiter.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorIsEmpty;
            this.comboBoxEditClientDelimiter.Size = new System.Drawing.Size(479, 20);
            this.comboBoxEditClientDelimiter.StyleController = this.layoutControl;
            this.comboBoxEditClientDelimiter.TabIndex = 40;
            this.comboBoxEditClientDelimiter.EditValueChanged += new System.EventHandler(this.comboBoxEditClientDelimiter_EditValueChanged);
            // 
            // comboBoxEditServerDelimiter
            // 
            this.comboBoxEditServerDelimiter.EditValue = ",<EOF>";
            this.comboBoxEditServerDelimiter.Location = new System.Drawing.Point(138, 136);
            this.comboBoxEditServerDelimiter.Name = "comboBoxEditServerDelimiter";
            this.comboBoxEditServerDelimiter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditServerDelimiter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditServerDelimiter.Properties.Items.AddRange(new object[] {
            ",<EOF>",
            ",\\r\\n"});
            this.comboBoxEditServerDelimiter.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorIsEmpty;
            this.comboBoxEditServerDelimiter.Size = new System.Drawing.Size(636, 20);
            this.comboBoxEditServerDelimiter.StyleController = this.layoutControl;
            this.comboBoxEditServerDelimiter.TabIndex = 39;
            this.comboBoxEditServerDelimiter.EditValueChanged += new System.EventHandler(this.comboBoxEditServerDelimiter_EditValueChanged);
            // 
            // spinEditClientTimeOut
            // 
            this.spinEditClientTimeOut.EditValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditClientTimeOut.Location = new System.Drawing.Point(295, 663);
            this.spinEditClientTimeOut.Name = "spinEditClientTimeOut";
            this.spinEditClientTimeOut.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditClientTimeOut.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditClientTimeOut.Size = new System.Drawing.Size(479, 20);
            this.spinEditClientTimeOut.StyleController = this.layoutControl;
            this.spinEditClientTimeOut.TabIndex = 35;
            this.spinEditClientTimeOut.EditValueChanged += new System.EventHandler(this.spinEditClientTimeOut_EditValueChanged);
            // 
            // spinEditServerTimeOut
            // 
            this.spinEditServerTimeOut.EditValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditServerTimeOut.Location = new System.Drawing.Point(138, 112);
            this.spinEditServerTimeOut.Name = "spinEditServerTimeOut";
            this.spinEditServerTimeOut.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditServerTimeOut.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditServerTimeOut.Size = new System.Drawing.Size(636, 20);
            this.spinEditServerTimeOut.StyleController = this.layoutControl;
            this.spinEditServerTimeOut.TabIndex = 34;
            this.spinEditServerTimeOut.EditValueChanged += new System.EventHandler(this.spinEditServerTimeOut_EditValueChanged);
            // 
            // simpleButtonClearClientConsole
            // 
            this.simpleButtonClearClientConsole.Location = new System.Drawing.Point(778, 332);
            this.simpleButtonClearClientConsole.Name = "simpleButtonClearClientConsole";
            this.simpleButtonClearClientConsole.Size = new System.Drawing.Size(720, 22);
            this.simpleButtonClearClientConsole.StyleController = this.layoutControl;
            this.simpleButtonClearClientConsole.TabIndex = 33;
            this.simpleButtonClearClientConsole.Text = "löschen";
            this.simpleButtonClearClientConsole.Click += new System.EventHandler(this.simpleButtonClearClientConsole_Click);
            // 
            // simpleButtonClearServerConsole
            // 
            this.simpleButtonClearServerConsole.Location = new System.Drawing.Point(778, 36);
            this.simpleButtonClearServerConsole.Name = "simpleButtonClearServerConsole";
            this.simpleButtonClearServerConsole.Size = new System.Drawing.Size(720, 22);
            this.simpleButtonClearServerConsole.StyleController = this.layoutControl;
            this.simpleButtonClearServerConsole.TabIndex = 32;
            this.simpleButtonClearServerConsole.Text = "löschen";
            this.simpleButtonClearServerConsole.Click += new System.EventHandler(this.simpleButtonClearServerConsole_Click);
            // 
            // simpleButtonFindIPAddress
            // 
            this.simpleButtonFindIPAddress.Location = new System.Drawing.Point(395, 62);
            this.simpleButtonFindIPAddress.Name = "simpleButtonFindIPAddress";
            this.simpleButtonFindIPAddress.Size = new System.Drawing.Size(187, 22);
            this.simpleButtonFindIPAddress.StyleController = this.layoutControl;
            this.simpleButtonFindIPAddress.TabIndex = 31;
            this.simpleButtonFindIPAddress.Text = "Suche IP Adresse";
            this.simpleButtonFindIPAddress.Click += new System.EventHandler(this.simpleButtonFindIPAddress_Click);
            // 
            // listBoxControlClientDataFilterList
            // 
            this.listBoxControlClientDataFilterList.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.listBoxControlClientDataFilterList.HorizontalScrollbar = true;
            this.listBoxControlClientDataFilterList.Location = new System.Drawing.Point(169, 785);
            this.listBoxControlClientDataFilterList.Name = "listBoxControlClientDataFilterList";
            this.listBoxControlClientDataFilterList.Size = new System.Drawing.Size(500, 74);
            this.listBoxControlClientDataFilterList.StyleController = this.layoutControl;
            this.listBoxControlClientDataFilterList.TabIndex = 30;
            this.listBoxControlClientDataFilterList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxControlClientDataFilterList_MouseDoubleClick);
            // 
            // listBoxControlServerDataFilterList
            // 
            this.listBoxControlServerDataFilterList.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.listBoxControlServerDataFilterList.Location = new System.Drawing.Point(12, 186);
            this.listBoxControlServerDataFilterList.Name = "listBoxControlServerDataFilterList";
            this.listBoxControlServerDataFilterList.Size = new System.Drawing.Size(538, 74);
            this.listBoxControlServerDataFilterList.StyleController = this.layoutControl;
            this.listBoxControlServerDataFilterList.TabIndex = 29;
            // 
            // simpleButtonDeleteServerFilter
            // 
            this.simpleButtonDeleteServerFilter.Location = new System.Drawing.Point(554, 238);
            this.simpleButtonDeleteServerFilter.Name = "simpleButtonDeleteServerFilter";
            this.simpleButtonDeleteServerFilter.Size = new System.Drawing.Size(220, 22);
            this.simpleButtonDeleteServerFilter.StyleController = this.layoutControl;
            this.simpleButtonDeleteServerFilter.TabIndex = 28;
            this.simpleButtonDeleteServerFilter.Text = "löschen";
            this.simpleButtonDeleteServerFilter.Click += new System.EventHandler(this.simpleButtonDeleteServerFilter_Click);
            // 
            // simpleButtonAddServerFilter
            // 
            this.simpleButtonAddServerFilter.Location = new System.Drawing.Point(554, 212);
            this.simpleButtonAddServerFilter.Name = "simpleButtonAddServerFilter";
            this.simpleButtonAddServerFilter.Size = new System.Drawing.Size(220, 22);
            this.simpleButtonAddServerFilter.StyleController = this.layoutControl;
            this.simpleButtonAddServerFilter.TabIndex = 27;
            this.simpleButtonAddServerFilter.Text = "hinzufügen";
            this.simpleButtonAddServerFilter.Click += new System.EventHandler(this.simpleButtonAddServerFilter_Click);
            // 
            // simpleButtonEditServerFilter
            // 
            this.simpleButtonEditServerFilter.Location = new System.Drawing.Point(554, 186);
            this.simpleButtonEditServerFilter.Name = "simpleButtonEditServerFilter";
            this.simpleButtonEditServerFilter.Size = new System.Drawing.Size(220, 22);
            this.simpleButtonEditServerFilter.StyleController = this.layoutControl;
            this.simpleButtonEditServerFilter.TabIndex = 26;
            this.simpleButtonEditServerFilter.Text = "editieren";
            this.simpleButtonEditServerFilter.Click += new System.EventHandler(this.simpleButtonEditServerFilter_Click);
            // 
            // simpleButtonDeleteClientFilter
            // 
            this.simpleButtonDeleteClientFilter.Location = new System.Drawing.Point(673, 837);
            this.simpleButtonDeleteClientFilter.Name = "simpleButtonDeleteClientFilter";
            this.simpleButtonDeleteClientFilter.Size = new System.Drawing.Size(101, 22);
            this.simpleButtonDeleteClientFilter.StyleController = this.layoutControl;
            this.simpleButtonDeleteClientFilter.TabIndex = 24;
            this.simpleButtonDeleteClientFilter.Text = "löschen";
            this.simpleButtonDeleteClientFilter.Click += new System.EventHandler(this.simpleButtonDeleteClientFilter_Click);
            // 
            // simpleButtonAddClientFilter
            // 
            this.simpleButtonAddClientFilter.Location = new System.Drawing.Point(673, 811);
            this.simpleButtonAddClientFilter.Name = "simpleButtonAddClientFilter";
            this.simpleButtonAddClientFilter.Size = new System.Drawing.Size(101, 22);
            this.simpleButtonAddClientFilter.StyleController = this.layoutControl;
            this.simpleButtonAddClientFilter.TabIndex = 23;
            this.simpleButtonAddClientFilter.Text = "hinzufügen";
            this.simpleButtonAddClientFilter.Click += new System.EventHandler(this.simpleButtonAddClientFilter_Click);
            // 
            // simpleButtonEditClientFilter
            // 
            this.simpleButtonEditClientFilter.Location = new System.Drawing.Point(673, 785);
            this.simpleButtonEditClientFilter.Name = "simpleButtonEditClientFilter";
            this.simpleButtonEditClientFilter.Size = new System.Drawing.Size(101, 22);
            this.simpleButtonEditClientFilter.StyleController = this.layoutControl;
            this.simpleButtonEditClientFilter.TabIndex = 22;
            this.simpleButtonEditClientFilter.Text = "editieren";
            this.simpleButtonEditClientFilter.Click += new System.EventHandler(this.simpleButtonEditClientFilter_Click);
            // 
            // simpleButtonClentSendMessage
            // 
            this.simpleButtonClentSendMessage.Location = new System.Drawing.Point(589, 759);
            this.simpleButtonClentSendMessage.Name = "simpleButtonClentSendMessage";
            this.simpleButtonClentSendMessage.Size = new System.Drawing.Size(185, 22);
            this.simpleButtonClentSendMessage.StyleController = this.layoutControl;
            this.simpleButtonClentSendMessage.TabIndex = 20;
            this.simpleButtonClentSendMessage.Text = "Nachricht schicken";
            this.simpleButtonClentSendMessage.Click += new System.EventHandler(this.simpleButtonClentSendMessage_Click);
            // 
            // textEditClientMessage
            // 
            this.textEditClientMessage.EditValue = "Message from client";
            this.textEditClientMessage.Location = new System.Drawing.Point(295, 759);
            this.textEditClientMessage.Name = "textEditClientMessage";
            this.textEditClientMessage.Size = new System.Drawing.Size(150, 20);
            this.textEditClientMessage.StyleController = this.layoutControl;
            this.textEditClientMessage.TabIndex = 19;
            this.textEditClientMessage.EditValueChanged += new System.EventHandler(this.textEditClientMessage_EditValueChanged);
            // 
            // memoEditClientConsole
            // 
            this.memoEditClientConsole.Location = new System.Drawing.Point(778, 358);
            this.memoEditClientConsole.Name = "memoEditClientConsole";
            this.memoEditClientConsole.Properties.ReadOnly = true;
            this.memoEditClientConsole.Size = new System.Drawing.Size(720, 501);
            this.memoEditClientConsole.StyleController = this.layoutControl;
            this.memoEditClientConsole.TabIndex = 18;
            // 
            // simpleButtonClientStop
            // 
            this.simpleButtonClientStop.Location = new System.Drawing.Point(550, 332);
            this.simpleButtonClientStop.Name = "simpleButtonClientStop";
            this.simpleButtonClientStop.Size = new System.Drawing.Size(224, 22);
            this.simpleButtonClientStop.StyleController = this.layoutControl;
            this.simpleButtonClientStop.TabIndex = 17;
            this.simpleButtonClientStop.Text = "Client Stop";
            this.simpleButtonClientStop.Click += new System.EventHandler(this.simpleButtonClientStop_Click);
            // 
            // simpleButtonClientStart
            // 
            this.simpleButtonClientStart.Location = new System.Drawing.Point(169, 332);
            this.simpleButtonClientStart.Name = "simpleButtonClientStart";
            this.simpleButtonClientStart.Size = new System.Drawing.Size(377, 22);
            this.simpleButtonClientStart.StyleController = this.layoutControl;
            this.simpleButtonClientStart.TabIndex = 16;
            this.simpleButtonClientStart.Text = "Client Start";
            this.simpleButtonClientStart.Click += new System.EventHandler(this.simpleButtonClientStart_Click);
            // 
            // spinEditClientPort
            // 
            this.spinEditClientPort.EditValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.spinEditClientPort.Location = new System.Drawing.Point(295, 639);
            this.spinEditClientPort.Name = "spinEditClientPort";
            this.spinEditClientPort.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditClientPort.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditClientPort.Size = new System.Drawing.Size(479, 20);
            this.spinEditClientPort.StyleController = this.layoutControl;
            this.spinEditClientPort.TabIndex = 15;
            this.spinEditClientPort.EditValueChanged += new System.EventHandler(this.spinEditClientPort_EditValueChanged);
            // 
            // textEditClientIP
            // 
            this.textEditClientIP.EditValue = "127.0.0.10";
            this.textEditClientIP.Location = new System.Drawing.Point(295, 615);
            this.textEditClientIP.Name = "textEditClientIP";
            this.textEditClientIP.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditClientIP.Properties.MaskSettings.Set("allowBlankInput", true);
            this.textEditClientIP.Properties.MaskSettings.Set("mask", @"([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}");
            this.textEditClientIP.Size = new System.Drawing.Size(479, 20);
            this.textEditClientIP.StyleController = this.layoutControl;
            this.textEditClientIP.TabIndex = 14;
            this.textEditClientIP.EditValueChanged += new System.EventHandler(this.textEditClientIP_EditValueChanged);
            // 
            // simpleButtonAddToQueue
            // 
            this.simpleButtonAddToQueue.Location = new System.Drawing.Point(395, 160);
            this.simpleButtonAddToQueue.Name = "simpleButtonAddToQueue";
            this.simpleButtonAddToQueue.Size = new System.Drawing.Size(379, 22);
            this.simpleButtonAddToQueue.StyleController = this.layoutControl;
            this.simpleButtonAddToQueue.TabIndex = 13;
            this.simpleButtonAddToQueue.Text = "Zur Warteschlange hinzufügen";
            this.simpleButtonAddToQueue.Click += new System.EventHandler(this.simpleButtonAddToQueue_Click);
            // 
            // textEditQueueMessage
            // 
            this.textEditQueueMessage.EditValue = "Message from server";
            this.textEditQueueMessage.Location = new System.Drawing.Point(138, 160);
            this.textEditQueueMessage.Name = "textEditQueueMessage";
            this.textEditQueueMessage.Size = new System.Drawing.Size(253, 20);
            this.textEditQueueMessage.StyleController = this.layoutControl;
            this.textEditQueueMessage.TabIndex = 12;
            this.textEditQueueMessage.EditValueChanged += new System.EventHandler(this.textEditQueueMessage_EditValueChanged);
            // 
            // memoEditServerConsole
            // 
            this.memoEditServerConsole.Location = new System.Drawing.Point(778, 62);
            this.memoEditServerConsole.Name = "memoEditServerConsole";
            this.memoEditServerConsole.Properties.ReadOnly = true;
            this.memoEditServerConsole.Size = new System.Drawing.Size(720, 266);
            this.memoEditServerConsole.StyleController = this.layoutControl;
            this.memoEditServerConsole.TabIndex = 11;
            // 
            // simpleButtonServerStop
            // 
            this.simpleButtonServerStop.Location = new System.Drawing.Point(395, 36);
            this.simpleButtonServerStop.Name = "simpleButtonServerStop";
            this.simpleButtonServerStop.Size = new System.Drawing.Size(379, 22);
            this.simpleButtonServerStop.StyleController = this.layoutControl;
            this.simpleButtonServerStop.TabIndex = 7;
            this.simpleButtonServerStop.Text = "Server Stop";
            this.simpleButtonServerStop.Click += new System.EventHandler(this.simpleButtonServerStop_Click);
            // 
            // simpleButtonServerStart
            // 
            this.simpleButtonServerStart.Location = new System.Drawing.Point(12, 36);
            this.simpleButtonServerStart.Name = "simpleButtonServerStart";
            this.simpleButtonServerStart.Size = new System.Drawing.Size(379, 22);
            this.simpleButtonServerStart.StyleController = this.layoutControl;
            this.simpleButtonServerStart.TabIndex = 6;
            this.simpleButtonServerStart.Text = "Server Start";
            this.simpleButtonServerStart.Click += new System.EventHandler(this.simpleButtonServerStart_Click);
            // 
            // spinEditServerPort
            // 
            this.spinEditServerPort.EditValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.spinEditServerPort.Location = new System.Drawing.Point(138, 88);
            this.spinEditServerPort.Name = "spinEditServerPort";
            this.spinEditServerPort.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditServerPort.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditServerPort.Size = new System.Drawing.Size(636, 20);
            this.spinEditServerPort.StyleController = this.layoutControl;
            this.spinEditServerPort.TabIndex = 5;
            // 
            // textEditServerIP
            // 
            this.textEditServerIP.EditValue = "127.0.0.10";
            this.textEditServerIP.Location = new System.Drawing.Point(138, 62);
            this.textEditServerIP.Name = "textEditServerIP";
            this.textEditServerIP.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditServerIP.Properties.MaskSettings.Set("allowBlankInput", true);
            this.textEditServerIP.Properties.MaskSettings.Set("mask", @"([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}");
            this.textEditServerIP.Size = new System.Drawing.Size(253, 20);
            this.textEditServerIP.StyleController = this.layoutControl;
            this.textEditServerIP.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemClientStart,
            this.layoutControlItemClientIp,
            this.layoutControlItemClientPort,
            this.layoutControlItemClientMessage,
            this.layoutControlItemServerStart,
            this.layoutControlItemServerIP,
            this.layoutControlItemServerPort,
            this.layoutControlItemQueueMessage,
            this.layoutControlItemEditClientFilter,
            this.layoutControlItemAddClientFilter,
            this.layoutControlItemDeleteClientFilter,
            this.layoutControlItemEditServerFilter,
            this.layoutControlItemAddServerFilter,
            this.layoutControlItemDeleteServerFilter,
            this.layoutControlItemServerDataFilterList,
            this.layoutControlItemClientDataFilterList,
            this.layoutControlItemServerConsole,
            this.layoutControlItemClientConsole,
            this.emptySpaceItem1,
            this.layoutControlItemAddToQueue,
            this.layoutControlItemClientSendMessage,
            this.layoutControlItemServerStop,
            this.layoutControlItemClientStop,
            this.layoutControlItemFindIPAddress,
            this.layoutControlItemClearServerConsole,
            this.layoutControlItemClearClientConsole,
            this.layoutControlItemServerTimeOutMs,
            this.layoutControlItemClientTimeout,
            this.layoutControlItemServerDelimiter,
            this.layoutControlItemClientDelimiter,
            this.layoutControlItemTimerIterval,
            this.layoutControlItemTcpClientList,
            this.layoutControlItemAddTcpClient,
            this.layoutControlItemNumberOfClients,
            this.layoutControlItemOK,
            this.layoutControlItemDeleteTcpClient,
            this.layoutControlItemModbusByteOrder,
            this.layoutControlItemModbusAddressMode,
            this.layoutControlItemS7PLCJSON,
            this.layoutControlItemSendAsHexValue});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1510, 897);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemClientStart
            // 
            this.layoutControlItemClientStart.Control = this.simpleButtonClientStart;
            this.layoutControlItemClientStart.CustomizationFormText = "[Client Start]";
            this.layoutControlItemClientStart.Location = new System.Drawing.Point(157, 320);
            this.layoutControlItemClientStart.Name = "layoutControlItemClientStart";
            this.layoutControlItemClientStart.Size = new System.Drawing.Size(381, 26);
            this.layoutControlItemClientStart.Text = "Client Start";
            this.layoutControlItemClientStart.TextVisible = false;
            // 
            // layoutControlItemClientIp
            // 
            this.layoutControlItemClientIp.Control = this.textEditClientIP;
            this.layoutControlItemClientIp.CustomizationFormText = "[Client: Server IP Address]";
            this.layoutControlItemClientIp.Location = new System.Drawing.Point(157, 603);
            this.layoutControlItemClientIp.Name = "layoutControlItemClientIp";
            this.layoutControlItemClientIp.Size = new System.Drawing.Size(609, 24);
            this.layoutControlItemClientIp.Text = "Server IP Address";
            this.layoutControlItemClientIp.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItemClientPort
            // 
            this.layoutControlItemClientPort.Control = this.spinEditClientPort;
            this.layoutControlItemClientPort.CustomizationFormText = "[Client Port]";
            this.layoutControlItemClientPort.Location = new System.Drawing.Point(157, 627);
            this.layoutControlItemClientPort.Name = "layoutControlItemClientPort";
            this.layoutControlItemClientPort.Size = new System.Drawing.Size(609, 24);
            this.layoutControlItemClientPort.Text = "Client Port";
            this.layoutControlItemClientPort.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItemClientMessage
            // 
            this.layoutControlItemClientMessage.Control = this.textEditClientMessage;
            this.layoutControlItemClientMessage.CustomizationFormText = "[Client - Message]";
            this.layoutControlItemClientMessage.Location = new System.Drawing.Point(157, 747);
            this.layoutControlItemClientMessage.Name = "layoutControlItemClientMessage";
            this.layoutControlItemClientMessage.Size = new System.Drawing.Size(280, 26);
            this.layoutControlItemClientMessage.Text = "Nachricht";
            this.layoutControlItemClientMessage.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItemServerStart
            // 
            this.layoutControlItemServerStart.Control = this.simpleButtonServerStart;
            this.layoutControlItemServerStart.CustomizationFormText = "[Server Start]";
            this.layoutControlItemServerStart.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemServerStart.Name = "layoutControlItemServerStart";
            this.layoutControlItemServerStart.Size = new System.Drawing.Size(383, 26);
            this.layoutControlItemServerStart.Text = "Server start";
            this.layoutControlItemServerStart.TextVisible = false;
            // 
            // layoutControlItemServerIP
            // 
            this.layoutControlItemServerIP.Control = this.textEditServerIP;
            this.layoutControlItemServerIP.CustomizationFormText = "[Server IP Address]";
            this.layoutControlItemServerIP.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItemServerIP.Name = "layoutControlItemServerIP";
            this.layoutControlItemServerIP.Size = new System.Drawing.Size(383, 26);
            this.layoutControlItemServerIP.Text = "Server IP Address";
            this.layoutControlItemServerIP.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItemServerPort
            // 
            this.layoutControlItemServerPort.Control = this.spinEditServerPort;
            this.layoutControlItemServerPort.CustomizationFormText = "[Server Port]";
            this.layoutControlItemServerPort.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItemServerPort.Name = "layoutControlItemServerPort";
            this.layoutControlItemServerPort.Size = new System.Drawing.Size(766, 24);
            this.layoutControlItemServerPort.Text = "Server Port";
            this.layoutControlItemServerPort.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItemQueueMessage
            // 
            this.layoutControlItemQueueMessage.Control = this.textEditQueueMessage;
            this.layoutControlItemQueueMessage.CustomizationFormText = "[Queue Message]";
            this.layoutControlItemQueueMessage.Location = new System.Drawing.Point(0, 148);
            this.layoutControlItemQueueMessage.Name = "layoutControlItemQueueMessage";
            this.layoutControlItemQueueMessage.Size = new System.Drawing.Size(383, 26);
            this.layoutControlItemQueueMessage.Text = "Warteschlangennachricht";
            this.layoutControlItemQueueMessage.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItemEditClientFilter
            // 
            this.layoutControlItemEditClientFilter.Control = this.simpleButtonEditClientFilter;
            this.layoutControlItemEditClientFilter.CustomizationFormText = "[Edit Client Filter]";
            this.layoutControlItemEditClientFilter.Location = new System.Drawing.Point(661, 773);
            this.layoutControlItemEditClientFilter.Name = "layoutControlItemEditClientFilter";
            this.layoutControlItemEditClientFilter.Size = new System.Drawing.Size(105, 26);
            this.layoutControlItemEditClientFilter.Text = "Edit client filter";
            this.layoutControlItemEditClientFilter.TextVisible = false;
            // 
            // layoutControlItemAddClientFilter
            // 
            this.layoutControlItemAddClientFilter.Control = this.simpleButtonAddClientFilter;
            this.layoutControlItemAddClientFilter.CustomizationFormText = "[Add Client Filter]";
            this.layoutControlItemAddClientFilter.Location = new System.Drawing.Point(661, 799);
            this.layoutControlItemAddClientFilter.Name = "layoutControlItemAddClientFilter";
            this.layoutControlItemAddClientFilter.Size = new System.Drawing.Size(105, 26);
            this.layoutControlItemAddClientFilter.Text = "Add client filter";
            this.layoutControlItemAddClientFilter.TextVisible = false;
            // 
            // layoutControlItemDeleteClientFilter
            // 
            this.layoutControlItemDeleteClientFilter.Control = this.simpleButtonDeleteClientFilter;
            this.layoutControlItemDeleteClientFilter.CustomizationFormText = "[Delete Client Filter]";
            this.layoutControlItemDeleteClientFilter.Location = new System.Drawing.Point(661, 825);
            this.layoutControlItemDeleteClientFilter.Name = "layoutControlItemDeleteClientFilter";
            this.layoutControlItemDeleteClientFilter.Size = new System.Drawing.Size(105, 26);
            this.layoutControlItemDeleteClientFilter.Text = "Delete client filter";
            this.layoutControlItemDeleteClientFilter.TextVisible = false;
            // 
            // layoutControlItemEditServerFilter
            // 
            this.layoutControlItemEditServerFilter.Control = this.simpleButtonEditServerFilter;
            this.layoutControlItemEditServerFilter.CustomizationFormText = "[Add Server Filter]";
            this.layoutControlItemEditServerFilter.Location = new System.Drawing.Point(542, 174);
            this.layoutControlItemEditServerFilter.Name = "layoutControlItemEditServerFilter";
            this.layoutControlItemEditServerFilter.Size = new System.Drawing.Size(224, 26);
            this.layoutControlItemEditServerFilter.Text = "Add server filter";
            this.layoutControlItemEditServerFilter.TextVisible = false;
            // 
            // layoutControlItemAddServerFilter
            // 
            this.layoutControlItemAddServerFilter.Control = this.simpleButtonAddServerFilter;
            this.layoutControlItemAddServerFilter.CustomizationFormText = "[Add Server Filter]";
            this.layoutControlItemAddServerFilter.Location = new System.Drawing.Point(542, 200);
            this.layoutControlItemAddServerFilter.Name = "layoutControlItemAddServerFilter";
            this.layoutControlItemAddServerFilter.Size = new System.Drawing.Size(224, 26);
            this.layoutControlItemAddServerFilter.Text = "Add server filter";
            this.layoutControlItemAddServerFilter.TextVisible = false;
            // 
            // layoutControlItemDeleteServerFilter
            // 
            this.layoutControlItemDeleteServerFilter.Control = this.simpleButtonDeleteServerFilter;
            this.layoutControlItemDeleteServerFilter.CustomizationFormText = "[Delete Server Filter]";
            this.layoutControlItemDeleteServerFilter.Location = new System.Drawing.Point(542, 226);
            this.layoutControlItemDeleteServerFilter.Name = "layoutControlItemDeleteServerFilter";
            this.layoutControlItemDeleteServerFilter.Size = new System.Drawing.Size(224, 26);
            this.layoutControlItemDeleteServerFilter.Text = "Delete server filter";
            this.layoutControlItemDeleteServerFilter.TextVisible = false;
            // 
            // layoutControlItemServerDataFilterList
            // 
            this.layoutControlItemServerDataFilterList.Control = this.listBoxControlServerDataFilterList;
            this.layoutControlItemServerDataFilterList.CustomizationFormText = "[List Of Server Data Filters]";
            this.layoutControlItemServerDataFilterList.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItemServerDataFilterList.Name = "layoutControlItemServerDataFilterList";
            this.layoutControlItemServerDataFilterList.Size = new System.Drawing.Size(542, 78);
            this.layoutControlItemServerDataFilterList.Text = "List of server data filters";
            this.layoutControlItemServerDataFilterList.TextVisible = false;
            // 
            // layoutControlItemClientDataFilterList
            // 
            this.layoutControlItemClientDataFilterList.Control = this.listBoxControlClientDataFilterList;
            this.layoutControlItemClientDataFilterList.CustomizationFormText = "[List Of Client Data Filters]";
            this.layoutControlItemClientDataFilterList.Location = new System.Drawing.Point(157, 773);
            this.layoutControlItemClientDataFilterList.Name = "layoutControlItemClientDataFilterList";
            this.layoutControlItemClientDataFilterList.Size = new System.Drawing.Size(504, 78);
            this.layoutControlItemClientDataFilterList.Text = "List of client data filters";
            this.layoutControlItemClientDataFilterList.TextVisible = false;
            // 
            // layoutControlItemServerConsole
            // 
            this.layoutControlItemServerConsole.Control = this.memoEditServerConsole;
            this.layoutControlItemServerConsole.CustomizationFormText = "[Server Console]";
            this.layoutControlItemServerConsole.Location = new System.Drawing.Point(766, 50);
            this.layoutControlItemServerConsole.MinSize = new System.Drawing.Size(14, 20);
            this.layoutControlItemServerConsole.Name = "layoutControlItemServerConsole";
            this.layoutControlItemServerConsole.Size = new System.Drawing.Size(724, 270);
            this.layoutControlItemServerConsole.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemServerConsole.Text = "Server Console";
            this.layoutControlItemServerConsole.TextVisible = false;
            // 
            // layoutControlItemClientConsole
            // 
            this.layoutControlItemClientConsole.Control = this.memoEditClientConsole;
            this.layoutControlItemClientConsole.CustomizationFormText = "[Client Console]";
            this.layoutControlItemClientConsole.Location = new System.Drawing.Point(766, 346);
            this.layoutControlItemClientConsole.MinSize = new System.Drawing.Size(14, 20);
            this.layoutControlItemClientConsole.Name = "layoutControlItemClientConsole";
            this.layoutControlItemClientConsole.Size = new System.Drawing.Size(724, 505);
            this.layoutControlItemClientConsole.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemClientConsole.Text = "Client Console";
            this.layoutControlItemClientConsole.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 252);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(766, 68);
            // 
            // layoutControlItemAddToQueue
            // 
            this.layoutControlItemAddToQueue.Control = this.simpleButtonAddToQueue;
            this.layoutControlItemAddToQueue.CustomizationFormText = "[Server Add To Queue]";
            this.layoutControlItemAddToQueue.Location = new System.Drawing.Point(383, 148);
            this.layoutControlItemAddToQueue.Name = "layoutControlItemAddToQueue";
            this.layoutControlItemAddToQueue.Size = new System.Drawing.Size(383, 26);
            this.layoutControlItemAddToQueue.Text = "Add to queue";
            this.layoutControlItemAddToQueue.TextVisible = false;
            // 
            // layoutControlItemClientSendMessage
            // 
            this.layoutControlItemClientSendMessage.Control = this.simpleButtonClentSendMessage;
            this.layoutControlItemClientSendMessage.CustomizationFormText = "[Client - Send Message]";
            this.layoutControlItemClientSendMessage.Location = new System.Drawing.Point(577, 747);
            this.layoutControlItemClientSendMessage.Name = "layoutControlItemClientSendMessage";
            this.layoutControlItemClientSendMessage.Size = new System.Drawing.Size(189, 26);
            this.layoutControlItemClientSendMessage.Text = "Send message";
            this.layoutControlItemClientSendMessage.TextVisible = false;
            // 
            // layoutControlItemServerStop
            // 
            this.layoutControlItemServerStop.Control = this.simpleButtonServerStop;
            this.layoutControlItemServerStop.CustomizationFormText = "[Server Stop]";
            this.layoutControlItemServerStop.Location = new System.Drawing.Point(383, 24);
            this.layoutControlItemServerStop.Name = "layoutControlItemServerStop";
            this.layoutControlItemServerStop.Size = new System.Drawing.Size(383, 26);
            this.layoutControlItemServerStop.Text = "Server Stop";
            this.layoutControlItemServerStop.TextVisible = false;
            // 
            // layoutControlItemClientStop
            // 
            this.layoutControlItemClientStop.Control = this.simpleButtonClientStop;
            this.layoutControlItemClientStop.CustomizationFormText = "[Client Stop]";
            this.layoutControlItemClientStop.Location = new System.Drawing.Point(538, 320);
            this.layoutControlItemClientStop.Name = "layoutControlItemClientStop";
            this.layoutControlItemClientStop.Size = new System.Drawing.Size(228, 26);
            this.layoutControlItemClientStop.Text = "Client Stop";
            this.layoutControlItemClientStop.TextVisible = false;
            // 
            // layoutControlItemFindIPAddress
            // 
            this.layoutControlItemFindIPAddress.Control = this.simpleButtonFindIPAddress;
            this.layoutControlItemFindIPAddress.CustomizationFormText = "[Find IP Address]";
            this.layoutControlItemFindIPAddress.Location = new System.Drawing.Point(383, 50);
            this.layoutControlItemFindIPAddress.Name = "layoutControlItemFindIPAddress";
            this.layoutControlItemFindIPAddress.Size = new System.Drawing.Size(191, 26);
            this.layoutControlItemFindIPAddress.Text = "Find IP Address";
            this.layoutControlItemFindIPAddress.TextVisible = false;
            // 
            // layoutControlItemClearServerConsole
            // 
            this.layoutControlItemClearServerConsole.Control = this.simpleButtonClearServerConsole;
            this.layoutControlItemClearServerConsole.CustomizationFormText = "[Clear Server Console]";
            this.layoutControlItemClearServerConsole.Location = new System.Drawing.Point(766, 24);
            this.layoutControlItemClearServerConsole.Name = "layoutControlItemClearServerConsole";
            this.layoutControlItemClearServerConsole.Size = new System.Drawing.Size(724, 26);
            this.layoutControlItemClearServerConsole.Text = "Clear Server Console";
            this.layoutControlItemClearServerConsole.TextVisible = false;
            // 
            // layoutControlItemClearClientConsole
            // 
            this.layoutControlItemClearClientConsole.Control = this.simpleButtonClearClientConsole;
            this.layoutControlItemClearClientConsole.CustomizationFormText = "[Clear Client Console]";
            this.layoutControlItemClearClientConsole.Location = new System.Drawing.Point(766, 320);
            this.layoutControlItemClearClientConsole.Name = "layoutControlItemClearClientConsole";
            this.layoutControlItemClearClientConsole.Size = new System.Drawing.Size(724, 26);
            this.layoutControlItemClearClientConsole.Text = "Clear Client Console";
            this.layoutControlItemClearClientConsole.TextVisible = false;
            // 
            // layoutControlItemServerTimeOutMs
            // 
            this.layoutControlItemServerTimeOutMs.Control = this.spinEditServerTimeOut;
            this.layoutControlItemServerTimeOutMs.CustomizationFormText = "[Server Timeout in Millisekunden]";
            this.layoutControlItemServerTimeOutMs.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItemServerTimeOutMs.Name = "layoutControlItemServerTimeOutMs";
            this.layoutControlItemServerTimeOutMs.Size = new System.Drawing.Size(766, 24);
            this.layoutControlItemServerTimeOutMs.Text = "Timeout in Millisekunden";
            this.layoutControlItemServerTimeOutMs.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItemClientTimeout
            // 
            this.layoutControlItemClientTimeout.Control = this.spinEditClientTimeOut;
            this.layoutControlItemClientTimeout.CustomizationFormText = "[Client Timeout In Millisekunden]";
            this.layoutControlItemClientTimeout.Location = new System.Drawing.Point(157, 651);
            this.layoutControlItemClientTimeout.Name = "layoutControlItemClientTimeout";
            this.layoutControlItemClientTimeout.Size = new System.Drawing.Size(609, 24);
            this.layoutControlItemClientTimeout.Text = "Timeout in Millisekunden";
            this.layoutControlItemClientTimeout.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItemServerDelimiter
            // 
            this.layoutControlItemServerDelimiter.Control = this.comboBoxEditServerDelimiter;
            this.layoutControlItemServerDelimiter.CustomizationFormText = "[Server Delimiter]";
            this.layoutControlItemServerDelimiter.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItemServerDelimiter.Name = "layoutControlItemServerDelimiter";
            this.layoutControlItemServerDelimiter.Size = new System.Drawing.Size(766, 24);
            this.layoutControlItemServerDelimiter.Text = "Paket-Trennzeichen";
            this.layoutControlItemServerDelimiter.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItemClientDelimiter
            // 
            this.layoutControlItemClientDelimiter.Control = this.comboBoxEditClientDelimiter;
            this.layoutControlItemClientDelimiter.CustomizationFormText = "[Client Delimiter]";
            this.layoutControlItemClientDelimiter.Location = new System.Drawing.Point(157, 675);
            this.layoutControlItemClientDelimiter.Name = "layoutControlItemClientDelimiter";
            this.layoutControlItemClientDelimiter.Size = new System.Drawing.Size(609, 24);
            this.layoutControlItemClientDelimiter.Text = "Paket-Trennzeichen";
            this.layoutControlItemClientDelimiter.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItemTimerIterval
            // 
            this.layoutControlItemTimerIterval.Control = this.spinEditTimerIntervalMs;
            this.layoutControlItemTimerIterval.CustomizationFormText = "[Timer Interval In Milliseconds]";
            this.layoutControlItemTimerIterval.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTimerIterval.Name = "layoutControlItemTimerIterval";
            this.layoutControlItemTimerIterval.Size = new System.Drawing.Size(1490, 24);
            this.layoutControlItemTimerIterval.Text = "Timer interval in ms";
            this.layoutControlItemTimerIterval.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItemTcpClientList
            // 
            this.layoutControlItemTcpClientList.Control = this.listBoxControlTcpClients;
            this.layoutControlItemTcpClientList.CustomizationFormText = "[TcpClient List]";
            this.layoutControlItemTcpClientList.Location = new System.Drawing.Point(0, 320);
            this.layoutControlItemTcpClientList.Name = "layoutControlItemTcpClientList";
            this.layoutControlItemTcpClientList.Size = new System.Drawing.Size(157, 479);
            this.layoutControlItemTcpClientList.Text = "TcpClient list";
            this.layoutControlItemTcpClientList.TextVisible = false;
            // 
            // layoutControlItemAddTcpClient
            // 
            this.layoutControlItemAddTcpClient.Control = this.simpleButtonAddTcpClient;
            this.layoutControlItemAddTcpClient.CustomizationFormText = "[Button - Add TcpClient]";
            this.layoutControlItemAddTcpClient.Location = new System.Drawing.Point(0, 799);
            this.layoutControlItemAddTcpClient.Name = "layoutControlItemAddTcpClient";
            this.layoutControlItemAddTcpClient.Size = new System.Drawing.Size(157, 26);
            this.layoutControlItemAddTcpClient.Text = "Add";
            this.layoutControlItemAddTcpClient.TextVisible = false;
            // 
            // layoutControlItemNumberOfClients
            // 
            this.layoutControlItemNumberOfClients.Control = this.simpleButtonGetClientsCount;
            this.layoutControlItemNumberOfClients.CustomizationFormText = "[Number Of Clients]";
            this.layoutControlItemNumberOfClients.Location = new System.Drawing.Point(574, 50);
            this.layoutControlItemNumberOfClients.Name = "layoutControlItemNumberOfClients";
            this.layoutControlItemNumberOfClients.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItemNumberOfClients.Text = "Number of clients";
            this.layoutControlItemNumberOfClients.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK - Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 851);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(1490, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemDeleteTcpClient
            // 
            this.layoutControlItemDeleteTcpClient.Control = this.simpleButtonDeleteClient;
            this.layoutControlItemDeleteTcpClient.CustomizationFormText = "[Button - Delete TcpClient]";
            this.layoutControlItemDeleteTcpClient.Location = new System.Drawing.Point(0, 825);
            this.layoutControlItemDeleteTcpClient.Name = "layoutControlItemDeleteTcpClient";
            this.layoutControlItemDeleteTcpClient.Size = new System.Drawing.Size(157, 26);
            this.layoutControlItemDeleteTcpClient.Text = "Delete";
            this.layoutControlItemDeleteTcpClient.TextVisible = false;
            // 
            // layoutControlItemModbusByteOrder
            // 
            this.layoutControlItemModbusByteOrder.Control = this.comboBoxEditModbusByteOrder;
            this.layoutControlItemModbusByteOrder.CustomizationFormText = "[Modbus - Byte Order]";
            this.layoutControlItemModbusByteOrder.Location = new System.Drawing.Point(157, 699);
            this.layoutControlItemModbusByteOrder.Name = "layoutControlItemModbusByteOrder";
            this.layoutControlItemModbusByteOrder.Size = new System.Drawing.Size(609, 24);
            this.layoutControlItemModbusByteOrder.Text = "Modbus Byte order";
            this.layoutControlItemModbusByteOrder.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItemModbusAddressMode
            // 
            this.layoutControlItemModbusAddressMode.Control = this.comboBoxEditModbusAddressMode;
            this.layoutControlItemModbusAddressMode.Location = new System.Drawing.Point(157, 723);
            this.layoutControlItemModbusAddressMode.Name = "layoutControlItemModbusAddressMode";
            this.layoutControlItemModbusAddressMode.Size = new System.Drawing.Size(609, 24);
            this.layoutControlItemModbusAddressMode.Text = "Modbus address mode";
            this.layoutControlItemModbusAddressMode.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItemS7PLCJSON
            // 
            this.layoutControlItemS7PLCJSON.Control = this.memoEditS7PLC;
            this.layoutControlItemS7PLCJSON.CustomizationFormText = "[S7 PLC JSON]";
            this.layoutControlItemS7PLCJSON.Location = new System.Drawing.Point(157, 346);
            this.layoutControlItemS7PLCJSON.Name = "layoutControlItemS7PLCJSON";
            this.layoutControlItemS7PLCJSON.Size = new System.Drawing.Size(609, 257);
            this.layoutControlItemS7PLCJSON.Text = "S7 PLC JSON";
            this.layoutControlItemS7PLCJSON.TextSize = new System.Drawing.Size(122, 13);
            // 
            // checkEditSendAsHexValue
            // 
            this.checkEditSendAsHexValue.Location = new System.Drawing.Point(449, 759);
            this.checkEditSendAsHexValue.Name = "checkEditSendAsHexValue";
            this.checkEditSendAsHexValue.Properties.Caption = "Send as hex value";
            this.checkEditSendAsHexValue.Size = new System.Drawing.Size(136, 19);
            this.checkEditSendAsHexValue.StyleController = this.layoutControl;
            this.checkEditSendAsHexValue.TabIndex = 49;
            // 
            // layoutControlItemSendAsHexValue
            // 
            this.layoutControlItemSendAsHexValue.Control = this.checkEditSendAsHexValue;
            this.layoutControlItemSendAsHexValue.Location = new System.Drawing.Point(437, 747);
            this.layoutControlItemSendAsHexValue.Name = "layoutControlItemSendAsHexValue";
            this.layoutControlItemSendAsHexValue.Size = new System.Drawing.Size(140, 26);
            this.layoutControlItemSendAsHexValue.Text = "[Send As Hex Value]";
            this.layoutControlItemSendAsHexValue.TextVisible = false;
            // 
            // DlgTCPServerClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "DlgTCPServerClient";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TCP Server/Client";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditS7PLC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditModbusAddressMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditModbusByteOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlTcpClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimerIntervalMs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientDelimiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditServerDelimiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditClientTimeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditServerTimeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlClientDataFilterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlServerDataFilterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditClientConsole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditClientPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditQueueMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditServerConsole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditServerPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServerIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientIp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQueueMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEditClientFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddClientFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteClientFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEditServerFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddServerFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteServerFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerDataFilterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientDataFilterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerConsole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientConsole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddToQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientSendMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFindIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearServerConsole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearClientConsole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerTimeOutMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerDelimiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientDelimiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTimerIterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTcpClientList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddTcpClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteTcpClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModbusByteOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModbusAddressMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemS7PLCJSON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendAsHexValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendAsHexValue)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Timer timer1;
        private ComboBoxEdit comboBoxEditModbusByteOrder;
        private LayoutControlItem layoutControlItemModbusByteOrder;
        private ComboBoxEdit comboBoxEditModbusAddressMode;
        private LayoutControlItem layoutControlItemModbusAddressMode;
        private MemoEdit memoEditS7PLC;
        private LayoutControlItem layoutControlItemS7PLCJSON;
        private DevExpress.XtraEditors.CheckEdit checkEditSendAsHexValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendAsHexValue;
    }
}
