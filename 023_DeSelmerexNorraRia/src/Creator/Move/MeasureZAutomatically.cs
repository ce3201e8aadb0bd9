/*
 * Runs the dialog that probes the material height (Z) or the X/Y zero point, then writes the
 * measured value into the zero position of the CNC editor. Start copies the stored settings into
 * the dialog with UpdateTo, shows it modally and copies the user's edits back with UpdateFrom on
 * OK or Abort. On OK it branches on which axis was measured. For Z it chooses between a plain Z
 * update and one that also stores material height and tool length, using the shared field
 * myZHeight that Start and SetToolLength both write. In every save helper the NewZeroPoint setting
 * decides whether an existing used zero point is updated in place or a position is saved.
 */
using System.Windows.Forms;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.NorraRia.SMC5D.AutoTool;
using De.Selmerex.Utility.CNC;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Editor.View;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate;

namespace De.Selmerex.NorraRia.Creator.Move
{
  /// <summary>
  /// Überschrift
  /// Materialstärke (Z-Höhe) und Nullpunkt (X/Y - Mitte) automatisch messen
  /// </summary>
  public class MeasureZAutomatically
  {
    private NorraRiaApp myParent;

    /// <summary>
    /// Tool length used for the Z zero point; Start sets it from the tool table or the zero
    /// position, and SetToolLength may overwrite it before it is passed on.
    /// </summary>
    private double myZHeight;

    /// <summary>
    /// Constructor
    /// Constructor
    /// </summary>
    /// <param name="aParent">NorraRia-Parent, wo auch die EMCTask geladen wird, die hier verändert werden.</param>
    public MeasureZAutomatically( NorraRiaApp aParent )
    {
      myParent = aParent;
    }

