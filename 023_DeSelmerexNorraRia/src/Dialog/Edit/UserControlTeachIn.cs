/*
 * Collects teach-in positions into two lists: an HPGL list of PU/PD rows with X and Y, and a
 * G-code list of G00/G01 rows with X, Y, Z, A and B. Each value comes either from the machine's
 * current absolute position or from the input fields, and is made relative to the editor's zero
 * point when the relative box is checked and a zero is in use. The save handlers turn a list into
 * a PolygonList with one entry per row, optionally pass it through Round when the spline box is
 * checked, and hand it to the HPGL writer or the DIN 66025 writer. The G-code begin, insert and
 * end text blocks are loaded from DinProperties in the constructor and written back by
 * SaveSettings just before a DIN file is written. Scan results can also be appended to the G-code
 * list, and Add lets callers on other threads trigger the add action of the visible tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using De.Selmerex.Utility.CNC;
using De.Selmerex.PolygonRoute.Optimization;
using De.Selmerex.Din66025;
using De.Selmerex.Utility;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
  public partial class UserControlTeachIn : ExUserControl
  {
    // **************************************************************************
    #region constructors
    public UserControlTeachIn(NorraRiaApp aParent) : base(true)
    {
      // InitializeComponent has to run first, because every following line touches controls
      // created by the designer code.
      InitializeComponent();

      // Replaces the 633 by 800 size set by the designer code.
      this.Size = new System.Drawing.Size( 333, 441 );
      this.Update( );

      // Parent has to be assigned before the settings reads below, which all go through it.
      this.Parent = aParent;

      // Index 0 selects the first designer item, which is "PU" for HPGL and "G00" for G-code.
      this.comboBoxEditHPGL.SelectedIndex = 0;
      this.comboBoxEditGCodeCommand.SelectedIndex = 0;

      // The three G-code text blocks start from the values stored in DinProperties; SaveSettings
      // writes them back.
      this.memoEditBegin.Lines = this.Parent.Document.Settings.FileType.DinProperties.BeginTeachIn;
      this.memoEditInsert.Lines = this.Parent.Document.Settings.FileType.DinProperties.InsertTeachIn;
      this.memoEditEnd.Lines = this.Parent.Document.Settings.FileType.DinProperties.EndeTeachIn;


      this.checkEditInsert.Checked = this.Parent.Document.Settings.FileType.DinProperties.InsertTeachInOn;
      // The insert memo is editable only while "After each position" is checked, and
      // checkEditInser_CheckedChanged keeps it that way afterwards.
      this.memoEditInsert.Enabled = this.checkEditInsert.Checked;

      // AutoSelect aktivieren
      AutoSelect.EnableAutoSelectAllOnFirstMouseUp(memoEditBegin.Controls);
      AutoSelect.EnableAutoSelectAllOnFirstMouseUp(memoEditInsert.Controls);
      AutoSelect.EnableAutoSelectAllOnFirstMouseUp(memoEditEnd.Controls);


      labelControlName.AllowHtmlString = true;
      labelControlName.Appearance.TextOptions.WordWrap=DevExpress.Utils.WordWrap.Wrap;
      labelControlName.Appearance.Options.UseTextOptions = true;
      labelControlName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

      labelControlInfo.AllowHtmlString = true;
      labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      labelControlInfo.Appearance.Options.UseTextOptions = true;
      labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

      this.InitLayoutControl(this.layoutControl, Parent, "teachin");
    }
    #endregion constructors
  // ************************************************************************
    // **************************************************************************
    #region events
    protected override void OnLoad(EventArgs e)
    {
      // Enables or disables the coordinate fields to match the source selected at load time,
      // before the base load runs.
      UpdateHPGL();
      UpdateGCode();
      base.OnLoad(e);
    }


    private void buttonAdd_Click(object sender, EventArgs e)
    {
      double X;
      double Y;

      // Index 0 is "Machine position" and index 1 is "Input field", in the order the designer code
      // adds the radio items.
      if (this.radioGroupSource.SelectedIndex == 0)
      {
        X = this.Parent.Document.CoordinateAdmin.GetAbsolutX();
        Y= this.Parent.Document.CoordinateAdmin.GetAbsolutY();
      }
      else
      {
        // The spin edits hold decimal values, so the value is unboxed as decimal before it is
        // converted to double.
        X = (double)(decimal)this.spinEditX.EditValue;
        Y = (double)(decimal)this.spinEditY.EditValue;
      }

      // Relativ-Kordinaten
      Position tAbsPos = new Position(PositionType.Move, 0, 0, this.Parent.Document.CncEditor.Settings.AxisLength.Z, 0);
      // The stored zero point replaces the default position only when the relative box is checked
      // and a zero is in use; otherwise the X and Y of the default position built just above are
      // subtracted.
      if (this.checkBoxHpglRelativ.Checked && this.Parent.Document.CncEditor.Edit.Positions.IsZeroUsed())
      {
        tAbsPos = this.Parent.Document.CncEditor.Edit.Positions.GetZero();
      }

      DevExpress.XtraTreeList.Nodes.TreeListNode tNode;
      // Appends a root-level row; the keys "Command", "X" and "Y" match the FieldName values of
      // the designer columns.
      tNode = treeListOutput.AppendNode(null, null);
      tNode.SetValue("Command", this.comboBoxEditHPGL.Text);
      // For example, a machine X of 120.5 with a zero X of 20 is stored as 100.5.
      tNode.SetValue("X", (decimal)(X - tAbsPos.X));
      tNode.SetValue("Y", (decimal)(Y - tAbsPos.Y));
    }
    private void buttonDel_Click(object sender, EventArgs e)
    {
      // A row is removed only when it is both focused and selected, so a focused but unselected
      // row stays.
      if (this.treeListOutput.FocusedNode != null && this.treeListOutput.FocusedNode.Selected)
      {
        this.treeListOutput.Nodes.Remove(this.treeListOutput.FocusedNode);
      }
    }
    private void buttonSave_Click(object sender, EventArgs e)
    {
      DevExpress.XtraEditors.XtraSaveFileDialog tSaveFileDialog = new DevExpress.XtraEditors.XtraSaveFileDialog();
      tSaveFileDialog.Filter = "Hpgl (*.plt)|*.plt";

      // Nothing is built or written when the dialog is cancelled.
      if (tSaveFileDialog.ShowDialog(this.Parent) == DialogResult.OK)
      {
        PolygonList tPolygonListOrigin = this.CreatePolygonListFromHPGL();
        PolygonList tPolygonList = tPolygonListOrigin;
        // With spline checked, Round builds a new list in the editor's unit; otherwise the
        // unmodified list is written.
        if (this.checkBoxSplineHpgl.Checked)
        {
          Round tRound = new Round(this.Parent.Document.Settings.Editor.Unit);
          tPolygonList = tRound.Create(tPolygonListOrigin);
        }

        // The writer is given the current zero point from the positions whether or not the
        // relative box was checked when the rows were added.
        Hpgl.HpglWirter tHpglWirter = new Hpgl.HpglWirter(tPolygonList,
                                                          1, 
                                                          this.Parent.Document.CncEditor.Edit.Positions.GetZero(),
                                                          this.Parent.Document.Settings.FileType.HpglProperties,
                                                          tSaveFileDialog.FileName);
        // An exception from Save is shown to the user in an error box instead of propagating;
        // building the writer is outside this try.
        try
        {
          tHpglWirter.Save();
        }
        catch (Exception exc)
        {
          this.Parent.ShowOK(exc.Message, MessageBoxIcon.Error);
        }
      }
    }


    /// <summary>
    /// Walks the top-level rows in list order and adds one serialized polygon per row, all with T
    /// set to 1.
    /// </summary>
    private PolygonList CreatePolygonListFromHPGL()
    {
      PolygonList tPolygonList = new PolygonList();

      DevExpress.XtraTreeList.Nodes.TreeListNodes tNodeList = this.treeListOutput.Nodes;
      foreach (DevExpress.XtraTreeList.Nodes.TreeListNode tNode in tNodeList)
      {
        string tCommand = (string)tNode.GetValue("Command");

        De.Selmerex.Utility.CNC.Polygon tPolygon;
        tPolygon = new De.Selmerex.Utility.CNC.Polygon();
        tPolygon.T = 1;
        // Only the exact text "PD" sets the pen down; any other command, including a missing one,
        // sets it up.
        if (tCommand == "PD")
        {
          tPolygon.SetDown( );
        }
        else
        {
          tPolygon.SetUp();
        }
        // The unbox throws if a cell does not hold a decimal; buttonAdd_Click always stores
        // decimals.
        tPolygon.X = (float)(decimal)tNode.GetValue("X");
        tPolygon.Y = (float)(decimal)tNode.GetValue("Y");

        tPolygonList.List.Add(tPolygon.ToByteArray() );
      }

      return tPolygonList;
    }

    public bool HpglSpline 
    {
      // Exposes the HPGL spline check box to other code.
      get { return this.checkBoxSplineHpgl.Checked; }
      set { this.checkBoxSplineHpgl.Checked = value; }
    }

    private void buttonHelp_Click(object sender, EventArgs e)
    {
      // Opens the help page "TeachIn.htm" through the document, with this control as the second
      // argument.
      this.Parent.Document.ShowHelp( "TeachIn.htm", this);
    }

    private void buttonAddDinCommand_Click(object sender, EventArgs e)
    {
      double X;
      double Y;
      double Z;
      // A and B start at zero, so they stay zero on the machine path when the matching axis is
      // switched off.
      double A = 0.0;
      double B = 0.0;

      // Relativ-Kordinaten
      Position tAbsPos = new Position(PositionType.Move, 0, 0, 0, 0, 0, 0);
      // The default origin is all zeros, so without a zero in use the subtractions below leave the
      // values unchanged.
      if (this.checkBoxDinRelativ.Checked && this.Parent.Document.CncEditor.Edit.Positions.IsZeroUsed())
      {
        tAbsPos = this.Parent.Document.CncEditor.Edit.Positions.GetZero();
      }

      if (this.radioGroupSourceGCode.SelectedIndex == 0)
      {
        X = this.Parent.Document.CoordinateAdmin.GetAbsolutX();
        Y = this.Parent.Document.CoordinateAdmin.GetAbsolutY();
        Z = this.Parent.Document.CoordinateAdmin.GetAbsolutZ();
        
        X -= tAbsPos.X;
        Y -= tAbsPos.Y;
        Z -= tAbsPos.Z;

        // A is read from the machine only when axis A is switched on in the SMC settings.
        if (this.Parent.Document.Settings.SMC.AxisA.On)
        {
          A = this.Parent.Document.CoordinateAdmin.GetAbsolutA();
          A -= tAbsPos.A;
        }

        if (this.Parent.Document.Settings.SMC.AxisB.On)
        {
          B = this.Parent.Document.CoordinateAdmin.GetAbsolutB();
          B -= tAbsPos.B;
        }
      }
      else
      {
        // The input field path takes all five fields whatever the SMC axis settings are.
        X = (double)(decimal)this.spinEditDinX.EditValue;
        Y = (double)(decimal)this.spinEditDinY.EditValue;
        Z = (double)(decimal)this.spinEditDinZ.EditValue;
        A = (double)(decimal)this.spinEditDinA.EditValue;
        B = (double)(decimal)this.spinEditDinB.EditValue;

        X -= tAbsPos.X;
        Y -= tAbsPos.Y;
        Z -= tAbsPos.Z;
        A -= tAbsPos.A;
        B -= tAbsPos.B;
      }



      DevExpress.XtraTreeList.Nodes.TreeListNode tNode;
      tNode = treeListOutputGCode.AppendNode(null, null);
      tNode.SetValue("CommandGCode", this.comboBoxEditGCodeCommand.Text);
      // Values are rounded to 3 decimals to match the f3 mask of the columns; for example,
      // 12.34567 becomes 12.346.
      tNode.SetValue("XGCode", (decimal)Math.Round(X,3));
      tNode.SetValue("YGCode", (decimal)Math.Round(Y,3));
      tNode.SetValue("ZGCode", (decimal)Math.Round(Z,3));
      tNode.SetValue("AGCode", (decimal)Math.Round(A,3));
      tNode.SetValue("BGCode", (decimal)Math.Round(B,3));
    }

    private void simpleButtonOpenScanDataWindow_Click(object sender, EventArgs e)
    {
      De.Selmerex.NorraRia.Dialog.Scan.DlgListOfScanData tDialog = new Scan.DlgListOfScanData(this.Parent);

      // The dialog is modal, so the scan list is read only after it closes.
      DialogResult tResult = tDialog.ShowDialog(this);
      // Rows are added only when the dialog returns OK and its SetScanPointsAndDelete flag is
      // true.
      if ((tResult == System.Windows.Forms.DialogResult.OK) && (tDialog.SetScanPointsAndDelete == true))
      {
        // Relativ-Kordinaten
        Position tAbsPos = new Position(PositionType.Move, 0, 0, 0, 0, 0, 0);
        if (this.checkBoxDinRelativ.Checked && this.Parent.Document.CncEditor.Edit.Positions.IsZeroUsed())
        {
          tAbsPos = this.Parent.Document.CncEditor.Edit.Positions.GetZero();
        }

        Decimal tOffsetX = new Decimal( 0 );
        Decimal tOffsetY = new Decimal( 0);
        // When touch offset removal is on, each X and Y is shifted by the midpoint of the sensor's
        // offset range; for example, an X offset of 2 and an X max of 4 subtract 3.
        if (this.Parent.Document.Settings.ScanEdge.ListOfScanDataSettings.OffsetOf3DTouchRemove)
        {
          tOffsetX = (Decimal)(this.Parent.Document.Settings.SMC.HeightSensor.SensorOffsetX +
                                                                this.Parent.Document.Settings.SMC.HeightSensor.SensorOffsetXmax) / new Decimal(2);

          tOffsetY = (Decimal)(this.Parent.Document.Settings.SMC.HeightSensor.SensorOffsetY +
                                                                this.Parent.Document.Settings.SMC.HeightSensor.SensorOffsetYmax) / new Decimal(2);
        }

        // One ToolLength instance is reused for every point, and FromTable is called again for
        // each point.
        SMC5D.AutoTool.ToolLength tToolLength = new SMC5D.AutoTool.ToolLength();

        // Each scan result becomes one G-code row with the command currently selected in the combo
        // box.
        for (int tI = 0; tI < this.Parent.Document.ScanResultList.Data.Count; tI++)
        {
          DevExpress.XtraTreeList.Nodes.TreeListNode tNode;
          tNode = this.treeListOutputGCode.AppendNode(null, null);
          tNode.SetValue("CommandGCode", this.comboBoxEditGCodeCommand.Text);
          // Rounded to the scan dialog's C_Decimals rather than to the fixed 3 decimals used for
          // manual rows.
          tNode.SetValue("XGCode", Math.Round(this.Parent.Document.ScanResultList.Data[tI].X - (Decimal)tAbsPos.X - tOffsetX, Dialog.Scan.DlgListOfScanData.C_Decimals));
          tNode.SetValue("YGCode", Math.Round(this.Parent.Document.ScanResultList.Data[tI].Y - (Decimal)tAbsPos.Y - tOffsetY, Dialog.Scan.DlgListOfScanData.C_Decimals));


          // z-Achse
          Decimal tZAxis = this.Parent.Document.ScanResultList.Data[tI].Z;
          if (this.Parent.Document.Settings.ScanEdge.ListOfScanDataSettings.OffsetOf3DTouchRemove)
          {
            // Z is recomputed through GetNewZeroZ, with the tool length from the table when
            // FromTable succeeds and otherwise from the zero position's ToolLength.
            if ( tToolLength.FromTable( this.Parent))
            {
              tZAxis = this.Parent.Document.Settings.SMC.HeightSensor.GetNewZeroZ(this.Parent.Document.ScanResultList.Data[tI].Z, (Decimal)tToolLength.ToolProperty.ToolLength);
            }
            else
            {
              tZAxis = this.Parent.Document.Settings.SMC.HeightSensor.GetNewZeroZ(this.Parent.Document.ScanResultList.Data[tI].Z, (Decimal)this.Parent.Document.CncEditor.Edit.Positions.GetZero().ToolLength);
            }
          }

          tNode.SetValue("ZGCode", Math.Round(tZAxis - (Decimal)tAbsPos.Z, Dialog.Scan.DlgListOfScanData.C_Decimals));
          // Scanned points always get A and B set to zero.
          tNode.SetValue("AGCode", new decimal( 0 )); 
          tNode.SetValue("BGCode", new decimal(0)); 
        }

        // Clears the document's scan results once all of them are appended, so a later use does
        // not add them again.
        this.Parent.Document.ScanResultList.Data.Clear();

      }
    }

    private void buttonDinDel_Click(object sender, EventArgs e)
    {
      // As with buttonDel_Click, only a row that is both focused and selected is removed.
      if (this.treeListOutputGCode.FocusedNode != null && this.treeListOutputGCode.FocusedNode.Selected)
      {
        this.treeListOutputGCode.Nodes.Remove(this.treeListOutputGCode.FocusedNode);
      }
    }

    private void buttonDinSave_Click(object sender, EventArgs e)
    {
      DevExpress.XtraEditors.XtraSaveFileDialog tSaveFileDialog = new DevExpress.XtraEditors.XtraSaveFileDialog();
      // The chosen FilterIndex is passed on to SaveTeachIn, and it is 1 for ".nc" and 2 for
      // ".txt".
      tSaveFileDialog.Filter = "DIN 66025 (*.nc)|*.nc|Textdatei (*.txt)|*.txt";

      if (tSaveFileDialog.ShowDialog(this.Parent) == DialogResult.OK)
      {
        PolygonList tPolygonListOrigin = this.CreatePolygonListFromGCode();
        PolygonList tPolygonList = tPolygonListOrigin;
        // With spline checked, Round builds a new list in the editor's unit; otherwise the
        // unmodified list is written.
        if (this.checkBoxSplineDIN.Checked)
        {
          Round tRound = new Round(this.Parent.Document.Settings.Editor.Unit);
          tPolygonList = tRound.Create(tPolygonListOrigin);
        }

        // The writer gets the G-code title, the current zero point, the DIN properties, the file
        // name, the editor unit and the selected factor.
        Din66025Writer tDinWirter = new Din66025Writer(tPolygonList,
                                                       this.Parent.Document.GetGCodeTitle(),
                                                       this.Parent.Document.CncEditor.Edit.Positions.GetZero(),
                                                       this.Parent.Document.Settings.FileType.DinProperties,
                                                       tSaveFileDialog.FileName,
                                                       this.Parent.Document.CncEditor.Settings.Unit,
                                                       this.Parent.Document.CncEditor.Settings.Factor.GetSelectedFactor());

        try
        {
          // The memo contents and the insert flag are stored in the settings before writing, so
          // they persist even if the write fails.
          this.SaveSettings();

          // AAchse und BAchse muss ausgegeben werden wenn es sie im SMC 
          // vorhanden ist
          bool tAAchse = this.Parent.Document.Settings.FileType.DinProperties.TeachInAAxisOut;
          bool tBAchse = this.Parent.Document.Settings.FileType.DinProperties.TeachInBAxisOut;
          // Whether A and B are output depends only on whether each axis is switched on in the SMC
          // settings, while Z output still follows TeachInZAxisOut.
          tAAchse = this.Parent.Document.Settings.SMC.AxisA.On;
          tBAchse = this.Parent.Document.Settings.SMC.AxisB.On;

          // With the insert option off, null is passed in place of the insert lines.
          if (this.checkEditInsert.Checked)
          {
            tDinWirter.SaveTeachIn(this.memoEditBegin.Lines,
                                   this.memoEditInsert.Lines,
                                   this.memoEditEnd.Lines,
                                   this.Parent.Document.Settings.FileType.DinProperties.TeachInZAxisOut,
                                   tAAchse,
                                   tBAchse,
                                   tSaveFileDialog.FilterIndex);
          }
          else
          {
            tDinWirter.SaveTeachIn(this.memoEditBegin.Lines,
                                   null,
                                   this.memoEditEnd.Lines,
                                   this.Parent.Document.Settings.FileType.DinProperties.TeachInZAxisOut,
                                   tAAchse,
                                   tBAchse,
                                   tSaveFileDialog.FilterIndex);
          }
        }
        catch (Exception exc)
        {
          this.Parent.ShowOK(exc.Message, MessageBoxIcon.Error);
        }
      }
    }


    /// <summary>
    /// Builds the G-code counterpart of CreatePolygonListFromHPGL, with one serialized polygon per
    /// row in list order and T set to 1.
    /// </summary>
    private PolygonList CreatePolygonListFromGCode()
    {
      PolygonList tPolygonList = new PolygonList();

      DevExpress.XtraTreeList.Nodes.TreeListNodes tNodeList = this.treeListOutputGCode.Nodes;
      foreach (DevExpress.XtraTreeList.Nodes.TreeListNode tNode in tNodeList)
      {
        string tCommand = (string)tNode.GetValue("CommandGCode");

        De.Selmerex.Utility.CNC.Polygon tPolygon;
        tPolygon = new De.Selmerex.Utility.CNC.Polygon();
        tPolygon.T = 1;
        // Only the exact text "G01" sets the tool down; "G00" and any other text set it up.
        if (tCommand == "G01")
        {
          tPolygon.SetDown();
        }
        else
        {
          tPolygon.SetUp();
        }

        object tObject = tNode.GetValue("XGCode");
        // All five coordinates are unboxed as decimal, which is what both add handlers store.
        tPolygon.X = (float)(decimal)tNode.GetValue("XGCode");
        tPolygon.Y = (float)(decimal)tNode.GetValue("YGCode");
        tPolygon.Z = (float)(decimal)tNode.GetValue("ZGCode");
        tPolygon.A = (float)(decimal)tNode.GetValue("AGCode");
        tPolygon.B = (float)(decimal)tNode.GetValue("BGCode");

        tPolygonList.List.Add(tPolygon.ToByteArray());
      }

      return tPolygonList;
    }

    public bool DINSpline
    {
      // Exposes the G-code spline check box to other code.
      get { return this.checkBoxSplineDIN.Checked; }
      set { this.checkBoxSplineDIN.Checked = value; }
    }

    #endregion events
    // **************************************************************************

    // **************************************************************************
    #region methodes
    private void SaveSettings()
    {
      // Copies the current memo lines and the insert flag back into DinProperties, where the
      // constructor read them from.
      this.Parent.Document.Settings.FileType.DinProperties.BeginTeachIn = this.memoEditBegin.Lines;
      this.Parent.Document.Settings.FileType.DinProperties.InsertTeachIn = this.memoEditInsert.Lines;
      this.Parent.Document.Settings.FileType.DinProperties.EndeTeachIn = this.memoEditEnd.Lines;

      this.Parent.Document.Settings.FileType.DinProperties.InsertTeachInOn = this.checkEditInsert.Checked;
    }

    /// <summary>
    /// Soll die Funktion "Hinzufügen" ausgeführt werden. 
    /// </summary>
    public void Add()
    {
      // Das Form NorraRiaApp.cs wird im Main-Thread bearbeitet.
      // In einem Thread kann es zu NullReferenceException kommen.
      // Eine Lösung des Problems ist es das Form im Main-Thread zu verwenden.
      // =>  Verwenden Sie das Control.Invoke -Methode, dass das Form in dem richtigen Thread ausgeführt wird.
      // https://msdn.microsoft.com/de-de/library/system.windows.forms.control.invoke(v=vs.110).aspx
      //
      this.Parent.Invoke
                (
                new MethodInvoker(delegate
                   {
                     // TabPages[1] is the G-code group, because the designer code adds the HPGL
                     // group first; its Visible state decides which add handler runs. The handlers
                     // ignore their arguments, so null is passed for both.
                     if (this.tabbedControlGroupType.TabPages[1].Visible)
                     {
                       buttonAddDinCommand_Click(null, null);
                     }
                     else
                     {
                       buttonAdd_Click(null, null);
                     }
                   }
                 )
                );
    }
    #endregion methodes
    // ************************************************************************

    private void checkEditInser_CheckedChanged(object sender, EventArgs e)
    {
      // Keeps the insert memo editable only while the option is checked.
      this.memoEditInsert.Enabled = this.checkEditInsert.Checked;
    }

    private void radioGroupSource_SelectedIndexChanged(object sender, EventArgs e)
    {
      UpdateHPGL();
    }

    private void UpdateHPGL()
    {
      // With the machine as the source, the X and Y fields are not used, so their layout items are
      // disabled.
      if (this.radioGroupSource.SelectedIndex == 0)
      {
        this.layoutControlItemXHpgl.Enabled = false;
        this.layoutControlItemYHpgl.Enabled = false;
      }
      else
      {
        this.layoutControlItemXHpgl.Enabled = true;
        this.layoutControlItemYHpgl.Enabled = true;
      }
    }

    private void radioGroupSourceGCode_SelectedIndexChanged(object sender, EventArgs e)
    {
      UpdateGCode();
    }

    private void UpdateGCode()
    {
      // With the machine as the source, all five G-code coordinate fields are disabled, because
      // buttonAddDinCommand_Click then reads the values from CoordinateAdmin.
      if (this.radioGroupSourceGCode.SelectedIndex == 0)
      {
        this.layoutControlItemXGCode.Enabled = false;
        this.layoutControlItemYGCode.Enabled = false;
        this.layoutControlItemZGCode.Enabled = false;
        this.layoutControlItemAGCode.Enabled = false;
        this.layoutControlItemBGCode.Enabled = false;
      }
      else
      {
        this.layoutControlItemXGCode.Enabled = true;
        this.layoutControlItemYGCode.Enabled = true;
        this.layoutControlItemZGCode.Enabled = true;
        this.layoutControlItemAGCode.Enabled = true;
        this.layoutControlItemBGCode.Enabled = true;
      }
    }

  }

}
