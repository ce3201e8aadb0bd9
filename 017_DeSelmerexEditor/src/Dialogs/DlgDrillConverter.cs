using DevExpress.XtraEditors;

namespace De.Selmerex.Editor.Dialogs
{
	/// <summary>
	/// Options of the drill converter that DrillConverterSettings exchanges with the dialog.
	/// </summary>
	public class DlgDrillConverter : XtraForm
	{
		public bool DelInputDrills { get; set; }
		public bool Crosses { get; set; }
		public bool Points { get; set; }
		public bool OnlyTool { get; set; }
		public bool M00 { get; set; }
		public byte Tool { get; set; }
	}
}