    /// <summary>
    /// Starts the Dialog forMeasureZAutomatically
    /// Öffnet den Dialog DlgMeasureZAutomatically
    /// </summary>
    public void Start()
    {
      // The measurement results are read from the dialog after ShowDialog returns, so all of that
      // work has to stay inside this using block, before the dialog is disposed.
      using( DlgMeasureZAutomatically myDlgMeasureZAutomatically = new DlgMeasureZAutomatically( myParent ) )
      {
        myParent.Logger.Info( "Start dialog box measure x/y/z automatically" );
        // Read settings and update dialog box
        // Einstelllungen holen und Dialog belegen
        UpdateTo( myDlgMeasureZAutomatically );
        // UpdateTo runs first so the dialog opens with the stored values rather than its defaults.
        DialogResult myRetVal = myDlgMeasureZAutomatically.ShowDialog( myParent );
        // Only OK applies a measurement; Abort keeps the edited settings but discards the result,
        // and any other result changes nothing.
        if( myRetVal == DialogResult.OK )
        {
          // Update settings from dialog box
          // Einstelllungen setzen, Benutzereingaben holen
          UpdateFrom( myDlgMeasureZAutomatically );
          // The current absolute 5D position is read once here; the save helpers take X, Y, Z, A
          // and B from it when no zero point is in use yet.
          PointD5D myCurAbsolutP5D = myParent.Document.CoordinateAdmin.GetAbsolutXYZAB();
          // MeasuredInfo is compared against Z, X and Y in turn, so only the block matching the
          // measured axis runs.
          if( myDlgMeasureZAutomatically.MeasureXYZAutomaticallyResults.MeasuredInfo ==
              MeasureXYZAutomaticallyResults.Measured.Z )
          {
            // The probe result is reduced by the feel height, e.g. ZofZeroPoint 25.0 and
            // FeelHeight_MM 5 give a zero Z of 20.0.
            double myZOfZeroPoint =
              myDlgMeasureZAutomatically.MeasureXYZAutomaticallyResults.ZofZeroPoint - (double)myParent.Document.Settings.AutomaticallyMeasureXYZ.FeelHeight_MM;
            myParent.Logger.Info( "2. New Zero point " + myZOfZeroPoint.ToString() + " FeelHeight_MM " + myParent.Document.Settings.AutomaticallyMeasureXYZ.FeelHeight_MM.ToString() );

            // Without a calibrated height sensor only Z is stored, with no material height or tool
            // length attached.
            if( !myParent.Document.Settings.HeightSensor.Calibrated )
            {
              // Keine Werkzeugerkennung?
              SaveZeroPoint( myZOfZeroPoint );
              myParent.ShowOK( "norraRia_140", 140, MessageBoxIcon.Asterisk ); // Nullpunkt wurde übernommen!
              myParent.Document.CncEditor.View.Draw( Drawing.All ); // Gridpoints Zero Point update
            }
            else
            {
              // Mit Werkzeugerkennung
              ToolLength myToolLength = new ToolLength();
              // FromTable decides the source of the tool length; when it fails, the tool length
              // already stored on the zero position is used.
              if( myToolLength.FromTable( myParent ) )
              {
                myZHeight = myToolLength.ToolProperty.ToolLength;
              }
              else
              {
                myZHeight = myParent.Document.CncEditor.Edit.Positions. GetZero().ToolLength;
              }
              // With the swivel arm enabled for zero-point measuring, the zero Z comes from
              // HeightSensor.GetZZero and not from the probe value directly; this path shows no
              // confirmation message and does not redraw.
              if( myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On &&
                  myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForZeroPointMeasureUse )
              {
                // Same difference as myZOfZeroPoint, here treated as the material thickness, e.g.
                // 25.0 − 5 = 20.0.
                double myMaterialThickness =
                 myDlgMeasureZAutomatically.MeasureXYZAutomaticallyResults.ZofZeroPoint - (double)myParent.Document.Settings.AutomaticallyMeasureXYZ.FeelHeight_MM;
                myParent.Logger.Info( "MaterialThickness " + myMaterialThickness.ToString() );
                double myZOfZeroPointNew =
                  myParent.Document.Settings.HeightSensor.GetZZero( myMaterialThickness, myZHeight );
                SaveZeroPoint( myZOfZeroPointNew ,myCurAbsolutP5D , myMaterialThickness, myZHeight);
              }
              else
              {
                // Result 0 saves nothing; 1 and 2 both save with the material height derived from
                // the zero Z and myZHeight, which SetToolLength may just have changed.
                int myCalibrate = SetToolLength( myToolLength );
                if( myCalibrate == 1 )
                {
                  SaveZeroPoint( myZOfZeroPoint, myCurAbsolutP5D, myParent.Document.Settings.HeightSensor.GetMaterialHeight( myZOfZeroPoint, myZHeight ), myZHeight);
                  myParent.ShowOK( "norraRia_140", 140, MessageBoxIcon.Asterisk ); // Nullpunkt wurde übernommen!
                  myParent.Document.CncEditor.View.Draw( Drawing.All ); // Gridpoints Zero Point update
                }
                else if( myCalibrate == 2 )
                {
                  SaveZeroPoint( myZOfZeroPoint, myCurAbsolutP5D, myParent.Document.Settings.HeightSensor.GetMaterialHeight( myZOfZeroPoint, myZHeight ), myZHeight );
                  myParent.ShowOK( "norraRia_140", 140, MessageBoxIcon.Asterisk ); // Nullpunkt wurde übernommen!
                  myParent.Document.CncEditor.View.Draw( Drawing.All ); // Gridpoints Zero Point update
                }
              }
            }
          }
          if( myDlgMeasureZAutomatically.MeasureXYZAutomaticallyResults.MeasuredInfo ==
              MeasureXYZAutomaticallyResults.Measured.X )
          {
            // Only the X coordinate of the zero point is replaced; the other axes come from the
            // existing zero or the current position.
            SaveXPoint( myDlgMeasureZAutomatically.MeasureXYZAutomaticallyResults.XofZeroPoint,myCurAbsolutP5D );
            myParent.ShowOK( "norraRia_194", 194, MessageBoxIcon.Asterisk ); // X-Nullpunkt wurde übernommen!
            myParent.Document.CncEditor.View.Draw( Drawing.All ); // Gridpoints Zero Point update
          }
          if( myDlgMeasureZAutomatically.MeasureXYZAutomaticallyResults.MeasuredInfo ==
              MeasureXYZAutomaticallyResults.Measured.Y )
          {
            // Mirror of the X case for Y.
            SaveYPoint( myDlgMeasureZAutomatically.MeasureXYZAutomaticallyResults.YofZeroPoint, myCurAbsolutP5D );
            myParent.ShowOK( "norraRia_195", 195, MessageBoxIcon.Asterisk ); // Y-Nullpunkt wurde übernommen!
            myParent.Document.CncEditor.View.Draw( Drawing.All ); // Gridpoints Zero Point update
          }
        }
        else if( myRetVal == DialogResult.Abort )
        {
          // Abort still stores the edited dialog settings, so parameter changes survive a
          // cancelled measurement.
          UpdateFrom( myDlgMeasureZAutomatically );
        }
      }
    } // Start

