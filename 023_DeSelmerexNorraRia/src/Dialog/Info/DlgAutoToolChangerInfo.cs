/*
 * Lets the user set which tool the application records as clamped in the automatic tool changer.
 * The constructor builds the controls, sets the info label to wrap HTML text and grow vertically,
 * and attaches a layout admin keyed by the dialog name. When the control is created, InitDialog
 * fills the tool combo box from the document's tool list and preselects either "None" or the
 * active tool. Toggling the radio group enables or disables the combo box. Close writes the choice
 * into ActiveToolNumber (-1 for none, otherwise the combo index), saves the settings to
 * config.xml, redraws the CNC view and closes the form.
 */
#region Using directives
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.Layout;
using System.IO;
using System.ComponentModel;
using DevExpress.Utils;
using De.Selmerex.NorraRia.Dialog.Plugin;






#endregion 

namespace De.Selmerex.NorraRia.Dialog.Info
{
	public class DlgAutoToolChangerInfo : DevExpress.XtraEditors.XtraForm
	{
		#region private member variables
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Application object set once in the constructor; its Document supplies the tool list, the
		/// editor settings, the resource strings and the CNC view.
		/// </summary>
		private NorraRiaApp myParent = null;
		private DevExpress.XtraEditors.SimpleButton buttonClose;
		/// <summary>
		/// Created in the constructor and disposed and set to null in OnClosing.
		/// </summary>
		private LayoutControlAdmin myLayoutControlAdmin;
		private DevExpress.XtraEditors.RadioGroup radioGroupAction;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTools;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraEditors.LabelControl labelControlAutoInfo;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWhichTool;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTool;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoText;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClose;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		#endregion
		#region Constructor/Destructor
		public DlgAutoToolChangerInfo(NorraRiaApp aParent) : base()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
			myParent			= aParent;
			this.labelControlAutoInfo.AllowHtmlString				= true;
			this.labelControlAutoInfo.Appearance.TextOptions.WordWrap	= DevExpress.Utils.WordWrap.Wrap;
			this.labelControlAutoInfo.Appearance.Options.UseTextOptions = true;
			this.labelControlAutoInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

