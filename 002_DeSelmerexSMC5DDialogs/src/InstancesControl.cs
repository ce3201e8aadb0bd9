/*
 * Lets the user choose between a single instance and several. The radio group's first entry means
 * single, and selecting it disables the four SN text boxes and their labels. SN0 to SN3 map to
 * textEditSN1 to textEditSN4.
 */
using De.Selmerex.SMC5D.Basics;
using System;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs
{
	public partial class InstancesControl : UserControl
	{
		public InstancesControl()
		{
			InitializeComponent();
			Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(groupControlInstances.Controls);
		}

		void Init()
		{
			// Fields stay enabled whenever anything but the first entry is selected, including no
			// selection.
			textEditSN1.Enabled = !SingleInstance;
			textEditSN2.Enabled = !SingleInstance;
			textEditSN3.Enabled = !SingleInstance;
			textEditSN4.Enabled = !SingleInstance;
			labelControlInstance1.Enabled = !SingleInstance;
			labelControlInstance2.Enabled = !SingleInstance;
			labelControlInstance3.Enabled = !SingleInstance;
			labelControlInstance4.Enabled = !SingleInstance;
		}

		public bool SingleInstance
		{
			get
			{
				// Any other index, including -1 for no selection, counts as several instances.
				if (radioGroupInstances.SelectedIndex == 0)
					return true;
				else
					return false;
			}
			set
			{
				if (value == true)
					radioGroupInstances.SelectedIndex = 0;
				else
					radioGroupInstances.SelectedIndex = 1;
				// Calling Init here keeps the fields in step even if setting the index raises no
				// change event.
				Init();
			}
		}

		public String SN0
		{
			get 
			{
				return textEditSN1.Text;
			}
			set
			{
				textEditSN1.Text = value;
			}
		}

		public String SN1
		{
			get
			{
				return textEditSN2.Text;
			}
			set
			{
				textEditSN2.Text = value;
			}
		}

		public String SN2
		{
			get
			{
				return textEditSN3.Text;
			}
			set
			{
				textEditSN3.Text = value;
			}
		}

		public String SN3
		{
			get
			{
				return textEditSN4.Text;
			}
			set
			{
				textEditSN4.Text = value;
			}
		}

		private void radioGroupInstances_SelectedIndexChanged(object sender, EventArgs e)
		{
			Init();
		}
	}
}