    /// <summary>
    /// Schreibt die Werkzeugnummer und din, falls vorhanden.
    /// </summary>
    /// <param name="aToolLength">Werkzeugnummer und eventueller Durchmesser als Bezugswert. Wird die Werkzeugnummer nicht angegeben, so wird der Dialog DlgMeashHeightSensorForZeroPoint angezeigt.</param>
    private int SetToolLength( ToolLength aToolLength )
    {
      // Return codes: 1 means a tool length is available in myZHeight, 0 means the user gave none,
      // 2 means the height sensor is not calibrated.
      if(myParent.Document.Settings.HeightSensor.Calibrated)
      {
        // FromTable is called a second time on the same ToolLength object that Start already
        // queried.
        if( aToolLength.FromTable( myParent ) )
        {
          // On a table hit the stored zero-position tool length is used, not the table value, and
          // only when it is non-zero; 0.0 counts as no length and returns 0.
          if( myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength != 0.0 )
          {
            myZHeight = myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength;
            return 1;
          }
          return 0;
        }
        else
        {
          // Without a table entry the user is asked, with the zero position's current tool length
          // offered as the existing value.
          using( var myDlgToolForZeroPoint = new DlgMeasureToolForZeroPoint( myParent, myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength, false )  )
          {
            // Answering No keeps the existing tool length, but only if it is non-zero; otherwise
            // control falls through to the dialog's own result.
            if( myDlgToolForZeroPoint.ShowDialog( myParent ) == DialogResult.No &&
                myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength != 0.0 )
            {
              // User want to use finished tool.
              // Benutzer will fertiges Werkzeug
              myZHeight = myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength;
              return 1;
            }
            else
            {
              // Anything other than an OK result from the tool dialog means no tool length, so
              // nothing is saved.
              if( myDlgToolForZeroPoint.DialogResIsOK == false )
              {
                return 0;
              }
              // The height entered or measured in the dialog becomes the tool length.
              myZHeight = myDlgToolForZeroPoint.ZHeight;
            }
          }
        }
        return 1;
      }
      return 2;
    }

    /// <summary>
    /// Z-only save: with NewZeroPoint off and a zero point in use, only its Z changes; otherwise a
    /// new zero position is built from the current absolute X, Y and A plus the given Z, with no B
    /// value passed.
    /// </summary>
    private void SaveZeroPoint( double aZ )
    {
      if( myParent.Document.Settings.AutomaticallyMeasureXYZ.NewZeroPoint == false &&
          myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() )
      {
        myParent.Document.CncEditor.Edit.Positions.UpdateZeroZ( aZ );
      }
      else
      {
        Position myPos = new Position( PositionType.Zero,
                                       myParent.Document.CoordinateAdmin.GetAbsolutX(),
                                       myParent.Document.CoordinateAdmin.GetAbsolutY(),
                                       aZ,
                                       myParent.Document.CoordinateAdmin.GetAbsolutA() );
        myPos.Used = true;
        // Each zero position gets the shared name Position.Name.
        myPos.Text = Position.Name;
        myParent.Document.CncEditor.Edit.Positions.Save( myPos );
      }
    }

    private void SaveZeroPoint( double aZ, PointD5D aAbsPos, double aMaterialHeight, double aToolLength )
    {
      // Logs Z, material height and tool length before saving, so the values can be compared with
      // the log entry written after the update.
      myParent.Logger.Info( "2. New Zero point " + aZ.ToString() +" MaterialHeight "+aMaterialHeight+" ToolLength " + aToolLength);

      if( myParent.Document.Settings.AutomaticallyMeasureXYZ.NewZeroPoint == false &&
          myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() )
      {
        Position myPos2 = myParent.Document.CncEditor.Edit.Positions.GetZero();
        // In-place update keeps X, Y, A, B and C of the existing zero and replaces Z, material
        // height and tool length.
        myParent.Document.CncEditor.Edit.Positions.UpdateZeroToolLength( myPos2.X, myPos2.Y, aZ, myPos2.A, myPos2.B, myPos2.C, aMaterialHeight, aToolLength );
        // Reads the zero back after the update, so the log shows the stored values rather than the
        // inputs.
        myParent.Logger.Info( "4. New Zero point Z "+ myParent.Document.CncEditor.Edit.Positions.GetZero().Z.ToString() + "  "+ myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength.ToString());

      }
      else
      {
        // Reached when NewZeroPoint is on or no zero point is in use.
        Position myPos2;
        // Zeropoint is not uesd or user want a new zero point.
        if( myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() )
        {
          // Zeropoint is not uesd or user want a new zero point of a old zero point.
          myPos2 = myParent.Document.CncEditor.Edit.Positions.GetZero();
          // With NewZeroPoint on, the existing zero is reused and only its Z is replaced before
          // saving.
          myPos2.Z = aZ;
        }
        else
        {
          // With no zero point in use, one is created from the probed position, with C fixed at 0.
          myPos2 = new Position( PositionType.Zero,
                                 aAbsPos.X, aAbsPos.Y,
                                 aZ, aAbsPos.A, aAbsPos.B, 0 );
        }
        myPos2.Used = true;
        myPos2.Text = Position.Name;
        // Material height and tool length are set on both branches so the saved zero always
        // carries the values from this measurement.
        myPos2.MaterialHeight = aMaterialHeight;
        myPos2.ToolLength = aToolLength;
        myParent.Document.CncEditor.Edit.Positions.Save( myPos2 );
      }
    }

