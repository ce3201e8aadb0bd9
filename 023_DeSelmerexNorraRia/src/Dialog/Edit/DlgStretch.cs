/*
 * Modal dialog that gathers settings for a stretch edit: a choice between two options in one radio
 * group, and two decimal values X and Y. Each spin editor steps by 0.1 and is limited to 0.1
 * through 50. Callers set the properties, show the dialog, and read the same properties back after
 * OK. The document is used only to open the help page, from either the Help button or F1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.NorraRia.Document;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
	public class DlgStretch : DevExpress.XtraEditors.XtraForm  
	{
		private NorraRiaDoc myDocument;
		private SimpleButton buttonOK;
		private SimpleButton buttonCancel;
		private LabelControl label1;
		private LabelControl label2;
		private System.Windows.Forms.Timer timer;
		private LabelControl label3;
		private LabelControl label4;
		private SimpleButton buttonHelp;
		private GroupControl groupControlArea;
		private DevExpress.XtraEditors.RadioGroup radioGroupArea;
		private GroupControl groupControlRand;
		private DevExpress.XtraEditors.SpinEdit spinEditY;
		private DevExpress.XtraEditors.SpinEdit spinEditX;
		private System.ComponentModel.IContainer components;

		public DlgStretch(NorraRiaDoc aDocument)
		{
			myDocument = aDocument;
			InitializeComponent();
			// This runs after InitializeComponent, because the group's child controls, including
			// both spin editors, exist only after that call.
			De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(groupControlRand.Controls);
		}
		public void DiableOKButton()
		{
			this.buttonOK.Enabled = false;
		}

        /// <summary>
        /// Both Area and Material read the same radio group. Setting either one to false changes
        /// nothing, so setting Area false does not select Material.
        /// </summary>
        public bool Area
        {
            get
            {
                if (this.radioGroupArea.SelectedIndex==1)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.radioGroupArea.SelectedIndex=1;
            }
        }

        public bool Material
        {
            get
            {
                if (this.radioGroupArea.SelectedIndex == 0)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    this.radioGroupArea.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The getter unboxes EditValue straight to decimal. It throws if the editor holds null or
        /// any other boxed type.
        /// </summary>
        public decimal X
        {
            get
            {
                return (decimal) this.spinEditX.EditValue;
            }
            set
            {
                this.spinEditX.EditValue = value;
            }
        }

        public decimal Y
        {
            get
            {
                return (decimal)this.spinEditY.EditValue;
            }
            set
            {
                this.spinEditY.EditValue = value;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgStretch));
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlArea = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupArea = new DevExpress.XtraEditors.RadioGroup();
            this.groupControlRand = new DevExpress.XtraEditors.GroupControl();
            this.spinEditY = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditX = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlArea)).BeginInit();
            this.groupControlArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRand)).BeginInit();
            this.groupControlRand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // groupControlArea
            // 
            resources.ApplyResources(this.groupControlArea, "groupControlArea");
            this.groupControlArea.Controls.Add(this.radioGroupArea);
            this.groupControlArea.Name = "groupControlArea";
            // 
            // radioGroupArea
            // 
            resources.ApplyResources(this.radioGroupArea, "radioGroupArea");
            this.radioGroupArea.Name = "radioGroupArea";
            this.radioGroupArea.Properties.AccessibleDescription = resources.GetString("radioGroupArea.Properties.AccessibleDescription");
            this.radioGroupArea.Properties.AccessibleName = resources.GetString("radioGroupArea.Properties.AccessibleName");
            this.radioGroupArea.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupArea.Properties.Items"))), resources.GetString("radioGroupArea.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupArea.Properties.Items2"))), resources.GetString("radioGroupArea.Properties.Items3"))});
            // 
            // groupControlRand
            // 
            resources.ApplyResources(this.groupControlRand, "groupControlRand");
            this.groupControlRand.Controls.Add(this.spinEditY);
            this.groupControlRand.Controls.Add(this.label4);
            this.groupControlRand.Controls.Add(this.spinEditX);
            this.groupControlRand.Controls.Add(this.label3);
            this.groupControlRand.Controls.Add(this.label2);
            this.groupControlRand.Controls.Add(this.label1);
            this.groupControlRand.Name = "groupControlRand";
            // 
            // spinEditY
            // 
            resources.ApplyResources(this.spinEditY, "spinEditY");
            this.spinEditY.Name = "spinEditY";
            this.spinEditY.Properties.AccessibleDescription = resources.GetString("spinEditY.Properties.AccessibleDescription");
            this.spinEditY.Properties.AccessibleName = resources.GetString("spinEditY.Properties.AccessibleName");
            this.spinEditY.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditY.Properties.AutoHeight")));
            this.spinEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditY.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditY.Properties.Mask.AutoComplete")));
            this.spinEditY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditY.Properties.Mask.BeepOnError")));
            this.spinEditY.Properties.Mask.EditMask = resources.GetString("spinEditY.Properties.Mask.EditMask");
            this.spinEditY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditY.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditY.Properties.Mask.MaskType")));
            this.spinEditY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditY.Properties.Mask.PlaceHolder")));
            this.spinEditY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditY.Properties.Mask.SaveLiteral")));
            this.spinEditY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditY.Properties.Mask.ShowPlaceHolders")));
            this.spinEditY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditY.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditY.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditY.Properties.NullValuePrompt = resources.GetString("spinEditY.Properties.NullValuePrompt");
            this.spinEditY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditX
            // 
            resources.ApplyResources(this.spinEditX, "spinEditX");
            this.spinEditX.Name = "spinEditX";
            this.spinEditX.Properties.AccessibleDescription = resources.GetString("spinEditX.Properties.AccessibleDescription");
            this.spinEditX.Properties.AccessibleName = resources.GetString("spinEditX.Properties.AccessibleName");
            this.spinEditX.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditX.Properties.AutoHeight")));
            this.spinEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditX.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditX.Properties.Mask.AutoComplete")));
            this.spinEditX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditX.Properties.Mask.BeepOnError")));
            this.spinEditX.Properties.Mask.EditMask = resources.GetString("spinEditX.Properties.Mask.EditMask");
            this.spinEditX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditX.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditX.Properties.Mask.MaskType")));
            this.spinEditX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditX.Properties.Mask.PlaceHolder")));
            this.spinEditX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditX.Properties.Mask.SaveLiteral")));
            this.spinEditX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditX.Properties.Mask.ShowPlaceHolders")));
            this.spinEditX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditX.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditX.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditX.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditX.Properties.NullValuePrompt = resources.GetString("spinEditX.Properties.NullValuePrompt");
            this.spinEditX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditX.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // DlgStretch
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.groupControlRand);
            this.Controls.Add(this.groupControlArea);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgStretch";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.groupControlArea)).EndInit();
            this.groupControlArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRand)).EndInit();
            this.groupControlRand.ResumeLayout(false);
            this.groupControlRand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			myDocument.ShowHelp("DrawEditing.htm", this);
		}
		/// <summary>
		/// KeyPreview is set to true, so F1 reaches the form even while a child control has focus.
		/// Calling base afterwards still raises the KeyDown event.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{	
			if (e.KeyCode == Keys.F1)             
			{
				myDocument.ShowHelp("DrawEditing.htm", this);
			}
			base.OnKeyDown (e);
		}
	}
}
