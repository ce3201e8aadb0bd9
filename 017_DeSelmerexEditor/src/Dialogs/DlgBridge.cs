/*
 * A dialog for two bridge settings: a two-option radio group read and written as a bool, and a
 * spin editor read and written as a double. The close button closes the form, and its DialogResult
 * is set to OK. Subscribers to OnStartedEventHandler are called by buttonStart_Click.
 */
using DevExpress.LookAndFeel;
using System;
using System.ComponentModel;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils.Extensions;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Text.Internal;
namespace De.Selmerex.Editor.Dialogs
{
	public partial class DlgBridge : XtraForm
	{
		public DlgBridge()
		{
			InitializeComponent();
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

#region Properties
		/// <summary>
		/// Radio index 0 maps to true. Any other index, including -1 when nothing is selected,
		/// reads as false.
		/// </summary>
		public bool BridgeIsToolDiameter{
			get{
				if(radioGroupTool.SelectedIndex==0)
					return true;
				return false;
			}
			set{
				if(value)
					radioGroupTool.SelectedIndex=0;
				else
					radioGroupTool.SelectedIndex=1;
			}
		}

		public double BridgeIsMM
		{
			get
			{
				// The unboxing cast needs EditValue to hold a boxed decimal, which the setter
				// below stores.
				return (double)(decimal)spinEditIntersectMM.EditValue;
			}
			set
			{
				spinEditIntersectMM.EditValue = (decimal)value;
			}
		}

#endregion

		public delegate void StartedEventHandler();
		public event StartedEventHandler OnStartedEventHandler;

		/// <summary>
		/// The null check skips the call when no handler is attached.
		/// </summary>
		private void buttonStart_Click(object sender, EventArgs e)
		{
			if (OnStartedEventHandler != null)
			{
				OnStartedEventHandler();
			}
		}
	}
}