    /// <summary>
    /// Same update-or-save rule as the full SaveZeroPoint, changing only X; material height and
    /// tool length are left untouched.
    /// </summary>
    private void SaveXPoint( double aX, PointD5D aAbsPos  )
    {
      if( myParent.Document.Settings.AutomaticallyMeasureXYZ.NewZeroPoint == false &&
          myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() )
      {
        Position myPos2 = myParent.Document.CncEditor.Edit.Positions.GetZero();
        myParent.Document.CncEditor.Edit.Positions.UpdateZero( aX, myPos2.Y, myPos2.Z, myPos2.A, myPos2.B, myPos2.C );
      }
      else
      {
        Position myPos2;
        // Zeropoint is not uesd or user want a new zero point.
        if( myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() )
        {
          // Zeropoint is not uesd or user want a new zero point of a old zero point.
          myPos2 = myParent.Document.CncEditor.Edit.Positions.GetZero();
          myPos2.X = aX;
        }
        else
        {
          // A new zero takes Y, Z, A and B from the position read before the save, with C set to
          // 0.
          myPos2 = new Position( PositionType.Zero,
                                 aX, aAbsPos.Y,
                                 aAbsPos.Z, aAbsPos.A, aAbsPos.B, 0 );
        }
        myPos2.Used = true;
        myPos2.Text = Position.Name;
        myParent.Document.CncEditor.Edit.Positions.Save( myPos2 );
      }
    }

    /// <summary>
    /// Y counterpart of SaveXPoint, changing only Y.
    /// </summary>
    private void SaveYPoint( double aY, PointD5D aAbsPos )
    {
      if( myParent.Document.Settings.AutomaticallyMeasureXYZ.NewZeroPoint == false &&
          myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() )
      {
        Position myPos2 = myParent.Document.CncEditor.Edit.Positions.GetZero();
        myParent.Document.CncEditor.Edit.Positions.UpdateZero( myPos2.X, aY, myPos2.Z, myPos2.A, myPos2.B, myPos2.C );
      }
      else
      {
        Position myPos2;
        // Zeropoint is not uesd or user want a new zero point.
        if( myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() )
        {
          // Zeropoint is not uesd or user want a new zero point of a old zero point.
          myPos2 = myParent.Document.CncEditor.Edit.Positions.GetZero();
          myPos2.Y = aY;
        }
        else
        {
          myPos2 = new Position( PositionType.Zero,
                                 aAbsPos.X, aY,
                                 aAbsPos.Z, aAbsPos.A, aAbsPos.B, 0 );
        }
        myPos2.Used = true;
        myPos2.Text = Position.Name;
        myParent.Document.CncEditor.Edit.Positions.Save( myPos2 );
      }
    }

