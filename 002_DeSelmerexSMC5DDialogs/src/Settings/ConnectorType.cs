/*
 * A settings panel that exposes one device connection's options as typed properties, each backed
 * by a DevExpress editor: USB or LAN, read interval, timeout, kHz output, target address, MAC and
 * instance serials. The host reads and writes these properties, while the constructor fills the
 * address list from the connector's stored LAN address and attaches a layout admin. The USB/LAN
 * choice switches which layout groups are visible, both from the Connection setter and from the
 * combo's change handler. The IP Config button writes new LAN values back into the shared
 * Connector and calls WriteLanSettings. DisposeLayoutControl releases the layout admin apart from
 * Dispose.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility;
using De.Selmerex.Layout;
using System;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	/// <summary>
	/// Zusammenfassung für ConnectorType.
	/// </summary>
	public class ConnectorType : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Supplies the stored LAN values for the address list and the IP config dialog, and
		/// receives the edited values when that dialog is confirmed.
		/// </summary>
		private De.Selmerex.SMC5D.Basics.Connector myConnector;
		private De.Selmerex.Layout.LayoutAdminHelper myLayoutAdminHelper;
		private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

		/// <summary>
		/// Passed on to the search and IP config dialogs, and supplies the layout settings used in
		/// the constructor.
		/// </summary>
		private De.Selmerex.SMC5D.Settings.SMC5dSettings mySMC5dSettings;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SpinEdit spinEditConnectPort;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditConType;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditIP;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPin8kHz;
		private DevExpress.XtraEditors.CheckEdit checkEditPin8kHz;
		private DevExpress.XtraEditors.LabelControl labelControlMS;
		private DevExpress.XtraEditors.SpinEdit spinEditInterval;
		private DevExpress.XtraEditors.LabelControl labelControlSec;
		private DevExpress.XtraEditors.SpinEdit spinEditSecTime;
		private DevExpress.XtraEditors.SpinEdit spinEditkHz;
		private DevExpress.XtraEditors.SimpleButton simpleButtonSearch;
		private DevExpress.XtraEditors.TextEdit textEditMAC;
		private DevExpress.XtraEditors.SimpleButton simpleButtonIPConfig;
		private DevExpress.XtraEditors.SimpleButton simpleButtonNetworkConnections;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConnectionBy;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNetworkConnections;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTCPSettings;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConnectToIp;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSearchIp;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConnectToPort;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMacAddress;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProperties;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutputNumber;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReadInterval;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMS;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTimeoutAfter;
		private DevExpress.XtraEditors.RadioGroup radioGroupInstances;
		private DevExpress.XtraEditors.TextEdit textEditSN1;
		private DevExpress.XtraEditors.TextEdit textEditSN2;
		private DevExpress.XtraEditors.TextEdit textEditSN3;
		private DevExpress.XtraEditors.TextEdit textEditSN4;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupInstances;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInstance;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSN1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSN2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSN3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSN4;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKHz;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKhzOutputOn;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSec;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConnection;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIpConfig;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.CheckEdit checkEditAllowNextClient;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLocalConnection;

		/// <summary>
		/// InitializeComponent has to run first, because InitIPList and the auto-select hook work
		/// on the editors it creates. The connector and its LAN settings must be non-null, since
		/// IPn is read directly.
		/// </summary>
		public ConnectorType(Connector aConnector, De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
		{
			InitializeComponent();

			myConnector = aConnector;

			mySMC5dSettings = aSMC5dSettings;

			InitIPList(aConnector.SMCSettings.Lan.IPn);

			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);

			// The layout admin is looked up by a fixed key together with the layout settings, and
			// Init is called right after Get so the stored layout applies to the freshly built
			// controls.
			myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, null, "dlgmachineparameters-connectortypecontrol", aSMC5dSettings.LayoutSettings);
			myLayoutControlAdmin.Init();
		}

		/// <summary>
		/// Dispose does not touch the layout admin, so the host must call this separately. Call it
		/// only once, because it nulls the field it disposes.
		/// </summary>
		public void DisposeLayoutControl()
		{
			myLayoutAdminHelper = null;
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin = null;
		}

		private void InitIPList(string aIPn)
		{
			comboBoxEditIP.Properties.Items.Clear();
			comboBoxEditIP.Properties.Items.Add("by Hostname");
			comboBoxEditIP.Properties.Items.Add("127.0.0.1");

			if (aIPn.Length > 0 && aIPn.IndexOf("127.0.0.1") == 0)
			{
				comboBoxEditIP.SelectedIndex = 1;
				return;
			}
			else
			{
				if (aIPn.Length > 0 && aIPn.IndexOf("by Hostname") == -1)
				{
					comboBoxEditIP.Properties.Items.Add(aIPn);
				}
			}
			comboBoxEditIP.SelectedIndex = comboBoxEditIP.Properties.Items.Count - 1;
		}

		/// <summary>
		/// EditValue holds a boxed decimal, so it is unboxed as decimal before the int conversion.
		/// The designer limits the value to 1 to 500 in steps of 10.
		/// </summary>
		public int Interval
		{
			get { return ((int)(decimal)(spinEditInterval.EditValue)); }
			set { spinEditInterval.EditValue = ((decimal)value); }
		}

		/// <summary>
		/// true stands for index 0 ("USB") and false for index 1 ("LAN").
		/// </summary>
		public bool Connection
		{
			get
			{
				if (comboBoxEditConType.SelectedIndex == 0)
					return true;
				else return false;
			}
			set
			{
				if (value)
					comboBoxEditConType.SelectedIndex = 0;
				else
					comboBoxEditConType.SelectedIndex = 1;
				// Visibility is applied here as well, because assigning an index equal to the
				// current one does not raise SelectedIndexChanged, and the groups would otherwise
				// stay out of step.
				if (comboBoxEditConType.SelectedIndex == 0)
				{
					layoutControlGroupTCPSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

					layoutControlGroupInstances.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					layoutControlItemNetworkConnections.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

					layoutControlItemIpConfig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
				else
				{
					layoutControlGroupTCPSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

					layoutControlGroupInstances.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					layoutControlItemNetworkConnections.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

					layoutControlItemIpConfig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
			}
		}

		/// <summary>
		/// The property is in tenths of a second, while the editor holds whole seconds from 1 to 6.
		/// A getter value of 3 returns 30. The setter truncates, so 45 shows 4, and 200 gives 20,
		/// which is clamped to 6.
		/// </summary>
		public byte SecTime
		{
			get { return (byte)(spinEditSecTime.Value * 10); }
			set
			{
				byte vByte;
				vByte = (byte)(value / 10);
				if (vByte > spinEditSecTime.Properties.MaxValue)
					vByte = (byte)spinEditSecTime.Properties.MaxValue;
				spinEditSecTime.Value = vByte;
			}
		}

		/// <summary>
		/// Returns the selected entry as a string, or "" when nothing is selected.
		/// </summary>
		public string IP
		{
			get
			{
				if (comboBoxEditIP.SelectedIndex >= 0)
				{
					return (string)comboBoxEditIP.EditValue;
				}
				else return "";
			}
			// An empty string is ignored. Otherwise EditValue is set first, then a matching entry
			// is selected. If no entry matches, the value is appended to the list without being
			// selected by index.
			set
			{
				if (value != "")
				{
					comboBoxEditIP.EditValue = value;
					for (int i = 0; i < comboBoxEditIP.Properties.Items.Count; i++)
					{
						if ((string)comboBoxEditIP.Properties.Items[i] == value)
						{
							comboBoxEditIP.SelectedIndex = i;
							return;
						}
					}
					comboBoxEditIP.Properties.Items.Add(value);
				}
			}
		}

		public bool AllowNextClient
		{
			get { return checkEditAllowNextClient.Checked; }
			set	{ checkEditAllowNextClient.Checked = value;	}
		}

		public string MACAddress
		{
			get { return this.textEditMAC.Text; }
			set { this.textEditMAC.Text = value; }
		}

		public int ConnectPort
		{
			get { return ((int)(decimal)(spinEditConnectPort.EditValue)); }
			set { spinEditConnectPort.EditValue = (int)value; }
		}

		/// <summary>
		/// Text entry is disabled and nulls are refused in the designer, so EditValue is one of the
		/// listed number strings, which the getter parses.
		/// </summary>
		public int Out8kHzNumber
		{
			get { return int.Parse((string)comboBoxEditPin8kHz.EditValue); }
			set { comboBoxEditPin8kHz.EditValue = value.ToString(); }
		}

		/// <summary>
		/// The property is in tenths of kHz, while the editor shows kHz from 1.0 to 25.0 in steps
		/// of 0.5. For example, 125 shows 12.5, and 12.5 reads back as 125. The getter truncates
		/// any finer fraction.
		/// </summary>
		public int OutkHz
		{
			get { return ((int)((decimal)(spinEditkHz.EditValue) * 10)); }
			set { spinEditkHz.EditValue = ((decimal)value / 10); }
		}

		public bool Out8kHzOn
		{
			get { return checkEditPin8kHz.Checked; }
			set { checkEditPin8kHz.Checked = value; }
		}

		/// <summary>
		/// Handles changes made by the user: USB shows the instance group, while LAN shows the TCP
		/// group and the two network buttons.
		/// </summary>
		private void comboBoxEditConType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (comboBoxEditConType.SelectedIndex == 0)
			{
				layoutControlGroupTCPSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				layoutControlGroupInstances.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				layoutControlItemNetworkConnections.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				layoutControlItemIpConfig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			else
			{
				layoutControlGroupTCPSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				layoutControlGroupInstances.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				layoutControlItemNetworkConnections.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				layoutControlItemIpConfig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
		}

		/// <summary>
		/// true stands for radio index 0 ("single").
		/// </summary>
		public bool SingleInstance
		{
			get
			{
				if (radioGroupInstances.SelectedIndex == 0)
					return true;
				else return false;
			}
			set
			{
				if (value)
					radioGroupInstances.SelectedIndex = 0;
				else
					radioGroupInstances.SelectedIndex = 1;
				// Init is called directly, because re-selecting the current index raises no change
				// event.
				Init();
			}
		}

		/// <summary>
		/// The four serial fields and their layout items are enabled only in multiple-instance
		/// mode.
		/// </summary>
		private void Init()
		{
			this.textEditSN1.Enabled = !SingleInstance;
			this.textEditSN2.Enabled = !SingleInstance;
			this.textEditSN3.Enabled = !SingleInstance;
			this.textEditSN4.Enabled = !SingleInstance;
			layoutControlItemSN1.Enabled = !SingleInstance;
			layoutControlItemSN2.Enabled = !SingleInstance;
			layoutControlItemSN3.Enabled = !SingleInstance;
			layoutControlItemSN4.Enabled = !SingleInstance;
		}

		/// <summary>
		/// SN0 to SN3 map to textEditSN1 to textEditSN4, one number lower than the editor names.
		/// </summary>
		public string SN0
		{
			get { return this.textEditSN1.Text; }
			set { this.textEditSN1.Text = value; }
		}
		public string SN1
		{
			get { return this.textEditSN2.Text; }
			set { this.textEditSN2.Text = value; }
		}
		public string SN2
		{
			get { return this.textEditSN3.Text; }
			set { this.textEditSN3.Text = value; }
		}
		public string SN3
		{
			get { return this.textEditSN4.Text; }
			set { this.textEditSN4.Text = value; }
		}

		private void checkEditPin8kHz_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Only runs when the search dialog returns OK with an address that Pinger.IsIP accepts.
		/// The MAC lookup then fills the read-only MAC field, and the address is either selected if
		/// already listed or appended and selected.
		/// </summary>
		private void simpleButtonSearch_Click(object sender, System.EventArgs e)
		{
			De.Selmerex.SMC5D.Dialogs.Settings.DlgIpPinger myDlgIpPinger = new De.Selmerex.SMC5D.Dialogs.Settings.DlgIpPinger(mySMC5dSettings);
			if (myDlgIpPinger.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				if (Pinger.IsIP(myDlgIpPinger.GetIPAddress()))
				{
					string aMAC = new Pinger().RequestMACAddress(myDlgIpPinger.GetIPAddress());
					this.textEditMAC.Text = aMAC;
					for (int i = 0; i < comboBoxEditIP.Properties.Items.Count; i++)
					{
						if ((string)comboBoxEditIP.Properties.Items[i] == myDlgIpPinger.GetIPAddress())
						{
							comboBoxEditIP.SelectedIndex = i;
							return;
						}
					}
					if (comboBoxEditIP.Properties.Items.IndexOf(myDlgIpPinger.GetIPAddress()) == 0)
					{
						comboBoxEditIP.SelectedIndex = 0;
						return;
					}
					else
					{
						// The newly added entry is last, so selecting Count - 1 selects it.
						comboBoxEditIP.Properties.Items.Add(myDlgIpPinger.GetIPAddress());
						comboBoxEditIP.SelectedIndex = comboBoxEditIP.Properties.Items.Count - 1;
					}
				}
			}
		}

		private void simpleButtonIPConfig_Click(object sender, System.EventArgs e)
		{
			// The dialog is prefilled with the connector's current LAN values so that it starts
			// from the stored state.
			De.Selmerex.SMC5D.Dialogs.Settings.DlgIpConfig myDlgIpConfig = new De.Selmerex.SMC5D.Dialogs.Settings.DlgIpConfig(myConnector, mySMC5dSettings);
			myDlgIpConfig.IP = myConnector.SMCSettings.Lan.IP;
			myDlgIpConfig.DefaultGateway = myConnector.SMCSettings.Lan.DefaultGateway;
			myDlgIpConfig.Mask = myConnector.SMCSettings.Lan.Mask;
			myDlgIpConfig.DHCPServer = myConnector.SMCSettings.Lan.DHCPServer;

			// Changes are taken only on OK, and only when IP, gateway and mask are all non-empty.
			// The DHCP server value is not checked.
			if ((myDlgIpConfig.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) && (myDlgIpConfig.IP.Length > 0 && myDlgIpConfig.DefaultGateway.Length > 0 && myDlgIpConfig.Mask.Length > 0))
			{
				myConnector.SMCSettings.Lan.IP = myDlgIpConfig.IP;
				// IPn gets the same address, so that InitIPList shows it the next time the panel
				// is built.
				myConnector.SMCSettings.Lan.IPn = myDlgIpConfig.IP;
				myConnector.SMCSettings.Lan.DefaultGateway = myDlgIpConfig.DefaultGateway;
				myConnector.SMCSettings.Lan.Mask = myDlgIpConfig.Mask;
				myConnector.SMCSettings.Lan.DHCPServer = myDlgIpConfig.DHCPServer;

				// Selects the new address if the list already holds it, or else appends it and
				// selects it, so the combo matches the stored IP.
				bool aIPAdded = false;
				for (int i = 0; i < comboBoxEditIP.Properties.Items.Count; i++)
				{
					if ((string)comboBoxEditIP.Properties.Items[i] == myConnector.SMCSettings.Lan.IP)
					{
						comboBoxEditIP.SelectedItem = comboBoxEditIP.Properties.Items[i];
						aIPAdded = true;
						break;
					}
				}
				if (!aIPAdded)
				{
					comboBoxEditIP.Properties.Items.Add(myConnector.SMCSettings.Lan.IP);
					comboBoxEditIP.SelectedIndex = comboBoxEditIP.Properties.Items.Count - 1;
				}

				// Runs only after every LAN field on the connector has been updated.
				myConnector.WriteLanSettings();
			}
		}

		private void comboBoxEditIP_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			System.Net.IPHostEntry myHostEntry = System.Net.Dns.GetHostByName(System.Net.Dns.GetHostName());
			string myIP = myHostEntry.AddressList[0].ToString();
		}

		private void simpleButtonNetworkConnections_Click(object sender, System.EventArgs e)
		{
			// Opens the Windows Network Connections control panel applet through the shell.
			System.Diagnostics.Process.Start("NCPA.cpl");
		}

		/// <summary>
		/// Keeps the serial fields enabled or disabled in step with the user's radio choice.
		/// </summary>
		private void radioGroupInstances_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Init();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components holds only designer-created components. The layout admin is released by
			// DisposeLayoutControl instead.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(De.Selmerex.SMC5D.Dialogs.Settings.ConnectorType));
			this.simpleButtonSearch = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.checkEditAllowNextClient = new DevExpress.XtraEditors.CheckEdit();
			this.textEditMAC = new DevExpress.XtraEditors.TextEdit();
			this.labelControlSec = new DevExpress.XtraEditors.LabelControl();
			this.spinEditkHz = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditSecTime = new DevExpress.XtraEditors.SpinEdit();
			this.simpleButtonIPConfig = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlMS = new DevExpress.XtraEditors.LabelControl();
			this.spinEditConnectPort = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditInterval = new DevExpress.XtraEditors.SpinEdit();
			this.comboBoxEditPin8kHz = new DevExpress.XtraEditors.ComboBoxEdit();
			this.simpleButtonNetworkConnections = new DevExpress.XtraEditors.SimpleButton();
			this.comboBoxEditIP = new DevExpress.XtraEditors.ComboBoxEdit();
			this.checkEditPin8kHz = new DevExpress.XtraEditors.CheckEdit();
			this.comboBoxEditConType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.radioGroupInstances = new DevExpress.XtraEditors.RadioGroup();
			this.textEditSN1 = new DevExpress.XtraEditors.TextEdit();
			this.textEditSN2 = new DevExpress.XtraEditors.TextEdit();
			this.textEditSN3 = new DevExpress.XtraEditors.TextEdit();
			this.textEditSN4 = new DevExpress.XtraEditors.TextEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupTCPSettings = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemConnectToIp = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSearchIp = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemConnectToPort = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMacAddress = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemLocalConnection = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupInstances = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemInstance = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSN1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSN2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSN3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSN4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlGroupProperties = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemOutputNumber = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemKHz = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
			this.layoutControlItemKhzOutputOn = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
			this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlGroupConnection = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemConnectionBy = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemNetworkConnections = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemReadInterval = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTimeoutAfter = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemIpConfig = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMS = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSec = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAllowNextClient.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMAC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditkHz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditSecTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditConnectPort.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditInterval.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPin8kHz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPin8kHz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditConType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupInstances.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSN1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSN2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSN3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSN4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTCPSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnectToIp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearchIp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnectToPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMacAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocalConnection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInstances)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInstance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSN1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSN2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSN3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSN4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutputNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKHz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKhzOutputOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConnection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnectionBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNetworkConnections)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReadInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTimeoutAfter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIpConfig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSec)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// simpleButtonSearch
			// 
			this.simpleButtonSearch.Location = new System.Drawing.Point(730, 331);
			this.simpleButtonSearch.Name = "simpleButtonSearch";
			this.simpleButtonSearch.Size = new System.Drawing.Size(241, 22);
			this.simpleButtonSearch.StyleController = this.layoutControl;
			this.simpleButtonSearch.TabIndex = 4;
			this.simpleButtonSearch.Text = "Search...";
			this.simpleButtonSearch.Click += new System.EventHandler(this.simpleButtonSearch_Click);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.checkEditAllowNextClient);
			this.layoutControl.Controls.Add(this.textEditMAC);
			this.layoutControl.Controls.Add(this.labelControlSec);
			this.layoutControl.Controls.Add(this.spinEditkHz);
			this.layoutControl.Controls.Add(this.spinEditSecTime);
			this.layoutControl.Controls.Add(this.simpleButtonIPConfig);
			this.layoutControl.Controls.Add(this.labelControlMS);
			this.layoutControl.Controls.Add(this.spinEditConnectPort);
			this.layoutControl.Controls.Add(this.spinEditInterval);
			this.layoutControl.Controls.Add(this.simpleButtonSearch);
			this.layoutControl.Controls.Add(this.comboBoxEditPin8kHz);
			this.layoutControl.Controls.Add(this.simpleButtonNetworkConnections);
			this.layoutControl.Controls.Add(this.comboBoxEditIP);
			this.layoutControl.Controls.Add(this.checkEditPin8kHz);
			this.layoutControl.Controls.Add(this.comboBoxEditConType);
			this.layoutControl.Controls.Add(this.radioGroupInstances);
			this.layoutControl.Controls.Add(this.textEditSN1);
			this.layoutControl.Controls.Add(this.textEditSN2);
			this.layoutControl.Controls.Add(this.textEditSN3);
			this.layoutControl.Controls.Add(this.textEditSN4);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(674, 292, 919, 621);
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(995, 710);
			this.layoutControl.TabIndex = 9;
			this.layoutControl.Text = "layoutControl1";
			// 
			// checkEditAllowNextClient
			// 
			this.checkEditAllowNextClient.Location = new System.Drawing.Point(24, 405);
			this.checkEditAllowNextClient.Name = "checkEditAllowNextClient";
			this.checkEditAllowNextClient.Properties.Caption = "Local connection";
			this.checkEditAllowNextClient.Size = new System.Drawing.Size(947, 19);
			this.checkEditAllowNextClient.StyleController = this.layoutControl;
			this.checkEditAllowNextClient.TabIndex = 10;
			// 
			// textEditMAC
			// 
			this.textEditMAC.Location = new System.Drawing.Point(101, 381);
			this.textEditMAC.Name = "textEditMAC";
			this.textEditMAC.Properties.ReadOnly = true;
			this.textEditMAC.Size = new System.Drawing.Size(870, 20);
			this.textEditMAC.StyleController = this.layoutControl;
			this.textEditMAC.TabIndex = 8;
			// 
			// labelControlSec
			// 
			this.labelControlSec.Location = new System.Drawing.Point(954, 128);
			this.labelControlSec.Name = "labelControlSec";
			this.labelControlSec.Size = new System.Drawing.Size(17, 13);
			this.labelControlSec.StyleController = this.layoutControl;
			this.labelControlSec.TabIndex = 9;
			this.labelControlSec.Text = "sec";
			// 
			// spinEditkHz
			// 
			this.spinEditkHz.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.spinEditkHz.Location = new System.Drawing.Point(484, 241);
			this.spinEditkHz.Name = "spinEditkHz";
			this.spinEditkHz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEditkHz.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.spinEditkHz.Properties.MaskSettings.Set("mask", "n1");
			this.spinEditkHz.Properties.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.spinEditkHz.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditkHz.Size = new System.Drawing.Size(410, 20);
			this.spinEditkHz.StyleController = this.layoutControl;
			this.spinEditkHz.TabIndex = 2;
			// 
			// spinEditSecTime
			// 
			this.spinEditSecTime.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditSecTime.Location = new System.Drawing.Point(101, 128);
			this.spinEditSecTime.Name = "spinEditSecTime";
			this.spinEditSecTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditSecTime.Properties.MaskSettings.Set("mask", "f0");
			this.spinEditSecTime.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
			this.spinEditSecTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditSecTime.Size = new System.Drawing.Size(849, 20);
			this.spinEditSecTime.StyleController = this.layoutControl;
			this.spinEditSecTime.TabIndex = 8;
			// 
			// simpleButtonIPConfig
			// 
			this.simpleButtonIPConfig.Location = new System.Drawing.Point(731, 56);
			this.simpleButtonIPConfig.Name = "simpleButtonIPConfig";
			this.simpleButtonIPConfig.Size = new System.Drawing.Size(240, 22);
			this.simpleButtonIPConfig.StyleController = this.layoutControl;
			this.simpleButtonIPConfig.TabIndex = 3;
			this.simpleButtonIPConfig.Text = "IP Config";
			this.simpleButtonIPConfig.Click += new System.EventHandler(this.simpleButtonIPConfig_Click);
			// 
			// labelControlMS
			// 
			this.labelControlMS.Location = new System.Drawing.Point(958, 104);
			this.labelControlMS.Name = "labelControlMS";
			this.labelControlMS.Size = new System.Drawing.Size(13, 13);
			this.labelControlMS.StyleController = this.layoutControl;
			this.labelControlMS.TabIndex = 6;
			this.labelControlMS.Text = "ms";
			// 
			// spinEditConnectPort
			// 
			this.spinEditConnectPort.EditValue = new decimal(new int[] {
            8001,
            0,
            0,
            0});
			this.spinEditConnectPort.Location = new System.Drawing.Point(101, 357);
			this.spinEditConnectPort.Name = "spinEditConnectPort";
			this.spinEditConnectPort.Properties.MaskSettings.Set("mask", "n0");
			this.spinEditConnectPort.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.spinEditConnectPort.Properties.ReadOnly = true;
			this.spinEditConnectPort.Size = new System.Drawing.Size(870, 20);
			this.spinEditConnectPort.StyleController = this.layoutControl;
			this.spinEditConnectPort.TabIndex = 3;
			// 
			// spinEditInterval
			// 
			this.spinEditInterval.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.spinEditInterval.Location = new System.Drawing.Point(101, 104);
			this.spinEditInterval.Name = "spinEditInterval";
			this.spinEditInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEditInterval.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.spinEditInterval.Properties.MaskSettings.Set("mask", "n0");
			this.spinEditInterval.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.spinEditInterval.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditInterval.Size = new System.Drawing.Size(853, 20);
			this.spinEditInterval.StyleController = this.layoutControl;
			this.spinEditInterval.TabIndex = 5;
			// 
			// comboBoxEditPin8kHz
			// 
			this.comboBoxEditPin8kHz.EditValue = "1";
			this.comboBoxEditPin8kHz.Location = new System.Drawing.Point(101, 241);
			this.comboBoxEditPin8kHz.Name = "comboBoxEditPin8kHz";
			this.comboBoxEditPin8kHz.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.comboBoxEditPin8kHz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditPin8kHz.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "6",
            "7",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24"});
			this.comboBoxEditPin8kHz.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditPin8kHz.Size = new System.Drawing.Size(379, 20);
			this.comboBoxEditPin8kHz.StyleController = this.layoutControl;
			this.comboBoxEditPin8kHz.TabIndex = 1;
			// 
			// simpleButtonNetworkConnections
			// 
			this.simpleButtonNetworkConnections.Location = new System.Drawing.Point(487, 56);
			this.simpleButtonNetworkConnections.Name = "simpleButtonNetworkConnections";
			this.simpleButtonNetworkConnections.Size = new System.Drawing.Size(240, 22);
			this.simpleButtonNetworkConnections.StyleController = this.layoutControl;
			this.simpleButtonNetworkConnections.TabIndex = 2;
			this.simpleButtonNetworkConnections.Text = "Network connections";
			this.simpleButtonNetworkConnections.Click += new System.EventHandler(this.simpleButtonNetworkConnections_Click);
			// 
			// comboBoxEditIP
			// 
			this.comboBoxEditIP.Location = new System.Drawing.Point(101, 331);
			this.comboBoxEditIP.Name = "comboBoxEditIP";
			this.comboBoxEditIP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditIP.Properties.Items.AddRange(new object[] {
            "127.0.0.1"});
			this.comboBoxEditIP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditIP.Size = new System.Drawing.Size(625, 20);
			this.comboBoxEditIP.StyleController = this.layoutControl;
			this.comboBoxEditIP.TabIndex = 1;
			this.comboBoxEditIP.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditIP_SelectedIndexChanged);
			// 
			// checkEditPin8kHz
			// 
			this.checkEditPin8kHz.Location = new System.Drawing.Point(24, 218);
			this.checkEditPin8kHz.Name = "checkEditPin8kHz";
			this.checkEditPin8kHz.Properties.Caption = "On";
			this.checkEditPin8kHz.Size = new System.Drawing.Size(947, 19);
			this.checkEditPin8kHz.StyleController = this.layoutControl;
			this.checkEditPin8kHz.TabIndex = 0;
			this.checkEditPin8kHz.CheckedChanged += new System.EventHandler(this.checkEditPin8kHz_CheckedChanged);
			// 
			// comboBoxEditConType
			// 
			this.comboBoxEditConType.EditValue = "USB";
			this.comboBoxEditConType.Location = new System.Drawing.Point(101, 56);
			this.comboBoxEditConType.Name = "comboBoxEditConType";
			this.comboBoxEditConType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditConType.Properties.Items.AddRange(new object[] {
            "USB",
            "LAN"});
			this.comboBoxEditConType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditConType.Size = new System.Drawing.Size(382, 20);
			this.comboBoxEditConType.StyleController = this.layoutControl;
			this.comboBoxEditConType.TabIndex = 1;
			this.comboBoxEditConType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditConType_SelectedIndexChanged);
			// 
			// radioGroupInstances
			// 
			this.radioGroupInstances.AutoSizeInLayoutControl = true;
			this.radioGroupInstances.Location = new System.Drawing.Point(101, 470);
			this.radioGroupInstances.Name = "radioGroupInstances";
			this.radioGroupInstances.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "single"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "multiple")});
			this.radioGroupInstances.Size = new System.Drawing.Size(870, 37);
			this.radioGroupInstances.StyleController = this.layoutControl;
			this.radioGroupInstances.TabIndex = 0;
			this.radioGroupInstances.SelectedIndexChanged += new System.EventHandler(this.radioGroupInstances_SelectedIndexChanged);
			// 
			// textEditSN1
			// 
			this.textEditSN1.Location = new System.Drawing.Point(101, 511);
			this.textEditSN1.Name = "textEditSN1";
			this.textEditSN1.Size = new System.Drawing.Size(870, 20);
			this.textEditSN1.StyleController = this.layoutControl;
			this.textEditSN1.TabIndex = 2;
			// 
			// textEditSN2
			// 
			this.textEditSN2.Location = new System.Drawing.Point(101, 535);
			this.textEditSN2.Name = "textEditSN2";
			this.textEditSN2.Size = new System.Drawing.Size(870, 20);
			this.textEditSN2.StyleController = this.layoutControl;
			this.textEditSN2.TabIndex = 4;
			// 
			// textEditSN3
			// 
			this.textEditSN3.Location = new System.Drawing.Point(101, 559);
			this.textEditSN3.Name = "textEditSN3";
			this.textEditSN3.Size = new System.Drawing.Size(870, 20);
			this.textEditSN3.StyleController = this.layoutControl;
			this.textEditSN3.TabIndex = 7;
			// 
			// textEditSN4
			// 
			this.textEditSN4.Location = new System.Drawing.Point(101, 583);
			this.textEditSN4.Name = "textEditSN4";
			this.textEditSN4.Size = new System.Drawing.Size(870, 20);
			this.textEditSN4.StyleController = this.layoutControl;
			this.textEditSN4.TabIndex = 9;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupTCPSettings,
            this.layoutControlGroupInstances,
            this.emptySpaceItem2,
            this.layoutControlGroupProperties,
            this.emptySpaceItem6,
            this.layoutControlGroupConnection,
            this.emptySpaceItem1});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(995, 710);
			this.Root.TextVisible = false;
			// 
			// layoutControlGroupTCPSettings
			// 
			this.layoutControlGroupTCPSettings.CustomizationFormText = "[Group TCP Settings]";
			this.layoutControlGroupTCPSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemConnectToIp,
            this.layoutControlItemSearchIp,
            this.layoutControlItemConnectToPort,
            this.layoutControlItemMacAddress,
            this.layoutControlItemLocalConnection});
			this.layoutControlGroupTCPSettings.Location = new System.Drawing.Point(0, 289);
			this.layoutControlGroupTCPSettings.Name = "layoutControlGroupTCPSettings";
			this.layoutControlGroupTCPSettings.Size = new System.Drawing.Size(975, 139);
			this.layoutControlGroupTCPSettings.Text = "TCP settings";
			// 
			// layoutControlItemConnectToIp
			// 
			this.layoutControlItemConnectToIp.Control = this.comboBoxEditIP;
			this.layoutControlItemConnectToIp.CustomizationFormText = "[Connect To IP]";
			this.layoutControlItemConnectToIp.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemConnectToIp.Name = "layoutControlItemConnectToIp";
			this.layoutControlItemConnectToIp.Size = new System.Drawing.Size(706, 26);
			this.layoutControlItemConnectToIp.Text = "Connect to IP";
			this.layoutControlItemConnectToIp.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlItemSearchIp
			// 
			this.layoutControlItemSearchIp.Control = this.simpleButtonSearch;
			this.layoutControlItemSearchIp.CustomizationFormText = "[Search Ip]";
			this.layoutControlItemSearchIp.Location = new System.Drawing.Point(706, 0);
			this.layoutControlItemSearchIp.Name = "layoutControlItemSearchIp";
			this.layoutControlItemSearchIp.Size = new System.Drawing.Size(245, 26);
			this.layoutControlItemSearchIp.Text = "Search Ip";
			this.layoutControlItemSearchIp.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemSearchIp.TextVisible = false;
			// 
			// layoutControlItemConnectToPort
			// 
			this.layoutControlItemConnectToPort.Control = this.spinEditConnectPort;
			this.layoutControlItemConnectToPort.CustomizationFormText = "[Connect To Port]";
			this.layoutControlItemConnectToPort.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItemConnectToPort.Name = "layoutControlItemConnectToPort";
			this.layoutControlItemConnectToPort.Size = new System.Drawing.Size(951, 24);
			this.layoutControlItemConnectToPort.Text = "Connect to port";
			this.layoutControlItemConnectToPort.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlItemMacAddress
			// 
			this.layoutControlItemMacAddress.Control = this.textEditMAC;
			this.layoutControlItemMacAddress.CustomizationFormText = "[Mac Address]";
			this.layoutControlItemMacAddress.Location = new System.Drawing.Point(0, 50);
			this.layoutControlItemMacAddress.Name = "layoutControlItemMacAddress";
			this.layoutControlItemMacAddress.Size = new System.Drawing.Size(951, 24);
			this.layoutControlItemMacAddress.Text = "Mac address";
			this.layoutControlItemMacAddress.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlItemLocalConnection
			// 
			this.layoutControlItemLocalConnection.Control = this.checkEditAllowNextClient;
			this.layoutControlItemLocalConnection.Location = new System.Drawing.Point(0, 74);
			this.layoutControlItemLocalConnection.Name = "layoutControlItemLocalConnection";
			this.layoutControlItemLocalConnection.Size = new System.Drawing.Size(951, 23);
			this.layoutControlItemLocalConnection.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemLocalConnection.TextVisible = false;
			// 
			// layoutControlGroupInstances
			// 
			this.layoutControlGroupInstances.CustomizationFormText = "[Group Instances]";
			this.layoutControlGroupInstances.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInstance,
            this.layoutControlItemSN1,
            this.layoutControlItemSN2,
            this.layoutControlItemSN3,
            this.layoutControlItemSN4});
			this.layoutControlGroupInstances.Location = new System.Drawing.Point(0, 428);
			this.layoutControlGroupInstances.Name = "layoutControlGroupInstances";
			this.layoutControlGroupInstances.OptionsItemText.TextToControlDistance = 3;
			this.layoutControlGroupInstances.Size = new System.Drawing.Size(975, 179);
			this.layoutControlGroupInstances.Text = "USB Instances";
			// 
			// layoutControlItemInstance
			// 
			this.layoutControlItemInstance.Control = this.radioGroupInstances;
			this.layoutControlItemInstance.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.layoutControlItemInstance.CustomizationFormText = "[Instance]";
			this.layoutControlItemInstance.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemInstance.MinSize = new System.Drawing.Size(142, 38);
			this.layoutControlItemInstance.Name = "layoutControlItemInstance";
			this.layoutControlItemInstance.Size = new System.Drawing.Size(951, 41);
			this.layoutControlItemInstance.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemInstance.Text = "Instance";
			this.layoutControlItemInstance.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlItemSN1
			// 
			this.layoutControlItemSN1.Control = this.textEditSN1;
			this.layoutControlItemSN1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.layoutControlItemSN1.CustomizationFormText = "[1. S/N]";
			this.layoutControlItemSN1.Location = new System.Drawing.Point(0, 41);
			this.layoutControlItemSN1.Name = "layoutControlItemSN1";
			this.layoutControlItemSN1.Size = new System.Drawing.Size(951, 24);
			this.layoutControlItemSN1.Text = "1. S/N";
			this.layoutControlItemSN1.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlItemSN2
			// 
			this.layoutControlItemSN2.Control = this.textEditSN2;
			this.layoutControlItemSN2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.layoutControlItemSN2.CustomizationFormText = "[2. S/N]";
			this.layoutControlItemSN2.Location = new System.Drawing.Point(0, 65);
			this.layoutControlItemSN2.Name = "layoutControlItemSN2";
			this.layoutControlItemSN2.Size = new System.Drawing.Size(951, 24);
			this.layoutControlItemSN2.Text = "2. S/N";
			this.layoutControlItemSN2.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlItemSN3
			// 
			this.layoutControlItemSN3.Control = this.textEditSN3;
			this.layoutControlItemSN3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.layoutControlItemSN3.CustomizationFormText = "[3. S/N]";
			this.layoutControlItemSN3.Location = new System.Drawing.Point(0, 89);
			this.layoutControlItemSN3.Name = "layoutControlItemSN3";
			this.layoutControlItemSN3.Size = new System.Drawing.Size(951, 24);
			this.layoutControlItemSN3.Text = "3. S/N";
			this.layoutControlItemSN3.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlItemSN4
			// 
			this.layoutControlItemSN4.Control = this.textEditSN4;
			this.layoutControlItemSN4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.layoutControlItemSN4.CustomizationFormText = "[4. S/N]";
			this.layoutControlItemSN4.Location = new System.Drawing.Point(0, 113);
			this.layoutControlItemSN4.Name = "layoutControlItemSN4";
			this.layoutControlItemSN4.Size = new System.Drawing.Size(951, 24);
			this.layoutControlItemSN4.Text = "4. S/N";
			this.layoutControlItemSN4.TextSize = new System.Drawing.Size(73, 13);
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 152);
			this.emptySpaceItem2.MaxSize = new System.Drawing.Size(632, 22);
			this.emptySpaceItem2.MinSize = new System.Drawing.Size(632, 22);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(975, 22);
			this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlGroupProperties
			// 
			this.layoutControlGroupProperties.CustomizationFormText = "[Group kHz Ouput]";
			this.layoutControlGroupProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOutputNumber,
            this.layoutControlItemKHz,
            this.simpleSeparator1,
            this.layoutControlItemKhzOutputOn,
            this.simpleSeparator2});
			this.layoutControlGroupProperties.Location = new System.Drawing.Point(0, 174);
			this.layoutControlGroupProperties.Name = "layoutControlGroupProperties";
			this.layoutControlGroupProperties.Size = new System.Drawing.Size(975, 93);
			this.layoutControlGroupProperties.Text = "Ouput kHz";
			// 
			// layoutControlItemOutputNumber
			// 
			this.layoutControlItemOutputNumber.Control = this.comboBoxEditPin8kHz;
			this.layoutControlItemOutputNumber.CustomizationFormText = "[Output Number]";
			this.layoutControlItemOutputNumber.Location = new System.Drawing.Point(0, 25);
			this.layoutControlItemOutputNumber.Name = "layoutControlItemOutputNumber";
			this.layoutControlItemOutputNumber.Size = new System.Drawing.Size(460, 24);
			this.layoutControlItemOutputNumber.Text = "Output";
			this.layoutControlItemOutputNumber.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlItemKHz
			// 
			this.layoutControlItemKHz.Control = this.spinEditkHz;
			this.layoutControlItemKHz.CustomizationFormText = "[kHz]";
			this.layoutControlItemKHz.Location = new System.Drawing.Point(460, 25);
			this.layoutControlItemKHz.Name = "layoutControlItemKHz";
			this.layoutControlItemKHz.Size = new System.Drawing.Size(491, 24);
			this.layoutControlItemKHz.Text = "kHz";
			this.layoutControlItemKHz.TextLocation = DevExpress.Utils.Locations.Right;
			this.layoutControlItemKHz.TextSize = new System.Drawing.Size(73, 13);
			// 
			// simpleSeparator1
			// 
			this.simpleSeparator1.AllowHotTrack = false;
			this.simpleSeparator1.Location = new System.Drawing.Point(0, 49);
			this.simpleSeparator1.Name = "simpleSeparator1";
			this.simpleSeparator1.Size = new System.Drawing.Size(951, 2);
			// 
			// layoutControlItemKhzOutputOn
			// 
			this.layoutControlItemKhzOutputOn.Control = this.checkEditPin8kHz;
			this.layoutControlItemKhzOutputOn.CustomizationFormText = "[kHz Output On/Off]";
			this.layoutControlItemKhzOutputOn.Location = new System.Drawing.Point(0, 2);
			this.layoutControlItemKhzOutputOn.Name = "layoutControlItemKhzOutputOn";
			this.layoutControlItemKhzOutputOn.Size = new System.Drawing.Size(951, 23);
			this.layoutControlItemKhzOutputOn.Text = "kHz output on/off";
			this.layoutControlItemKhzOutputOn.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemKhzOutputOn.TextVisible = false;
			// 
			// simpleSeparator2
			// 
			this.simpleSeparator2.AllowHotTrack = false;
			this.simpleSeparator2.Location = new System.Drawing.Point(0, 0);
			this.simpleSeparator2.Name = "simpleSeparator2";
			this.simpleSeparator2.Size = new System.Drawing.Size(951, 2);
			// 
			// emptySpaceItem6
			// 
			this.emptySpaceItem6.AllowHotTrack = false;
			this.emptySpaceItem6.Location = new System.Drawing.Point(0, 267);
			this.emptySpaceItem6.MaxSize = new System.Drawing.Size(632, 22);
			this.emptySpaceItem6.MinSize = new System.Drawing.Size(632, 22);
			this.emptySpaceItem6.Name = "emptySpaceItem6";
			this.emptySpaceItem6.Size = new System.Drawing.Size(975, 22);
			this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlGroupConnection
			// 
			this.layoutControlGroupConnection.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupConnection.CaptionImageOptions.SvgImage")));
			this.layoutControlGroupConnection.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
			this.layoutControlGroupConnection.CustomizationFormText = "[Group Connection]";
			this.layoutControlGroupConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemConnectionBy,
            this.layoutControlItemNetworkConnections,
            this.emptySpaceItem5,
            this.layoutControlItemReadInterval,
            this.layoutControlItemTimeoutAfter,
            this.layoutControlItemIpConfig,
            this.layoutControlItemMS,
            this.layoutControlItemSec});
			this.layoutControlGroupConnection.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupConnection.Name = "layoutControlGroupConnection";
			this.layoutControlGroupConnection.Size = new System.Drawing.Size(975, 152);
			this.layoutControlGroupConnection.Text = "Connection";
			// 
			// layoutControlItemConnectionBy
			// 
			this.layoutControlItemConnectionBy.Control = this.comboBoxEditConType;
			this.layoutControlItemConnectionBy.CustomizationFormText = "[Connection By]";
			this.layoutControlItemConnectionBy.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemConnectionBy.Name = "layoutControlItemConnectionBy";
			this.layoutControlItemConnectionBy.Size = new System.Drawing.Size(463, 26);
			this.layoutControlItemConnectionBy.Text = "Connection by";
			this.layoutControlItemConnectionBy.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlItemNetworkConnections
			// 
			this.layoutControlItemNetworkConnections.Control = this.simpleButtonNetworkConnections;
			this.layoutControlItemNetworkConnections.CustomizationFormText = "[Network Connections Buttons]";
			this.layoutControlItemNetworkConnections.Location = new System.Drawing.Point(463, 0);
			this.layoutControlItemNetworkConnections.Name = "layoutControlItemNetworkConnections";
			this.layoutControlItemNetworkConnections.Size = new System.Drawing.Size(244, 26);
			this.layoutControlItemNetworkConnections.Text = "Network connections";
			this.layoutControlItemNetworkConnections.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemNetworkConnections.TextVisible = false;
			// 
			// emptySpaceItem5
			// 
			this.emptySpaceItem5.AllowHotTrack = false;
			this.emptySpaceItem5.Location = new System.Drawing.Point(0, 26);
			this.emptySpaceItem5.MaxSize = new System.Drawing.Size(632, 22);
			this.emptySpaceItem5.MinSize = new System.Drawing.Size(632, 22);
			this.emptySpaceItem5.Name = "emptySpaceItem5";
			this.emptySpaceItem5.Size = new System.Drawing.Size(951, 22);
			this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItemReadInterval
			// 
			this.layoutControlItemReadInterval.Control = this.spinEditInterval;
			this.layoutControlItemReadInterval.CustomizationFormText = "[Read Interval]";
			this.layoutControlItemReadInterval.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItemReadInterval.Name = "layoutControlItemReadInterval";
			this.layoutControlItemReadInterval.Size = new System.Drawing.Size(934, 24);
			this.layoutControlItemReadInterval.Text = "Read interval";
			this.layoutControlItemReadInterval.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlItemTimeoutAfter
			// 
			this.layoutControlItemTimeoutAfter.Control = this.spinEditSecTime;
			this.layoutControlItemTimeoutAfter.CustomizationFormText = "[Timeout After]";
			this.layoutControlItemTimeoutAfter.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItemTimeoutAfter.Name = "layoutControlItemTimeoutAfter";
			this.layoutControlItemTimeoutAfter.Size = new System.Drawing.Size(930, 24);
			this.layoutControlItemTimeoutAfter.Text = "Timeout after";
			this.layoutControlItemTimeoutAfter.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlItemIpConfig
			// 
			this.layoutControlItemIpConfig.Control = this.simpleButtonIPConfig;
			this.layoutControlItemIpConfig.CustomizationFormText = "[IP Config]";
			this.layoutControlItemIpConfig.Location = new System.Drawing.Point(707, 0);
			this.layoutControlItemIpConfig.Name = "layoutControlItemIpConfig";
			this.layoutControlItemIpConfig.Size = new System.Drawing.Size(244, 26);
			this.layoutControlItemIpConfig.Text = "IP Config";
			this.layoutControlItemIpConfig.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemIpConfig.TextVisible = false;
			// 
			// layoutControlItemMS
			// 
			this.layoutControlItemMS.Control = this.labelControlMS;
			this.layoutControlItemMS.CustomizationFormText = "[MS]";
			this.layoutControlItemMS.Location = new System.Drawing.Point(934, 48);
			this.layoutControlItemMS.Name = "layoutControlItemMS";
			this.layoutControlItemMS.Size = new System.Drawing.Size(17, 24);
			this.layoutControlItemMS.Text = "ms";
			this.layoutControlItemMS.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMS.TextVisible = false;
			// 
			// layoutControlItemSec
			// 
			this.layoutControlItemSec.Control = this.labelControlSec;
			this.layoutControlItemSec.CustomizationFormText = "[Sec]";
			this.layoutControlItemSec.Location = new System.Drawing.Point(930, 72);
			this.layoutControlItemSec.Name = "layoutControlItemSec";
			this.layoutControlItemSec.Size = new System.Drawing.Size(21, 24);
			this.layoutControlItemSec.Text = "Sec";
			this.layoutControlItemSec.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemSec.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 607);
			this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(975, 83);
			this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// ConnectorType
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.Controls.Add(this.layoutControl);
			this.Name = "ConnectorType";
			this.Size = new System.Drawing.Size(995, 710);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditAllowNextClient.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMAC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditkHz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditSecTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditConnectPort.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditInterval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPin8kHz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIP.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPin8kHz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditConType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupInstances.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSN1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSN2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSN3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSN4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTCPSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnectToIp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearchIp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnectToPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMacAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocalConnection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInstances)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInstance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSN1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSN2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSN3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSN4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutputNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKHz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKhzOutputOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConnection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnectionBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNetworkConnections)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReadInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTimeoutAfter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIpConfig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSec)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
