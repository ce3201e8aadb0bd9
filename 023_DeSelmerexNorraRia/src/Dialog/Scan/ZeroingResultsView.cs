/*
 * Computes and reports the outcome of a rectangle calibration scan, and shows it in a dialog
 * control. CalibrationResults takes a tool diameter and the rectangle's extents relative to a zero
 * point, and works out the size when it is constructed. CalcRectanglePosition must then run with
 * the machine zero before CalcDifferences, because the differences are measured against the
 * absolute rectangle bounds that call fills in. Each Get method formats one stage as text with
 * CRLF breaks. CalibrationResultsControl shows such text in a read-only memo through SetInfo and
 * raises its close event when the button is clicked.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using De.Selmerex.Layout;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using NLog;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    #region Calibration

    /// <summary>
    /// Holds the bounds of a rectangle. The same shape is reused for absolute positions and for
    /// per-edge differences, so ZMin is its only Z value.
    /// </summary>
    public class CalibrationRectangle
    {
        public double XMin { get; set; }
        public double XMax { get; set; }
        public double YMin { get; set; }
        public double YMax { get; set; }
        public double ZMin { get; set; }
    }

    public class CalibrationResults
    {
        /// <summary>
        /// Rectangle extents relative to the zero point, kept from the constructor for
        /// CalcRectanglePosition and CalcDifferences.
        /// </summary>
        private double myXMax, myXMin, myYMax, myYMin, myZMin;
        private float myToolDiameter;
        public Utility.Formulary.PointD3D RectangleSize { get; protected set; } = new PointD3D();
        public CalibrationRectangle RectanglePosition { get; protected set; } = new CalibrationRectangle();
        public Utility.CNC.Position ZeroPosition { get; protected set; } = new Position();
        public Utility.Formulary.PointD PointXY1 { get; protected set; } = new PointD();
        public Utility.Formulary.PointD PointXY2 { get; protected set; } = new PointD();
        public CalibrationRectangle Results { get; protected set; } = new CalibrationRectangle();

        public CalibrationResults(float aToolDiameter, double aXMax, double aXMin, double aYMax, double aYMin, double aZMin)
        {
            myToolDiameter = aToolDiameter;
            myXMax = aXMax;
            myXMin = aXMin;
            myYMax = aYMax;
            myYMin = aYMin;
            myZMin = aZMin;
            CalcRectangleSize(aToolDiameter, aXMax, aXMin, aYMax, aYMin, aZMin);
        }

        /// <summary>
        /// Adds one full tool diameter to each span, half a diameter past each side. For example,
        /// XMax 50, XMin 0 and diameter 6 give X = 56. Z keeps the signed depth, which
        /// GetRectangleSize shows as its absolute value.
        /// </summary>
        private void CalcRectangleSize(float aToolDiameter, double aMaxX, double aMinX, double aMaxY, double aMinY, double aMinZ)
        {
            RectangleSize.X = aMaxX - aMinX + aToolDiameter;
            RectangleSize.Y = aMaxY - aMinY + aToolDiameter;
            RectangleSize.Z = aMinZ;
        }

        public string GetRectangleSize()
        {
            // Numbers are formatted with double.ToString() in the current culture, so the decimal
            // separator follows the system settings.
            return "Rectangle size "
                + RectangleSize.X.ToString() + "x" + RectangleSize.Y.ToString() + "mm, depth " + Math.Abs(RectangleSize.Z).ToString() + "mm";
        }

        /// <summary>
        /// Shifts the relative extents by the zero point and widens each edge by half the diameter.
        /// For example, zero X 100, XMin 0, XMax 50 and diameter 6 give 97 and 153, and that 56
        /// span matches RectangleSize.X. This must run before CalcDifferences.
        /// </summary>
        public void CalcRectanglePosition(Utility.CNC.Position aZeroPosition)
        {
            ZeroPosition = aZeroPosition;
            RectanglePosition.XMin = ZeroPosition.X + myXMin - myToolDiameter / 2;
            RectanglePosition.YMin = ZeroPosition.Y + myYMin - myToolDiameter / 2;
            RectanglePosition.XMax = ZeroPosition.X + myXMax + myToolDiameter / 2;
            RectanglePosition.YMax = ZeroPosition.Y + myYMax + myToolDiameter / 2;
            RectanglePosition.ZMin = ZeroPosition.Z + myZMin;
        }

        public string GetRectanglePosition()
        {
            return "Position of the rectangle\r\n"
                + "Xmin= " + RectanglePosition.XMin.ToString()
                + " Xmax=" + RectanglePosition.XMax.ToString()
                + " Ymin=" + RectanglePosition.YMin.ToString()
                + " Ymax=" + RectanglePosition.YMax.ToString()
                + " Zmin=" + RectanglePosition.ZMin.ToString();
        }

        public string GetZeroPosition()
        {
            return "Start position (Zero point XYZ)\r\n"
                + "X= " + ZeroPosition.X.ToString()
                + " Y=" + ZeroPosition.Y.ToString()
                + " Z=" + ZeroPosition.Z.ToString();
        }

        /// <summary>
        /// Scanned Z value, which stays zero until CalcDifferences sets it.
        /// </summary>
        public double PointZ { get; protected set; }
        /// <summary>
        /// Reports PointXY1 as the minimum corner and PointXY2 as the maximum corner, so callers
        /// must pass the points in that order.
        /// </summary>
        public string GetScanPositions()
        {
            return "Scan results\r\n"
                + "Xmin= " + PointXY1.X.ToString()
                + " Ymin=" + PointXY1.Y.ToString()
                + " Xmax=" + PointXY2.X.ToString()
                + " Ymax=" + PointXY2.Y.ToString()
                + " Zmin=" + PointZ.ToString();
        }

        /// <summary>
        /// Each X/Y difference first takes half a diameter back off the widened edge, so a scan
        /// landing on zero plus the relative extent gives 0. For example, X1 = 100 against edge 97
        /// with diameter 6 gives 100 - 97 - 3 = 0, and X2 = 150 against edge 153 gives 150 - 153 +
        /// 3 = 0. ZMin is positive when the scanned Z lies below the expected depth. If
        /// CalcRectanglePosition has not run, RectanglePosition is still all zeros.
        /// </summary>
        public void CalcDifferences(Utility.Formulary.PointD aPointXY1, Utility.Formulary.PointD aPointXY2, double aPointZ)
        {
            PointXY1 = aPointXY1;
            PointXY2 = aPointXY2;
            PointZ = aPointZ;
            Results.XMin = PointXY1.X - RectanglePosition.XMin - myToolDiameter / 2;
            Results.YMin = PointXY1.Y - RectanglePosition.YMin - myToolDiameter / 2;
            Results.XMax = PointXY2.X - RectanglePosition.XMax + myToolDiameter / 2;
            Results.YMax = PointXY2.Y - RectanglePosition.YMax + myToolDiameter / 2;
            Results.ZMin = RectanglePosition.ZMin - aPointZ;

        }
        public string GetResults()
        {
            return "Differences between rectangle and scan\r\n"
                + "Xmin= " + Results.XMin.ToString()
                + " Ymin=" + Results.YMin.ToString()
                + " Xmax=" + Results.XMax.ToString()
                + " Ymax=" + Results.YMax.ToString() + "\r\n"
                + "Zmin=" + Results.ZMin.ToString();
        }
    }

    public class CalibrationResultsControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Members

        private NorraRiaApp myParent;
        private LayoutControlAdmin myLayoutControlAdmin;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.MemoEdit memoEditResults;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemResults;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClose;
        /// <summary>
        /// Name passed to LayoutAdmin.Get in OnLoad together with the layout control.
        /// </summary>
        private string myFile = "CalibrationResultsControl";

        #endregion
        #region Constructor

        public CalibrationResultsControl(NorraRiaApp aParent)
        {
            InitializeComponent();
            myParent = aParent;
        }

        #endregion
        #region Events

        /// <summary>
        /// Layout laden
        /// Ansicht laden
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The layout admin is fetched and initialised before base.OnLoad, so the layout is
            // ready before the Load event reaches subscribers.
            myLayoutControlAdmin = (new LayoutAdmin()).Get(layoutControl, null, myParent, myFile);
            myLayoutControlAdmin.Init();
            base.OnLoad(e);
        }
        #endregion
        #region Member

        /// <summary>
        /// Replaces the whole memo text. Within this class only this method sets it, since the memo
        /// is read-only for the user.
        /// </summary>
        public void SetInfo(string aText)
        {
            memoEditResults.Text = aText;
        }

        #endregion
        #region Events

        /// <summary>
        /// Raises the close event with this control as the source. If nothing has subscribed, the
        /// click does nothing.
        /// </summary>
        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            if (OnCloseAssistEventHandler != null)
                OnCloseAssistEventHandler(this);
        }

        #endregion
        #region Close

        public delegate void CloseEventHandler(object source);
        public event CloseEventHandler OnCloseAssistEventHandler;

        #endregion
        #region Dispose

        /// <summary>
        /// Designer components are disposed only on an explicit dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Places the info label top left and the close button top right in one 30-pixel row, with
        /// the results memo below and empty space at the bottom. Initialisation and layout are
        /// suspended while the controls are set up and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditResults = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemResults = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClose = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditResults.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonClose);
            this.layoutControl.Controls.Add(this.memoEditResults);
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(812, 410);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.Location = new System.Drawing.Point(408, 12);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Size = new System.Drawing.Size(392, 22);
            this.simpleButtonClose.StyleController = this.layoutControl;
            this.simpleButtonClose.TabIndex = 23;
            this.simpleButtonClose.Text = "Close";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // memoEditResults
            // 
            this.memoEditResults.EditValue = "";
            this.memoEditResults.Location = new System.Drawing.Point(12, 42);
            this.memoEditResults.Name = "memoEditResults";
            this.memoEditResults.Properties.ReadOnly = true;
            this.memoEditResults.Size = new System.Drawing.Size(788, 315);
            this.memoEditResults.StyleController = this.layoutControl;
            this.memoEditResults.TabIndex = 22;
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlInfo.Location = new System.Drawing.Point(12, 12);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(392, 26);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 21;
            this.labelControlInfo.Text = "The 3D probe has been successfully calibrated! The determined values were saved.";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfo,
            this.emptySpaceItem1,
            this.layoutControlItemResults,
            this.layoutControlItemClose});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(812, 410);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.labelControlInfo;
            this.layoutControlItemInfo.CustomizationFormText = "[Infotext]";
            this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(396, 30);
            this.layoutControlItemInfo.Text = "Infotext";
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 349);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(792, 41);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemResults
            // 
            this.layoutControlItemResults.Control = this.memoEditResults;
            this.layoutControlItemResults.CustomizationFormText = "[Results view]";
            this.layoutControlItemResults.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItemResults.Name = "layoutControlItemResults";
            this.layoutControlItemResults.Size = new System.Drawing.Size(792, 319);
            this.layoutControlItemResults.Text = "Results view";
            this.layoutControlItemResults.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemResults.TextVisible = false;
            // 
            // layoutControlItemClose
            // 
            this.layoutControlItemClose.Control = this.simpleButtonClose;
            this.layoutControlItemClose.CustomizationFormText = "[Close Button]";
            this.layoutControlItemClose.Location = new System.Drawing.Point(396, 0);
            this.layoutControlItemClose.Name = "layoutControlItemClose";
            this.layoutControlItemClose.Size = new System.Drawing.Size(396, 30);
            this.layoutControlItemClose.Text = "[Close button]";
            this.layoutControlItemClose.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClose.TextVisible = false;
            // 
            // CalibrationResultsControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "CalibrationResultsControl";
            this.Size = new System.Drawing.Size(812, 410);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditResults.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }

    #endregion
}
