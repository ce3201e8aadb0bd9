/*
 * Builds one Modbus request as a byte array from user input, in a DevExpress dialog. The user
 * picks a send type, a command, a start address, a transaction id and a value text. Changing the
 * send type calls UpdateInputControls, which rebuilds the command combo and the parallel key list
 * myCommandKey, and sets the input mask, prompt and tooltip. On OK, simpleButtonOK_Click parses
 * the input, calls the matching ModbusMessageBuilder method, stores the result in GeneratedMessage
 * and closes with DialogResult.OK. All user-visible texts come by position from the item lists of
 * combo boxes that appear only in layout customization. ApplySettings and GetSettings move the
 * field values to and from ModbusMessageSettings.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using De.Selmerex.Communication.TcpIp;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Settings;

namespace De.Selmerex.NorraRia.Dialog.Extensions
{
    public class DlgSendModbusMessage : XtraForm
    {
        /// <summary>
        /// Created in the constructor for the dialog name "DlgSendModbusMessage" and initialised
        /// there; OnClosing disposes it and sets it to null.
        /// </summary>
        private Layout.LayoutControlAdmin myLayoutControlAdmin;
        /// <summary>
        /// Only its Endianness is read here, when text is turned into register values.
        /// </summary>
        private TcpClientSettings _TcpClientSettings;
        /// <summary>
        /// Passed to the read-holding-registers and write-multiple-registers builders; the coil
        /// builders do not take it.
        /// </summary>
        private ModbusAddressMode _Mode;
        /// <summary>
        /// Parallel to comboBoxEditCommand's items: the key at index i belongs to the combo entry
        /// at index i. UpdateInputControls clears and refills both together so this pairing holds.
        /// </summary>
        private List<string> myCommandKey = new List<string>(); // Für die interne Zuordnung der Befehle

        /// <summary>
        /// Konstruktor initialisiert den Dialog
        /// </summary>
        public DlgSendModbusMessage(NorraRiaApp aParent, TcpClientSettings aSettings, ModbusAddressMode aMode)
        {
            // Must run first, because the layout admin below needs layoutControl to exist.
            InitializeComponent();
            _TcpClientSettings = aSettings;
            _Mode = aMode;

            myLayoutControlAdmin = new De.Selmerex.NorraRia.Dialog.LayoutAdmin().Get(this.layoutControl, this, aParent, "DlgSendModbusMessage");
            myLayoutControlAdmin.Init();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
            base.OnClosing(e);
        }

        /// <summary>
        /// Set only in the OK handler, just before the dialog closes with OK; the caller reads it
        /// after ShowDialog returns.
        /// </summary>
        public byte[] GeneratedMessage { get; private set; }

        public int SendTypeIndex
        {
            get { return comboBoxEditSendType.SelectedIndex; }
            // UpdateInputControls is called directly so the command list is rebuilt even when the
            // index is unchanged and no SelectedIndexChanged fires.
            set { comboBoxEditSendType.SelectedIndex = value; UpdateInputControls(); }
        }

        public int CommandIndex
        {
            get { return comboBoxEditCommand.SelectedIndex; }
            // Indexes into the command list that the current send type built, so the send type
            // must be set first.
            set { comboBoxEditCommand.SelectedIndex = value; }
        }

        public ushort TransactionId
        {
            // The spin edit's MaxValue of 65535 keeps the decimal within ushort range for this
            // cast.
            get { return (ushort)spinEditTransactionId.Value; }
            set { spinEditTransactionId.Value = value; }
        }

        public ushort Address
        {
            get { return (ushort)spinEditAddress.Value; }
            set { spinEditAddress.Value = value; }
        }

        public string InputValues
        {
            get { return textEditValues.Text; }
            set { textEditValues.Text = value; }
        }

        public void ApplySettings(ModbusMessageSettings settings)
        {
            // Order matters: setting SendTypeIndex rebuilds the command list and resets the
            // command to 0, so CommandIndex must be applied after it.
            SendTypeIndex = settings.SendTypeIndex;
            CommandIndex = settings.CommandIndex;
            TransactionId = settings.TransactionId;
            Address = settings.Address;
            InputValues = settings.InputValues;
        }

        /// <summary>
        /// Reads the current control values back through the properties above, so it mirrors
        /// ApplySettings.
        /// </summary>
        public ModbusMessageSettings GetSettings()
        {
            return new ModbusMessageSettings
            {
                SendTypeIndex = this.SendTypeIndex,
                CommandIndex = this.CommandIndex,
                TransactionId = this.TransactionId,
                Address = this.Address,
                InputValues = this.InputValues
            };
        }

        // OK-Button Event-Handler
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // The spin edit caps the value at 65535, so the ushort cast keeps the number the user
            // sees.
            ushort startAddr = (ushort)spinEditAddress.Value;
            // Splits on space, comma and semicolon and drops empty parts, e.g. "1, 0;1" gives
            // ["1","0","1"]. The text send type does not use these tokens.
            string[] inputTokens = textEditValues.Text.Split(new char[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);

            // Maps the visible command entry to its internal key, which selects the builder call
            // below.
            string selectedCommandKey = myCommandKey[comboBoxEditCommand.SelectedIndex];
            ushort transactionId = (ushort)spinEditTransactionId.Value;
            int sendTypeIndex = comboBoxEditSendType.SelectedIndex;

            try
            {
                // Each builder call below passes a fixed 1 as its second argument.
                if (sendTypeIndex == 0)  // Query values (a number for the count of values to read, e.g. for reading digital inputs or the text of the device)
                {
                    // Es muss exakt ein Wert (Anzahl der Register/Coils) angegeben sein.
                    ushort count;
                    // Exactly one token that parses as ushort is accepted: "10" gives count 10,
                    // while "10 20" or "70000" raises the first error text.
                    if (inputTokens.Length != 1 || !ushort.TryParse(inputTokens[0], out count))
                        throw new FormatException((string)this.comboBoxEditTextErrorMessages.Properties.Items[0]);

                    if (selectedCommandKey == "ReadHolding")
                    {
                        // Only this read builder also receives the address mode.
                        GeneratedMessage = ModbusMessageBuilder.BuildReadHoldingRegistersRequest(
                            transactionId, 1, startAddr, count, _Mode);
                    }
                    else if (selectedCommandKey == "ReadCoils")
                    {
                        GeneratedMessage = ModbusMessageBuilder.BuildReadCoilsRequest(
                            transactionId, 1, startAddr, count);
                    }
                }
                else if (sendTypeIndex == 1) // Send text (write as a command to the device)
                {
                    // Der eingegebene Text wird in UTF-8 umgewandelt und in Holding Registers geschrieben.
                    if (string.IsNullOrWhiteSpace(textEditValues.Text))
                        throw new FormatException((string)this.comboBoxEditTextErrorMessages.Properties.Items[1]);

                    // Uses the raw text, not the tokens, so spaces and separators are part of the
                    // payload. The register count is computed from the same text and passed in
                    // together with the configured endianness.
                    ushort[] values = ModbusMessageBuilder.GetFromString(
                        textEditValues.Text,
                        _TcpClientSettings.Endianness,
                        ModbusMessageBuilder.GetRequiredRegisterCount(textEditValues.Text)
                    );

                    if (selectedCommandKey == "WriteMultipleRegisters")
                    {
                        GeneratedMessage = ModbusMessageBuilder.BuildWriteMultipleRegistersRequest(
                            transactionId, 1, startAddr, values, _Mode);
                    }
                }
                else if (sendTypeIndex == 2) // Set digital outputs (e.g. switch relays)
                {
                    // Applies to both coil commands and raises the third error text when no token
                    // is left after splitting.
                    if (inputTokens.Length == 0)
                        throw new FormatException((string)this.comboBoxEditTextErrorMessages.Properties.Items[2]);

                    if (selectedCommandKey == "WriteSingleCoil")
                    {
                        // Raises the fourth error text when more than one token is given.
                        if (inputTokens.Length != 1)   // Bei Schreib‑Befehlen wird genau ein bool (1/0 bzw. true/false) erwartet, genau das gewünschte eine Coil setzen.
                            throw new FormatException((string)this.comboBoxEditTextErrorMessages.Properties.Items[3]);

                        // True for "1" or any casing of "true"; every other token, such as "0" or
                        // "false", gives false.
                        bool coil = inputTokens[0] == "1" || inputTokens[0].ToLower() == "true";

                        GeneratedMessage = ModbusMessageBuilder.BuildWriteSingleCoilRequest(
                            transactionId, 1, startAddr, coil);
                    }
                    else if (selectedCommandKey == "WriteMultipleCoils")  // Bei WriteMultipleCoils kann man auch mehrere Coils zugleich ändern.
                    {
                        List<bool> coils = new List<bool>();
                        // Each token must be 1/0 or true/false in any casing, e.g. "1 FALSE true"
                        // gives [true, false, true]. The first other token stops parsing, and its
                        // text is appended to the fifth error text.
                        foreach (string token in inputTokens)
                        {
                            string lower = token.ToLower();
                            if (lower == "1" || lower == "true")
                                coils.Add(true);
                            else if (lower == "0" || lower == "false")
                                coils.Add(false);
                            else
                                throw new FormatException((string)this.comboBoxEditTextErrorMessages.Properties.Items[4] + token);
                        }
                        bool[] coilArray = coils.ToArray();
                        if (coilArray.Length == 0)
                            throw new FormatException((string)this.comboBoxEditTextErrorMessages.Properties.Items[5]);

                        GeneratedMessage = ModbusMessageBuilder.BuildWriteMultipleCoilsRequest(
                            transactionId, 1, startAddr, coilArray);
                    }
                }

                // Reached only when no exception was thrown; setting DialogResult before Close
                // lets the caller tell OK apart from Abort.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Parse errors and exceptions thrown by the builders end up here: the seventh
                // error text is shown with the exception message, and the dialog stays open so the
                // user can correct the input.
                XtraMessageBox.Show(this, (string)this.comboBoxEditTextErrorMessages.Properties.Items[6] + ex.Message);
            }
        }

        /// <summary>
        /// Called from the send-type combo's SelectedIndexChanged and from the SendTypeIndex
        /// setter. It rebuilds the command list and myCommandKey, and sets the value field's
        /// caption, mask, prompt and tooltip for the chosen send type.
        /// </summary>
        private void UpdateInputControls()
        {
            int sendType = comboBoxEditSendType.SelectedIndex;
            // Setze die ComboBox für Befehle << UpdateInputControls >> 
            comboBoxEditCommand.Properties.Items.Clear();
            myCommandKey.Clear();
            spinEditAddress.Properties.NullValuePromptShowForEmptyValue = true;
            textEditValues.Properties.NullValuePromptShowForEmptyValue = true;
            // The address tooltip comes from the fourth entry of the tooltip list and is the same
            // for every send type.
            spinEditAddress.ToolTip = (string)this.comboBoxEditTextListTextToolTipList.Properties.Items[3] ;

            switch (sendType)
            {
                case 0: // Query values
                        // 0 ** Query values (a number for the count of values to read, e.g. for reading digital inputs or the text of the device);
                    layoutControlItemText.Text = (string)comboBoxEditTextList.Properties.Items[0];
                    textEditValues.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    // Restricts the editor to digits only, which matches the single count that the
                    // OK handler expects.
                    textEditValues.Properties.Mask.EditMask = "\\d+"; // Erwartet nur Ziffern (z. B. "10")
                    textEditValues.Properties.NullValuePrompt = (string)comboBoxEditTextListTextNullValuePromptList.Properties.Items[0];
                    textEditValues.ToolTip = (string)comboBoxEditTextListTextToolTipList.Properties.Items[0];
                    textEditValues.Enabled = true;

                    comboBoxEditCommand.Properties.Items.Add((string)comboBoxEditCommandCommandList.Properties.Items[0]);
                    myCommandKey.Add("ReadHolding");
                    comboBoxEditCommand.Properties.Items.Add((string)comboBoxEditCommandCommandList.Properties.Items[1]);
                    myCommandKey.Add("ReadCoils");
                    // Selecting index 0 makes the first command the default, so myCommandKey has
                    // an entry at the selected index.
                    comboBoxEditCommand.SelectedIndex = 0;
                    break;

                case 1: // Send text
                        // 1 ** Send text (write as a command to the device)
                    layoutControlItemText.Text = (string)comboBoxEditTextList.Properties.Items[1];
                    // No mask is set, so any text, including spaces and punctuation, can be
                    // entered for sending.
                    textEditValues.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                    textEditValues.Properties.NullValuePrompt = (string)comboBoxEditTextListTextNullValuePromptList.Properties.Items[1];
                    textEditValues.ToolTip = (string)comboBoxEditTextListTextToolTipList.Properties.Items[1];
                    textEditValues.Enabled = true;

                    comboBoxEditCommand.Properties.Items.Add((string)comboBoxEditCommandCommandList.Properties.Items[2]);
                    myCommandKey.Add("WriteMultipleRegisters");

                    comboBoxEditCommand.SelectedIndex = 0;
                    break;

                case 2: // Set digital outputs 
                        // 2 ** Set digital outputs (e.g. switch relays)
                    layoutControlItemText.Text = (string)comboBoxEditTextList.Properties.Items[2];
                    textEditValues.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    // Limits input to 1/0 or true/false tokens separated by whitespace, e.g. "1 0
                    // 1". The OK handler's split would also accept commas and semicolons, but this
                    // mask keeps them out of the editor.
                    textEditValues.Properties.Mask.EditMask = "(true|false|0|1)(\\s+(true|false|0|1))*"; // Erwartet eine oder mehrere Werte, getrennt durch Leerzeichen, z.B. "1 0 1" oder "true false true"
                    textEditValues.Properties.NullValuePrompt = (string)comboBoxEditTextListTextNullValuePromptList.Properties.Items[2];
                    textEditValues.ToolTip = (string)comboBoxEditTextListTextToolTipList.Properties.Items[2];
                    textEditValues.Enabled = true;

                    comboBoxEditCommand.Properties.Items.Add((string)comboBoxEditCommandCommandList.Properties.Items[3]);
                    myCommandKey.Add("WriteSingleCoil");
                    comboBoxEditCommand.Properties.Items.Add((string)comboBoxEditCommandCommandList.Properties.Items[4]);
                    myCommandKey.Add("WriteMultipleCoils");
                    comboBoxEditCommand.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Wired in InitializeComponent; a change of send type is what rebuilds the command list.
        /// </summary>
        private void comboBoxEditSendType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateInputControls();
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls. It also fills the hidden text-source combos, whose
        /// item order the code above relies on by index.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.comboBoxEditSendType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.textEditValues = new DevExpress.XtraEditors.TextEdit();
            this.spinEditAddress = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEditCommand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditCommandCommandList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditTextList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditTextListTextNullValuePromptList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditTextListTextToolTipList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditTextErrorMessages = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCommand = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSendType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemCommandList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTextList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTextNullValuePromptList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTextNullValueToolTipList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTextErrorMessages = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditTransactionId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemTransactionId = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSendType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditValues.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCommand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCommandCommandList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTextList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTextListTextNullValuePromptList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTextListTextToolTipList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTextErrorMessages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCommandList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextNullValuePromptList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextNullValueToolTipList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextErrorMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTransactionId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransactionId)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.comboBoxEditSendType);
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.textEditValues);
            this.layoutControl.Controls.Add(this.spinEditAddress);
            this.layoutControl.Controls.Add(this.comboBoxEditCommand);
            this.layoutControl.Controls.Add(this.comboBoxEditCommandCommandList);
            this.layoutControl.Controls.Add(this.comboBoxEditTextList);
            this.layoutControl.Controls.Add(this.comboBoxEditTextListTextNullValuePromptList);
            this.layoutControl.Controls.Add(this.comboBoxEditTextListTextToolTipList);
            this.layoutControl.Controls.Add(this.comboBoxEditTextErrorMessages);
            this.layoutControl.Controls.Add(this.spinEditTransactionId);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(639, 333);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // comboBoxEditSendType
            // 
            this.comboBoxEditSendType.Location = new System.Drawing.Point(165, 12);
            this.comboBoxEditSendType.Name = "comboBoxEditSendType";
            this.comboBoxEditSendType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSendType.Properties.Items.AddRange(new object[] {
            "Query values \u200B\u200B(e.g. read inputs or texts)",
            "Send text (write as a command to the device)",
            "Set digital outputs (e.g. switch relays)"});
            this.comboBoxEditSendType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSendType.Size = new System.Drawing.Size(462, 20);
            this.comboBoxEditSendType.StyleController = this.layoutControl;
            this.comboBoxEditSendType.TabIndex = 12;
            this.comboBoxEditSendType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditSendType_SelectedIndexChanged);
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.simpleButtonAbort.Location = new System.Drawing.Point(321, 179);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(306, 22);
            this.simpleButtonAbort.StyleController = this.layoutControl;
            this.simpleButtonAbort.TabIndex = 10;
            this.simpleButtonAbort.Text = "Abort";
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 179);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(305, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 9;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // textEditValues
            // 
            this.textEditValues.Location = new System.Drawing.Point(165, 108);
            this.textEditValues.Name = "textEditValues";
            this.textEditValues.Size = new System.Drawing.Size(462, 20);
            this.textEditValues.StyleController = this.layoutControl;
            this.textEditValues.TabIndex = 6;
            // 
            // spinEditAddress
            // 
            this.spinEditAddress.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAddress.Location = new System.Drawing.Point(165, 60);
            this.spinEditAddress.Name = "spinEditAddress";
            this.spinEditAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditAddress.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditAddress.Size = new System.Drawing.Size(462, 20);
            this.spinEditAddress.StyleController = this.layoutControl;
            this.spinEditAddress.TabIndex = 5;
            // 
            // comboBoxEditCommand
            // 
            this.comboBoxEditCommand.Location = new System.Drawing.Point(165, 36);
            this.comboBoxEditCommand.Name = "comboBoxEditCommand";
            this.comboBoxEditCommand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditCommand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditCommand.Size = new System.Drawing.Size(462, 20);
            this.comboBoxEditCommand.StyleController = this.layoutControl;
            this.comboBoxEditCommand.TabIndex = 4;
            // 
            // comboBoxEditCommandCommandList
            // 
            this.comboBoxEditCommandCommandList.Location = new System.Drawing.Point(165, 205);
            this.comboBoxEditCommandCommandList.Name = "comboBoxEditCommandCommandList";
            this.comboBoxEditCommandCommandList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditCommandCommandList.Properties.Items.AddRange(new object[] {
            "Read Holding Registers (0x03)",
            "Read Coils (0x01)",
            "Write Multiple Holding Registers (0x10)",
            "Write Single Coil (0x05)",
            "Write Multiple Coils (0x0F)"});
            this.comboBoxEditCommandCommandList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditCommandCommandList.Size = new System.Drawing.Size(462, 20);
            this.comboBoxEditCommandCommandList.StyleController = this.layoutControl;
            this.comboBoxEditCommandCommandList.TabIndex = 4;
            // 
            // comboBoxEditTextList
            // 
            this.comboBoxEditTextList.Location = new System.Drawing.Point(165, 229);
            this.comboBoxEditTextList.Name = "comboBoxEditTextList";
            this.comboBoxEditTextList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTextList.Properties.Items.AddRange(new object[] {
            "Number of items to read\t ",
            "Text to send",
            "Digital values to write"});
            this.comboBoxEditTextList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTextList.Size = new System.Drawing.Size(462, 20);
            this.comboBoxEditTextList.StyleController = this.layoutControl;
            this.comboBoxEditTextList.TabIndex = 4;
            // 
            // comboBoxEditTextListTextNullValuePromptList
            // 
            this.comboBoxEditTextListTextNullValuePromptList.Location = new System.Drawing.Point(165, 253);
            this.comboBoxEditTextListTextNullValuePromptList.Name = "comboBoxEditTextListTextNullValuePromptList";
            this.comboBoxEditTextListTextNullValuePromptList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTextListTextNullValuePromptList.Properties.Items.AddRange(new object[] {
            "e.g. 10  (number of registers or coils)",
            "Enter any text here",
            "e.g. 1 0 1 or true false true"});
            this.comboBoxEditTextListTextNullValuePromptList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTextListTextNullValuePromptList.Size = new System.Drawing.Size(462, 20);
            this.comboBoxEditTextListTextNullValuePromptList.StyleController = this.layoutControl;
            this.comboBoxEditTextListTextNullValuePromptList.TabIndex = 4;
            // 
            // comboBoxEditTextListTextToolTipList
            // 
            this.comboBoxEditTextListTextToolTipList.Location = new System.Drawing.Point(165, 277);
            this.comboBoxEditTextListTextToolTipList.Name = "comboBoxEditTextListTextToolTipList";
            this.comboBoxEditTextListTextToolTipList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTextListTextToolTipList.Properties.Items.AddRange(new object[] {
            "Specify the number of registers or coils",
            "Text will be converted to UTF-8 and written to holding registers",
            "Enter 1/0 or true/false (separated by spaces)",
            "Modbus address starts at 0. Typical Modbus ranges: Coils 0–9999, Holding Registers 40000–49999"});
            this.comboBoxEditTextListTextToolTipList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTextListTextToolTipList.Size = new System.Drawing.Size(462, 20);
            this.comboBoxEditTextListTextToolTipList.StyleController = this.layoutControl;
            this.comboBoxEditTextListTextToolTipList.TabIndex = 4;
            // 
            // comboBoxEditTextErrorMessages
            // 
            this.comboBoxEditTextErrorMessages.Location = new System.Drawing.Point(165, 301);
            this.comboBoxEditTextErrorMessages.Name = "comboBoxEditTextErrorMessages";
            this.comboBoxEditTextErrorMessages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTextErrorMessages.Properties.Items.AddRange(new object[] {
            "Specify exactly one valid number of registers/coils.",
            "Please enter some text.",
            "At least one boolean value must be entered.",
            "A single boolean value (1 or 0) is expected.",
            "Invalid boolean value: ",
            "Invalid boolean values. Only 1/0 or true/false are allowed.",
            "Error generating the Modbus message:"});
            this.comboBoxEditTextErrorMessages.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTextErrorMessages.Size = new System.Drawing.Size(462, 20);
            this.comboBoxEditTextErrorMessages.StyleController = this.layoutControl;
            this.comboBoxEditTextErrorMessages.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCommand,
            this.layoutControlItemAddress,
            this.layoutControlItemText,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItemSendType,
            this.emptySpaceItem1,
            this.layoutControlItemCommandList,
            this.layoutControlItemTextList,
            this.layoutControlItemTextNullValuePromptList,
            this.layoutControlItemTextNullValueToolTipList,
            this.layoutControlItemTextErrorMessages,
            this.layoutControlItemTransactionId});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(639, 333);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemCommand
            // 
            this.layoutControlItemCommand.Control = this.comboBoxEditCommand;
            this.layoutControlItemCommand.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemCommand.Name = "layoutControlItemCommand";
            this.layoutControlItemCommand.Size = new System.Drawing.Size(619, 24);
            this.layoutControlItemCommand.Text = "Command";
            this.layoutControlItemCommand.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItemAddress
            // 
            this.layoutControlItemAddress.Control = this.spinEditAddress;
            this.layoutControlItemAddress.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemAddress.Name = "layoutControlItemAddress";
            this.layoutControlItemAddress.Size = new System.Drawing.Size(619, 24);
            this.layoutControlItemAddress.Text = "Start address";
            this.layoutControlItemAddress.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItemText
            // 
            this.layoutControlItemText.Control = this.textEditValues;
            this.layoutControlItemText.CustomizationFormText = "Values \u200B\u200B(e.g. 1234 5678 or 'text')";
            this.layoutControlItemText.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemText.Name = "layoutControlItemText";
            this.layoutControlItemText.Size = new System.Drawing.Size(619, 24);
            this.layoutControlItemText.Text = "Values \u200B\u200B(e.g. 1234 5678 or 'text')";
            this.layoutControlItemText.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.simpleButtonOK;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 167);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(309, 26);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.simpleButtonAbort;
            this.layoutControlItem7.Location = new System.Drawing.Point(309, 167);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItemSendType
            // 
            this.layoutControlItemSendType.Control = this.comboBoxEditSendType;
            this.layoutControlItemSendType.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSendType.Name = "layoutControlItemSendType";
            this.layoutControlItemSendType.Size = new System.Drawing.Size(619, 24);
            this.layoutControlItemSendType.Text = "Sending type";
            this.layoutControlItemSendType.TextSize = new System.Drawing.Size(149, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(619, 47);
            // 
            // layoutControlItemCommandList
            // 
            this.layoutControlItemCommandList.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemCommandList.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemCommandList.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemCommandList.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItemCommandList.Control = this.comboBoxEditCommandCommandList;
            this.layoutControlItemCommandList.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemCommandList.CustomizationFormText = "[Command List]";
            this.layoutControlItemCommandList.Location = new System.Drawing.Point(0, 193);
            this.layoutControlItemCommandList.Name = "layoutControlItemCommandList";
            this.layoutControlItemCommandList.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemCommandList.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItemCommandList.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemCommandList.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItemCommandList.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemCommandList.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItemCommandList.Size = new System.Drawing.Size(619, 24);
            this.layoutControlItemCommandList.Text = "Command List";
            this.layoutControlItemCommandList.TextSize = new System.Drawing.Size(149, 13);
            this.layoutControlItemCommandList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItemTextList
            // 
            this.layoutControlItemTextList.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextList.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemTextList.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextList.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItemTextList.Control = this.comboBoxEditTextList;
            this.layoutControlItemTextList.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemTextList.CustomizationFormText = "[Text List]";
            this.layoutControlItemTextList.Location = new System.Drawing.Point(0, 217);
            this.layoutControlItemTextList.Name = "layoutControlItemTextList";
            this.layoutControlItemTextList.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextList.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItemTextList.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextList.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItemTextList.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextList.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItemTextList.Size = new System.Drawing.Size(619, 24);
            this.layoutControlItemTextList.Text = "Text List";
            this.layoutControlItemTextList.TextSize = new System.Drawing.Size(149, 13);
            this.layoutControlItemTextList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItemTextNullValuePromptList
            // 
            this.layoutControlItemTextNullValuePromptList.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextNullValuePromptList.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemTextNullValuePromptList.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextNullValuePromptList.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItemTextNullValuePromptList.Control = this.comboBoxEditTextListTextNullValuePromptList;
            this.layoutControlItemTextNullValuePromptList.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemTextNullValuePromptList.CustomizationFormText = "[Text Prompt List]";
            this.layoutControlItemTextNullValuePromptList.Location = new System.Drawing.Point(0, 241);
            this.layoutControlItemTextNullValuePromptList.Name = "layoutControlItemTextNullValuePromptList";
            this.layoutControlItemTextNullValuePromptList.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextNullValuePromptList.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItemTextNullValuePromptList.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextNullValuePromptList.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItemTextNullValuePromptList.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextNullValuePromptList.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItemTextNullValuePromptList.Size = new System.Drawing.Size(619, 24);
            this.layoutControlItemTextNullValuePromptList.Text = "Text Prompt List";
            this.layoutControlItemTextNullValuePromptList.TextSize = new System.Drawing.Size(149, 13);
            this.layoutControlItemTextNullValuePromptList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItemTextNullValueToolTipList
            // 
            this.layoutControlItemTextNullValueToolTipList.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextNullValueToolTipList.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemTextNullValueToolTipList.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextNullValueToolTipList.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItemTextNullValueToolTipList.Control = this.comboBoxEditTextListTextToolTipList;
            this.layoutControlItemTextNullValueToolTipList.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemTextNullValueToolTipList.CustomizationFormText = "[Text ToolTip List]";
            this.layoutControlItemTextNullValueToolTipList.Location = new System.Drawing.Point(0, 265);
            this.layoutControlItemTextNullValueToolTipList.Name = "layoutControlItemTextNullValueToolTipList";
            this.layoutControlItemTextNullValueToolTipList.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextNullValueToolTipList.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItemTextNullValueToolTipList.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextNullValueToolTipList.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItemTextNullValueToolTipList.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextNullValueToolTipList.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItemTextNullValueToolTipList.Size = new System.Drawing.Size(619, 24);
            this.layoutControlItemTextNullValueToolTipList.Text = "Text ToolTip List";
            this.layoutControlItemTextNullValueToolTipList.TextSize = new System.Drawing.Size(149, 13);
            this.layoutControlItemTextNullValueToolTipList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItemTextErrorMessages
            // 
            this.layoutControlItemTextErrorMessages.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextErrorMessages.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemTextErrorMessages.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextErrorMessages.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItemTextErrorMessages.Control = this.comboBoxEditTextErrorMessages;
            this.layoutControlItemTextErrorMessages.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemTextErrorMessages.CustomizationFormText = "[Text Error Message List]";
            this.layoutControlItemTextErrorMessages.Location = new System.Drawing.Point(0, 289);
            this.layoutControlItemTextErrorMessages.Name = "layoutControlItemTextErrorMessages";
            this.layoutControlItemTextErrorMessages.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextErrorMessages.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItemTextErrorMessages.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextErrorMessages.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItemTextErrorMessages.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTextErrorMessages.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItemTextErrorMessages.Size = new System.Drawing.Size(619, 24);
            this.layoutControlItemTextErrorMessages.Text = "Text Error Message List";
            this.layoutControlItemTextErrorMessages.TextSize = new System.Drawing.Size(149, 13);
            this.layoutControlItemTextErrorMessages.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // spinEditTransactionId
            // 
            this.spinEditTransactionId.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTransactionId.Location = new System.Drawing.Point(165, 84);
            this.spinEditTransactionId.Name = "spinEditTransactionId";
            this.spinEditTransactionId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTransactionId.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditTransactionId.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditTransactionId.Size = new System.Drawing.Size(462, 20);
            this.spinEditTransactionId.StyleController = this.layoutControl;
            this.spinEditTransactionId.TabIndex = 23;
            // 
            // layoutControlItemTransactionId
            // 
            this.layoutControlItemTransactionId.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTransactionId.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTransactionId.Control = this.spinEditTransactionId;
            this.layoutControlItemTransactionId.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemTransactionId.CustomizationFormText = "[TransactionId]";
            this.layoutControlItemTransactionId.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemTransactionId.Name = "layoutControlItemTransactionId";
            this.layoutControlItemTransactionId.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTransactionId.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTransactionId.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemTransactionId.Size = new System.Drawing.Size(619, 24);
            this.layoutControlItemTransactionId.Text = "Transaction id";
            this.layoutControlItemTransactionId.TextSize = new System.Drawing.Size(149, 13);
            // 
            // DlgSendModbusMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 333);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSendModbusMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Send Modbus Command";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSendType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditValues.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCommand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCommandCommandList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTextList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTextListTextNullValuePromptList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTextListTextToolTipList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTextErrorMessages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCommandList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextNullValuePromptList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextNullValueToolTipList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextErrorMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTransactionId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransactionId)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCommand;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCommand;
        private DevExpress.XtraEditors.SpinEdit spinEditAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddress;
        private DevExpress.XtraEditors.TextEdit textEditValues;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemText;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSendType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Holds the five command display names; UpdateInputControls reads them by index 0–4, so
        /// their order must match the keys added there.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCommandCommandList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCommandList;
        /// <summary>
        /// Holds the value-field captions, one per send type, indexed 0–2.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTextList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTextList;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTextListTextNullValuePromptList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTextNullValuePromptList;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTextListTextToolTipList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTextNullValueToolTipList;
        /// <summary>
        /// Holds the seven error texts, read by index 0–6 in the OK handler; reordering them
        /// changes which message each check shows.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTextErrorMessages;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTextErrorMessages;
        private DevExpress.XtraEditors.SpinEdit spinEditTransactionId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransactionId;

        #endregion
    }
}
