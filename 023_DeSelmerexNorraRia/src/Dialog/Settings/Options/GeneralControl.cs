/*
 * Provides the general options page, a user control whose designer-built editors the caller fills
 * and reads back through typed properties. The constructor builds the controls, turns on
 * auto-select, sets up a layout admin for the layout control, and fills the tool-palette checklist
 * from the parent's nav bar. The checklist holds only captions, so a helper list keeps each
 * caption with its nav bar name, and NavBarItemsVisible uses it to turn checks back into
 * name/visibility pairs. Changing the skin applies it at once and re-initialises the parent's text
 * editor. DisposeLayoutControl releases the layout admin when the page is done.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace De.Selmerex.NorraRia.Dialog.Settings.Options
{
  public partial class GeneralControl : DevExpress.XtraEditors.XtraUserControl
  {
    #region private variable

    /// <summary>
    /// Set by the constructor and used by InitToolpalette and the skin handler, so it must not be
    /// null when those run.
    /// </summary>
    private NorraRia.NorraRiaApp myParent                           = null;
    private Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
    /// <summary>
    /// Holds caption/name pairs for the tool palette, filled alongside the checklist in
    /// InitToolpalette.
    /// </summary>
    private ToolpaletteHelper myToolpaletteHelper                 = new ToolpaletteHelper();

    #endregion

    #region constructor

    public GeneralControl( NorraRia.NorraRiaApp aParent )
    {
      // Must run first, because every later line uses controls created by the designer code.
      InitializeComponent();

      this.myParent = aParent;
      Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp ( this.Controls );           // Autoselect

      //--
      LayoutAdmin lLA               = new LayoutAdmin ();
      // Get receives this page's layout control, the parent and the key "options-generalcontrol";
      // Init is called on the result straight away.
      myLayoutControlAdmin          = lLA.Get ( this.layoutControl, null, aParent, "options-generalcontrol" );
      myLayoutControlAdmin.Init ();

      //--
      this.InitToolpalette();
    }

    #endregion

    #region Methodes
    
    /// <summary>
    /// Initial toolpalette and checkboxlist
    /// </summary>
    private void InitToolpalette()
    {
      // The checklist and the helper are both cleared so a repeated call does not add duplicates
      // and the two lists stay in step.
      this.checkedListBoxControlToolpalette.Items.Clear();
      myToolpaletteHelper.ToolPalette.Clear();

      //-- Add navbar items to toolpalette
      for ( int i = 0; i < myParent.NavBarToolpalette.NavBarControl.Items.Count; i++ )
      {
        bool lVisible = true;

        // An item starts checked unless the saved tool palette settings report its nav bar name as
        // not visible.
        if ( myParent.Document.Settings.ToolPalette.IsNavBarVisible( myParent.NavBarToolpalette.NavBarControl.Items[i].Name ) == false )
        {
          lVisible = false;
        }
        // The caption becomes the item's value, which NavBarItemsVisible later passes to GetName.
        CheckedListBoxItem lItem  = new CheckedListBoxItem ( myParent.NavBarToolpalette.NavBarControl.Items[i].Caption, lVisible );
        this.checkedListBoxControlToolpalette.Items.Add ( lItem );

        myToolpaletteHelper.ToolPalette.Add( 
          new ToolpaletteHelperElement() 
          { 
            Caption = myParent.NavBarToolpalette.NavBarControl.Items[ i ].Caption, 
            Name    = myParent.NavBarToolpalette.NavBarControl.Items[ i ].Name } );
      }
      // Sorting reorders the items, so a list position no longer matches a nav bar index; names
      // are therefore looked up by caption, not by position.
      this.checkedListBoxControlToolpalette.SortOrder  = SortOrder.Ascending;      
      // Makes the search box filter the entries of the tool-palette checklist.
      this.searchControl.Client                         = checkedListBoxControlToolpalette;
    }
    
    /// <summary>
    /// Layout controll speichere letzte Spaltenbreite oder Controller
    /// </summary>
    public void DisposeLayoutControl()
    {
      myLayoutControlAdmin.Dispose();
      // After this the field is null, so the layout admin cannot be used again.
      myLayoutControlAdmin = null;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Builds a new list on every read, with one entry per checklist item; only CheckState.Checked
    /// gives Visible = true, so any other state counts as hidden. Example: "A" checked and "B"
    /// unchecked give A/true and B/false.
    /// </summary>
    public List<NorraRia.Settings.NavBarItem> NavBarItemsVisible
    {
      get
      {
        List<NorraRia.Settings.NavBarItem> lLNBI = new List<NorraRia.Settings.NavBarItem>();

        for ( int i = 0; i < this.checkedListBoxControlToolpalette.Items.Count; i++ )
        { 
          string lNavBarName                 = this.myToolpaletteHelper.GetName ( (string) this.checkedListBoxControlToolpalette.Items[i].Value);
          if ( this.checkedListBoxControlToolpalette.Items[i].CheckState     == CheckState.Checked )
          {
            lLNBI.Add( 
              new NorraRia.Settings.NavBarItem() { Name = lNavBarName, Visible = true } );                
          }
          else
          {
            lLNBI.Add( 
              new NorraRia.Settings.NavBarItem() { Name = lNavBarName, Visible = false } );
          }             
        }

        return lLNBI;
      }
    }


    /// <summary>
    /// Setting this raises SelectedIndexChanged, so the matching skin is applied immediately.
    /// </summary>
    public int SkinStyleIndex
    {
      get
      {
        return this.comboBoxEditSkin.SelectedIndex;
      }
      set
      {
        this.comboBoxEditSkin.SelectedIndex                 = value;
      }
    }

    /// <summary>
    /// Colors are passed as ARGB integers; FromArgb takes alpha from the top byte, so 0xFF0000FF
    /// (-16776961) is opaque blue.
    /// </summary>
    public int ColorMachineArea2DView
    {
      get
      {
        return this.colorEditColorMachineArea2DView.Color.ToArgb();
      }
      set
      {
        this.colorEditColorMachineArea2DView.Color          = Color.FromArgb ( value );   
      }
    }
    public int BackgroundColor2DView
    {
      get
      {
        return this.colorEditBackgroundColor2DView.Color.ToArgb();
      }
      set
      {
        this.colorEditBackgroundColor2DView.Color           = Color.FromArgb ( value ); 
      }
    }

    public bool ReverseZoomDirection
    {
      get
      {
        return this.checkEditMouseWheelInvert.Checked;
      }
      set
      {
        this.checkEditMouseWheelInvert.Checked              = value;
      }
    }

    /// <summary>
    /// The index selects one of the three pause-type entries; -1 means nothing is selected.
    /// </summary>
    public int ExaktPause
    {
      get
      {
        return this.comboBoxEditPauseType.SelectedIndex;
      }
      set
      {
        this.comboBoxEditPauseType.SelectedIndex            = value;
      }
    }

    public bool T0ParkpositionAndMeasure
    {
      get
      {
        return this.checkBoxT0ParkpositionAndMeasure.Checked;
      }
      set
      {
        this.checkBoxT0ParkpositionAndMeasure.Checked       = value;
      }
    }

    public bool ResetFactor
    {
      get
      {
        return this.checkBoxResetFactor.Checked;
      }
      set
      {
        this.checkBoxResetFactor.Checked                    = value;
      }
    }

    public bool ReferenceAfterStart
    {
      get
      {
        return this.checkBoxReferenceAfterStart.Checked;
      }
      set
      {
        this.checkBoxReferenceAfterStart.Checked            = value;
      }
    }

    /// <summary>
    /// The getter returns false only for index 0; index 1, and -1 when nothing is selected, both
    /// give true.
    /// </summary>
    public bool PointCultureSpecific
    {
      get
      {
        if ( this.radioGroupDecimal.SelectedIndex           == 0 )
        {
          return false;
        }
        return true;
      }
      set
      {
        if (  value )
        {
          this.radioGroupDecimal.SelectedIndex              = 1;
        }
        else
        {
          this.radioGroupDecimal.SelectedIndex              = 0;
        }
      }
    }

    public bool UseBaseDirectory
    {
      get
      {
        return this.checkBoxSwitch.Checked;
      }
      set
      {
        this.checkBoxSwitch.Checked                         = value;
      }
    }
    
    public bool UseStandardOpenFile
    {
      get
      {
        return this.checkEditUseStandardOpenFile.Checked;
      }
      set
      {
        this.checkEditUseStandardOpenFile.Checked           = value;
      }
    }

    public string BaseDirectory
    {
      get
      {
        return this.textBoxBaseDirectory.Text;
      }
      set
      {
        this.textBoxBaseDirectory.Text                      = value;
      }
    }

    public bool MoveAfterZeroChange
    {
      get
      {
        return this.checkBoxMoveAfterZeroChange.Checked;
      }
      set
      {
        this.checkBoxMoveAfterZeroChange.Checked            = value;
      }
    }

    public bool RelativeMoveAfterMove
    {
      get
      {
        return this.checkEditDisableRelativeMoveAfterMove.Checked;
      }
      set
      {
        this.checkEditDisableRelativeMoveAfterMove.Checked  = value;
      }
    }

    /// <summary>
    /// The setter ignores values outside the item range: with three items, 3 or -1 leaves the
    /// current selection unchanged.
    /// </summary>
    public int StartSpeed
    {
      get
      {
        return this.comboBoxEditStartSpeed.SelectedIndex;
      }
      set
      {
        if ( value                                          > -1 && value <  this.comboBoxEditStartSpeed.Properties.Items.Count )
        {
          this.comboBoxEditStartSpeed.SelectedIndex         = value;
        }
      }
    }
    public bool StartSpeedSave
    {
      get
      {
        // Index 1 is "Keep set work speed"; index 0 and -1 give false.
        if ( this.radioGroupSpeedSave.SelectedIndex         == 1 )
        {
          return true;
        }
        return false;        
      }
      set
      {
        if ( value )
        {
          this.radioGroupSpeedSave.SelectedIndex            = 1;
        }
        else
        {
          this.radioGroupSpeedSave.SelectedIndex            = 0;
        }

        // Set here as well as in the event handler, so the start-speed combo is disabled while the
        // speed is kept, even if the selection did not change and no event fired.
        this.comboBoxEditStartSpeed.Enabled                 = !value;        
      }
    }

    #endregion

    #region Events

    private void buttonDir_Click( object sender, EventArgs e )
    {
      DevExpress.XtraEditors.XtraFolderBrowserDialog lDialog = new DevExpress.XtraEditors.XtraFolderBrowserDialog();
      // The path is copied only on OK; cancelling leaves the text as it was.
      if ( lDialog.ShowDialog ( this ) == DialogResult.OK )
      {
        this.textBoxBaseDirectory.Text                      = lDialog.SelectedPath;
      }
    }

    private void radioGroupSpeedSave_SelectedIndexChanged( object sender, EventArgs e )
    {
      // Only index 0 ("Reset work speed") enables the start-speed combo; any other index,
      // including -1, disables it.
      if ( this.radioGroupSpeedSave.SelectedIndex           == 0 )
      {
        this.comboBoxEditStartSpeed.Enabled                 = true;
      }
      else
      {
        this.comboBoxEditStartSpeed.Enabled                 = false;        
      }
    }

    private void comboBoxEditSkin_SelectedIndexChanged( object sender, EventArgs e )
    {
      // The selected index picks a skin for the application-wide default look-and-feel; an index
      // with no case sets no skin.
      switch ( this.comboBoxEditSkin.SelectedIndex )
      {
        case 0:
          DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle ( "DevExpress Style" );
          break;

        case 1:
          DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle ( "Office 2010 Blue");
          break;

        case 2:
          DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle ( "Office 2019 Black");
          break;

        case 3:
          DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle ( DevExpress.LookAndFeel.SkinStyle.WXICompact );
          break;

        case 4:
          DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle ( "Visual Studio 2013 Blue" );
          break;

        case 5:
          DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle ( "Summer 2008" );
          break;

        case 6:
          DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle ( "Caramel" );
          break;

        case 7:
          DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle ( "McSkin" );
          break;

        case 8:     // Standard
          break;
      }

      // Runs after every skin selection change, including indexes that match no case.
      myParent.InitTextEditor();
    }


    #endregion
  }
}
