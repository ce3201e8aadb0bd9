/*
 * Collects one decimal from the user in a small dialog: the caller sets the title and label text,
 * optionally presets Value, shows the form, then reads Value. The OK and Abort buttons carry
 * DialogResult.OK and DialogResult.Abort, so the caller can tell which one closed it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using De.Selmerex.NorraRia.Dialog;

namespace De.Selmerex.NorraRia.Dialog.Macro
{
    public partial class XtraFormInputPosition : XtraForm
    {
        public XtraFormInputPosition()
        {
            InitializeComponent();            
        }

        public void SetFormTitle(string aText)
        {
            Text = aText;
        }

        public void SetTextValue(string aText)
        {
            labellabelText.Text = aText;
        }

        void SimpleButtonOkClick(object sender, EventArgs e)
        {
            Close();
        }

        void SimpleButtonAbortClick(object sender, EventArgs e)
        {
            Close();
        }

        #region Getter/Setter Properties

        public decimal Value 
        {
            get 
            {
                // The cast needs EditValue to hold a boxed decimal.
                return (decimal)spinEditValue.EditValue;
            }

            set 
            {
                spinEditValue.EditValue = value;
            }
        }

        #endregion
    }
}
