/*
 * Declares the controls and state fields of a DevExpress form that edits three parallel lists of
 * positions, and releases the form's component container when the form is disposed. Each list has
 * its own TreeList whose columns hold a status image, a name and X, Y, Z, A and B values. Around
 * each list sit check boxes, numeric editors, an axis combo box with plus and minus buttons, and a
 * MachPosControl. A single LayoutControl arranges all of them, and its root group holds a tabbed
 * group of pages. No field has an initializer except the container, so every reference starts as
 * null and the bools start as false.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using De.Selmerex.SMC5D.Dialogs;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    public partial class DlgPositions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>Erforderliche Designervariable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The DevExpress error provider can show an error icon next to an editor once an error
        /// text is set for that editor. Nothing is flagged until such a text is set.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        /// <summary>
        /// TreeListColumn objects only describe columns. A column shows data only after it is added
        /// to a TreeList's Columns collection and bound to a field name.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnZStart;
        /// <summary>
        /// Check editors in the same style as the bool options further down. Their checked state
        /// reaches the program only if the code reads EditValue or Checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditZeroMoveToAxisLength;
        private DevExpress.XtraEditors.CheckEdit checkEditParkMoveToAxisLength;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnToolLengthMinusClampingOffset;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnG54;
        /// <summary>
        /// A repository item is an in-place editor template. A TreeList column uses it through
        /// ColumnEdit, so one instance can serve several columns and every one of them gets the
        /// same item list.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxG54G59;
        /// <summary>
        /// A CalcEdit holds a decimal value and offers a calculator drop-down. It works together
        /// with the label beside it, which only shows a unit text.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit calcEditMaximumDeviation;
        private DevExpress.XtraEditors.LabelControl labelControlMaximumDeviationMM;
        /// <summary>
        /// SpinEdit stores its value as a decimal, so the code that reads a repeat count from it
        /// has to convert that value to an integer.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditRepeatToolMeasurement;
        /// <summary>
        /// The layout control owns where every visible editor sits. Each LayoutControlItem below
        /// wraps exactly one control, and a control that no item wraps is not placed by the layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        /// <summary>
        /// Root is the top group of the layout control. Every group and item declared here has to
        /// sit somewhere under it to be shown.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// In a tabbed group only one child group is visible at a time, so controls on pages other
        /// than the selected one are hidden.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupPoints;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupZeroPoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZeroPointList;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupZeroPointProperties;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZeroPointShowDialog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMoveZeroAfterReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSafetyDistanceZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSafetyDistanceZmm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRunUpZBevoreZero;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeleteZeroPoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddZeroPoint;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupParkpoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParkList;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupParkpointProperties;
        /// <summary>
        /// Empty space items take up free room in a layout group, so the visible items keep their
        /// size and alignment when the form is resized.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParkPointShowDialog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMoveToParkPointAfterReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRunUpZBevorePark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddPark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeletePark;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMeasurementPoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMeasureList;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMeasurementPointProperties;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMeasurePointShowDialog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMoveToMeasureAfterReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLongestToolLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLongestToolLengthMM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRunUpZBevoreMeasure;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRepeatOfMeasurements;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaximumPermissibleDeviation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaximumPermissibleDeviationMM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddMeasurePoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeleMeasurePoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMachinePositionZeroPoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// A simple separator draws a thin line between layout areas and holds no control.
        /// </summary>
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        /// <summary>
        /// All three machine position controls share one type, De.Selmerex.SMC5D.Dialogs.MachPosControl.
        /// </summary>
        private MachPosControl machPosControlMeasure;
        /// <summary>
        /// Holds a separate instance for each list, so the position shown for one list is
        /// independent of the other two.
        /// </summary>
        private MachPosControl machPosControlPark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMachinePositionParkPoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMachinePositionMeasurePoint;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMachinenposition;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// An SVG image collection keeps vector images that editors and buttons can look up by
        /// index or name. If an index is missing, that element shows no image.
        /// </summary>
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraEditors.CheckEdit checkEditCalibrationActivates;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCalibrationActivates;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnZeroC;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMeasureC;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnParkC;
        /// <summary>
        /// A calc editor template that a TreeList column can use for numeric cell editing, in the
        /// same way as the combo box repository item above.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit;
        /// <summary>
        /// The combo box, the plus and minus buttons and the text editor below form one group for
        /// the first list. The same four-part group is repeated for the second and third lists.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAxisZero;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZeroPointAxis;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMinusZero;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAxesZeroRemove;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPlusZero;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAxesZeroAdd;
        private DevExpress.XtraEditors.TextEdit textEditAxesSequenceZeroPoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTypeOfMoveToZero;
        private DevExpress.XtraEditors.TextEdit textEditAxesSequenceParkPoint;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAxisPark;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMinusPark;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPlusPark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAxesParkAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAxesParkRemove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParkPointAxis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTypeOfMoveToPark;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMinusMeasurement;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPlusMeasurement;
        private DevExpress.XtraEditors.TextEdit textEditAxesSequenceMeasurementPoint;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAxisMeasurement;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTypeOfMoveToMeasurement;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMeasurementPointAxis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAxesMeasurementAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAxesMeasurementRemove;
        /// <summary>
        /// A label that displays text only; it offers no editing.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlLicenseInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLicenseInfo;

        /// <summary>
        /// References to the document and the application object. Both are null until assigned, so
        /// any member that uses them needs them set first.
        /// </summary>
        private De.Selmerex.NorraRia.Document.NorraRiaDoc myDocument;
        private NorraRiaApp myParent;
        /// <summary>
        /// These shorter type names resolve through the using directives to the same DevExpress
        /// types that are written out in full above.
        /// </summary>
        private SimpleButton buttonOK;
        private CheckEdit checkBoxPark;
        private CheckEdit checkBoxZero;
        private CheckEdit checkBoxMeasuring;
        private CheckEdit checkBoxZeroAfterReference;
        private SimpleButton buttonHelp;
        private SimpleButton buttonAddZero;
        private SimpleButton buttonDelZero;
        private SimpleButton buttonAbort;
        /// <summary>
        /// Because only System.Windows.Forms is imported, Timer resolves to the Windows Forms
        /// timer, which raises its Tick event on the UI thread. If System.Threading or
        /// System.Timers were also imported, this name would become ambiguous.
        /// </summary>
        private Timer timer;
        /// <summary>
        /// ColumnHeader is the System.Windows.Forms type used by ListView. It is unrelated to the
        /// TreeList columns in this form.
        /// </summary>
        private ColumnHeader columnHeader13;
        private CheckEdit checkBoxParkAfterReference;
        private CheckEdit checkBoxMeasureAfterReference;
        private LabelControl labelMM;
        private CheckEdit checkBoxMoveToAxisLength;
        private SpinEdit spinEditToolLength;
        private SpinEdit spinEditSecurityZ;
        private LabelControl labelSafetyDistanceZmm;
        private MachPosControl machPosControlZero;
        private SimpleButton simpleButtonAddPark;
        private SimpleButton simpleButtonDelPark;
        private SimpleButton simpleButtonAddMeasure;
        private SimpleButton simpleButtonDelMeasure;
        /// <summary>
        /// The second of the three TreeLists. Its columns follow the same pattern of status, name
        /// and X to B values that treeListZero and treeListMeasure use.
        /// </summary>
        private TreeList treeListPark;
        private TreeListColumn treeListColumnParkStatus;
        private TreeListColumn treeListColumnParkName;
        private TreeListColumn treeListColumnParkX;
        private TreeListColumn treeListColumnParkY;
        private TreeListColumn treeListColumnParkZ;
        private TreeListColumn treeListColumnParkA;
        private TreeListColumn treeListColumnParkB;
        /// <summary>
        /// A picture-edit repository item that shows an image in a cell, which suits a status
        /// column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditPark;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditValue;
        private TreeList treeListMeasure;
        private TreeListColumn treeListColumnMeasureStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditMeasure;
        private TreeListColumn treeListColumnMeasureName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditMeasure;
        private TreeListColumn treeListColumnMeasureX;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditMeasure;
        private TreeListColumn treeListColumnMeasureY;
        private TreeListColumn treeListColumnMeasureZ;
        private TreeListColumn treeListColumnMeasureA;
        private TreeListColumn treeListColumnMeasureB;
        /// <summary>
        /// Besides the shared status, name and X to B columns, this TreeList also declares columns
        /// for workpiece height, tool length, Z start, used state and parent.
        /// </summary>
        private TreeList treeListZero;
        private TreeListColumn treeListColumnZeroStatus;
        private TreeListColumn treeListColumnZeroName;
        private TreeListColumn treeListColumnZeroX;
        private TreeListColumn treeListColumnZeroY;
        private TreeListColumn treeListColumnZeroZ;
        private TreeListColumn treeListColumnZeroA;
        private TreeListColumn treeListColumnZeroB;
        private TreeListColumn treeListColumnWorkpieceHeight;
        private TreeListColumn treeListColumnToolLength;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditZero;
        private TreeListColumn treeListColumnUsed;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditZero;
        private TreeListColumn treeListColumnParkUsed;
        private TreeListColumn treeListColumnMeasureUsed;
        private TreeListColumn treeListColumnParent;
        /// <summary>
        /// Separate calc editor templates let the height column and the Z column be set up
        /// differently from the general value editor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditWorkpieceHeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditZeroZ;
        private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
        /// <summary>
        /// Holds a value of any type, so code that reads it has to cast and must handle null.
        /// </summary>
        private object myEditValue;
        /// <summary>
        /// Two independent flags that start as false. Nothing in this file sets or reads them.
        /// </summary>
        private bool myMeasureToolAborted;
        private bool myMeasuredTool;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // The check on disposing keeps a finalizer call from touching managed objects. The
            // null check covers a form whose container was never created.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component that was added to it.
                // Components outside the container are not released here.
                components.Dispose();
            }
            // Calling the base method is required: Form.Dispose releases the window handle and
            // disposes child controls. Without it these stay allocated.
            base.Dispose(disposing);
        }
    }
}