    /// <summary>
    /// Update dialog box with values from file.
    /// Dialogbox mit den Daten aus FileIni belegen.
    /// </summary>
    private void UpdateTo( DlgMeasureZAutomatically aDlgMeasureZAutomatically )
    {
      // Every field read here is written back in UpdateFrom, so the two methods must stay in step
      // when a field is added.
      aDlgMeasureZAutomatically.TabIndex = myParent.Document.Settings.AutomaticallyMeasureXYZ.TabIndex;

      aDlgMeasureZAutomatically.MoveXFrom = myParent.Document.Settings.AutomaticallyMeasureXYZ.MoveFromX;
      aDlgMeasureZAutomatically.MoveYFrom = myParent.Document.Settings.AutomaticallyMeasureXYZ.MoveFromY;
      aDlgMeasureZAutomatically.UpMM = myParent.Document.Settings.AutomaticallyMeasureXYZ.Up_MM;
      aDlgMeasureZAutomatically.FeelHeight = myParent.Document.Settings.AutomaticallyMeasureXYZ.FeelHeight_MM;
      aDlgMeasureZAutomatically.OutputOnOff = myParent.Document.Settings.AutomaticallyMeasureXYZ.OutputOnOff;
      // The stored output is converted to the dialog's number form with GetOutputNumber;
      // UpdateFrom reverses this with GetOutput.
      aDlgMeasureZAutomatically.Output = OutputConverter.GetOutputNumber(myParent.Document.Settings.AutomaticallyMeasureXYZ.Output);

      // The setting DeviationX feeds the dialog's plus deviation; only the minus side has its own
      // setting name.
      aDlgMeasureZAutomatically.DeviationXPlus = myParent.Document.Settings.AutomaticallyMeasureXYZ.DeviationX;
      aDlgMeasureZAutomatically.DeviationXMinus = myParent.Document.Settings.AutomaticallyMeasureXYZ.DeviationXMinus;
      aDlgMeasureZAutomatically.DeviationYPlus = myParent.Document.Settings.AutomaticallyMeasureXYZ.DeviationY;
      aDlgMeasureZAutomatically.DeviationYMinus = myParent.Document.Settings.AutomaticallyMeasureXYZ.DeviationYMinus;

      // The boolean setting maps to the dialog's integer choice inverted: true gives 0, false
      // gives 1.
      if( myParent.Document.Settings.AutomaticallyMeasureXYZ.NewZeroPoint )
      {
        aDlgMeasureZAutomatically.NewZeroPoint = 0;
      }
      else
      {
        aDlgMeasureZAutomatically.NewZeroPoint = 1;
      }
    }

    /// <summary>
    /// Übernimmt die Eingabewerte im Dialog in die Dialogsbasierte Settings
    /// Takes values that come from the dialog and puts them
    /// onto the dialog based settings.
    /// </summary>
    private void UpdateFrom( DlgMeasureZAutomatically aDlgMeasureZAutomatically )
    {
      // Writes back exactly the fields UpdateTo filled, so reopening the dialog shows the last
      // edits.
      myParent.Document.Settings.AutomaticallyMeasureXYZ.TabIndex = aDlgMeasureZAutomatically.TabIndex;

      myParent.Document.Settings.AutomaticallyMeasureXYZ.MoveFromX = aDlgMeasureZAutomatically.MoveXFrom;
      myParent.Document.Settings.AutomaticallyMeasureXYZ.MoveFromY = aDlgMeasureZAutomatically.MoveYFrom;
      myParent.Document.Settings.AutomaticallyMeasureXYZ.Up_MM = aDlgMeasureZAutomatically.UpMM;
      myParent.Document.Settings.AutomaticallyMeasureXYZ.FeelHeight_MM = aDlgMeasureZAutomatically.FeelHeight;
      myParent.Document.Settings.AutomaticallyMeasureXYZ.OutputOnOff = aDlgMeasureZAutomatically.OutputOnOff;
      // GetOutput turns the dialog's output number back into the stored setting form.
      myParent.Document.Settings.AutomaticallyMeasureXYZ.Output = OutputConverter.GetOutput(aDlgMeasureZAutomatically.Output);

      myParent.Document.Settings.AutomaticallyMeasureXYZ.DeviationX = aDlgMeasureZAutomatically.DeviationXPlus;
      myParent.Document.Settings.AutomaticallyMeasureXYZ.DeviationXMinus = aDlgMeasureZAutomatically.DeviationXMinus;
      myParent.Document.Settings.AutomaticallyMeasureXYZ.DeviationY = aDlgMeasureZAutomatically.DeviationYPlus;
      myParent.Document.Settings.AutomaticallyMeasureXYZ.DeviationYMinus = aDlgMeasureZAutomatically.DeviationYMinus;
      // New Zero point?
      if( aDlgMeasureZAutomatically.NewZeroPoint == 0 )
      {
        // change the value or a new value
        myParent.Document.Settings.AutomaticallyMeasureXYZ.NewZeroPoint = true;
      }
      else
      {
        // change the value only
        myParent.Document.Settings.AutomaticallyMeasureXYZ.NewZeroPoint = false;
      }
    }

  }
}
