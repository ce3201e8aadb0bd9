/*
 * Shows fourteen message options as check boxes on a DevExpress layout and exposes each one as a
 * bool property that reads or writes the box's Checked state directly, with no separate stored
 * copy. The constructor builds the controls first and then attaches a layout admin to them. Owners
 * should call DisposeLayoutControl before discarding the control, and should not use the admin
 * after that call.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Settings.Options
{
  public partial class MessageControl : XtraUserControl
  {
    /// <summary>
    /// Layout admin for layoutControl; it is set in the constructor and cleared by
    /// DisposeLayoutControl.
    /// </summary>
    private LayoutControlAdmin myLayoutControlAdmin;

    public MessageControl(NorraRiaApp aParent)
    {
      // This must run first, because layoutControl only exists after InitializeComponent and is
      // passed to the admin below.
      InitializeComponent();
			// The key "options-messagecontrol" identifies this layout to the admin.
			myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, null, aParent, "options-messagecontrol");
      myLayoutControlAdmin.Init();
    }

		/// <summary>
		/// Disposes the layout admin and sets the field to null, so the admin cannot be reused
		/// after this call.
		/// </summary>
		public void DisposeLayoutControl()
		{
			this.myLayoutControlAdmin.Dispose();
			this.myLayoutControlAdmin = null;
		}

    /// <summary>
    /// Getters return the box's current state, including any unsaved user edits. Setters change the
    /// box immediately.
    /// </summary>
    public bool WorkpieceWarning
    {
      get
      {
        return this.checkEditWorkpieceWarning.Checked;
      }
      set
      {
        this.checkEditWorkpieceWarning.Checked = value;
      }
    }

		public bool DrawingPosition
		{
			get
			{
				return this.checkBoxDrawingPosition.Checked;
			}
			set
			{
				this.checkBoxDrawingPosition.Checked = value;
			}
		}

    public bool MaterialPosition
    {
      get
      {
        return this.checkBoxMaterialPosition.Checked;
      }
      set
      {
        this.checkBoxMaterialPosition.Checked = value;
      }
    }

		public bool CheckM03
		{
			get
			{
				return this.checkBoxCheckM03.Checked;
			}
			set
			{
				this.checkBoxCheckM03.Checked = value;
			}
		}

		/// <summary>
		/// The backing box is checkBoxDisableMessageBoxes, whose caption asks about editing a
		/// pause.
		/// </summary>
		public bool DisableMessagePauseEdit
    {
      get
      {
        return this.checkBoxDisableMessageBoxes.Checked;
      }
      set
      {
        this.checkBoxDisableMessageBoxes.Checked = value;
      }
    }

		public bool SpindleOn
		{
			get
			{
				return this.checkBoxSpindleOn.Checked;
			}
			set
			{
				this.checkBoxSpindleOn.Checked = value;
			}
		}

		public bool ClampingDevice
		{
			get
			{
				return this.checkBoxClampingDevice.Checked;
			}
			set
			{
				this.checkBoxClampingDevice.Checked = value;
			}
		}

		public bool ReferenceBevorProgrammEnd
		{
			get
			{
				return this.checkBoxReferenceBevorProgrammEnd.Checked;
			}
			set
			{
				this.checkBoxReferenceBevorProgrammEnd.Checked = value;
			}
		}

		/// <summary>
		/// The backing box is checkBoxMessagebevorCloseSoftware, which is captioned as the quit
		/// question.
		/// </summary>
		public bool CloseMessage
		{
			get
			{
				return this.checkBoxMessagebevorCloseSoftware.Checked;
			}
			set
			{
				this.checkBoxMessagebevorCloseSoftware.Checked = value;
			}
		}

		public bool FirstMoveDownAboutScan
		{
			get
			{
				return this.checkEditFirstMoveDownAboutScan.Checked;
			}
			set
			{
				this.checkEditFirstMoveDownAboutScan.Checked = value;
			}
		}

		public bool MeasureTool
		{
			get
			{
				return this.checkEditMeasureTool.Checked;
			}
			set
			{
				this.checkEditMeasureTool.Checked = value;
			}
		}

		/// <summary>
		/// This box is separate from MeasureTool, so setting one leaves the other unchanged.
		/// </summary>
		public bool MeasureToolForNewZeroPoint
		{
			get
			{
				return this.checkEditMeasureToolForNewZeroPoint.Checked;
			}
			set
			{
				this.checkEditMeasureToolForNewZeroPoint.Checked = value;
			}
		}

    public bool AllToolsMeasured
    {
      get
      {
        return this.checkEditAllToolsMeasured.Checked;
      }
      set
      {
        this.checkEditAllToolsMeasured.Checked = value;
      }
    }

    public bool ToolLengthMeasured
    {
      get
      {
        return this.checkEditToolLengthMeasured.Checked;
      }
      set
      {
        this.checkEditToolLengthMeasured.Checked = value;
      }
    }
  }
}
