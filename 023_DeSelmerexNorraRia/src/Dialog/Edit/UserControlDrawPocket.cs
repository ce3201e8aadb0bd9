/*
 * A DevExpress panel that collects pocket settings for a selected closed polyline: tool index,
 * tool overlap percent, whether to pocket from the inside, and a start-point view toggle. It does
 * not build the pocket itself. The Set and Clear buttons raise parameterless events, and the
 * subscriber reads Coverage, Tool and PocketInside back from this panel. Both buttons first block
 * the action when the licence state is Invalid or Expired. The start-point checkbox is kept in
 * step with the application's view setting in both directions, through the parent's
 * ViewMenuChanged event, which is subscribed in the constructor and removed when the control is
 * disposed.
 */
namespace De.Selmerex.NorraRia.Dialog.Edit
{
   using System;
   using System.Windows.Forms;
   using DevExpress.Utils;
   using DevExpress.XtraBars;
   using DevExpress.XtraEditors;
   using DevExpress.XtraLayout.Utils;
   using De.Selmerex.NorraRia.Creator.Edit;
   using De.Selmerex.SMC5D.Settings;

   /// <summary>
   /// Class for draw  a pocket from closed polyline
   /// </summary>
   public class UserControlDrawPocket : ExRadiusUserControl
   {
      /// <summary>
      /// This delegate is for event to clear the area with polyline
      /// </summary>
      public delegate void ClearTheAreaEventHandler();

      /// <summary>
      /// This delegate is for event to Set ... Pocket to the polyline
      /// </summary>
      public delegate void SetPocketEventHandler();

      /// <summary>
      /// Hold the instance of the selected radius correction
      /// </summary>
      private RadiusCorrectionSelected myRadiusCorrectionSelected;

      private System.ComponentModel.IContainer components = null;
      private DevExpress.XtraEditors.SimpleButton buttonSet;
      /// <summary>
      /// Limited to 10–90 with a whole-number mask and a default of 50 in InitializeComponent, so
      /// Coverage can cast its value to byte.
      /// </summary>
      private DevExpress.XtraEditors.SpinEdit spinEditcoverage;
      private DevExpress.XtraEditors.LabelControl labelVectors;
      private DevExpress.XtraEditors.CheckEdit checkEditPocketInside;
      private DevExpress.XtraLayout.LayoutControl layoutControl;
      private DevExpress.XtraLayout.LayoutControlGroup Root;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolOverlap;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPocketDirection;
      private DevExpress.XtraEditors.LabelControl labelControlInfo;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfotext;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPercent;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSet;
      private DevExpress.XtraEditors.LabelControl labelControlName;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
      private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
      private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
      private DevExpress.XtraEditors.SimpleButton simpleButtonClearTheArea;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClearTheArea;
      /// <summary>
      /// Its SelectedIndex is the value exposed through Tool.
      /// </summary>
      private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditToolSector;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolSector;
      /// <summary>
      /// Hidden or shown by EnableInfoNotClosed; its hyperlink opens the route dialog.
      /// </summary>
      private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControlInfoPolygonNotClosed;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPolygonNotClosed;
      private DevExpress.XtraEditors.CheckEdit checkEditStartPointsEndPoints;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemViewStartpoints;

