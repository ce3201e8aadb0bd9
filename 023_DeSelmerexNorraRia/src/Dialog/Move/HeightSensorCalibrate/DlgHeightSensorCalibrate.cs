/*
 * Runs a five-step tool-length sensor calibration wizard inside one dialog, showing one page at a
 * time in panelControlPage. The Next and Back handlers move myPageIndex between 0 and 4 and swap
 * the matching page into the panel. The table and sensor pages share one HeightSensorSettings
 * object with the dialog. Pressing Next on the last page marks those settings calibrated, sets
 * DialogResIsOK and closes the form, so a caller reads HeightSensor and DialogResIsOK after the
 * dialog ends.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using System.ComponentModel;
using De.Selmerex.Layout;
using De.Selmerex.NorraRia.Settings;

namespace De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate
{
	public partial class DlgHeightSensorCalibrate : DevExpress.XtraEditors.XtraForm
	{
		WelcomePage myWelcomePage;
		ReferencePage myReferencePage;
		TablePage myTablePage;
		SensorPage mySensorPage;
		FinallyPage myFinallyPage;
		/// <summary>
		/// Index of the page now shown: 0 welcome, 1 reference, 2 table, 3 sensor, 4 final; both
		/// button handlers switch on it.
		/// </summary>
		int myPageIndex;
		private NorraRiaApp myParent;
    private LayoutControlAdmin myLayoutControlAdmin;
    /// <summary>
    /// Stays false unless Next is pressed on the last page, so Cancel or closing the window leaves
    /// it false.
    /// </summary>
    private bool myDialogResIsOK;
    /// <summary>
    /// Handed to the table and sensor pages and returned through HeightSensor, so values those
    /// pages write reach the caller.
    /// </summary>
    HeightSensorSettings myHeightSensorSettings = new HeightSensorSettings();
       
    public DlgHeightSensorCalibrate(NorraRiaApp aParent)
    {
      myParent              = aParent;
      InitializeComponent();
      // Created after InitializeComponent because it needs the already built layoutControl.
      this.myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, aParent, "DlgHeightSensorCalibrate");
      this.myLayoutControlAdmin.Init();
      InitPages();
    }

    protected override void OnClosing(CancelEventArgs e)
    {
      // Nulled after disposal; the admin is only used between construction and closing.
      this.myLayoutControlAdmin.Dispose();
      this.myLayoutControlAdmin = null;
      base.OnClosing(e);
    }


		public DevExpress.XtraEditors.SimpleButton Next
		{
			get { return buttonNext; }
		}
		public DevExpress.XtraEditors.SimpleButton Back
		{
			get { return buttonBack; }
		}


		/// <summary>
		/// Every page is built once here and only the welcome page is added, so the other pages
		/// keep their state when Back and Next swap them in and out.
		/// </summary>
		private void InitPages()
		{
			myWelcomePage              = new WelcomePage(myParent, this);
			myWelcomePage.Dock         = System.Windows.Forms.DockStyle.Fill;
      myWelcomePage.SetButtons();

			myReferencePage             = new ReferencePage(myParent, this);
			myReferencePage.Dock        = System.Windows.Forms.DockStyle.Fill;

			myTablePage              = new TablePage(myParent, this, myHeightSensorSettings);
			myTablePage.Dock         = System.Windows.Forms.DockStyle.Fill;

			mySensorPage             = new SensorPage(myParent, this, myHeightSensorSettings);
			mySensorPage.Dock        = System.Windows.Forms.DockStyle.Fill;

			myFinallyPage            = new FinallyPage(myParent, this);
			myFinallyPage.Dock       = System.Windows.Forms.DockStyle.Fill;
      
      panelControlPage.Controls.Add(myWelcomePage);
		}

    /// <summary>
    /// For example at index 3, Next raises the index to 4, fills the final page's results and shows
    /// it; a further Next takes the default branch.
    /// </summary>
    private void buttonNext_Click(object sender, System.EventArgs e)
    {
      switch(myPageIndex)
			{
				case 0: // next
          myPageIndex++;
          // The panel holds only the current page, so removing its last control takes that page
          // out before the next is added.
          panelControlPage.Controls.RemoveAt(panelControlPage.Controls.Count - 1);
          myReferencePage.SetButtons();
          panelControlPage.Controls.Add(myReferencePage);
          return;
        case 1:
          myPageIndex++;
          panelControlPage.Controls.RemoveAt(panelControlPage.Controls.Count - 1);
          myTablePage.SetButtons();
          panelControlPage.Controls.Add(myTablePage);
					return;
        case 2:
          myPageIndex++;
          panelControlPage.Controls.RemoveAt(panelControlPage.Controls.Count - 1);
          mySensorPage.SetButtons();
          panelControlPage.Controls.Add(mySensorPage);
					return;
				case 3:
          myPageIndex++;
          panelControlPage.Controls.RemoveAt(panelControlPage.Controls.Count - 1);
          myFinallyPage.SetButtonText();
          myFinallyPage.SetResults();
          panelControlPage.Controls.Add(myFinallyPage);
					return;
				default :
          // Reached only when the index is already 4, the final page.
          myHeightSensorSettings.Calibrated = true;
          myDialogResIsOK           = true;
          this.Close();
					return;
			}
    }
    
    public HeightSensorSettings HeightSensor 
    {
      get { return myHeightSensorSettings; }
    }
    
    public bool DialogResIsOK 
    {
      get { return myDialogResIsOK; }
    }
    
    private void buttonBack_Click(object sender, System.EventArgs e)
		{
			switch (myPageIndex)
			{
				// At index 0 there is no earlier page, so Back does nothing.
				default : return;
				case 1: 
					myPageIndex--;
					panelControlPage.Controls.RemoveAt(panelControlPage.Controls.Count - 1);
          panelControlPage.Controls.Add(myWelcomePage);
          myWelcomePage.SetButtons();
          return;
				case 2: 
					myPageIndex--;
					panelControlPage.Controls.RemoveAt(panelControlPage.Controls.Count - 1);
					panelControlPage.Controls.Add(myReferencePage);
          myReferencePage.SetButtons();
          return;
				case 3: 
					myPageIndex--;
					panelControlPage.Controls.RemoveAt(panelControlPage.Controls.Count - 1);
					panelControlPage.Controls.Add(myTablePage);
					myTablePage.SetButtons();
          return;
				case 4: 
					myPageIndex--;
					panelControlPage.Controls.RemoveAt(panelControlPage.Controls.Count - 1);
					myFinallyPage.SetLastButtonText();
					panelControlPage.Controls.Add(mySensorPage);
					return;
			}
		}

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

	}
}
