/*
 * Three small editing dialogs and one confirmation, each built on PlainDialog with its content
 * above OK and Cancel. The emergency-stop and hood dialogs show the object given to Set in a
 * PropertyGrid, so edits are written into that object, not into a copy. DlgAddSn puts two text
 * editors for serial number and name into a two-column table and exposes their text.
 */
using System.Windows.Forms;
using De.Selmerex.SMC5D.Settings;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	/// <summary>Edits one emergency-stop entry of SMCSettings.Emergency in place (PinsSecurity, EmergencyStopControl).</summary>
	public class XtraFormShowEmergencyStop : PlainDialog
	{
		private readonly PropertyGrid myGrid;
		private EmergencySettings mySettings;

		/// <summary>
		/// Chaining to the private constructor lets one new PropertyGrid be passed to PlainDialog
		/// as content and also kept in myGrid.
		/// </summary>
		public XtraFormShowEmergencyStop(int aInterval, SMC5dSettings aSMC5dSettings) : this(new PropertyGrid()) { }
		private XtraFormShowEmergencyStop(PropertyGrid aGrid) : base("Emergency stop", aGrid) { myGrid = aGrid; }

		public void Set(EmergencySettings aSettings) { mySettings = aSettings; myGrid.SelectedObject = aSettings; }
		/// <summary>
		/// Returns an empty string before Set has been called, or when the entry's Text is null.
		/// </summary>
		public string GetText() => mySettings?.Text ?? "";
	}

	/// <summary>Edits one hood entry of SMCSettings.HoodControl in place (PinsSecurity).</summary>
	public class DlgHood : PlainDialog
	{
		private readonly PropertyGrid myGrid;

		public DlgHood(SMC5dSettings aSMC5dSettings) : this(new PropertyGrid()) { }
		private DlgHood(PropertyGrid aGrid) : base("Hood", aGrid) { myGrid = aGrid; }

		public void Set(HoodSettings aSettings) => myGrid.SelectedObject = aSettings;
	}

	/// <summary>Asks for the serial number and name of a slave controller (ConnectorSlave).</summary>
	public class DlgAddSn : PlainDialog
	{
		private readonly TextEdit mySN;
		private readonly TextEdit myName;

		public DlgAddSn(SMC5dSettings aSMC5dSettings) : this(new TextEdit(), new TextEdit()) { }
		private DlgAddSn(TextEdit aSN, TextEdit aName) : base("Slave controller", Table(aSN, aName)) { mySN = aSN; myName = aName; }

		private static Control Table(TextEdit aSN, TextEdit aName)
		{
			// With two columns the controls fill row by row, so each label sits left of its
			// editor.
			TableLayoutPanel t = new TableLayoutPanel { ColumnCount = 2 };
			t.Controls.Add(new LabelControl { Text = "SN" });
			t.Controls.Add(aSN);
			t.Controls.Add(new LabelControl { Text = "Name" });
			t.Controls.Add(aName);
			return t;
		}

		public string SN { get => mySN.Text; set => mySN.Text = value; }
		public string NameSN { get => myName.Text; set => myName.Text = value; }
	}
}

namespace De.Selmerex.SMC5D.Dialogs
{
	/// <summary>Confirms the deletion of a laser material (DlgMaterialList).</summary>
	public class DlgDelMaterial : PlainDialog
	{
		/// <summary>
		/// Only the DialogResult counts here: OK confirms the deletion and Cancel keeps the
		/// material.
		/// </summary>
		public DlgDelMaterial(SMC5dSettings aSMC5dSettings) : base("Delete material", new LabelControl { Text = "Delete the selected material?" }) { }
	}
}
