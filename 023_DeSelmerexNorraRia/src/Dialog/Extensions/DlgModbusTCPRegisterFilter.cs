/*
 * Edits one Modbus TCP filter setting in a dialog. The constructor copies the passed
 * DataFilterModbusSettings into the editors through private properties that wrap the controls, and
 * fills the data channel combo from the document's DataChannelLinks. On closing, OnClosing builds
 * a new settings object from the editors, stores it back in DataFilterModbusSettings, and releases
 * the layout admin. Changing the type combo enables or disables the fields that only apply to
 * holding registers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using De.Selmerex.Communication.Filter;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Extensions {

/// <summary>
/// Modbus TCP- Dialog
/// </summary>
  public partial class DlgModbusTCPRegisterFilter : DevExpress.XtraEditors.XtraForm {

#region Members

    /// <summary>
    /// Created in the constructor; disposed and set to null in OnClosing, so it must not be used
    /// after the form closes.
    /// </summary>
    private LayoutControlAdmin myLayoutControlAdmin;

    /// <summary>
    /// Gives access to Document.Settings.DataChannelLinks, which fills the channel combo and
    /// resolves the stored channel Guid.
    /// </summary>
    private NorraRiaApp myParent;

#endregion

    /// <summary>
    /// Default contructor
    /// </summary>
    /// <param name="aParent">NorraRia</param>
    /// <param name="aDataFilterModbusSettings">die Zuweisung</param>
    public DlgModbusTCPRegisterFilter(NorraRiaApp aParent, DataFilterModbusSettings aDataFilterModbusSettings) {
      InitializeComponent();
      myParent = aParent;
      DataFilterModbusSettings = aDataFilterModbusSettings;

      //Layout- Admin
      myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgModbusTCPRegisterFilter");
      myLayoutControlAdmin.Init();

      FilterName = DataFilterModbusSettings.Name;
      StartString = DataFilterModbusSettings.StartString;
      EndString = DataFilterModbusSettings.EndString;

      // The spin edits' MaxValue is 65000 for start address and count, and 65535 for transaction
      // id.
      StartAddress = DataFilterModbusSettings.StartAddress;
      TransactionId = DataFilterModbusSettings.TransactionId;
      Count = DataFilterModbusSettings.Count;

      // Coils maps to index 0, and every other type maps to index 1 (Holding Registers), the same
      // mapping CreateDataFilterSettings uses in reverse.
      if(DataFilterModbusSettings.Type == DataFilterModbusSettings.DataType.Coils) {
        comboBoxEditType.SelectedIndex = 0;
      }
      else {
        comboBoxEditType.SelectedIndex = 1;
      }
      // Sets the enabled state for the loaded type directly, rather than relying on the change
      // handler.
      InitMenu(comboBoxEditType.SelectedIndex == 0);

      //- DataChannel
      comboBoxEditVariables.Properties.Items.Clear();
        // Each item is a DataChannel object rather than a string, which is why IndexOf and
        // CreateDataFilterSettings cast the items back.
        comboBoxEditVariables.Properties.Items.AddRange(GetDataChannels());
      // If no link's channel matches the stored Guid, the combo stays unselected and no channel
      // Guid is written on close.
      DataChannelLink myDataChannelLink = myParent.Document.Settings.DataChannelLinks.Find(channel => channel.DataChannel != null && channel.DataChannel.Guid == DataFilterModbusSettings.DataChannelGuid);
      if(myDataChannelLink != null) {
        comboBoxEditVariables.Text = myDataChannelLink.DataChannel.Name;
        comboBoxEditVariables.SelectedIndex = IndexOf(myDataChannelLink);
      }


    }

    /// <summary>
    /// Beim Schließen die Zuordnung vornehmen
    /// </summary>
    /// <param name="e"></param>
    protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
      // Runs on every close, whichever button closed the form.
      DataFilterModbusSettings = CreateDataFilterSettings();
      myLayoutControlAdmin.Dispose();
      myLayoutControlAdmin = null;

      base.OnClosing(e);
    }

    /// <summary>
    /// Erstellt die Filter- Einstellungen aus den Eingaben
    /// </summary>
    /// <returns>die Filter- Einstellungen</returns>
    private DataFilterModbusSettings CreateDataFilterSettings() {
      // A new object is built, so any field not assigned below keeps the default of a fresh
      // DataFilterModbusSettings.
      DataFilterModbusSettings myDataFilterModbusSettings = new DataFilterModbusSettings();
      myDataFilterModbusSettings.Name = FilterName;
      myDataFilterModbusSettings.StartString = StartString;
      myDataFilterModbusSettings.TransactionId = TransactionId;
      myDataFilterModbusSettings.EndString = EndString;
      myDataFilterModbusSettings.StartAddress = StartAddress;
      myDataFilterModbusSettings.Count = Count;
      if(comboBoxEditType.SelectedIndex == 0) {
        myDataFilterModbusSettings.Type = DataFilterModbusSettings.DataType.Coils;
      }
      else {
        myDataFilterModbusSettings.Type = DataFilterModbusSettings.DataType.HoldingRegisters;
      }

      // SelectedIndex -1 means no channel was chosen, so DataChannelGuid is left unset.
      if(comboBoxEditVariables.SelectedIndex != -1) {
        Communication.Filter.DataChannel myDataChannel = (Communication.Filter.DataChannel)comboBoxEditVariables.Properties.Items[comboBoxEditVariables.SelectedIndex];
        myDataFilterModbusSettings.DataChannelGuid = myDataChannel.Guid ;
      }

      return myDataFilterModbusSettings;

    }

    /// <summary>
    /// Die Filter- Einstellungen
    /// </summary>
    public DataFilterModbusSettings DataFilterModbusSettings { get; set; }

    private List<Communication.Filter.DataChannel> GetDataChannels() {
      // Links without a channel are skipped, so combo positions can differ from positions in
      // DataChannelLinks; IndexOf therefore matches by Guid.
      return myParent.Document.Settings.DataChannelLinks.Where(link => link.DataChannel != null).Select(link => link.DataChannel).ToList();
    }

    /// <summary>
    /// Sucht Position in der ComboBox
    /// </summary>
    /// <param name="theDataChannelLink">der Eintrag</param>
    /// <returns>Position in der ComboBox</returns>
    private int IndexOf(DataChannelLink theDataChannelLink) {
      // Linear search by Guid. For example, with items A, B, C and a link whose channel has B's
      // Guid, it returns 1; with no match it returns -1.
      for(int i = 0; i < comboBoxEditVariables.Properties.Items.Count; i++) {
        if(((De.Selmerex.Communication.Filter.DataChannel)comboBoxEditVariables.Properties.Items[i]).Guid == theDataChannelLink.DataChannel.Guid) {
          return i;
        }
      }
      return -1;
    }

    /// <summary>
    /// Name des Filters
    /// </summary>
    private string FilterName {
      get { return textEditName.Text; }
      set { textEditName.Text = value; }
    }

    /// <summary>
    /// Start- String
    /// </summary>
    private string StartString {
      get { return textEditStart.Text; }
      set { textEditStart.Text = value; }
    }

    /// <summary>
    /// End- String
    /// </summary>
    private string EndString {
      get { return textEditEndString.Text; }
      set { textEditEndString.Text = value; }
    }

    private ushort StartAddress {
      // The decimal from the spin edit is cast to ushort; the n0 mask keeps whole numbers, and
      // MaxValue keeps the value under the ushort ceiling.
      get { return (ushort)spinEditMoveStartAddress.Value; }
      set { spinEditMoveStartAddress.Value = value; }
    }

    private ushort TransactionId {
      get { return (ushort)spinEditTransactionId.Value; }
      set { spinEditTransactionId.Value = value; }
    }

    private ushort Count {
      get { return (ushort)spinEditCount.Value; }
      set { spinEditCount.Value = value; }
    }

    private void comboBoxEditType_SelectedIndexChanged(object sender, EventArgs e) {
      InitMenu(comboBoxEditType.SelectedIndex == 0);
    }

    /// <summary>
    /// For coils, Count, Start string and End string are disabled. Start address and transaction id
    /// stay enabled for both types.
    /// </summary>
    private void InitMenu(bool aCoil) {
      layoutControlItemCount.Enabled = !aCoil;
      layoutControlItemStart.Enabled = !aCoil;
      layoutControlItemEnd.Enabled = !aCoil;


    }

    /// <summary>
    /// Close raises OnClosing, which rebuilds the settings; the button's DialogResult is Abort.
    /// </summary>
    private void simpleButtonAbort_Click(object sender, EventArgs e) {
      Close();
    }

    /// <summary>
    /// The button's DialogResult is OK; Close then goes through the same OnClosing path as Abort.
    /// </summary>
    private void simpleButtonOK_Click(object sender, EventArgs e) {
      Close();

    }

    private void comboBoxEditVariables_SelectedIndexChanged(object sender, EventArgs e) {

    }
  }
}
