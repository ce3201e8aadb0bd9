/*
 * Lets the user choose X and Y compensation text files plus X and Y offsets, then imports them
 * into the compensation settings of the SMCSettings passed in, which the dialog changes directly.
 * The constructor fills the fields from those settings. Import runs only when at least one chosen
 * path exists, and then saves both paths and closes. The layout admin created in the constructor
 * is disposed when the form closes.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs
{
  public partial class DlgAxisCompensationImport : DevExpress.XtraEditors.XtraForm
  {
    private SMCSettings mySMCSettings;
    private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

    public DlgAxisCompensationImport(SMCSettings aSettings, SMC5dSettings aSMC5dSettings)
    {
      InitializeComponent();
      this.mySMCSettings = aSettings;

      Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.layoutControl.Controls);
      // Needs the controls built by InitializeComponent, so it must stay after that call.
      this.myLayoutControlAdmin = new De.Selmerex.Layout.LayoutAdminHelper().Get(this.layoutControl, this, this.Name, aSMC5dSettings.LayoutSettings);
      this.myLayoutControlAdmin.Init();

      this.spinEditOffsetX.EditValue = (decimal)this.mySMCSettings.CompensationSettings.Offset.X;
      this.spinEditOffsetY.EditValue = (decimal)this.mySMCSettings.CompensationSettings.Offset.Y;

      this.textEditXFile.Text = this.mySMCSettings.CompensationSettings.FileX;
      this.textEditYFile.Text = this.mySMCSettings.CompensationSettings.FileY;
    }

    protected override void OnClosed(EventArgs e)
    {
      // Setting the field to null afterwards keeps a second close from disposing it again.
      if (this.myLayoutControlAdmin != null)
      {
        this.myLayoutControlAdmin.Dispose();
        this.myLayoutControlAdmin = null;
      }

      base.OnClosed(e);
    }

    private void simpleButtonXValuesFile_Click(object sender, EventArgs e)
    {
      System.Windows.Forms.OpenFileDialog lOFD = new System.Windows.Forms.OpenFileDialog();
      lOFD.Multiselect = false;
      lOFD.Filter = "TXT file (*.txt)|*.txt";
      lOFD.CheckFileExists = true;
      if (lOFD.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
      {
        this.textEditXFile.Text = lOFD.FileName; 
      }
    }

    private void simpleButtonYValuesFile_Click(object sender, EventArgs e)
    {
      System.Windows.Forms.OpenFileDialog lOFD = new System.Windows.Forms.OpenFileDialog();
      lOFD.Multiselect = false;
      lOFD.Filter = "TXT file (*.txt)|*.txt";
      lOFD.CheckFileExists = true;
      if (lOFD.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
      {
        this.textEditYFile.Text = lOFD.FileName;
      }
    }

    private void simpleButtonClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void simpleButtonOK_Click(object sender, EventArgs e)
    {
      // One existing file is enough; the other path is passed on as typed, even if empty. If
      // neither exists, nothing happens and no message is shown.
      if (System.IO.File.Exists(this.textEditXFile.Text) || System.IO.File.Exists(this.textEditYFile.Text))
      {
        // EditValue holds a boxed decimal, so it is unboxed to decimal before converting to
        // double.
        mySMCSettings.CompensationSettings.ImportFile(this.textEditXFile.Text, this.textEditYFile.Text, new Basics.XYPointD((double)(decimal)this.spinEditOffsetX.EditValue, (double)(decimal)this.spinEditOffsetY.EditValue));

        // The paths are stored only after ImportFile returns, so a throwing import leaves the old
        // paths in place.
        this.mySMCSettings.CompensationSettings.FileX = this.textEditXFile.Text;
        this.mySMCSettings.CompensationSettings.FileY = this.textEditYFile.Text;

        this.Close();
      }
    }
  }
}
