/*
 * Shows the final page of a height-sensor calibration wizard. The constructor builds the designer
 * layout, sets the labels up for HTML and wrapping, and applies a saved layout. SetResults writes
 * the measured heights into the labels. SetButtonText and SetLastButtonText swap the dialog's Next
 * caption and restore it, so they are called as a pair.
 */
using System;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate
{
	public partial class FinallyPage : DevExpress.XtraEditors.XtraUserControl
	{
		private DlgHeightSensorCalibrate myDlgHeightSensorCalibrate;
		private NorraRiaApp myParent;

		public FinallyPage(NorraRiaApp aParent, DlgHeightSensorCalibrate aDlgHeightSensorCalibrate)
		{
			myParent = aParent;
			myDlgHeightSensorCalibrate = aDlgHeightSensorCalibrate;
			
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();

			// Alle Label müssen HTML unterstützen. 
			labelControlTitle.AllowHtmlString = true;
			labelControlTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControlTitle.Appearance.Options.UseTextOptions = true;
			// Vertical auto-size lets a wrapped label grow taller instead of clipping its text.
			labelControlTitle.AutoSizeMode = LabelAutoSizeMode.Vertical;
			labelControlTableHeight.AllowHtmlString = true;
			labelControlTableHeight.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControlTableHeight.Appearance.Options.UseTextOptions = true;
			labelControlTableHeight.AutoSizeMode = LabelAutoSizeMode.Vertical;
			labelControlToolLength.AllowHtmlString = true;
			labelControlToolLength.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControlToolLength.Appearance.Options.UseTextOptions = true;
			labelControlToolLength.AutoSizeMode = LabelAutoSizeMode.Vertical;
			labelControlFinish.AllowHtmlString = true;
			labelControlFinish.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControlFinish.Appearance.Options.UseTextOptions = true;
			labelControlFinish.AutoSizeMode = LabelAutoSizeMode.Vertical;

			var layoutAdmin = new LayoutAdmin();
			// The string key selects which saved layout is loaded for this page.
			var customLayout = layoutAdmin.Get(this.layoutControl, null, aParent, "DlgHeightSensorCalibrate-FinallyPageControl");
			customLayout.Init();
		}

		/// <summary>
		/// The values are appended with +=, so each further call adds another copy to the label
		/// text.
		/// </summary>
		public void SetResults()
		{
			// Ergebnisse im Dialog anzeigen
			this.labelControlTableHeight.Text += " " + Convert.ToDecimal(Math.Round(myDlgHeightSensorCalibrate.HeightSensor.TableHeightZ, 3)).ToString() + " mm";
			// The value is rounded to three decimals, for example 12.34567 becomes "12.346 mm",
			// and formatted with the current culture.
			this.labelControlToolLength.Text += " " + Convert.ToDecimal(Math.Round(myDlgHeightSensorCalibrate.HeightSensor.HeightZ,3)).ToString() + " mm";
		}

		/// <summary>
		/// Stays empty until SetButtonText runs, so restoring before that blanks the button.
		/// </summary>
		private string myLastButtonText = "";
		public void SetButtonText()
		{
			// Alten Text des "Weiter"-Buttons merken. Wird evtl. für den Back-Button benötigt.
			this.myLastButtonText = myDlgHeightSensorCalibrate.Next.Text;
			myDlgHeightSensorCalibrate.Next.Text = myParent.Document.GetResourceString("norraRia_85");
		}

		public void SetLastButtonText()
		{
			// Vorherigen Text wider herstellen.
			myDlgHeightSensorCalibrate.Next.Text = myLastButtonText;
		}
	}
}