      /// <summary>
      /// This construktor to create the instance of the "Pocket from polyline  Dialog Page"
      /// </summary>
      /// <param name="aParent">Instance of the main application</param>
      public UserControlDrawPocket(NorraRiaApp aParent) : base(true)
      {
         // Must run first, because every following line uses controls created here.
         this.InitializeComponent();
         // Parent is set before the lines below, which all reach the document, settings and
         // licence state through it.
         this.Parent = aParent;

         // Created after Parent is assigned, because it receives the parent application.
         this.myRadiusCorrectionSelected = new RadiusCorrectionSelected(this.Parent);

         // Setting Checked here can raise CheckedChanged, but the handler finds the box already
         // equal to the setting and does nothing.
         this.checkEditStartPointsEndPoints.Checked = this.Parent.Document.CncEditor.Settings.View.ShowStartPoints;

         // HTML text with vertical auto-size and wrapping lets a long caption grow downward
         // instead of widening the panel.
         this.labelControlName.AllowHtmlString = true;
         this.labelControlName.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
         this.labelControlName.Appearance.Options.UseTextOptions = true;
         this.labelControlName.AutoSizeMode = LabelAutoSizeMode.Vertical;

         this.labelControlInfo.AllowHtmlString = true;
         this.labelControlInfo.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
         this.labelControlInfo.Appearance.Options.UseTextOptions = true;
         this.labelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;

         // Paired with DisposeLayoutControl in the Disposed handler.
         this.InitLayoutControl(this.layoutControl, this.Parent, "drawpocket");

         // Fills the tool list that the Tool property indexes into.
         this.InitTools(this.comboBoxEditToolSector);

         // Hands this panel to the radius correction object after the controls and tool list are
         // ready.
         this.myRadiusCorrectionSelected.SetPocket(this);

         this.Disposed += new EventHandler(this.UserControlDrawPocket_Disposed);

         // Removed again in UserControlDrawPocket_Disposed so the application does not keep
         // calling a disposed panel.
         this.Parent.ViewMenuChanged += new NorraRiaApp.ViewMenuDelegate(this.Parent_ViewMenuChanged);
      }

      /// <summary>
      /// Event is arising when the viewmenu was changed
      /// </summary>
      /// <param name="sender">Object of this event</param>
      /// <param name="aItemClickEventArgs">ItemClickEventArgs</param>
      private void Parent_ViewMenuChanged(object sender, ItemClickEventArgs aItemClickEventArgs)
      {
         // Only mirrors the setting; the CheckedChanged handler sees equal values and does not
         // write it back.
         this.checkEditStartPointsEndPoints.Checked = this.Parent.Document.CncEditor.Settings.View.ShowStartPoints;
      }

      /// <summary>
      /// Event is arising when the class is disposed
      /// </summary>
      /// <param name="sender">Object of this event</param>
      /// <param name="e">Event arguments</param>
      private void UserControlDrawPocket_Disposed(object sender, EventArgs e)
      {
         this.DisposeLayoutControl();
         // A new delegate instance still removes the handler, because delegates compare equal by
         // target and method.
         this.Parent.ViewMenuChanged -= new NorraRiaApp.ViewMenuDelegate(this.Parent_ViewMenuChanged);
      }

      /// <summary>
      /// Enable or disable the set and delete buttons
      /// </summary>
      /// <param name="aEnable">Enable flag</param>
      public void EnableSetDelButtons(bool aEnable)
      {
         // Set and Clear the area are always enabled or disabled together.
         this.buttonSet.Enabled = aEnable;
         this.simpleButtonClearTheArea.Enabled = aEnable;
      }

      /// <summary>
      /// Enabledisable the visibility of the info text  for polyline not closed
      /// </summary>
      /// <param name="aVisible">Flag Visible / Invisible</param>
      public void EnableInfoNotClosed(bool aVisible)
      {
         // Always or Never toggles the layout item, so the space is released when it is hidden.
         if (aVisible)
         {
            this.layoutControlItemPolygonNotClosed.Visibility = LayoutVisibility.Always;
         }
         else
         {
            this.layoutControlItemPolygonNotClosed.Visibility = LayoutVisibility.Never;
         }
      }

      /// <summary>
      /// Selected percent for the overlapping radius correction
      /// </summary>
      public byte Coverage
      {
         get
         {
            // EditValue holds a boxed decimal, which must be unboxed as decimal before narrowing;
            // for example 50m gives 50. The 10–90 range keeps the result within byte.
            return (byte)(decimal)this.spinEditcoverage.EditValue;
         }
         set
         {
            // Widened to decimal so the stored value has the type the getter unboxes.
            this.spinEditcoverage.EditValue = (decimal)value;
         }
      }

