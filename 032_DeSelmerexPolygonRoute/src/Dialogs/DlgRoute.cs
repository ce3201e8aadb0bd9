/*
 * A settings dialog for route and smoothing options, whose public properties read and write its
 * controls directly. The constructor stores the culture, help settings and message caption, builds
 * the controls, loads the string table and then syncs the smoothing spinner with its check box.
 * Check-box handlers enable dependent controls only while their parent option is checked. A timer
 * keeps OK enabled only while at least one option is selected. The help button opens help and, on
 * an IOException, shows a localized warning instead.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.Help;
using De.Selmerex.Utility.Parser;
using System.Resources;
using System.Globalization;
using System.IO;

namespace De.Selmerex.PolygonRoute.Dialogs
{
	public class DlgRoute : DevExpress.XtraEditors.XtraForm
	{
		#region member vars
		#region resource
		private  HelpSettings myHelpSettings                              = null;
        private  ResourceManager myResourceManager                        = null;
        private  String myCulture                                         = "";
		private  String myMessageCaption                                  = "";
		#endregion resource
		#endregion member vars
		#region winform consts
		#region winform controls
		private System.Windows.Forms.NumericUpDown numericUpDownSmooth     = null;
		private DevExpress.XtraEditors.CheckEdit checkBoxSmooth            = null;
		private DevExpress.XtraEditors.SimpleButton buttonHelp             = null;
		private DevExpress.XtraEditors.CheckEdit checkBoxBezier            = null;
		private System.Windows.Forms.Timer timer                          = null;
		private DevExpress.XtraEditors.CheckEdit checkBoxConnect           = null;
		private DevExpress.XtraEditors.CheckEdit checkBoxWayOptimization   = null;
		private DevExpress.XtraEditors.GroupControl groupControlSmooth     = null;
		private DevExpress.XtraEditors.GroupControl groupControlProperties = null;
		private DevExpress.XtraEditors.LabelControl labelControlMM         = null;
		private DevExpress.XtraEditors.SpinEdit spinEditConnectMM          = null;
		#endregion winform controls
		#endregion winform consts

		#region construct

		public DlgRoute(String aCulture, HelpSettings aHelpSettings, String aMessageCaption)
		{
			myCulture        = aCulture;
			myHelpSettings   = aHelpSettings;
			myMessageCaption = aMessageCaption;
			InitializeComponent(); //winform init
			// InitializeComponent must run first, because InitSmooth reads and writes controls it
			// creates.
			InitRes();
			InitSmooth();
		}

		private void InitSmooth()
		{
			numericUpDownSmooth.Enabled = checkBoxSmooth.Checked;
		}

        private void InitRes()
        {
            try
            {
				myResourceManager = new ResourceManager("De.Selmerex.PolygonRoute.Res.WinFormStrings",typeof(DlgRoute).Assembly) ;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		private string GetResourceString(String aName)
		{
			try
			{
				// A new CultureInfo is built from the stored culture name on each call. Any
				// exception, such as an unknown culture name, becomes a fallback text that names
				// the key instead of propagating.
				return myResourceManager.GetString(aName, new CultureInfo(myCulture));
			}
			catch
			{
				return "Resource error, string "+aName+" not found!";
			}
		}
	
		#endregion construct

		#region public rof
		public bool MakeRound
		{
			get 
			{
				return checkBoxBezier.Checked; 
			}
			set 
			{
				checkBoxBezier.Checked=value;
			}
		}

		public bool SmoothOn
		{
			get 
			{
				return checkBoxSmooth.Checked; 
			}
			set 
			{
				checkBoxSmooth.Checked=value;
			}
		}

		public byte SmoothFactor
		{
			get 
			{
				// The spinner's range is 1 to 99, so the cast to byte cannot overflow; the
				// designer default of 15 reads back as 15.
				return (byte)numericUpDownSmooth.Value; 
			}
			set 
			{
				// A value outside 1 to 99 makes NumericUpDown throw ArgumentOutOfRangeException,
				// so 0 cannot be set.
				numericUpDownSmooth.Value=(decimal)value;
			}
		}

		public bool RouteOn
		{
			get 
			{
				return checkBoxWayOptimization.Checked; 
			}
			set 
			{
				checkBoxWayOptimization.Checked=value;	
				// This is set explicitly because assigning an unchanged Checked value raises no
				// CheckedChanged, so the handler would not sync the connect box.
				checkBoxConnect.Enabled=checkBoxWayOptimization.Checked;
			}
		}

		public bool RouteConnect
		{
			get 
			{
				return checkBoxConnect.Checked; 
			}
			set 
			{
				checkBoxConnect.Checked=value;
				spinEditConnectMM.Enabled=value;
				labelControlMM.Enabled=value;
			}
		}

		public double RouteConnectValue
		{
			get 
			{
				// The unboxing cast needs EditValue to hold a boxed decimal; the setter stores
				// one, so a value set here reads back the same way.
				return (double)(decimal)spinEditConnectMM.EditValue; 
			}
			set 
			{
				spinEditConnectMM.EditValue=(decimal)value;
			}
		}

		/// <summary>
		/// Unchecking raises checkBoxRouteOn_CheckedChanged, which also disables the connect box
		/// and the mm label. Disabling the smoothing group blocks its three child controls
		/// together.
		/// </summary>
		public void DisableRoute()
		{
			checkBoxWayOptimization.Checked=false;
			checkBoxWayOptimization.Enabled=false;
			groupControlSmooth.Enabled = false;
		}
		#endregion public rof

		#region winform

		#region winform vars
		private DevExpress.XtraEditors.SimpleButton buttonAbort;
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private System.ComponentModel.IContainer components;
		#endregion winform vars

		/// <summary>
		/// benutzte Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the timer, so disposing it here stops the ticks that toggle the OK
			// button.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgRoute));
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
			this.checkBoxSmooth = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxBezier = new DevExpress.XtraEditors.CheckEdit();
			this.numericUpDownSmooth = new System.Windows.Forms.NumericUpDown();
			this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.spinEditConnectMM = new DevExpress.XtraEditors.SpinEdit();
			this.checkBoxConnect = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxWayOptimization = new DevExpress.XtraEditors.CheckEdit();
			this.groupControlSmooth = new DevExpress.XtraEditors.GroupControl();
			this.groupControlProperties = new DevExpress.XtraEditors.GroupControl();
			this.labelControlMM = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxSmooth.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxBezier.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSmooth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditConnectMM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxConnect.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxWayOptimization.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlSmooth)).BeginInit();
			this.groupControlSmooth.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControlProperties)).BeginInit();
			this.groupControlProperties.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Name = "buttonOK";
			// 
			// buttonAbort
			// 
			resources.ApplyResources(this.buttonAbort, "buttonAbort");
			this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonAbort.Name = "buttonAbort";
			// 
			// checkBoxSmooth
			// 
			resources.ApplyResources(this.checkBoxSmooth, "checkBoxSmooth");
			this.checkBoxSmooth.Name = "checkBoxSmooth";
			this.checkBoxSmooth.Properties.AccessibleDescription = resources.GetString("checkBoxSmooth.Properties.AccessibleDescription");
			this.checkBoxSmooth.Properties.AccessibleName = resources.GetString("checkBoxSmooth.Properties.AccessibleName");
			this.checkBoxSmooth.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxSmooth.Properties.AutoHeight")));
			this.checkBoxSmooth.Properties.Caption = resources.GetString("checkBoxSmooth.Properties.Caption");
			this.checkBoxSmooth.Properties.DisplayValueChecked = resources.GetString("checkBoxSmooth.Properties.DisplayValueChecked");
			this.checkBoxSmooth.Properties.DisplayValueGrayed = resources.GetString("checkBoxSmooth.Properties.DisplayValueGrayed");
			this.checkBoxSmooth.Properties.DisplayValueUnchecked = resources.GetString("checkBoxSmooth.Properties.DisplayValueUnchecked");
			this.checkBoxSmooth.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkBoxSmooth.Properties.GlyphVerticalAlignment")));
			this.checkBoxSmooth.CheckedChanged += new System.EventHandler(this.checkBoxSmooth_CheckedChanged);
			// 
			// checkBoxBezier
			// 
			resources.ApplyResources(this.checkBoxBezier, "checkBoxBezier");
			this.checkBoxBezier.Name = "checkBoxBezier";
			this.checkBoxBezier.Properties.AccessibleDescription = resources.GetString("checkBoxBezier.Properties.AccessibleDescription");
			this.checkBoxBezier.Properties.AccessibleName = resources.GetString("checkBoxBezier.Properties.AccessibleName");
			this.checkBoxBezier.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxBezier.Properties.AutoHeight")));
			this.checkBoxBezier.Properties.Caption = resources.GetString("checkBoxBezier.Properties.Caption");
			this.checkBoxBezier.Properties.DisplayValueChecked = resources.GetString("checkBoxBezier.Properties.DisplayValueChecked");
			this.checkBoxBezier.Properties.DisplayValueGrayed = resources.GetString("checkBoxBezier.Properties.DisplayValueGrayed");
			this.checkBoxBezier.Properties.DisplayValueUnchecked = resources.GetString("checkBoxBezier.Properties.DisplayValueUnchecked");
			this.checkBoxBezier.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkBoxBezier.Properties.GlyphVerticalAlignment")));
			// 
			// numericUpDownSmooth
			// 
			resources.ApplyResources(this.numericUpDownSmooth, "numericUpDownSmooth");
			this.numericUpDownSmooth.Maximum = new decimal(new int[] {
																		 99,
																		 0,
																		 0,
																		 0});
			this.numericUpDownSmooth.Minimum = new decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 0});
			this.numericUpDownSmooth.Name = "numericUpDownSmooth";
			this.numericUpDownSmooth.Value = new decimal(new int[] {
																	   15,
																	   0,
																	   0,
																	   0});
			// 
			// buttonHelp
			// 
			resources.ApplyResources(this.buttonHelp, "buttonHelp");
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// timer
			// 
			this.timer.Enabled = true;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// spinEditConnectMM
			// 
			resources.ApplyResources(this.spinEditConnectMM, "spinEditConnectMM");
			this.spinEditConnectMM.Name = "spinEditConnectMM";
			this.spinEditConnectMM.Properties.AccessibleDescription = resources.GetString("spinEditConnectMM.Properties.AccessibleDescription");
			this.spinEditConnectMM.Properties.AccessibleName = resources.GetString("spinEditConnectMM.Properties.AccessibleName");
			this.spinEditConnectMM.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditConnectMM.Properties.AutoHeight")));
			this.spinEditConnectMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditConnectMM.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditConnectMM.Properties.Mask.AutoComplete")));
			this.spinEditConnectMM.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditConnectMM.Properties.Mask.BeepOnError")));
			this.spinEditConnectMM.Properties.Mask.EditMask = resources.GetString("spinEditConnectMM.Properties.Mask.EditMask");
			this.spinEditConnectMM.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditConnectMM.Properties.Mask.IgnoreMaskBlank")));
			this.spinEditConnectMM.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditConnectMM.Properties.Mask.MaskType")));
			this.spinEditConnectMM.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditConnectMM.Properties.Mask.PlaceHolder")));
			this.spinEditConnectMM.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditConnectMM.Properties.Mask.SaveLiteral")));
			this.spinEditConnectMM.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditConnectMM.Properties.Mask.ShowPlaceHolders")));
			this.spinEditConnectMM.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditConnectMM.Properties.Mask.UseMaskAsDisplayFormat")));
			this.spinEditConnectMM.Properties.NullValuePrompt = resources.GetString("spinEditConnectMM.Properties.NullValuePrompt");
			this.spinEditConnectMM.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditConnectMM.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// checkBoxConnect
			// 
			resources.ApplyResources(this.checkBoxConnect, "checkBoxConnect");
			this.checkBoxConnect.Name = "checkBoxConnect";
			this.checkBoxConnect.Properties.AccessibleDescription = resources.GetString("checkBoxConnect.Properties.AccessibleDescription");
			this.checkBoxConnect.Properties.AccessibleName = resources.GetString("checkBoxConnect.Properties.AccessibleName");
			this.checkBoxConnect.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxConnect.Properties.AutoHeight")));
			this.checkBoxConnect.Properties.Caption = resources.GetString("checkBoxConnect.Properties.Caption");
			this.checkBoxConnect.Properties.DisplayValueChecked = resources.GetString("checkBoxConnect.Properties.DisplayValueChecked");
			this.checkBoxConnect.Properties.DisplayValueGrayed = resources.GetString("checkBoxConnect.Properties.DisplayValueGrayed");
			this.checkBoxConnect.Properties.DisplayValueUnchecked = resources.GetString("checkBoxConnect.Properties.DisplayValueUnchecked");
			this.checkBoxConnect.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkBoxConnect.Properties.GlyphVerticalAlignment")));
			this.checkBoxConnect.CheckedChanged += new System.EventHandler(this.checkBoxConnect_CheckedChanged);
			// 
			// checkBoxWayOptimization
			// 
			resources.ApplyResources(this.checkBoxWayOptimization, "checkBoxWayOptimization");
			this.checkBoxWayOptimization.Name = "checkBoxWayOptimization";
			this.checkBoxWayOptimization.Properties.AccessibleDescription = resources.GetString("checkBoxWayOptimization.Properties.AccessibleDescription");
			this.checkBoxWayOptimization.Properties.AccessibleName = resources.GetString("checkBoxWayOptimization.Properties.AccessibleName");
			this.checkBoxWayOptimization.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxWayOptimization.Properties.AutoHeight")));
			this.checkBoxWayOptimization.Properties.Caption = resources.GetString("checkBoxWayOptimization.Properties.Caption");
			this.checkBoxWayOptimization.Properties.DisplayValueChecked = resources.GetString("checkBoxWayOptimization.Properties.DisplayValueChecked");
			this.checkBoxWayOptimization.Properties.DisplayValueGrayed = resources.GetString("checkBoxWayOptimization.Properties.DisplayValueGrayed");
			this.checkBoxWayOptimization.Properties.DisplayValueUnchecked = resources.GetString("checkBoxWayOptimization.Properties.DisplayValueUnchecked");
			this.checkBoxWayOptimization.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkBoxWayOptimization.Properties.GlyphVerticalAlignment")));
			this.checkBoxWayOptimization.CheckedChanged += new System.EventHandler(this.checkBoxRouteOn_CheckedChanged);
			// 
			// groupControlSmooth
			// 
			resources.ApplyResources(this.groupControlSmooth, "groupControlSmooth");
			this.groupControlSmooth.Controls.Add(this.checkBoxBezier);
			this.groupControlSmooth.Controls.Add(this.checkBoxSmooth);
			this.groupControlSmooth.Controls.Add(this.numericUpDownSmooth);
			this.groupControlSmooth.Name = "groupControlSmooth";
			// 
			// groupControlProperties
			// 
			resources.ApplyResources(this.groupControlProperties, "groupControlProperties");
			this.groupControlProperties.Controls.Add(this.labelControlMM);
			this.groupControlProperties.Controls.Add(this.spinEditConnectMM);
			this.groupControlProperties.Controls.Add(this.checkBoxConnect);
			this.groupControlProperties.Controls.Add(this.checkBoxWayOptimization);
			this.groupControlProperties.Name = "groupControlProperties";
			this.groupControlProperties.ShowCaption = false;
			// 
			// labelControlMM
			// 
			resources.ApplyResources(this.labelControlMM, "labelControlMM");
			this.labelControlMM.Name = "labelControlMM";
			// 
			// DlgRoute
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.groupControlProperties);
			this.Controls.Add(this.groupControlSmooth);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonAbort);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgRoute";
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.checkBoxSmooth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxBezier.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSmooth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditConnectMM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxConnect.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxWayOptimization.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlSmooth)).EndInit();
			this.groupControlSmooth.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControlProperties)).EndInit();
			this.groupControlProperties.ResumeLayout(false);
			this.groupControlProperties.PerformLayout();
			this.ResumeLayout(false);
		
		}
		#endregion
	


		#region winform events

		private void checkBoxSmooth_CheckedChanged(object sender, System.EventArgs e)
		{
			InitSmooth();
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{

			//Hilfe öffnen
			try
			{			
				new CHM().Show(myHelpSettings, this);
			}
			catch(System.IO.IOException)
			{
				// The warning text comes from the resource table, with the configured help file
				// name inserted into it.
				MessageBox.Show(this, 
					StringInsert.Get(GetResourceString("norraRia_6"),myHelpSettings.CHMFile),
					myMessageCaption, 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
			}
		}

		private void timer_Tick(object sender, System.EventArgs e)
		{
			// With all three options unchecked, OK is disabled on the next tick, so the dialog can
			// only be confirmed with some work selected.
			if(checkBoxWayOptimization.Checked || checkBoxSmooth.Checked ||checkBoxBezier.Checked )
				buttonOK.Enabled=true;
			else
				buttonOK.Enabled=false;
		}

		private void checkBoxRouteOn_CheckedChanged(object sender, System.EventArgs e)
		{
			checkBoxConnect.Enabled=checkBoxWayOptimization.Checked;
			// The mm label follows this box here but follows the connect box in
			// checkBoxConnect_CheckedChanged, so whichever handler fires last decides its state.
			labelControlMM.Enabled=checkBoxWayOptimization.Checked;
		}

		private void checkBoxConnect_CheckedChanged(object sender, System.EventArgs e)
		{
			spinEditConnectMM.Enabled=checkBoxConnect.Checked;
			labelControlMM.Enabled=checkBoxConnect.Checked;
		}
		#endregion winform events
		#endregion winform
	}
}
