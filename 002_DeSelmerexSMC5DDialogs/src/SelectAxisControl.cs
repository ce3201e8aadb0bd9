/*
 * Lets the user pick one axis combination from a fixed list of thirteen combo box entries loaded
 * from resources, with the text of each entry adjusted to the machine's axis settings. Init must
 * be called once after construction: for each of the axes A, B, X, Y and Z that is switched off,
 * it replaces that letter with an underscore in every entry. If Z2 is on and mapped onto an
 * enabled A or B, that letter is then shown as "Z2". Entries are only rewritten, never removed, so
 * SelectedIndex keeps pointing at the same position whatever the settings are.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Settings;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs
{
  public partial class SelectAxisControl : UserControl
  {
    public SelectAxisControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Each call rewrites the item texts in place, so a second call works on already changed
    /// strings.
    /// </summary>
    public void Init( SMCSettings aSMCSettings)
    {
      // Disabled axes are handled before the Z2 substitution, so the "Z2" text inserted later is
      // not hit by the Z replacement when Z is off.
      if( !aSMCSettings.AxisA.On)
      { DelAxisWithMinus('A'); }
      if ( !aSMCSettings.AxisB.On)
      { DelAxisWithMinus('B'); }
      if ( !aSMCSettings.AxisX.On)
      { DelAxisWithMinus('X'); }
      if ( !aSMCSettings.AxisY.On)
      { DelAxisWithMinus('Y'); }
      if ( !aSMCSettings.AxisZ.On)
      { DelAxisWithMinus('Z'); }

      // Z2.Mode holds one value, so at most one of the two substitutions runs; it needs the target
      // axis on, because otherwise its letter has already become "_".
      if ( aSMCSettings.Z2.On && aSMCSettings.Z2.Mode == Z2Mode.Z2ToA)
      {  if( aSMCSettings.AxisA.On)
          ReplaceToZ2( "A"); }
      if ( aSMCSettings.Z2.On && aSMCSettings.Z2.Mode == Z2Mode.Z2ToB)
      { if ( aSMCSettings.AxisB.On)
          ReplaceToZ2( "B"); }

    }

    /// <summary>
    /// Reads and writes the combo box position directly; the value is a position in the
    /// thirteen-entry list, not an axis code.
    /// </summary>
    public int SelectedIndex
    { get => comboBoxEditSelection.SelectedIndex; 
      set => comboBoxEditSelection.SelectedIndex = value; }

    /// <summary>
    /// Replaces every occurrence of the character in every entry, e.g. with A off "X,Y,A" becomes
    /// "X,Y,_".
    /// </summary>
    private void DelAxisWithMinus( char aAxis)
    {
      for (int lIndex = 0; lIndex < comboBoxEditSelection.Properties.Items.Count;lIndex++)
      {
        comboBoxEditSelection.Properties.Items[ lIndex] = ((string)comboBoxEditSelection.Properties.Items[lIndex]).Replace( aAxis, '_');
      }
    }//------

    /// <summary>
    /// String variant that removes the text outright instead of leaving a placeholder, so entry
    /// lengths shrink.
    /// </summary>
    private void DelAxisWithMinus( string aAxis)
    {
      for (int lIndex = 0; lIndex < comboBoxEditSelection.Properties.Items.Count; lIndex++)
      {
        comboBoxEditSelection.Properties.Items[lIndex] = ((string)comboBoxEditSelection.Properties.Items[lIndex]).Replace(aAxis, "");
      }
    }//------

    /// <summary>
    /// Plain substring replacement, so every occurrence of the given letter in an entry becomes
    /// "Z2".
    /// </summary>
    private void ReplaceToZ2( string aAxis)
    {
      for ( int lIndex = 0; lIndex < comboBoxEditSelection.Properties.Items.Count; lIndex++)
      {
        comboBoxEditSelection.Properties.Items[ lIndex] = ((string)comboBoxEditSelection.Properties.Items[lIndex]).Replace( aAxis, "Z2");
      }
    }

    /// <summary>
    /// Starts at index 1, so the first entry is never changed.
    /// </summary>
    private void DelAxis( char aAxis)
    {
      for (int lIndex = 1; lIndex < comboBoxEditSelection.Properties.Items.Count; lIndex++)
      {
        int lPos = ((string)comboBoxEditSelection.Properties.Items[ lIndex]).IndexOf( aAxis);
        if ( lPos != -1)
        {
          // If the letter is not the last character, it is removed together with the two
          // characters after it; otherwise only the letter itself is removed.
          if ( lPos + 1 < ((string)comboBoxEditSelection.Properties.Items[ lIndex]).Length)
          { comboBoxEditSelection.Properties.Items[ lIndex] = ((string)comboBoxEditSelection.Properties.Items[ lIndex]).Remove( lPos, 3); }
          else
          { comboBoxEditSelection.Properties.Items[ lIndex] = ((string)comboBoxEditSelection.Properties.Items[ lIndex]).Remove( lPos, 1); }

          // Trims the end and then drops a trailing comma, so no separator is left dangling when
          // the last axis of a list is removed.
          comboBoxEditSelection.Properties.Items[ lIndex] = ((string)comboBoxEditSelection.Properties.Items[lIndex]).TrimEnd();
          if ( ((string)comboBoxEditSelection.Properties.Items[ lIndex])[ ((string)comboBoxEditSelection.Properties.Items[ lIndex]).Length - 1] == ',')
          {
            comboBoxEditSelection.Properties.Items[ lIndex] = ((string)comboBoxEditSelection.Properties.Items[ lIndex]).Remove( ((string)comboBoxEditSelection.Properties.Items[ lIndex]).Length - 1);
          }
        }
      }
    }//------

    /// <summary>
    /// Removes later entries that are empty or equal an earlier one, leaving the entry at index 0
    /// untouched.
    /// </summary>
    private void DelDouble()
    {
      for ( int lFirstIndex = 1; lFirstIndex < comboBoxEditSelection.Properties.Items.Count;lFirstIndex++)
      {
        for (int lCompareIndex = lFirstIndex+1; lCompareIndex < comboBoxEditSelection.Properties.Items.Count; lCompareIndex++)
        {
          if ( ((string)comboBoxEditSelection.Properties.Items[ lCompareIndex]).Length == 0 || (string)comboBoxEditSelection.Properties.Items[ lCompareIndex] == (string)comboBoxEditSelection.Properties.Items[lFirstIndex])
          {
            comboBoxEditSelection.Properties.Items.RemoveAt( lCompareIndex);
            // After a removal the indices shift, so the scan restarts; the loop increment sets
            // lFirstIndex back to 1.
            lFirstIndex = 0;
            break;
          }
        }
      }
    }//------

  } // class
} // Ns.
