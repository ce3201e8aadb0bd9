using System;
using System.Windows.Forms;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Settings.Options {
  /// <summary>
  /// Display control
  /// </summary>
  public partial class View3DControl : DevExpress.XtraEditors.XtraUserControl {

    private LayoutControlAdmin myLayoutControlAdmin;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aParent">Aplication base class.</param>
    public View3DControl(NorraRiaApp aParent)
      : base() {

      InitializeComponent();

      Init();

      // Runs after Init(), so the layout admin works on controls whose enabled state is already
      // set from the designer default.
      myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, null, aParent, "options-view3dcontrol");
      myLayoutControlAdmin.Init();
      }

    /// <summary>
    /// Dispose layout
    /// </summary>
    public void DisposeLayoutControl() {
      myLayoutControlAdmin.Dispose();
      myLayoutControlAdmin = null;
      }

    /// <summary>
    /// True, wenn als Arbeitsbereich eine weiße Fläche angezeigt wird
    /// </summary>
    public bool ViewAreaNo {
      get {
        // Any index other than 1, including no selection, counts as false.
        if (radioGroupArea.SelectedIndex == 1) {
          return true;
          }
        return false;
        }
      set {
        if (value) {
          radioGroupArea.SelectedIndex = 1;
          }
        else {
          radioGroupArea.SelectedIndex = 0;
          }
        }
      }

    /// <summary>
    /// Get/Set colour transparency
    /// </summary>
    public int ShadeArea {
      get {
        return trackBarControlShadeArea.Value;
        }
      set {
        // The designer sets the maximum to 9.
        trackBarControlShadeArea.Value = value;
        }
      }

    /// <summary>
    /// Init screen
    /// </summary>
    private void Init() {
      radioGroupArea.Enabled = true;

      // The slider is only usable while index 1 (white area) is selected; with index 0 it is
      // disabled.
      trackBarControlShadeArea.Enabled = ViewAreaNo;
      }

    /// <summary>
    /// Re-evaluates the slider's enabled state on every selection change, including changes made
    /// through the ViewAreaNo setter.
    /// </summary>
    private void radioGroupArea_SelectedIndexChanged(object sender, EventArgs e) {
      Init();
      }

    }
  }
