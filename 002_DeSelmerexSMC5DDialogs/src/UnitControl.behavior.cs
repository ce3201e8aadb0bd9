/*
 * Shows a unit factor as four fixed radio choices or a free value in a spin editor, and exposes it
 * as a double. The Unit setter maps a known factor to its radio index and otherwise selects the
 * fifth item. The change handler enables the spin editor only for that item.
 */
using System;
using De.Selmerex.Layout;
using De.Selmerex.Utility;
using DevExpress.XtraEditors;

// ReSharper disable once CheckNamespace
namespace De.Selmerex.SMC5D.Dialogs
{
	public partial class UnitControl : XtraUserControl
	{
		public UnitControl()
		{
			InitializeComponent();
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);
		}

		public void Init(LayoutSettings aLayoutSettings)
		{
			myLayoutControlAdmin =
				new LayoutAdminHelper().Get(layoutControl, null, "UnitControl", aLayoutSettings);
			myLayoutControlAdmin.Init();
		}

		[System.ComponentModel.Description("Eingabe der Einheit")]
		[System.ComponentModel.Category("Apperance")]
		public double Unit
		{
			get
			{
				// Indexes 0 to 3 follow the radio items' order; float literals widen, so 0.01f
				// returns about 0.0099999998.
				if (radioGroupUnit.SelectedIndex == 0)
					return 0.0254f;

				if (radioGroupUnit.SelectedIndex == 1)
					return 0.025f;

				if (radioGroupUnit.SelectedIndex == 2)
					return 0.01f;

				if (radioGroupUnit.SelectedIndex == 3)
					return 0.001f;

				return (double) (decimal) spinEditUnit.EditValue;
			}
			set
			{
				spinEditUnit.Enabled = false;
				// Casting to float lets a double like 0.0254 match the float constant and select
				// index 0.
				if ((float) value == 0.0254f)
				{
					radioGroupUnit.SelectedIndex = 0;
					return;
				}

				if ((float)value == 0.025f)
				{
					radioGroupUnit.SelectedIndex = 1;
					return;
				}

				if ((float)value == 0.01f)
				{
					radioGroupUnit.SelectedIndex = 2;
					return;
				}

				if ((float) value == 0.001f)
				{
					radioGroupUnit.SelectedIndex = 3;
					return;
				}

				spinEditUnit.Enabled = true;
				// Selecting index 4 also raises SelectedIndexChanged, which keeps the spin editor
				// enabled.
				radioGroupUnit.SelectedIndex = 4;
				spinEditUnit.EditValue = (decimal) value;
			}
		}
		
		public double UnitFreeDev
		{
			get
			{
				// Reads the spin value whatever radio item is selected.
				return (double)(decimal)spinEditUnit.EditValue;
			}
		}

		public bool IsFreeDevChecked
		{
			get
			{
				if (radioGroupUnit.SelectedIndex == 4)
				{
					return true;
				}

				return false;
			}
		}
	
		private void radioGroupUnit_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (radioGroupUnit.SelectedIndex == 4)
			{
				spinEditUnit.Enabled = true;
				return;
			}

			spinEditUnit.Enabled = false;
		}
	}
}
