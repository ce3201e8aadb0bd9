/*
 * A fixed dialog that collects options for moving drawing content: a choice among three items in a
 * main radio group, a three-way move mode with X and Y offsets, and a two-way area or material
 * choice. The caller sets it up through the public properties and the Group accessor before
 * showing it, then reads the same properties back after OK. A timer polls the move mode to enable
 * or disable the offset editors and the area group. F1 or the help button opens the same help
 * topic through the document.
 */
using System;
using System.Windows.Forms;

using De.Selmerex.NorraRia;
using De.Selmerex.Utility;
using De.Selmerex.NorraRia.Document;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraBars;
using DevExpress.Skins;

namespace De.Selmerex.NorraRia.Dialog.Edit 
{
    public partial class DlgCentre : DevExpress.XtraEditors.XtraForm 
    {
        /// <summary>
        /// Document passed in by the caller; it is used here only to show help.
        /// </summary>
        private De.Selmerex.NorraRia.Document.NorraRiaDoc myDocument;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.SimpleButton buttonHelp;
        private DevExpress.XtraEditors.SpinEdit spinEditY;
        private DevExpress.XtraEditors.SpinEdit spinEditX;
        private DevExpress.XtraEditors.GroupControl groupControlMove;
        private DevExpress.XtraEditors.GroupControl groupControlArea;
        private DevExpress.XtraEditors.RadioGroup radioGroupArea;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.RadioGroup radioGroup;
        private DevExpress.XtraEditors.RadioGroup radioGroupMove;

        public DlgCentre(De.Selmerex.NorraRia.Document.NorraRiaDoc aDocument)
        {
            myDocument = aDocument;
	        //
	        // Erforderlich für die Windows Form-Designerunterstützung
	        //
            InitializeComponent();
            // Called after InitializeComponent because the move group's child controls exist only
            // then; each editor in that group then selects all its text on the first mouse click.
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(groupControlMove.Controls);

        }

        protected override void OnCreateControl()
        {
            // Runs when the form is first created, after the caller has had the chance to disable
            // items through Group, so the OK state reflects those settings.
            InitButtonOK();

            base.OnCreateControl();
        }

        private void InitButtonOK()
        {
            // OK is turned off only when all three items of the main radio group are disabled;
            // nothing here turns it back on.
            if(! radioGroup.Properties.Items[0].Enabled 
                && ! radioGroup.Properties.Items[1].Enabled 
                && ! radioGroup.Properties.Items[2].Enabled)
            {
                buttonOK.Enabled =false;
            }
        }

        /// <summary>
        /// Exposes the main radio group itself so callers can enable, disable or select its items
        /// directly.
        /// </summary>
        public DevExpress.XtraEditors.RadioGroup Group
        {
            get{ return radioGroup;}
        }
        /// <summary>
        /// Area and Material read the same radio group: index 1 means Area, index 0 means Material.
        /// Setting either to false leaves the selection unchanged.
        /// </summary>
        public bool Area
        {
            get
            {
                if(radioGroupArea.SelectedIndex == 1)
                {
                    return true;
                }else
                {
                    return false;
                }
            }
            set
            {
                if(value == true)
                {
                    radioGroupArea.SelectedIndex = 1;
                }
            }
        }
        public bool Material
        {
            get
            {
                if (radioGroupArea.SelectedIndex == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if(value)
                {
                    radioGroupArea.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Raw index of the move mode; the timer treats 0 as a mode without offsets and 2 as a mode
        /// without the area choice.
        /// </summary>
        public int Centre
        {
            get 
            {
                return radioGroupMove.SelectedIndex;
            }
            set
            {
                radioGroupMove.SelectedIndex = value;
            }
        }
        /// <summary>
        /// True only for move mode index 1; setting it to false does nothing.
        /// </summary>
        public bool Border
        {
            get 
            {
                if(radioGroupMove.SelectedIndex == 1) 
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if(value == true) 
                {
                    radioGroupMove.SelectedIndex = 1;
                }
            }
        }

        /// <summary>
        /// The editors allow -1,000,000 to 1,000,000 in steps of 0.1. The getter casts EditValue to
        /// decimal, so it expects the decimal that the setter or the spin editor stores.
        /// </summary>
        public decimal X
        {
            get{ return (decimal)spinEditX.EditValue;}
            set{ spinEditX.EditValue = value;}
        }
        public decimal Y
        {
            get{ return (decimal)spinEditY.EditValue;}
            set{ spinEditY.EditValue = value;}
        }

        /// <summary>
        /// Runs on every tick of the timer, which the designer enables, rather than on change
        /// events. Example: choosing index 2 enables X and Y but disables the area group; choosing
        /// 0 disables X and Y and enables the area group again.
        /// </summary>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            if (radioGroupMove.SelectedIndex == 0)
            {
                spinEditX.Enabled = false;
                spinEditY.Enabled = false;
            }
            else 
            {
                spinEditX.Enabled = true;
                spinEditY.Enabled = true;
            }
            if (radioGroupMove.SelectedIndex == 2)
            {
                radioGroupArea.Enabled = false;
            }
            else
            {
                radioGroupArea.Enabled = true;
            }
        }

        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            myDocument.ShowHelp("DrawEditing.htm", this);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so F1 reaches this handler even when a child
            // control has focus; the key is still passed on to the base handler.
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                myDocument.ShowHelp("DrawEditing.htm", this);
            }
            base.OnKeyDown(e);
        }
	}
}