			// Must come after InitializeComponent, because that is where layoutControl is created.
			myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, myParent, "DlgAutoToolChangerInfo");
			myLayoutControlAdmin.Init();
		}
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e) 
		{
			// The admin is released before the base closing logic runs.
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin = null;
			base.OnClosing (e);
		}
		#endregion
		#region Event Handler
		protected override void OnCreateControl()
		{
			this.InitDialog();
			base.OnCreateControl ();
		}
		#endregion
		#region Private methodes
		private void InitDialog()
		{
			string sMessage;
			// Each non-null tool adds one item built as "T (Name, Ø=Diameter mm) ". For example,
			// tool 3 with an empty name and diameter 6 gives "3 (?, Ø=6mm) ". Null entries are
			// skipped.
			for (int i = 0; i < this.myParent.Document.CncEditor.GetVectors().Tools.List.Count; i++)
			{
				De.Selmerex.Utility.CNC.ToolProperty tp = 
					this.myParent.Document.CncEditor.GetVectors().Tools.GetTool(i);
				if(tp != null)
				{
					string strName = tp.Name;
					if(strName.Length == 0)
					{
						strName = "?";
					}
					this.comboBoxEditTools.Properties.Items.Add(
						tp.T.ToString() +
						" (" + strName + ", Ø=" + tp.Diameter.ToString() + "mm) ");
				}
			}

			// -1 means no tool is clamped. The dialog shows norraRia_177, selects "None" and
			// disables the tool combo. The preselection is index 1 when LastUsedToolNumer is
			// negative; otherwise it is that number.
			if(this.myParent.Document.Settings.Editor.ActiveToolNumber == -1)
			{
				sMessage = myParent.Document.GetResourceString("norraRia_177");
				if(this.myParent.Document.Settings.Editor.LastUsedToolNumer < 0 ||
					this.comboBoxEditTools.SelectedIndex > 
					this.myParent.Document.Settings.Editor.AutoTool.AutoToolOffset.Count)
				{
					this.comboBoxEditTools.SelectedIndex = 1;
				}
				else
				{
					this.comboBoxEditTools.SelectedIndex = 
						this.myParent.Document.Settings.Editor.LastUsedToolNumer;
				}
				this.radioGroupAction.SelectedIndex = 0;
				this.layoutControlItemTool.Enabled	= false;
			}
			else
			{
				De.Selmerex.Utility.CNC.ToolProperty tp = this.myParent.Document.CncEditor.GetVectors().Tools.GetTool(this.myParent.Document.Settings.Editor.ActiveToolNumber);
				// If no tool exists at the active number, the dialog falls back to the same state
				// as the -1 case.
				if(tp == null)
				{
					this.comboBoxEditTools.SelectedIndex = 1;
					sMessage = myParent.Document.GetResourceString("norraRia_177");
					this.radioGroupAction.SelectedIndex = 0;
					this.layoutControlItemTool.Enabled = false;
				}
				else
				{
					string strName = tp.Name;
					if(strName.Length == 0)
					{
						strName = "?";			
					}
					// Inserts the active tool's description into norraRia_176, selects "Tool" and
					// uses the active tool number directly as the combo index.
					sMessage = De.Selmerex.Utility.Parser.StringInsert.Get(myParent.Document.GetResourceString("norraRia_176"),
						this.myParent.Document.Settings.Editor.ActiveToolNumber.ToString() + 
						" (" + strName + ", Ø=" + tp.Diameter.ToString() + "mm) ");
					this.comboBoxEditTools.SelectedIndex = 
						this.myParent.Document.Settings.Editor.ActiveToolNumber;
					this.radioGroupAction.SelectedIndex = 1;
				}
			}
			this.labelControlAutoInfo.Text = sMessage;
		}
		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			// Radio index 0 is "None" and 1 is "Tool". Any other selection stores the combo index
			// as the tool number.
			if(this.radioGroupAction.SelectedIndex == 0)
			{
				myParent.Document.Settings.Editor.ActiveToolNumber = -1;
			}
			else
			{
				myParent.Document.Settings.Editor.ActiveToolNumber = this.comboBoxEditTools.SelectedIndex;
			}
			// The setting is changed first, then saved, then the view is redrawn so it can show
			// the new active tool.
			this.SaveSettings();
			this.myParent.Document.CncEditor.View.Redraw();
			this.Close();
		}
		private void SaveSettings()
		{
			// Any exception while saving is caught and discarded, so closing still goes ahead even
			// if config.xml could not be written.
			try
			{
				// Settings speichern
				De.Selmerex.NorraRia.Creator.File.SettingFile sf = new De.Selmerex.NorraRia.Creator.File.SettingFile();
				sf.Save(this.myParent.Document.CurrentDirectory + @"\config.xml",
					this.myParent.Document.Settings);
			}
			catch
			{
			}
		}

		private void radioGroupAction_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only the "Tool" choice makes the tool combo usable.
			if(this.radioGroupAction.SelectedIndex == 0)
			{
				this.layoutControlItemTool.Enabled = false;
			}
			else
			{
				this.layoutControlItemTool.Enabled = true;
			}
		}		
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgAutoToolChangerInfo));
			this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.labelControlAutoInfo = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditTools = new DevExpress.XtraEditors.ComboBoxEdit();
			this.radioGroupAction = new DevExpress.XtraEditors.RadioGroup();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemWhichTool = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTool = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInfoText = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemClose = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTools.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupAction.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWhichTool)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTool)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(12, 221);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(611, 22);
			this.buttonClose.StyleController = this.layoutControl;
			this.buttonClose.TabIndex = 1;
			this.buttonClose.Text = "Close";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.labelControlAutoInfo);
			this.layoutControl.Controls.Add(this.buttonClose);
			this.layoutControl.Controls.Add(this.comboBoxEditTools);
			this.layoutControl.Controls.Add(this.radioGroupAction);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(635, 255);
			this.layoutControl.TabIndex = 3;
			this.layoutControl.Text = "layoutControl1";
			// 
			// labelControlAutoInfo
			// 
			this.labelControlAutoInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlAutoInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlAutoInfo.ImageOptions.SvgImage")));
			this.labelControlAutoInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.labelControlAutoInfo.Location = new System.Drawing.Point(12, 12);
			this.labelControlAutoInfo.Name = "labelControlAutoInfo";
			this.labelControlAutoInfo.Size = new System.Drawing.Size(55, 36);
			this.labelControlAutoInfo.StyleController = this.layoutControl;
			this.labelControlAutoInfo.TabIndex = 65;
			this.labelControlAutoInfo.Text = "Info";
			// 
			// comboBoxEditTools
			// 
			this.comboBoxEditTools.Location = new System.Drawing.Point(12, 112);
			this.comboBoxEditTools.Name = "comboBoxEditTools";
			this.comboBoxEditTools.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditTools.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditTools.Size = new System.Drawing.Size(611, 20);
			this.comboBoxEditTools.StyleController = this.layoutControl;
			this.comboBoxEditTools.TabIndex = 64;
			// 
			// radioGroupAction
			// 
			this.radioGroupAction.AutoSizeInLayoutControl = true;
			this.radioGroupAction.Location = new System.Drawing.Point(12, 68);
			this.radioGroupAction.Name = "radioGroupAction";
			this.radioGroupAction.Properties.Columns = 1;
			this.radioGroupAction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "None"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tool")});
			this.radioGroupAction.Size = new System.Drawing.Size(611, 40);
			this.radioGroupAction.StyleController = this.layoutControl;
			this.radioGroupAction.TabIndex = 63;
			this.radioGroupAction.SelectedIndexChanged += new System.EventHandler(this.radioGroupAction_SelectedIndexChanged);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemWhichTool,
			this.layoutControlItemTool,
			this.layoutControlItemInfoText,
			this.layoutControlItemClose,
			this.emptySpaceItem1});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(635, 255);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemWhichTool
			// 
			this.layoutControlItemWhichTool.Control = this.radioGroupAction;
			this.layoutControlItemWhichTool.CustomizationFormText = "[Which Tool Is In The Clamping Device?]";
			this.layoutControlItemWhichTool.Location = new System.Drawing.Point(0, 40);
			this.layoutControlItemWhichTool.Name = "layoutControlItemWhichTool";
			this.layoutControlItemWhichTool.Size = new System.Drawing.Size(615, 60);
			this.layoutControlItemWhichTool.Text = "Which tool is in the clamping device?";
			this.layoutControlItemWhichTool.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItemWhichTool.TextSize = new System.Drawing.Size(176, 13);
			// 
			// layoutControlItemTool
			// 
			this.layoutControlItemTool.Control = this.comboBoxEditTools;
			this.layoutControlItemTool.CustomizationFormText = "[Tool Number]";
			this.layoutControlItemTool.Location = new System.Drawing.Point(0, 100);
			this.layoutControlItemTool.Name = "layoutControlItemTool";
			this.layoutControlItemTool.Size = new System.Drawing.Size(615, 24);
			this.layoutControlItemTool.Text = "Tool";
			this.layoutControlItemTool.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemTool.TextVisible = false;
			// 
			// layoutControlItemInfoText
			// 
			this.layoutControlItemInfoText.Control = this.labelControlAutoInfo;
			this.layoutControlItemInfoText.CustomizationFormText = "[Info Text]";
			this.layoutControlItemInfoText.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemInfoText.Name = "layoutControlItemInfoText";
			this.layoutControlItemInfoText.Size = new System.Drawing.Size(615, 40);
			this.layoutControlItemInfoText.Text = "Info text";
			this.layoutControlItemInfoText.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfoText.TextVisible = false;
			// 
			// layoutControlItemClose
			// 
			this.layoutControlItemClose.Control = this.buttonClose;
			this.layoutControlItemClose.CustomizationFormText = "[Close Button]";
			this.layoutControlItemClose.Location = new System.Drawing.Point(0, 209);
			this.layoutControlItemClose.Name = "layoutControlItemClose";
			this.layoutControlItemClose.Size = new System.Drawing.Size(615, 26);
			this.layoutControlItemClose.Text = "Close";
			this.layoutControlItemClose.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemClose.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 124);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(615, 85);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// DlgAutoToolChangerInfo
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(635, 255);
			this.ControlBox = false;
			this.Controls.Add(this.layoutControl);
			this.IconOptions.ShowIcon = false;
			this.MinimizeBox = false;
			this.Name = "DlgAutoToolChangerInfo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Status of the tool";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTools.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupAction.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWhichTool)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTool)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