      /// <summary>
      /// Selected tool for the operation
      /// </summary>
      public int Tool
      {
         get
         {
            // Returns -1 if nothing is selected.
            return this.comboBoxEditToolSector.SelectedIndex;
         }
         set
         {
            // Refreshes the list before selecting, so the index refers to the current entries.
            this.UpdateTools(this.comboBoxEditToolSector);
            this.comboBoxEditToolSector.SelectedIndex = value;
         }
      }

      /// <summary>
      /// Get the pocket direction
      /// </summary>
      public bool PocketInside
      {
         get
         {
            // Checked means pocket from the inside.
            return this.checkEditPocketInside.Checked;
         }
      }

      /// <summary>
      /// Event for the click to set pocket to the polyline
      /// </summary>
      public event SetPocketEventHandler OnSetPocketEventHandler;

      /// <summary>
      /// Event for the click to clear the area with polyline
      /// </summary>
      public event ClearTheAreaEventHandler OnClearTheAreaEventHandler;

      /// <summary>
      /// Click on set button
      /// </summary>
      /// <param name="sender">Object of this event</param>
      /// <param name="e">Argument of this event</param>
      private void buttonSet_Click(object sender, System.EventArgs e)
      {
         // With an Invalid or Expired licence, the user gets the licensing message and no event is
         // raised.
         if (this.Parent.SoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Invalid ||
             this.Parent.SoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Expired)
         {
            this.Parent.ShowLicensingMessage();
            return;
         }

         // Nobody may be subscribed, so the event is only invoked when it is not null.
         if (this.OnSetPocketEventHandler != null)
         {
            this.OnSetPocketEventHandler();
         }
      }

      /// <summary>
      /// Event from click on the clear the area button
      /// </summary>
      /// <param name="sender">Instance of caller</param>
      /// <param name="e">Eventobject</param>
      private void simpleButtonClearTheArea_Click(object sender, System.EventArgs e)
      {
         // Applies the same licence gate as the Set button.
         if (this.Parent.SoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Invalid ||
             this.Parent.SoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Expired)
         {
            this.Parent.ShowLicensingMessage();
            return;
         }

         if (this.OnClearTheAreaEventHandler != null)
         {
            this.OnClearTheAreaEventHandler();
         }
      }

      /// <summary>
      /// Event for the click on the more information for the closed polyline
      /// </summary>
      /// <param name="sender">Object of this event</param>
      /// <param name="e">Event arguments</param>
      private void hyperlinkLabelControlInfoPolygonNotClosed_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
      {
         // The using block disposes the modal dialog after it closes, whatever the result.
         using (DlgRoute myRouteDlg = new DlgRoute())
         {
            // Copies the document's current dialog values into the route dialog before it is
            // initialised and shown.
            this.Parent.Document.Dialog.UpdateToDialog(myRouteDlg);
            myRouteDlg.Init(this.Parent);

            // Passing this as owner keeps the dialog modal over the panel's window.
            DialogResult mmyDialogResult = myRouteDlg.ShowDialog(this);

            if (mmyDialogResult == DialogResult.OK)
            {
               RouteOptimization myRouteOptimization;

               // Created only when the user confirms with OK.
               myRouteOptimization = new RouteOptimization(this.Parent);

               // Has to come before Start, so the optimisation runs with the values just confirmed
               // in the dialog.
               this.Parent.Document.Dialog.UpdateFromDialog(myRouteDlg);
               myRouteOptimization.Start();
            }
         }
      }

