using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;

namespace De.Selmerex.Layout
{
    partial class DlgCustomizationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgCustomizationForm));
            hiddenItemsList1 = new DevExpress.XtraLayout.Customization.Controls.HiddenItemsList();
            customizationPropertyGrid = new DevExpress.XtraLayout.Customization.Controls.CustomizationPropertyGrid();
            simpleButtonlayoutLoad = new DevExpress.XtraEditors.SimpleButton();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            textEditTitle = new DevExpress.XtraEditors.TextEdit();
            xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPageHidenItems = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPageGrid = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPageTreeView = new DevExpress.XtraTab.XtraTabPage();
            layoutTreeView1 = new DevExpress.XtraLayout.Customization.Controls.LayoutTreeView();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            barManager = new DevExpress.XtraBars.BarManager(this.components);
            bar = new DevExpress.XtraBars.Bar();
            barButtonItemExport = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemUndo = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemRedo = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)hiddenItemsList1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditTitle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl).BeginInit();
            xtraTabControl.SuspendLayout();
            xtraTabPageHidenItems.SuspendLayout();
            xtraTabPageGrid.SuspendLayout();
            xtraTabPageTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)svgImageCollection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            this.SuspendLayout();
            // 
            // hiddenItemsList1
            // 
            hiddenItemsList1.Dock = DockStyle.Fill;
            hiddenItemsList1.Location = new System.Drawing.Point(0, 0);
            hiddenItemsList1.Name = "hiddenItemsList1";
            hiddenItemsList1.Size = new System.Drawing.Size(460, 431);
            // 
            // customizationPropertyGrid
            // 
            customizationPropertyGrid.Dock = DockStyle.Fill;
            customizationPropertyGrid.Location = new System.Drawing.Point(0, 0);
            customizationPropertyGrid.Name = "customizationPropertyGrid";
            customizationPropertyGrid.Size = new System.Drawing.Size(460, 431);
            // 
            // simpleButtonlayoutLoad
            // 
            simpleButtonlayoutLoad.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            simpleButtonlayoutLoad.Location = new System.Drawing.Point(12, 496);
            simpleButtonlayoutLoad.Name = "simpleButtonlayoutLoad";
            simpleButtonlayoutLoad.Size = new System.Drawing.Size(462, 22);
            simpleButtonlayoutLoad.StyleController = layoutControl1;
            simpleButtonlayoutLoad.TabIndex = 2;
            simpleButtonlayoutLoad.Text = "Load layout...";
            simpleButtonlayoutLoad.Click += simpleButtonRestoreAll_Click;
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(textEditTitle);
            layoutControl1.Controls.Add(simpleButtonlayoutLoad);
            layoutControl1.Controls.Add(xtraTabControl);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 32);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(486, 530);
            layoutControl1.TabIndex = 5;
            layoutControl1.Text = "layoutControl1";
            // 
            // textEditTitle
            // 
            textEditTitle.Location = new System.Drawing.Point(74, 12);
            textEditTitle.Name = "textEditTitle";
            textEditTitle.Size = new System.Drawing.Size(400, 20);
            textEditTitle.StyleController = layoutControl1;
            textEditTitle.TabIndex = 3;
            textEditTitle.EditValueChanged += textEditTitle_EditValueChanged;
            // 
            // xtraTabControl
            // 
            xtraTabControl.Location = new System.Drawing.Point(12, 36);
            xtraTabControl.Name = "xtraTabControl";
            xtraTabControl.SelectedTabPage = xtraTabPageHidenItems;
            xtraTabControl.Size = new System.Drawing.Size(462, 456);
            xtraTabControl.TabIndex = 3;
            xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPageHidenItems, xtraTabPageGrid, xtraTabPageTreeView });
            // 
            // xtraTabPageHidenItems
            // 
            xtraTabPageHidenItems.Controls.Add(hiddenItemsList1);
            xtraTabPageHidenItems.Name = "xtraTabPageHidenItems";
            xtraTabPageHidenItems.Size = new System.Drawing.Size(460, 431);
            xtraTabPageHidenItems.Text = "Hiden Items";
            // 
            // xtraTabPageGrid
            // 
            xtraTabPageGrid.Controls.Add(customizationPropertyGrid);
            xtraTabPageGrid.Name = "xtraTabPageGrid";
            xtraTabPageGrid.Size = new System.Drawing.Size(460, 431);
            xtraTabPageGrid.Text = "Edit";
            // 
            // xtraTabPageTreeView
            // 
            xtraTabPageTreeView.Controls.Add(layoutTreeView1);
            xtraTabPageTreeView.Name = "xtraTabPageTreeView";
            xtraTabPageTreeView.Size = new System.Drawing.Size(460, 431);
            xtraTabPageTreeView.Text = "Tree View";
            // 
            // layoutTreeView1
            // 
            layoutTreeView1.Dock = DockStyle.Fill;
            layoutTreeView1.Location = new System.Drawing.Point(0, 0);
            layoutTreeView1.Name = "layoutTreeView1";
            layoutTreeView1.Role = DevExpress.XtraLayout.Customization.Controls.TreeViewRoles.None;
            layoutTreeView1.ShowHiddenItemsInTreeView = true;
            layoutTreeView1.Size = new System.Drawing.Size(460, 431);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2, layoutControlItem3, layoutControlItemTitle });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(486, 530);
            Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = xtraTabControl;
            layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(466, 460);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = simpleButtonlayoutLoad;
            layoutControlItem3.Location = new System.Drawing.Point(0, 484);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(466, 26);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItemTitle
            // 
            layoutControlItemTitle.Control = textEditTitle;
            layoutControlItemTitle.Location = new System.Drawing.Point(0, 0);
            layoutControlItemTitle.Name = "layoutControlItemTitle";
            layoutControlItemTitle.Size = new System.Drawing.Size(466, 24);
            layoutControlItemTitle.Text = "Dialog title";
            layoutControlItemTitle.TextSize = new System.Drawing.Size(50, 13);
            // 
            // svgImageCollection
            // 
            svgImageCollection.ImageSize = new System.Drawing.Size(22, 22);
            svgImageCollection.Add("Redo", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection.Redo"));
            svgImageCollection.Add("Undo", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection.Undo"));
            svgImageCollection.Add("Export", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection.Export"));
            // 
            // barManager
            // 
            barManager.AllowMdiChildButtons = false;
            barManager.AllowMoveBarOnToolbar = false;
            barManager.AllowQuickCustomization = false;
            barManager.AllowShowToolbarsPopup = false;
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Images = svgImageCollection;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemExport, barButtonItemUndo, barButtonItemRedo });
            barManager.LargeImages = svgImageCollection;
            barManager.MainMenu = bar;
            barManager.MaxItemId = 3;
            // 
            // bar
            // 
            bar.BarName = "Main menu";
            bar.DockCol = 0;
            bar.DockRow = 0;
            bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemExport), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemUndo, true), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemRedo) });
            bar.OptionsBar.DrawDragBorder = false;
            bar.OptionsBar.UseWholeRow = true;
            bar.Text = "Main menu";
            // 
            // barButtonItemExport
            // 
            barButtonItemExport.Caption = "Export to Zip File...";
            barButtonItemExport.Id = 0;
            barButtonItemExport.ImageOptions.ImageIndex = 2;
            barButtonItemExport.ImageOptions.LargeImageIndex = 2;
            barButtonItemExport.Name = "barButtonItemExport";
            barButtonItemExport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            barButtonItemExport.ItemClick += barButtonItemExport_ItemClick;
            // 
            // barButtonItemUndo
            // 
            barButtonItemUndo.Caption = "Undo";
            barButtonItemUndo.Id = 1;
            barButtonItemUndo.ImageOptions.ImageIndex = 1;
            barButtonItemUndo.Name = "barButtonItemUndo";
            barButtonItemUndo.ItemClick += barButtonItemUndo_ItemClick;
            // 
            // barButtonItemRedo
            // 
            barButtonItemRedo.Caption = "Redo";
            barButtonItemRedo.Id = 2;
            barButtonItemRedo.ImageOptions.ImageIndex = 0;
            barButtonItemRedo.Name = "barButtonItemRedo";
            barButtonItemRedo.ItemClick += barButtonItemRedo_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(486, 32);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 562);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(486, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 530);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(486, 32);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 530);
            // 
            // DlgCustomizationForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(486, 562);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            MinimumSize = new System.Drawing.Size(200, 96);
            Name = "DlgCustomizationForm";
            Text = "Layout customization";
            ((System.ComponentModel.ISupportInitialize)hiddenItemsList1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textEditTitle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl).EndInit();
            xtraTabControl.ResumeLayout(false);
            xtraTabPageHidenItems.ResumeLayout(false);
            xtraTabPageGrid.ResumeLayout(false);
            xtraTabPageTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)svgImageCollection).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.Customization.Controls.HiddenItemsList hiddenItemsList1;
        private DevExpress.XtraLayout.Customization.Controls.CustomizationPropertyGrid customizationPropertyGrid;
        private DevExpress.XtraEditors.SimpleButton simpleButtonlayoutLoad;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageHidenItems;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGrid;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTreeView;
        private DevExpress.XtraLayout.Customization.Controls.LayoutTreeView layoutTreeView1;
        private DevExpress.XtraEditors.TextEdit textEditTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTitle;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUndo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRedo;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
