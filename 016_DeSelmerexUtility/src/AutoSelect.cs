using System;
using System.Windows.Forms;

namespace De.Selmerex.Utility
{
	/// <summary>
	/// Makes the text boxes of a dialog select their whole text when they are clicked into, so a
	/// new value can be typed at once.
	/// </summary>
	public static class AutoSelect
	{
		public static void EnableAutoSelectAllOnFirstMouseUp(this Control.ControlCollection aControls)
		{
			foreach (Control control in aControls)
				EnableAutoSelectAllOnFirstMouseUp(control);
		}

		/// <summary>
		/// Applies to the control and all controls inside it; after the control gets the focus,
		/// the first mouse-up selects all, later clicks place the caret as usual.
		/// </summary>
		public static void EnableAutoSelectAllOnFirstMouseUp(this Control aControl)
		{
			TextBoxBase textBox = aControl as TextBoxBase;
			if (textBox != null)
			{
				bool first = false;
				textBox.Enter += (s, e) => first = true;
				textBox.MouseUp += (s, e) =>
				{
					if (first && textBox.SelectionLength == 0)
						textBox.SelectAll();
					first = false;
				};
			}
			EnableAutoSelectAllOnFirstMouseUp(aControl.Controls);
		}
	}
}
