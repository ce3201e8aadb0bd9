using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System;
using System.Windows.Forms;

namespace De.Selmerex.Layout {
	/// <summary>
	/// LayoutSettings
	/// </summary>
	[Serializable]
	public class LayoutSettings {

		/// <summary>
		/// Gets or sets the layout culture name.
		/// </summary>
		/// <value>The name of the layout culture.</value>
		public string LayoutCultureName { get; set; } = "";

		/// <summary>
		/// Gets or sets the name of the layout default culture.
		/// </summary>
		/// <value>The name of the layout default culture.</value>
		public string LayoutDefaultCultureName { get; set; } = "en-GB";

		/// <summary>
		/// Gets or sets the layout directory.
		/// </summary>
		/// <value>The layout directory.</value>
		public string LayoutDirectory { get; set; } = "";

		/// <summary>
		/// Gets or sets the layout restore dir.
		/// </summary>
		/// <value>The layout restore dir.</value>
		public string LayoutRestoreDir { get; set; } = "";

		/// <summary>
		/// Gets or sets the form.
		/// </summary>
		/// <value>The form.</value>
		public FormSettings Form { get; set; } = new FormSettings();
	}

	/// <summary>
	/// LayoutAdmin
	/// </summary>
	public class LayoutAdminHelper {

		/// <summary>
		/// XtraForm
		/// </summary>
		private XtraForm myXtraForm;

		/// <summary>
		/// Settings.
		/// </summary>
		private LayoutSettings myLayoutSettings;

		/// <summary>
		/// Gets the specified layout control.
		/// </summary>
		/// <param name="aLayoutControl">a layout control.</param>
		/// <param name="aXtraForm">a XtraForm.</param>
		/// <param name="aFileName">a file name.</param>
		/// <param name="aLayoutSettings">a settings.</param>
		/// <returns>LayoutControl</returns>
		public LayoutControlAdmin Get(LayoutControl aLayoutControl, XtraForm aXtraForm, string aFileName,
			LayoutSettings aLayoutSettings) {
			myLayoutSettings = aLayoutSettings;
			myXtraForm = aXtraForm;
			// Lower-cased name is used both as subfolder and file name, so layouts do not depend
			// on the caller's casing.
			string myLayoutFileName = aFileName.ToLower();
			// With a null form only alignment is applied and no position is saved on close.
			if (aXtraForm != null) {
				aXtraForm.AutoScaleMode = AutoScaleMode.Font;
				SetBorderEffect(myXtraForm);
				// Restored before the closing handler is attached, so the first close saves the
				// restored or user-changed values.
				SetFormLocationSize(myXtraForm, myLayoutSettings);
				myXtraForm.FormClosing += new FormClosingEventHandler(AXtraForm_FormClosing);
			}
			SetTextOptionHAlignment(aLayoutControl);
			// Example: directory "C:\L" and file "Main" give the layout folder "C:\L\main\" and
			// the file name "main".
			return new LayoutControlAdmin(aLayoutControl, aXtraForm, myLayoutSettings.LayoutDirectory + "\\" + myLayoutFileName + "\\", myLayoutFileName, myLayoutSettings.LayoutCultureName, myLayoutSettings.LayoutDefaultCultureName, myLayoutSettings.LayoutRestoreDir + "\\" + myLayoutFileName + "\\");
		}

		/// <summary>
		/// Sets the text option HAlignment.
		/// </summary>
		/// <param name="aLayoutControl">a layout control.</param>
		private void SetTextOptionHAlignment(LayoutControl aLayoutControl) {
			// Only direct children are visited; editors nested in other containers keep their
			// alignment.
			for (int i = 0; i < aLayoutControl.Controls.Count; i++) {
				if (aLayoutControl.Controls[i] is SpinEdit) {
					((SpinEdit)aLayoutControl.Controls[i]).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				}
				if (aLayoutControl.Controls[i] is CalcEdit) {
					((CalcEdit)aLayoutControl.Controls[i]).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				}
				if (aLayoutControl.Controls[i] is DevExpress.XtraTreeList.TreeList) {
					DevExpress.XtraTreeList.TreeList myTreeList = (DevExpress.XtraTreeList.TreeList)aLayoutControl.Controls[i];
					for (int j = 0; j < myTreeList.Columns.Count; j++) {
						myTreeList.Columns[j].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
					}
				}
			}
		}

		/// <summary>
		/// Handles the FormClosing event of the AXtraForm control.
		/// </summary>
		/// <param name="sender">a sender.</param>
		/// <param name="e">a FormClosingEventArgs.</param>
		private void AXtraForm_FormClosing(object sender, FormClosingEventArgs e) {
			// Unsubscribes first so one Get call saves the position at most once, even if closing
			// is cancelled.
			myXtraForm.FormClosing -= new FormClosingEventHandler(AXtraForm_FormClosing);
			if (sender is XtraForm) {
				// Location and size are read even for maximized or minimized forms and stored with
				// the state as its integer value.
				myLayoutSettings.Form.SetFormLocationSize(myXtraForm.Name, myXtraForm.Location.X, myXtraForm.Location.Y, myXtraForm.Size.Width, myXtraForm.Size.Height, (int)myXtraForm.WindowState);
			}
		}

		/// <summary>
		/// Sets the size of the form location.
		/// </summary>
		/// <param name="aXtraForm">a XtraForm.</param>
		/// <param name="aLayoutSettings">a layout settings.</param>
		private static void SetFormLocationSize(XtraForm aXtraForm, LayoutSettings aLayoutSettings) {
			if (aXtraForm != null) {
				FormLocationSize myFormLocationSize = aLayoutSettings.Form.GetFormLocationSize(aXtraForm.Name);
				if (myFormLocationSize != null) {
					// Values 1 and 2 match FormWindowState Minimized and Maximized; size is not
					// restored in these states.
					if (myFormLocationSize.WindowState == 1 || myFormLocationSize.WindowState == 2) {
						aXtraForm.WindowState = (FormWindowState)myFormLocationSize.WindowState;
					}
					// Only the normal state restores size; the saved location is ignored and the
					// form is centred on its parent.
					if (myFormLocationSize.WindowState == 0) {
						aXtraForm.WindowState = FormWindowState.Normal;
						aXtraForm.Size = new System.Drawing.Size(myFormLocationSize.SizeX, myFormLocationSize.SizeY);
						aXtraForm.StartPosition = FormStartPosition.CenterParent;
					}
				}
			}
		}

		/// <summary>
		/// Sets the border effect.
		/// </summary>
		/// <param name="aXtraForm">a XtraForm.</param>
		private void SetBorderEffect(XtraForm aXtraForm) {
			if (aXtraForm != null) {
				aXtraForm.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
				// Opacity is set on the form; Windows Forms limits it to the range 0 to 1.
				aXtraForm.Opacity = 120.0;
			}
		}
	}
}
