/*
 * Edits the joystick part of the document's SMC settings and binds three hand-wheel key codes (41,
 * 42, 43) to entries of the keypad function list. The constructor builds the controls and hands
 * the layout to an admin object, then Init copies the stored values into the controls. Key and
 * delete buttons change the HandWheel fields of the function list at once, not on OK. OK copies
 * the speeds, option bits, diagonal value and on flag back, passes them to the connector and
 * closes. Escape only closes, so key bindings already changed stay changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
public class XtraFormJoystick : DevExpress.XtraEditors.XtraForm
{
#region Members

	/// <summary>
	/// Source of the document whose settings, resource strings and connector every handler reads or
	/// writes.
	/// </summary>
	private NorraRiaApp			myParent;
	private LayoutControlAdmin	myLayoutControlAdmin;

#region myForm controls

	private DevExpress.XtraEditors.SimpleButton	simpleButtonOK;
	private DevExpress.XtraEditors.SimpleButton	simpleButtonKey1;
	private DevExpress.XtraEditors.TextEdit		textEditKey1Function;
	private DevExpress.XtraEditors.SimpleButton	simpleButtonKey2;
	private DevExpress.XtraEditors.TextEdit		textEditKey2Function;
	private DevExpress.XtraEditors.CheckEdit	checkEditHandWheelOn;
	private DevExpress.XtraEditors.SpinEdit		spinEditMaxSpeedZ;
	private DevExpress.XtraEditors.SpinEdit		spinEditMaxSpeedXY;
	private DevExpress.XtraEditors.LabelControl	labelReferenceSpeedZMMSec;
	private DevExpress.XtraEditors.LabelControl	labelReferenceSpeedXYMMSec;
	private DevExpress.XtraEditors.SimpleButton	simpleButtonKey1X;
	private DevExpress.XtraEditors.SimpleButton	simpleButtonKey2X;
	private DevExpress.XtraEditors.SimpleButton	simpleButtonKey3X;
	private DevExpress.XtraEditors.TextEdit		textEditKey3Function;
	private DevExpress.XtraEditors.SimpleButton	simpleButtonKey3;
	private DevExpress.XtraEditors.CheckEdit checkEditDiagonalMove;
	private DevExpress.XtraEditors.CheckEdit checkEditFire;
	private DevExpress.XtraEditors.TrackBarControl trackBarControlDiagonal;

#endregion // myForm controls

	#region myForm components
	private DevExpress.XtraLayout.LayoutControl layoutControl;
	private DevExpress.XtraLayout.LayoutControlGroup Root;
	private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
	private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSettings;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAllowDiagonalMove;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDiagonal;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDoNotUseTheFireButton;
	private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMaximum;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXY;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec2;
	private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKeys;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF1;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF2;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF3;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey1;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey2;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey3;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete1;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete2;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete3;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOn;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
	private System.ComponentModel.IContainer components;
	#endregion
	#endregion


public XtraFormJoystick ( NorraRiaApp aParent )
{
	myParent = aParent;

        //
        // Required for Windows Form Designer support
        //
        InitializeComponent ();
        // Runs after InitializeComponent because it is handed layoutControl, which only exists
        // from that point; "DlgFormJoystick" is the key passed to the layout admin.
        myLayoutControlAdmin = new LayoutAdmin ().Get ( layoutControl, this, aParent, "DlgFormJoystick" );
        myLayoutControlAdmin.Init ();

		Init ();
}

private void Init ()
{
	// Zero matches none of the key codes 41 to 43, so all three function texts are filled.
	InitView ( 0 );
	this.MaxSpeedXY			= myParent.Document.Settings.SMC.JoystickSettings.MaxSpeedXY;
	this.MaxSpeedZ			= myParent.Document.Settings.SMC.JoystickSettings.MaxSpeedZ;
	// Options is read as bit flags: 1 drives the diagonal check and 2 the fire check, the same
	// values the OK handler writes back.
	this.MoveDiagonal		= De.Selmerex.SMC5D.Basics.ControlByte.IsOne ( (byte) 1, myParent.Document.Settings.SMC.JoystickSettings.Options );
	this.Fire				= De.Selmerex.SMC5D.Basics.ControlByte.IsOne ( (byte) 2, myParent.Document.Settings.SMC.JoystickSettings.Options );
	// The stored value is 10 above the track bar position, so a stored 15 shows as 5; the OK
	// handler adds the 10 back.
	this.trackBarControlDiagonal.Value = (Int32)myParent.Document.Settings.SMC.JoystickSettings.XYDiagonal - 10;
	// Both spin edits take their upper limits from the machine's maximum speeds instead of the
	// designer's 10000.
	this.spinEditMaxSpeedXY.Properties.MaxValue = (decimal)myParent.Document.Settings.SMC.MaximumSpeedXY;
	this.spinEditMaxSpeedZ.Properties.MaxValue = (decimal)myParent.Document.Settings.SMC.AxisZ.MaximumSpeed;
	this.checkEditHandWheelOn.Checked = myParent.Document.Settings.SMC.JoystickSettings.On;
	// CheckedChanged fires only when the value changes, so when On is false, the default of the
	// check, nothing would disable the dependent items without this explicit call.
	Joystick ( this.checkEditHandWheelOn.Checked );
}

/// <summary>
/// Skips one key so that the text SetKey has just written for it is not overwritten. The other keys
/// are refreshed because choosing a function can take it away from another key: an entry that held
/// 42 and is now given 41 leaves F2 showing "?".
/// </summary>
private void InitView ( Int32 aKeyIgnore )
{
	if ( aKeyIgnore != 1 )
		this.textEditKey1Function.Text = this.Get ( 41 );
	if ( aKeyIgnore != 2 )
		this.textEditKey2Function.Text = this.Get ( 42 );
	if ( aKeyIgnore != 3 )
		this.textEditKey3Function.Text = this.Get ( 43 );
}

/// <summary>
/// The getter unboxes EditValue, so it relies on the spin edit holding a decimal.
/// </summary>
public decimal MaxSpeedXY
{
  get
  {
    return (decimal) this.spinEditMaxSpeedXY.EditValue;
  }
  set
  {
    this.spinEditMaxSpeedXY.EditValue = value;
  }
}

public decimal MaxSpeedZ
{
  get
  {
    return (decimal) this.spinEditMaxSpeedZ.EditValue;
  }
  set
  {
    this.spinEditMaxSpeedZ.EditValue = value;
  }
}

private Boolean MoveDiagonal
{
  get
  {
    return this.checkEditDiagonalMove.Checked;
  }
  set
  {
    this.checkEditDiagonalMove.Checked = value;
  }
}

private Boolean Fire
{
  get
  {
    return this.checkEditFire.Checked;
  }
  set
  {
    this.checkEditFire.Checked = value;
  }
}

/// <summary>
/// Returns the label of the first function list entry bound to aKey, taken from the resource
/// "keypad_" plus its index. When the document reports that this resource was not found, the label
/// becomes the "norraRia_200" text plus the macro file name without extension. With no bound entry
/// it returns "?".
/// </summary>
private String Get ( Byte aKey )
{
	for ( Int32 index = 0; index < myParent.Document.Settings.Keypad.FunctionList.Count; ++index )
	  {
	    if ( myParent.Document.Settings.Keypad.FunctionList[ index ].HandWheel == aKey )
	    {
	      String s = myParent.Document.GetResourceString ( "keypad_" + index.ToString () );
	      // IsResourceString is read right after GetResourceString and so refers to that lookup.
	      if ( !myParent.Document.IsResourceString )
	        s = myParent.Document.GetResourceString ( "norraRia_200" ) + ": " + System.IO.Path.GetFileNameWithoutExtension ( myParent.Document.Settings.Keypad.FunctionList[ index ].MacroName );
	      return s;
	    }
	  }
	  return "?";
}

private void SimpleButtonKey1Click ( Object sender, EventArgs e )
{
	this.SetKey ( 41, this.textEditKey1Function );
}

private void SimpleButtonKey2Click ( Object sender, EventArgs e )
{
	this.SetKey ( 42, this.textEditKey2Function );
}

private void simpleButtonKey3_Click ( Object sender, EventArgs e )
{
	this.SetKey ( 43, this.textEditKey3Function );
}

/// <summary>
/// Opens the selection dialog modally. If a function was chosen, it shows that function's label in
/// aTextEdit and makes the chosen entry the only one holding aKey.
/// </summary>
private void SetKey ( Byte aKey, TextEdit aTextEdit )
{
	XtraHandWheelInputSelect handWheelInputSelect = new XtraHandWheelInputSelect ( this.myParent );
	handWheelInputSelect.ShowDialog ( this );
	// -1 means nothing was chosen; the binding and the text stay as they were.
	if ( handWheelInputSelect.FunctionIndex != -1 )
	  {
	    String s = myParent.Document.GetResourceString ( "keypad_" + handWheelInputSelect.FunctionIndex.ToString () );
	    if ( myParent.Document.IsResourceString )
	      aTextEdit.Text = s;
	    else
	      aTextEdit.Text = myParent.Document.GetResourceString ( "norraRia_200" ) + ": " + System.IO.Path.GetFileNameWithoutExtension ( myParent.Document.Settings.Keypad.FunctionList[ handWheelInputSelect.FunctionIndex ].MacroName );
	    // Unbinds every earlier holder of this key first, so after the next line exactly one entry
	    // carries it.
	    for ( Int32 index = 0; index < myParent.Document.Settings.Keypad.FunctionList.Count; ++index )
	    {
	      if ( myParent.Document.Settings.Keypad.FunctionList[ index ].HandWheel == aKey )
	        myParent.Document.Settings.Keypad.FunctionList[ index ].HandWheel = (Byte) 0;
	    }
	    myParent.Document.Settings.Keypad.FunctionList[ handWheelInputSelect.FunctionIndex ].HandWheel = aKey;
	    // Refreshes the other two keys, whose bindings the steps above may have changed.
	    InitView ( (Int32) aKey );
	  }
}

/// <summary>
/// Copies the controls into JoystickSettings and then hands the settings to the connector. The
/// write comes after every field is set, so it sees the new values.
/// </summary>
private void simpleButtonOK_Click ( Object sender, EventArgs e )
{
	this.myParent.Document.Settings.SMC.JoystickSettings.MaxSpeedXY = this.MaxSpeedXY;
	this.myParent.Document.Settings.SMC.JoystickSettings.MaxSpeedZ = this.MaxSpeedZ;
	// Options is rebuilt from the two checks alone: diagonal gives 1, fire adds 2, so both checked
	// give 3 and neither gives 0.
	if ( this.MoveDiagonal )
	  this.myParent.Document.Settings.SMC.JoystickSettings.Options = (byte) 1;
	else
	  this.myParent.Document.Settings.SMC.JoystickSettings.Options = (byte) 0;
	if ( this.Fire )
	  this.myParent.Document.Settings.SMC.JoystickSettings.Options += (byte) 2;
	this.myParent.Document.Settings.SMC.JoystickSettings.XYDiagonal = (uint) ( this.trackBarControlDiagonal.Value + 10 );
	this.myParent.Document.Settings.SMC.JoystickSettings.On = this.checkEditHandWheelOn.Checked;
	this.myParent.Document.Connector.WriteSettings ( false );
	this.Close ();
}

private void checkEditHandWheelOn_CheckedChanged ( Object sender, EventArgs e )
{
	this.Joystick ( this.checkEditHandWheelOn.Checked );
}

/// <summary>
/// Enables or disables every setting item except the on check itself and the OK button, so the
/// joystick can be switched back on and the dialog can always be confirmed.
/// </summary>
public void Joystick ( Boolean aOn )
{
	this.layoutControlItemAllowDiagonalMove.Enabled		= aOn;
	this.layoutControlItemDiagonal.Enabled				= aOn;
	this.layoutControlItemDelete1.Enabled				= aOn;
	this.layoutControlItemDelete2.Enabled				= aOn;
	this.layoutControlItemDelete3.Enabled				= aOn;
	this.layoutControlItemDoNotUseTheFireButton.Enabled = aOn;
	this.layoutControlItemF1.Enabled					= aOn;
	this.layoutControlItemF2.Enabled					= aOn;
	this.layoutControlItemF3.Enabled					= aOn;
	this.layoutControlItemKey1.Enabled					= aOn;
	this.layoutControlItemKey2.Enabled					= aOn;
	this.layoutControlItemKey3.Enabled					= aOn;
	this.layoutControlItemMMSec.Enabled					= aOn;
	this.layoutControlItemMMSec2.Enabled				= aOn;
	this.layoutControlItemXY.Enabled					= aOn;
	this.layoutControlItemZ.Enabled						= aOn;
}

/// <summary>
/// Each delete button unbinds its key in the function list at once and shows the same "?" that Get
/// returns for an unbound key.
/// </summary>
private void simpleButtonKey1X_Click ( Object sender, EventArgs e )
{
	this.ResetFx ( (Byte) 41 );
	this.textEditKey1Function.Text = "?";
}

private void simpleButtonKey2X_Click ( Object sender, EventArgs e )
{
	this.ResetFx ( (Byte) 42 );
	this.textEditKey2Function.Text = "?";
}

private void simpleButtonKey3X_Click ( Object sender, EventArgs e )
{
	this.ResetFx ( (Byte) 43 );
	this.textEditKey3Function.Text = "?";
}

/// <summary>
/// Sets HandWheel to 0 on every entry holding aKey; 0 is not one of the key codes, so Get no longer
/// finds the entry.
/// </summary>
private void ResetFx ( Byte aKey )
{
	for ( Int32 index = 0; index < myParent.Document.Settings.Keypad.FunctionList.Count; ++index )
	{
		if ( myParent.Document.Settings.Keypad.FunctionList[ index ].HandWheel == aKey )
			myParent.Document.Settings.Keypad.FunctionList[ index ].HandWheel = (Byte) 0;
	}
}

/// <summary>
/// KeyPreview is on, so the form receives Escape even while a child control has focus; any other
/// key is ignored.
/// </summary>
private void XtraFormJoystick_KeyDown ( Object sender, KeyEventArgs e )
{
	if ( e.KeyCode != Keys.Escape )
	  return;
	  this.Close ();
}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only a managed dispose releases the designer's component container; the base class
            // always runs.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonKey3X = new DevExpress.XtraEditors.SimpleButton();
            this.labelReferenceSpeedXYMMSec = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonKey2X = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditHandWheelOn = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonKey3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKey1X = new DevExpress.XtraEditors.SimpleButton();
            this.textEditKey3Function = new DevExpress.XtraEditors.TextEdit();
            this.labelReferenceSpeedZMMSec = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMaxSpeedXY = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonKey2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKey1 = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditMaxSpeedZ = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditFire = new DevExpress.XtraEditors.CheckEdit();
            this.textEditKey2Function = new DevExpress.XtraEditors.TextEdit();
            this.trackBarControlDiagonal = new DevExpress.XtraEditors.TrackBarControl();
            this.textEditKey1Function = new DevExpress.XtraEditors.TextEdit();
            this.checkEditDiagonalMove = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemAllowDiagonalMove = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDiagonal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDoNotUseTheFireButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMaximum = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemXY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupKeys = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemF1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHandWheelOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey3Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxSpeedXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxSpeedZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey2Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlDiagonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlDiagonal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey1Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDiagonalMove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAllowDiagonalMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiagonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDoNotUseTheFireButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 417);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(744, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 3;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonKey3X);
            this.layoutControl.Controls.Add(this.labelReferenceSpeedXYMMSec);
            this.layoutControl.Controls.Add(this.simpleButtonKey2X);
            this.layoutControl.Controls.Add(this.checkEditHandWheelOn);
            this.layoutControl.Controls.Add(this.simpleButtonKey3);
            this.layoutControl.Controls.Add(this.simpleButtonKey1X);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.textEditKey3Function);
            this.layoutControl.Controls.Add(this.labelReferenceSpeedZMMSec);
            this.layoutControl.Controls.Add(this.spinEditMaxSpeedXY);
            this.layoutControl.Controls.Add(this.simpleButtonKey2);
            this.layoutControl.Controls.Add(this.simpleButtonKey1);
            this.layoutControl.Controls.Add(this.spinEditMaxSpeedZ);
            this.layoutControl.Controls.Add(this.checkEditFire);
            this.layoutControl.Controls.Add(this.textEditKey2Function);
            this.layoutControl.Controls.Add(this.trackBarControlDiagonal);
            this.layoutControl.Controls.Add(this.textEditKey1Function);
            this.layoutControl.Controls.Add(this.checkEditDiagonalMove);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(768, 451);
            this.layoutControl.TabIndex = 6;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonKey3X
            // 
            this.simpleButtonKey3X.Location = new System.Drawing.Point(612, 321);
            this.simpleButtonKey3X.Name = "simpleButtonKey3X";
            this.simpleButtonKey3X.Size = new System.Drawing.Size(132, 22);
            this.simpleButtonKey3X.StyleController = this.layoutControl;
            this.simpleButtonKey3X.TabIndex = 48;
            this.simpleButtonKey3X.Text = "delete";
            this.simpleButtonKey3X.Click += new System.EventHandler(this.simpleButtonKey3X_Click);
            // 
            // labelReferenceSpeedXYMMSec
            // 
            this.labelReferenceSpeedXYMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReferenceSpeedXYMMSec.Location = new System.Drawing.Point(706, 179);
            this.labelReferenceSpeedXYMMSec.Name = "labelReferenceSpeedXYMMSec";
            this.labelReferenceSpeedXYMMSec.Size = new System.Drawing.Size(38, 13);
            this.labelReferenceSpeedXYMMSec.StyleController = this.layoutControl;
            this.labelReferenceSpeedXYMMSec.TabIndex = 27;
            this.labelReferenceSpeedXYMMSec.Text = "mm/sec";
            // 
            // simpleButtonKey2X
            // 
            this.simpleButtonKey2X.Location = new System.Drawing.Point(612, 295);
            this.simpleButtonKey2X.Name = "simpleButtonKey2X";
            this.simpleButtonKey2X.Size = new System.Drawing.Size(132, 22);
            this.simpleButtonKey2X.StyleController = this.layoutControl;
            this.simpleButtonKey2X.TabIndex = 45;
            this.simpleButtonKey2X.Text = "delete";
            this.simpleButtonKey2X.Click += new System.EventHandler(this.simpleButtonKey2X_Click);
            // 
            // checkEditHandWheelOn
            // 
            this.checkEditHandWheelOn.Location = new System.Drawing.Point(12, 12);
            this.checkEditHandWheelOn.Name = "checkEditHandWheelOn";
            this.checkEditHandWheelOn.Properties.Caption = "on";
            this.checkEditHandWheelOn.Size = new System.Drawing.Size(744, 19);
            this.checkEditHandWheelOn.StyleController = this.layoutControl;
            this.checkEditHandWheelOn.TabIndex = 4;
            this.checkEditHandWheelOn.CheckedChanged += new System.EventHandler(this.checkEditHandWheelOn_CheckedChanged);
            // 
            // simpleButtonKey3
            // 
            this.simpleButtonKey3.Location = new System.Drawing.Point(24, 321);
            this.simpleButtonKey3.Name = "simpleButtonKey3";
            this.simpleButtonKey3.Size = new System.Drawing.Size(280, 22);
            this.simpleButtonKey3.StyleController = this.layoutControl;
            this.simpleButtonKey3.TabIndex = 47;
            this.simpleButtonKey3.Text = "F3";
            this.simpleButtonKey3.Click += new System.EventHandler(this.simpleButtonKey3_Click);
            // 
            // simpleButtonKey1X
            // 
            this.simpleButtonKey1X.Location = new System.Drawing.Point(612, 269);
            this.simpleButtonKey1X.Name = "simpleButtonKey1X";
            this.simpleButtonKey1X.Size = new System.Drawing.Size(132, 22);
            this.simpleButtonKey1X.StyleController = this.layoutControl;
            this.simpleButtonKey1X.TabIndex = 12;
            this.simpleButtonKey1X.Text = "delete";
            this.simpleButtonKey1X.Click += new System.EventHandler(this.simpleButtonKey1X_Click);
            // 
            // textEditKey3Function
            // 
            this.textEditKey3Function.Location = new System.Drawing.Point(308, 321);
            this.textEditKey3Function.Name = "textEditKey3Function";
            this.textEditKey3Function.Properties.ReadOnly = true;
            this.textEditKey3Function.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.textEditKey3Function.Size = new System.Drawing.Size(300, 20);
            this.textEditKey3Function.StyleController = this.layoutControl;
            this.textEditKey3Function.TabIndex = 46;
            // 
            // labelReferenceSpeedZMMSec
            // 
            this.labelReferenceSpeedZMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReferenceSpeedZMMSec.Location = new System.Drawing.Point(706, 203);
            this.labelReferenceSpeedZMMSec.Name = "labelReferenceSpeedZMMSec";
            this.labelReferenceSpeedZMMSec.Size = new System.Drawing.Size(38, 13);
            this.labelReferenceSpeedZMMSec.StyleController = this.layoutControl;
            this.labelReferenceSpeedZMMSec.TabIndex = 29;
            this.labelReferenceSpeedZMMSec.Text = "mm/sec";
            // 
            // spinEditMaxSpeedXY
            // 
            this.spinEditMaxSpeedXY.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMaxSpeedXY.Location = new System.Drawing.Point(42, 179);
            this.spinEditMaxSpeedXY.Name = "spinEditMaxSpeedXY";
            this.spinEditMaxSpeedXY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaxSpeedXY.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditMaxSpeedXY.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMaxSpeedXY.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditMaxSpeedXY.Size = new System.Drawing.Size(660, 20);
            this.spinEditMaxSpeedXY.StyleController = this.layoutControl;
            this.spinEditMaxSpeedXY.TabIndex = 34;
            // 
            // simpleButtonKey2
            // 
            this.simpleButtonKey2.Location = new System.Drawing.Point(24, 295);
            this.simpleButtonKey2.Name = "simpleButtonKey2";
            this.simpleButtonKey2.Size = new System.Drawing.Size(280, 22);
            this.simpleButtonKey2.StyleController = this.layoutControl;
            this.simpleButtonKey2.TabIndex = 14;
            this.simpleButtonKey2.Text = "F2";
            this.simpleButtonKey2.Click += new System.EventHandler(this.SimpleButtonKey2Click);
            // 
            // simpleButtonKey1
            // 
            this.simpleButtonKey1.Location = new System.Drawing.Point(24, 269);
            this.simpleButtonKey1.Name = "simpleButtonKey1";
            this.simpleButtonKey1.Size = new System.Drawing.Size(280, 22);
            this.simpleButtonKey1.StyleController = this.layoutControl;
            this.simpleButtonKey1.TabIndex = 11;
            this.simpleButtonKey1.Text = "F1";
            this.simpleButtonKey1.Click += new System.EventHandler(this.SimpleButtonKey1Click);
            // 
            // spinEditMaxSpeedZ
            // 
            this.spinEditMaxSpeedZ.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMaxSpeedZ.Location = new System.Drawing.Point(42, 203);
            this.spinEditMaxSpeedZ.Name = "spinEditMaxSpeedZ";
            this.spinEditMaxSpeedZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaxSpeedZ.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditMaxSpeedZ.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMaxSpeedZ.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditMaxSpeedZ.Size = new System.Drawing.Size(660, 20);
            this.spinEditMaxSpeedZ.StyleController = this.layoutControl;
            this.spinEditMaxSpeedZ.TabIndex = 35;
            // 
            // checkEditFire
            // 
            this.checkEditFire.Location = new System.Drawing.Point(24, 114);
            this.checkEditFire.Name = "checkEditFire";
            this.checkEditFire.Properties.Caption = "Do not use the fire button";
            this.checkEditFire.Size = new System.Drawing.Size(720, 19);
            this.checkEditFire.StyleController = this.layoutControl;
            this.checkEditFire.TabIndex = 31;
            // 
            // textEditKey2Function
            // 
            this.textEditKey2Function.Location = new System.Drawing.Point(308, 295);
            this.textEditKey2Function.Name = "textEditKey2Function";
            this.textEditKey2Function.Properties.ReadOnly = true;
            this.textEditKey2Function.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.textEditKey2Function.Size = new System.Drawing.Size(300, 20);
            this.textEditKey2Function.StyleController = this.layoutControl;
            this.textEditKey2Function.TabIndex = 13;
            // 
            // trackBarControlDiagonal
            // 
            this.trackBarControlDiagonal.EditValue = 5;
            this.trackBarControlDiagonal.Location = new System.Drawing.Point(359, 65);
            this.trackBarControlDiagonal.Name = "trackBarControlDiagonal";
            this.trackBarControlDiagonal.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarControlDiagonal.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.trackBarControlDiagonal.Size = new System.Drawing.Size(385, 45);
            this.trackBarControlDiagonal.StyleController = this.layoutControl;
            this.trackBarControlDiagonal.TabIndex = 32;
            this.trackBarControlDiagonal.Value = 5;
            // 
            // textEditKey1Function
            // 
            this.textEditKey1Function.Location = new System.Drawing.Point(308, 269);
            this.textEditKey1Function.Name = "textEditKey1Function";
            this.textEditKey1Function.Properties.ReadOnly = true;
            this.textEditKey1Function.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.textEditKey1Function.Size = new System.Drawing.Size(300, 20);
            this.textEditKey1Function.StyleController = this.layoutControl;
            this.textEditKey1Function.TabIndex = 10;
            // 
            // checkEditDiagonalMove
            // 
            this.checkEditDiagonalMove.Location = new System.Drawing.Point(24, 65);
            this.checkEditDiagonalMove.Name = "checkEditDiagonalMove";
            this.checkEditDiagonalMove.Properties.Caption = "Allow the diagonal move";
            this.checkEditDiagonalMove.Size = new System.Drawing.Size(331, 19);
            this.checkEditDiagonalMove.StyleController = this.layoutControl;
            this.checkEditDiagonalMove.TabIndex = 30;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlGroupSettings,
            this.layoutControlGroupMaximum,
            this.layoutControlGroupKeys,
            this.layoutControlItemOn,
            this.layoutControlItemOK});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(768, 451);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 347);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(748, 58);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupSettings
            // 
            this.layoutControlGroupSettings.CustomizationFormText = "[Settings Group]";
            this.layoutControlGroupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAllowDiagonalMove,
            this.layoutControlItemDiagonal,
            this.layoutControlItemDoNotUseTheFireButton});
            this.layoutControlGroupSettings.Location = new System.Drawing.Point(0, 23);
            this.layoutControlGroupSettings.Name = "layoutControlGroupSettings";
            this.layoutControlGroupSettings.Size = new System.Drawing.Size(748, 114);
            this.layoutControlGroupSettings.Text = "Settings";
            // 
            // layoutControlItemAllowDiagonalMove
            // 
            this.layoutControlItemAllowDiagonalMove.Control = this.checkEditDiagonalMove;
            this.layoutControlItemAllowDiagonalMove.CustomizationFormText = "[Allow The Diagonal Trips]";
            this.layoutControlItemAllowDiagonalMove.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAllowDiagonalMove.Name = "layoutControlItemAllowDiagonalMove";
            this.layoutControlItemAllowDiagonalMove.Size = new System.Drawing.Size(335, 49);
            this.layoutControlItemAllowDiagonalMove.Text = "Allow the diagonal trips";
            this.layoutControlItemAllowDiagonalMove.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAllowDiagonalMove.TextVisible = false;
            // 
            // layoutControlItemDiagonal
            // 
            this.layoutControlItemDiagonal.Control = this.trackBarControlDiagonal;
            this.layoutControlItemDiagonal.CustomizationFormText = "[Diagonal Area]";
            this.layoutControlItemDiagonal.Location = new System.Drawing.Point(335, 0);
            this.layoutControlItemDiagonal.Name = "layoutControlItemDiagonal";
            this.layoutControlItemDiagonal.Size = new System.Drawing.Size(389, 49);
            this.layoutControlItemDiagonal.Text = "Diagonal";
            this.layoutControlItemDiagonal.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDiagonal.TextVisible = false;
            // 
            // layoutControlItemDoNotUseTheFireButton
            // 
            this.layoutControlItemDoNotUseTheFireButton.Control = this.checkEditFire;
            this.layoutControlItemDoNotUseTheFireButton.CustomizationFormText = "[Do Not Use The Fire Button]";
            this.layoutControlItemDoNotUseTheFireButton.Location = new System.Drawing.Point(0, 49);
            this.layoutControlItemDoNotUseTheFireButton.Name = "layoutControlItemDoNotUseTheFireButton";
            this.layoutControlItemDoNotUseTheFireButton.Size = new System.Drawing.Size(724, 23);
            this.layoutControlItemDoNotUseTheFireButton.Text = "Do not use the fire button";
            this.layoutControlItemDoNotUseTheFireButton.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDoNotUseTheFireButton.TextVisible = false;
            // 
            // layoutControlGroupMaximum
            // 
            this.layoutControlGroupMaximum.CustomizationFormText = "[Maximum Speed Group]";
            this.layoutControlGroupMaximum.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemXY,
            this.layoutControlItemZ,
            this.layoutControlItemMMSec,
            this.layoutControlItemMMSec2});
            this.layoutControlGroupMaximum.Location = new System.Drawing.Point(0, 137);
            this.layoutControlGroupMaximum.Name = "layoutControlGroupMaximum";
            this.layoutControlGroupMaximum.Size = new System.Drawing.Size(748, 90);
            this.layoutControlGroupMaximum.Text = "Maximum speed";
            // 
            // layoutControlItemXY
            // 
            this.layoutControlItemXY.Control = this.spinEditMaxSpeedXY;
            this.layoutControlItemXY.CustomizationFormText = "[XY Speed]";
            this.layoutControlItemXY.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemXY.Name = "layoutControlItemXY";
            this.layoutControlItemXY.Size = new System.Drawing.Size(682, 24);
            this.layoutControlItemXY.Text = "XY";
            this.layoutControlItemXY.TextSize = new System.Drawing.Size(14, 13);
            // 
            // layoutControlItemZ
            // 
            this.layoutControlItemZ.Control = this.spinEditMaxSpeedZ;
            this.layoutControlItemZ.CustomizationFormText = "[Z Speed]";
            this.layoutControlItemZ.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemZ.Name = "layoutControlItemZ";
            this.layoutControlItemZ.Size = new System.Drawing.Size(682, 24);
            this.layoutControlItemZ.Text = "Z";
            this.layoutControlItemZ.TextSize = new System.Drawing.Size(14, 13);
            // 
            // layoutControlItemMMSec
            // 
            this.layoutControlItemMMSec.Control = this.labelReferenceSpeedXYMMSec;
            this.layoutControlItemMMSec.CustomizationFormText = "[mm/sec]";
            this.layoutControlItemMMSec.Location = new System.Drawing.Point(682, 0);
            this.layoutControlItemMMSec.Name = "layoutControlItemMMSec";
            this.layoutControlItemMMSec.Size = new System.Drawing.Size(42, 24);
            this.layoutControlItemMMSec.Text = "mm/sec";
            this.layoutControlItemMMSec.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMMSec.TextVisible = false;
            // 
            // layoutControlItemMMSec2
            // 
            this.layoutControlItemMMSec2.Control = this.labelReferenceSpeedZMMSec;
            this.layoutControlItemMMSec2.CustomizationFormText = "[mm/sec]";
            this.layoutControlItemMMSec2.Location = new System.Drawing.Point(682, 24);
            this.layoutControlItemMMSec2.Name = "layoutControlItemMMSec2";
            this.layoutControlItemMMSec2.Size = new System.Drawing.Size(42, 24);
            this.layoutControlItemMMSec2.Text = "mm/sec";
            this.layoutControlItemMMSec2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMMSec2.TextVisible = false;
            // 
            // layoutControlGroupKeys
            // 
            this.layoutControlGroupKeys.CustomizationFormText = "[Keys F1 - F3 Group]";
            this.layoutControlGroupKeys.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemF1,
            this.layoutControlItemF2,
            this.layoutControlItemF3,
            this.layoutControlItemKey1,
            this.layoutControlItemKey2,
            this.layoutControlItemKey3,
            this.layoutControlItemDelete1,
            this.layoutControlItemDelete2,
            this.layoutControlItemDelete3});
            this.layoutControlGroupKeys.Location = new System.Drawing.Point(0, 227);
            this.layoutControlGroupKeys.Name = "layoutControlGroupKeys";
            this.layoutControlGroupKeys.Size = new System.Drawing.Size(748, 120);
            this.layoutControlGroupKeys.Text = "Keys F1 - F3";
            // 
            // layoutControlItemF1
            // 
            this.layoutControlItemF1.Control = this.textEditKey1Function;
            this.layoutControlItemF1.CustomizationFormText = "[Key 1]";
            this.layoutControlItemF1.Location = new System.Drawing.Point(284, 0);
            this.layoutControlItemF1.Name = "layoutControlItemF1";
            this.layoutControlItemF1.Size = new System.Drawing.Size(304, 26);
            this.layoutControlItemF1.Text = "F1";
            this.layoutControlItemF1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF1.TextVisible = false;
            // 
            // layoutControlItemF2
            // 
            this.layoutControlItemF2.Control = this.textEditKey2Function;
            this.layoutControlItemF2.CustomizationFormText = "[Key 2]";
            this.layoutControlItemF2.Location = new System.Drawing.Point(284, 26);
            this.layoutControlItemF2.Name = "layoutControlItemF2";
            this.layoutControlItemF2.Size = new System.Drawing.Size(304, 26);
            this.layoutControlItemF2.Text = "F2";
            this.layoutControlItemF2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF2.TextVisible = false;
            // 
            // layoutControlItemF3
            // 
            this.layoutControlItemF3.Control = this.textEditKey3Function;
            this.layoutControlItemF3.CustomizationFormText = "[Key 3]";
            this.layoutControlItemF3.Location = new System.Drawing.Point(284, 52);
            this.layoutControlItemF3.Name = "layoutControlItemF3";
            this.layoutControlItemF3.Size = new System.Drawing.Size(304, 26);
            this.layoutControlItemF3.Text = "F3";
            this.layoutControlItemF3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF3.TextVisible = false;
            // 
            // layoutControlItemKey1
            // 
            this.layoutControlItemKey1.Control = this.simpleButtonKey1;
            this.layoutControlItemKey1.CustomizationFormText = "[F1 Button]";
            this.layoutControlItemKey1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemKey1.Name = "layoutControlItemKey1";
            this.layoutControlItemKey1.Size = new System.Drawing.Size(284, 26);
            this.layoutControlItemKey1.Text = "F1";
            this.layoutControlItemKey1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey1.TextVisible = false;
            // 
            // layoutControlItemKey2
            // 
            this.layoutControlItemKey2.Control = this.simpleButtonKey2;
            this.layoutControlItemKey2.CustomizationFormText = "[F2 Button]";
            this.layoutControlItemKey2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemKey2.Name = "layoutControlItemKey2";
            this.layoutControlItemKey2.Size = new System.Drawing.Size(284, 26);
            this.layoutControlItemKey2.Text = "F2";
            this.layoutControlItemKey2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey2.TextVisible = false;
            // 
            // layoutControlItemKey3
            // 
            this.layoutControlItemKey3.Control = this.simpleButtonKey3;
            this.layoutControlItemKey3.CustomizationFormText = "[F3 Button]";
            this.layoutControlItemKey3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemKey3.Name = "layoutControlItemKey3";
            this.layoutControlItemKey3.Size = new System.Drawing.Size(284, 26);
            this.layoutControlItemKey3.Text = "F3";
            this.layoutControlItemKey3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey3.TextVisible = false;
            // 
            // layoutControlItemDelete1
            // 
            this.layoutControlItemDelete1.Control = this.simpleButtonKey1X;
            this.layoutControlItemDelete1.CustomizationFormText = "[Delete F1 Button]";
            this.layoutControlItemDelete1.Location = new System.Drawing.Point(588, 0);
            this.layoutControlItemDelete1.Name = "layoutControlItemDelete1";
            this.layoutControlItemDelete1.Size = new System.Drawing.Size(136, 26);
            this.layoutControlItemDelete1.Text = "Delete F1";
            this.layoutControlItemDelete1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete1.TextVisible = false;
            // 
            // layoutControlItemDelete2
            // 
            this.layoutControlItemDelete2.Control = this.simpleButtonKey2X;
            this.layoutControlItemDelete2.CustomizationFormText = "[Delete F2 Button]";
            this.layoutControlItemDelete2.Location = new System.Drawing.Point(588, 26);
            this.layoutControlItemDelete2.Name = "layoutControlItemDelete2";
            this.layoutControlItemDelete2.Size = new System.Drawing.Size(136, 26);
            this.layoutControlItemDelete2.Text = "Delete F2";
            this.layoutControlItemDelete2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete2.TextVisible = false;
            // 
            // layoutControlItemDelete3
            // 
            this.layoutControlItemDelete3.Control = this.simpleButtonKey3X;
            this.layoutControlItemDelete3.CustomizationFormText = "[Delete F3 Button]";
            this.layoutControlItemDelete3.Location = new System.Drawing.Point(588, 52);
            this.layoutControlItemDelete3.Name = "layoutControlItemDelete3";
            this.layoutControlItemDelete3.Size = new System.Drawing.Size(136, 26);
            this.layoutControlItemDelete3.Text = "Delete F3";
            this.layoutControlItemDelete3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete3.TextVisible = false;
            // 
            // layoutControlItemOn
            // 
            this.layoutControlItemOn.Control = this.checkEditHandWheelOn;
            this.layoutControlItemOn.CustomizationFormText = "[On/Off]";
            this.layoutControlItemOn.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemOn.Name = "layoutControlItemOn";
            this.layoutControlItemOn.Size = new System.Drawing.Size(748, 23);
            this.layoutControlItemOn.Text = "On";
            this.layoutControlItemOn.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOn.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 405);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(748, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // XtraFormJoystick
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(768, 451);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormJoystick";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Industrial joystick";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XtraFormJoystick_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHandWheelOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey3Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxSpeedXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxSpeedZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey2Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlDiagonal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlDiagonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey1Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDiagonalMove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAllowDiagonalMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiagonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDoNotUseTheFireButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMaximum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            this.ResumeLayout(false);

	}
	#endregion
}
}