      /// <summary>
      /// Event when checked 'View start / end points'
      /// </summary>
      /// <param name="sender">The instance of the checkbox</param>
      /// <param name="e">Eventobject</param>
      private void checkEditStartPointsEndPoints_CheckedChanged(object sender, EventArgs e)
      {
         // Acts only when the box differs from the setting, so updates from the menu or
         // constructor do not loop back into ViewStartPoints.
         if (this.checkEditStartPointsEndPoints.Checked != this.Parent.Document.CncEditor.Settings.View.ShowStartPoints)
         {
            // The parent applies the new view state. Through the view menu path this then resets
            // the box to the same value, which the comparison above ignores.
            this.Parent.ViewStartPoints(this.checkEditStartPointsEndPoints.Checked);
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         // Managed components are disposed only on an explicit Dispose, not from a finalizer.
         if (disposing && (this.components != null))
         {
            this.components.Dispose();
         }

         // The base call raises the Disposed event, which runs UserControlDrawPocket_Disposed to
         // unsubscribe and release the layout control.
         base.Dispose(disposing);
      }

      /// <summary>
      /// Required method for Designer support
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDrawPocket));
         this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
         this.checkEditStartPointsEndPoints = new DevExpress.XtraEditors.CheckEdit();
         this.hyperlinkLabelControlInfoPolygonNotClosed = new DevExpress.XtraEditors.HyperlinkLabelControl();
         this.comboBoxEditToolSector = new DevExpress.XtraEditors.ComboBoxEdit();
         this.simpleButtonClearTheArea = new DevExpress.XtraEditors.SimpleButton();
         this.labelControlName = new DevExpress.XtraEditors.LabelControl();
         this.labelVectors = new DevExpress.XtraEditors.LabelControl();
         this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
         this.checkEditPocketInside = new DevExpress.XtraEditors.CheckEdit();
         this.buttonSet = new DevExpress.XtraEditors.SimpleButton();
         this.spinEditcoverage = new DevExpress.XtraEditors.SpinEdit();
         this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlItemToolOverlap = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItemPercent = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItemSet = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItemInfotext = new DevExpress.XtraLayout.LayoutControlItem();
         this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
         this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
         this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.layoutControlItemPocketDirection = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItemClearTheArea = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItemToolSector = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItemPolygonNotClosed = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItemViewStartpoints = new DevExpress.XtraLayout.LayoutControlItem();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
         this.layoutControl.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditStartPointsEndPoints.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditToolSector.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditPocketInside.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.spinEditcoverage.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolOverlap)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPercent)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSet)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPocketDirection)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearTheArea)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolSector)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPolygonNotClosed)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemViewStartpoints)).BeginInit();
         this.SuspendLayout();
         // 
         // layoutControl
         // 
         this.layoutControl.Controls.Add(this.checkEditStartPointsEndPoints);
         this.layoutControl.Controls.Add(this.hyperlinkLabelControlInfoPolygonNotClosed);
         this.layoutControl.Controls.Add(this.comboBoxEditToolSector);
         this.layoutControl.Controls.Add(this.simpleButtonClearTheArea);
         this.layoutControl.Controls.Add(this.labelControlName);
         this.layoutControl.Controls.Add(this.labelVectors);
         this.layoutControl.Controls.Add(this.labelControlInfo);
         this.layoutControl.Controls.Add(this.checkEditPocketInside);
         this.layoutControl.Controls.Add(this.buttonSet);
         this.layoutControl.Controls.Add(this.spinEditcoverage);
         this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
         this.layoutControl.Location = new System.Drawing.Point(0, 0);
         this.layoutControl.Name = "layoutControl";
         this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(662, 155, 650, 400);
         this.layoutControl.Root = this.Root;
         this.layoutControl.Size = new System.Drawing.Size(2587, 1383);
         this.layoutControl.TabIndex = 77;
         this.layoutControl.Text = "layoutControl1";
         // 
         // checkEditStartPointsEndPoints
         // 
         this.checkEditStartPointsEndPoints.Location = new System.Drawing.Point(12, 141);
         this.checkEditStartPointsEndPoints.Name = "checkEditStartPointsEndPoints";
         this.checkEditStartPointsEndPoints.Properties.Caption = "View start points";
         this.checkEditStartPointsEndPoints.Size = new System.Drawing.Size(2563, 19);
         this.checkEditStartPointsEndPoints.StyleController = this.layoutControl;
         this.checkEditStartPointsEndPoints.TabIndex = 98;
         this.checkEditStartPointsEndPoints.CheckedChanged += new System.EventHandler(this.checkEditStartPointsEndPoints_CheckedChanged);
         // 
         // hyperlinkLabelControlInfoPolygonNotClosed
         // 
         this.hyperlinkLabelControlInfoPolygonNotClosed.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
         this.hyperlinkLabelControlInfoPolygonNotClosed.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
         this.hyperlinkLabelControlInfoPolygonNotClosed.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.hyperlinkLabelControlInfoPolygonNotClosed.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("hyperlinkLabelControlInfoPolygonNotClosed.ImageOptions.SvgImage")));
         this.hyperlinkLabelControlInfoPolygonNotClosed.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
         this.hyperlinkLabelControlInfoPolygonNotClosed.Location = new System.Drawing.Point(12, 1335);
         this.hyperlinkLabelControlInfoPolygonNotClosed.Name = "hyperlinkLabelControlInfoPolygonNotClosed";
         this.hyperlinkLabelControlInfoPolygonNotClosed.Size = new System.Drawing.Size(2563, 36);
         this.hyperlinkLabelControlInfoPolygonNotClosed.StyleController = this.layoutControl;
         this.hyperlinkLabelControlInfoPolygonNotClosed.TabIndex = 95;
         this.hyperlinkLabelControlInfoPolygonNotClosed.Text = resources.GetString("hyperlinkLabelControlInfoPolygonNotClosed.Text");
         this.hyperlinkLabelControlInfoPolygonNotClosed.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.hyperlinkLabelControlInfoPolygonNotClosed_HyperlinkClick);
         // 
         // comboBoxEditToolSector
         // 
         this.comboBoxEditToolSector.EditValue = 1;
         this.comboBoxEditToolSector.Location = new System.Drawing.Point(75, 70);
         this.comboBoxEditToolSector.Name = "comboBoxEditToolSector";
         this.comboBoxEditToolSector.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
         this.comboBoxEditToolSector.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
         this.comboBoxEditToolSector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.comboBoxEditToolSector.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
         this.comboBoxEditToolSector.Size = new System.Drawing.Size(2500, 20);
         this.comboBoxEditToolSector.StyleController = this.layoutControl;
         this.comboBoxEditToolSector.TabIndex = 90;
         // 
         // simpleButtonClearTheArea
         // 
         this.simpleButtonClearTheArea.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.simpleButtonClearTheArea.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.simpleButtonClearTheArea.Location = new System.Drawing.Point(12, 192);
         this.simpleButtonClearTheArea.Name = "simpleButtonClearTheArea";
         this.simpleButtonClearTheArea.Size = new System.Drawing.Size(2563, 22);
         this.simpleButtonClearTheArea.StyleController = this.layoutControl;
         this.simpleButtonClearTheArea.TabIndex = 89;
         this.simpleButtonClearTheArea.Text = "Clear the area";
         this.simpleButtonClearTheArea.Click += new System.EventHandler(this.simpleButtonClearTheArea_Click);
         // 
         // labelControlName
         // 
         this.labelControlName.AllowHtmlString = true;
         this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
         this.labelControlName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlName.ImageOptions.SvgImage")));
         this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
         this.labelControlName.Location = new System.Drawing.Point(12, 12);
         this.labelControlName.Name = "labelControlName";
         this.labelControlName.Size = new System.Drawing.Size(159, 52);
         this.labelControlName.StyleController = this.layoutControl;
         this.labelControlName.TabIndex = 88;
         this.labelControlName.Text = "<b>Pocket for polyline";
         // 
         // labelVectors
         // 
         this.labelVectors.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.labelVectors.Location = new System.Drawing.Point(2567, 94);
         this.labelVectors.Name = "labelVectors";
         this.labelVectors.Size = new System.Drawing.Size(8, 13);
         this.labelVectors.StyleController = this.layoutControl;
         this.labelVectors.TabIndex = 74;
         this.labelVectors.Text = "%";
         // 
         // labelControlInfo
         // 
         this.labelControlInfo.AllowHtmlString = true;
         this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
         this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
         this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
         this.labelControlInfo.Location = new System.Drawing.Point(12, 218);
         this.labelControlInfo.Name = "labelControlInfo";
         this.labelControlInfo.Size = new System.Drawing.Size(319, 36);
         this.labelControlInfo.StyleController = this.layoutControl;
         this.labelControlInfo.TabIndex = 81;
         this.labelControlInfo.Text = "<b>Select of closed polyline with selection rectangle.";
         // 
         // checkEditPocketInside
         // 
         this.checkEditPocketInside.Location = new System.Drawing.Point(12, 118);
         this.checkEditPocketInside.Name = "checkEditPocketInside";
         this.checkEditPocketInside.Properties.Caption = "Pocket from the inside";
         this.checkEditPocketInside.Size = new System.Drawing.Size(2563, 19);
         this.checkEditPocketInside.StyleController = this.layoutControl;
         this.checkEditPocketInside.TabIndex = 80;
         // 
         // buttonSet
         // 
         this.buttonSet.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.buttonSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.buttonSet.Location = new System.Drawing.Point(12, 164);
         this.buttonSet.Name = "buttonSet";
         this.buttonSet.Size = new System.Drawing.Size(2563, 22);
         this.buttonSet.StyleController = this.layoutControl;
         this.buttonSet.TabIndex = 15;
         this.buttonSet.Text = "Set";
         this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
         // 
         // spinEditcoverage
         // 
         this.spinEditcoverage.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
         this.spinEditcoverage.Location = new System.Drawing.Point(75, 94);
         this.spinEditcoverage.Name = "spinEditcoverage";
         this.spinEditcoverage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.spinEditcoverage.Properties.MaskSettings.Set("mask", "n0");
         this.spinEditcoverage.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
         this.spinEditcoverage.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
         this.spinEditcoverage.Size = new System.Drawing.Size(2488, 20);
         this.spinEditcoverage.StyleController = this.layoutControl;
         this.spinEditcoverage.TabIndex = 75;
         // 
         // Root
         // 
         this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
         this.Root.GroupBordersVisible = false;
         this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemToolOverlap,
            this.layoutControlItemPercent,
            this.layoutControlItemSet,
            this.layoutControlItemName,
            this.layoutControlItemInfotext,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.emptySpaceItem3,
            this.layoutControlItemPocketDirection,
            this.layoutControlItemClearTheArea,
            this.layoutControlItemToolSector,
            this.layoutControlItemPolygonNotClosed,
            this.layoutControlItemViewStartpoints});
         this.Root.Name = "Root";
         this.Root.Size = new System.Drawing.Size(2587, 1383);
         this.Root.TextVisible = false;
         // 
         // layoutControlItemToolOverlap
         // 
         this.layoutControlItemToolOverlap.Control = this.spinEditcoverage;
         this.layoutControlItemToolOverlap.CustomizationFormText = "[Tool Overlap]";
         this.layoutControlItemToolOverlap.Location = new System.Drawing.Point(0, 82);
         this.layoutControlItemToolOverlap.Name = "layoutControlItemToolOverlap";
         this.layoutControlItemToolOverlap.Size = new System.Drawing.Size(2555, 24);
         this.layoutControlItemToolOverlap.Text = "Tool overlap";
         this.layoutControlItemToolOverlap.TextSize = new System.Drawing.Size(59, 13);
         // 
         // layoutControlItemPercent
         // 
         this.layoutControlItemPercent.Control = this.labelVectors;
         this.layoutControlItemPercent.CustomizationFormText = "[Tool Overlap Percent]";
         this.layoutControlItemPercent.Location = new System.Drawing.Point(2555, 82);
         this.layoutControlItemPercent.Name = "layoutControlItemPercent";
         this.layoutControlItemPercent.Size = new System.Drawing.Size(12, 24);
         this.layoutControlItemPercent.Text = "Percent";
         this.layoutControlItemPercent.TextSize = new System.Drawing.Size(0, 0);
         this.layoutControlItemPercent.TextVisible = false;
         // 
         // layoutControlItemSet
         // 
         this.layoutControlItemSet.Control = this.buttonSet;
         this.layoutControlItemSet.CustomizationFormText = "[Set Button]";
         this.layoutControlItemSet.Location = new System.Drawing.Point(0, 152);
         this.layoutControlItemSet.Name = "layoutControlItemSet";
         this.layoutControlItemSet.Size = new System.Drawing.Size(2567, 26);
         this.layoutControlItemSet.Text = "Set";
         this.layoutControlItemSet.TextSize = new System.Drawing.Size(0, 0);
         this.layoutControlItemSet.TextVisible = false;
         // 
         // layoutControlItemName
         // 
         this.layoutControlItemName.Control = this.labelControlName;
         this.layoutControlItemName.CustomizationFormText = "[Pocket For Polyline]";
         this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
         this.layoutControlItemName.Name = "layoutControlItemName";
         this.layoutControlItemName.Size = new System.Drawing.Size(2567, 56);
         this.layoutControlItemName.Text = "Pocker for polyline";
         this.layoutControlItemName.TextSize = new System.Drawing.Size(0, 0);
         this.layoutControlItemName.TextVisible = false;
         // 
         // layoutControlItemInfotext
         // 
         this.layoutControlItemInfotext.Control = this.labelControlInfo;
         this.layoutControlItemInfotext.CustomizationFormText = "[Info Symbol Text]";
         this.layoutControlItemInfotext.Location = new System.Drawing.Point(0, 206);
         this.layoutControlItemInfotext.Name = "layoutControlItemInfotext";
         this.layoutControlItemInfotext.Size = new System.Drawing.Size(2567, 40);
         this.layoutControlItemInfotext.Text = "Info text";
         this.layoutControlItemInfotext.TextSize = new System.Drawing.Size(0, 0);
         this.layoutControlItemInfotext.TextVisible = false;
         // 
         // simpleSeparator1
         // 
         this.simpleSeparator1.AllowHotTrack = false;
         this.simpleSeparator1.Location = new System.Drawing.Point(0, 178);
         this.simpleSeparator1.Name = "simpleSeparator1";
         this.simpleSeparator1.Size = new System.Drawing.Size(2567, 2);
         // 
         // simpleSeparator2
         // 
         this.simpleSeparator2.AllowHotTrack = false;
         this.simpleSeparator2.Location = new System.Drawing.Point(0, 56);
         this.simpleSeparator2.Name = "simpleSeparator2";
         this.simpleSeparator2.Size = new System.Drawing.Size(2567, 2);
         // 
         // emptySpaceItem3
         // 
         this.emptySpaceItem3.AllowHotTrack = false;
         this.emptySpaceItem3.Location = new System.Drawing.Point(0, 246);
         this.emptySpaceItem3.Name = "emptySpaceItem3";
         this.emptySpaceItem3.Size = new System.Drawing.Size(2567, 1077);
         this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
         // 
         // layoutControlItemPocketDirection
         // 
         this.layoutControlItemPocketDirection.Control = this.checkEditPocketInside;
         this.layoutControlItemPocketDirection.CustomizationFormText = "[Pocket From The Inside]";
         this.layoutControlItemPocketDirection.Location = new System.Drawing.Point(0, 106);
         this.layoutControlItemPocketDirection.Name = "layoutControlItemPocketDirection";
         this.layoutControlItemPocketDirection.Size = new System.Drawing.Size(2567, 23);
         this.layoutControlItemPocketDirection.Text = "Pocket direction";
         this.layoutControlItemPocketDirection.TextSize = new System.Drawing.Size(0, 0);
         this.layoutControlItemPocketDirection.TextVisible = false;
         // 
         // layoutControlItemClearTheArea
         // 
         this.layoutControlItemClearTheArea.Control = this.simpleButtonClearTheArea;
         this.layoutControlItemClearTheArea.CustomizationFormText = "[Clear The Area]";
         this.layoutControlItemClearTheArea.Location = new System.Drawing.Point(0, 180);
         this.layoutControlItemClearTheArea.Name = "layoutControlItemClearTheArea";
         this.layoutControlItemClearTheArea.Size = new System.Drawing.Size(2567, 26);
         this.layoutControlItemClearTheArea.Text = "Clear the area";
         this.layoutControlItemClearTheArea.TextSize = new System.Drawing.Size(0, 0);
         this.layoutControlItemClearTheArea.TextVisible = false;
         // 
         // layoutControlItemToolSector
         // 
         this.layoutControlItemToolSector.Control = this.comboBoxEditToolSector;
         this.layoutControlItemToolSector.Location = new System.Drawing.Point(0, 58);
         this.layoutControlItemToolSector.Name = "layoutControlItemToolSector";
         this.layoutControlItemToolSector.Size = new System.Drawing.Size(2567, 24);
         this.layoutControlItemToolSector.Text = "Tool";
         this.layoutControlItemToolSector.TextSize = new System.Drawing.Size(59, 13);
         // 
         // layoutControlItemPolygonNotClosed
         // 
         this.layoutControlItemPolygonNotClosed.Control = this.hyperlinkLabelControlInfoPolygonNotClosed;
         this.layoutControlItemPolygonNotClosed.CustomizationFormText = "[Info Polygon Not Closed]";
         this.layoutControlItemPolygonNotClosed.Location = new System.Drawing.Point(0, 1323);
         this.layoutControlItemPolygonNotClosed.Name = "layoutControlItemPolygonNotClosed";
         this.layoutControlItemPolygonNotClosed.Size = new System.Drawing.Size(2567, 40);
         this.layoutControlItemPolygonNotClosed.Text = "The polygon is not closed";
         this.layoutControlItemPolygonNotClosed.TextSize = new System.Drawing.Size(0, 0);
         this.layoutControlItemPolygonNotClosed.TextVisible = false;
         // 
         // layoutControlItemViewStartpoints
         // 
         this.layoutControlItemViewStartpoints.Control = this.checkEditStartPointsEndPoints;
         this.layoutControlItemViewStartpoints.CustomizationFormText = "[View Start Points]";
         this.layoutControlItemViewStartpoints.Location = new System.Drawing.Point(0, 129);
         this.layoutControlItemViewStartpoints.Name = "layoutControlItemViewStartpoints";
         this.layoutControlItemViewStartpoints.Size = new System.Drawing.Size(2567, 23);
         this.layoutControlItemViewStartpoints.Text = "View start points";
         this.layoutControlItemViewStartpoints.TextSize = new System.Drawing.Size(0, 0);
         this.layoutControlItemViewStartpoints.TextVisible = false;
         // 
         // UserControlDrawPocket
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.Controls.Add(this.layoutControl);
         this.Name = "UserControlDrawPocket";
         this.Size = new System.Drawing.Size(2587, 1383);
         ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
         this.layoutControl.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.checkEditStartPointsEndPoints.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditToolSector.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditPocketInside.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.spinEditcoverage.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolOverlap)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPercent)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSet)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPocketDirection)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearTheArea)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolSector)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPolygonNotClosed)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemViewStartpoints)).EndInit();
         this.ResumeLayout(false);
      }
   }
}
