/*
 * A user control of twenty check boxes, one for each output from 5 to 24, stacked top to bottom in
 * a flow panel. A box's place in the list is its output number minus 5. The Output5 to Output24
 * properties read and write that box's Checked state directly. SetTooltips takes a list of names
 * that starts at output 1 and puts the matching name on each box.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	/// <summary>
	/// The invert switches of the outputs 5 to 24 (connectors 3 and 4) of one module, as the Pins
	/// page and the Updater use them; the tooltips carry the outputs' names.
	/// </summary>
	public class Outputs34 : XtraUserControl
	{
		/// <summary>
		/// Index i holds the box of output i + 5. The properties below and SetTooltips rely on this
		/// order, which the constructor's loop sets up.
		/// </summary>
		private readonly List<CheckEdit> myChecks = new List<CheckEdit>();
		private readonly ToolTip myToolTip = new ToolTip();

		public Outputs34()
		{
			FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
			// The loop runs over outputs 5 to 24 inclusive, which makes twenty boxes. Each box's
			// name ends in its output number.
			for (int i = 5; i <= 24; i++)
			{
				CheckEdit c = new CheckEdit { Name = "checkEditOutput" + i, Text = "Output " + i, Size = new Size(150, 20) };
				myChecks.Add(c);
				panel.Controls.Add(c);
			}
			Controls.Add(panel);
			Size = new Size(320, 240);
		}

		/// <summary>aNames holds the names of all outputs from output 1 on; entries 5 to 24 are used.</summary>
		public void SetTooltips(List<string> aNames)
		{
			// Box i belongs to output i + 5, and that output's name is at aNames[i + 4] because
			// the list starts at output 1. For example, box 0 (output 5) gets aNames[4]. With a
			// shorter list the later boxes get no new tooltip, and an empty list changes none.
			for (int i = 0; i < myChecks.Count; i++)
				if (i + 4 < aNames.Count) myToolTip.SetToolTip(myChecks[i], aNames[i + 4]);
		}

		/// <summary>
		/// Each property uses the box at its output number minus 5. For example, Output12 uses
		/// myChecks[7] and Output24 uses myChecks[19].
		/// </summary>
		public bool Output5 { get => myChecks[0].Checked; set => myChecks[0].Checked = value; }
		public bool Output6 { get => myChecks[1].Checked; set => myChecks[1].Checked = value; }
		public bool Output7 { get => myChecks[2].Checked; set => myChecks[2].Checked = value; }
		public bool Output8 { get => myChecks[3].Checked; set => myChecks[3].Checked = value; }
		public bool Output9 { get => myChecks[4].Checked; set => myChecks[4].Checked = value; }
		public bool Output10 { get => myChecks[5].Checked; set => myChecks[5].Checked = value; }
		public bool Output11 { get => myChecks[6].Checked; set => myChecks[6].Checked = value; }
		public bool Output12 { get => myChecks[7].Checked; set => myChecks[7].Checked = value; }
		public bool Output13 { get => myChecks[8].Checked; set => myChecks[8].Checked = value; }
		public bool Output14 { get => myChecks[9].Checked; set => myChecks[9].Checked = value; }
		public bool Output15 { get => myChecks[10].Checked; set => myChecks[10].Checked = value; }
		public bool Output16 { get => myChecks[11].Checked; set => myChecks[11].Checked = value; }
		public bool Output17 { get => myChecks[12].Checked; set => myChecks[12].Checked = value; }
		public bool Output18 { get => myChecks[13].Checked; set => myChecks[13].Checked = value; }
		public bool Output19 { get => myChecks[14].Checked; set => myChecks[14].Checked = value; }
		public bool Output20 { get => myChecks[15].Checked; set => myChecks[15].Checked = value; }
		public bool Output21 { get => myChecks[16].Checked; set => myChecks[16].Checked = value; }
		public bool Output22 { get => myChecks[17].Checked; set => myChecks[17].Checked = value; }
		public bool Output23 { get => myChecks[18].Checked; set => myChecks[18].Checked = value; }
		public bool Output24 { get => myChecks[19].Checked; set => myChecks[19].Checked = value; }
	}
}
