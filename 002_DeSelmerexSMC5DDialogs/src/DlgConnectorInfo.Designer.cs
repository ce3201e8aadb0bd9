namespace De.Selmerex.SMC5D.Dialogs
{
    partial class DlgConnectorInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgConnectorInfo));
            DevExpress.XtraEditors.SvgImageItem svgImageItem1 = new DevExpress.XtraEditors.SvgImageItem("1");
            DevExpress.XtraEditors.SvgImageItem svgImageItem2 = new DevExpress.XtraEditors.SvgImageItem("2");
            DevExpress.XtraEditors.SvgImageItem svgImageItem3 = new DevExpress.XtraEditors.SvgImageItem("2/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem4 = new DevExpress.XtraEditors.SvgImageItem("3/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem5 = new DevExpress.XtraEditors.SvgImageItem("4");
            DevExpress.XtraEditors.SvgImageItem svgImageItem6 = new DevExpress.XtraEditors.SvgImageItem("5");
            DevExpress.XtraEditors.SvgImageItem svgImageItem7 = new DevExpress.XtraEditors.SvgImageItem("6/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem8 = new DevExpress.XtraEditors.SvgImageItem("7/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem9 = new DevExpress.XtraEditors.SvgImageItem("8/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem10 = new DevExpress.XtraEditors.SvgImageItem("9/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem11 = new DevExpress.XtraEditors.SvgImageItem("10/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem12 = new DevExpress.XtraEditors.SvgImageItem("11/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem13 = new DevExpress.XtraEditors.SvgImageItem("12/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem14 = new DevExpress.XtraEditors.SvgImageItem("13/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem15 = new DevExpress.XtraEditors.SvgImageItem("14/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem16 = new DevExpress.XtraEditors.SvgImageItem("15/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem17 = new DevExpress.XtraEditors.SvgImageItem("16/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem18 = new DevExpress.XtraEditors.SvgImageItem("17/0/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem19 = new DevExpress.XtraEditors.SvgImageItem("17/1/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem20 = new DevExpress.XtraEditors.SvgImageItem("17/2/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem21 = new DevExpress.XtraEditors.SvgImageItem("19/0/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem22 = new DevExpress.XtraEditors.SvgImageItem("19/1/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem23 = new DevExpress.XtraEditors.SvgImageItem("19/2/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem24 = new DevExpress.XtraEditors.SvgImageItem("21/0/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem25 = new DevExpress.XtraEditors.SvgImageItem("21/1/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem26 = new DevExpress.XtraEditors.SvgImageItem("21/2/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem27 = new DevExpress.XtraEditors.SvgImageItem("23/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem28 = new DevExpress.XtraEditors.SvgImageItem("24/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem29 = new DevExpress.XtraEditors.SvgImageItem("25/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem30 = new DevExpress.XtraEditors.SvgImageItem("27/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem31 = new DevExpress.XtraEditors.SvgImageItem("28/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem32 = new DevExpress.XtraEditors.SvgImageItem("29/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem33 = new DevExpress.XtraEditors.SvgImageItem("31/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem34 = new DevExpress.XtraEditors.SvgImageItem("32/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem35 = new DevExpress.XtraEditors.SvgImageItem("33/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem36 = new DevExpress.XtraEditors.SvgImageItem("35/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem37 = new DevExpress.XtraEditors.SvgImageItem("36/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem38 = new DevExpress.XtraEditors.SvgImageItem("37/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem39 = new DevExpress.XtraEditors.SvgImageItem("39/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem40 = new DevExpress.XtraEditors.SvgImageItem("40/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem41 = new DevExpress.XtraEditors.SvgImageItem("41/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem42 = new DevExpress.XtraEditors.SvgImageItem("43/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem43 = new DevExpress.XtraEditors.SvgImageItem("44/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem44 = new DevExpress.XtraEditors.SvgImageItem("45/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem45 = new DevExpress.XtraEditors.SvgImageItem("47/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem46 = new DevExpress.XtraEditors.SvgImageItem("48/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem47 = new DevExpress.XtraEditors.SvgImageItem("49/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem48 = new DevExpress.XtraEditors.SvgImageItem("51/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem49 = new DevExpress.XtraEditors.SvgImageItem("52/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem50 = new DevExpress.XtraEditors.SvgImageItem("53/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem51 = new DevExpress.XtraEditors.SvgImageItem("55/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem52 = new DevExpress.XtraEditors.SvgImageItem("56/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem53 = new DevExpress.XtraEditors.SvgImageItem("57/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem54 = new DevExpress.XtraEditors.SvgImageItem("59/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem55 = new DevExpress.XtraEditors.SvgImageItem("60/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem56 = new DevExpress.XtraEditors.SvgImageItem("61/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem57 = new DevExpress.XtraEditors.SvgImageItem("63/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem58 = new DevExpress.XtraEditors.SvgImageItem("64/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem59 = new DevExpress.XtraEditors.SvgImageItem("65/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem60 = new DevExpress.XtraEditors.SvgImageItem("67/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem61 = new DevExpress.XtraEditors.SvgImageItem("68/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem62 = new DevExpress.XtraEditors.SvgImageItem("69/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem63 = new DevExpress.XtraEditors.SvgImageItem("71/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem64 = new DevExpress.XtraEditors.SvgImageItem("72/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem65 = new DevExpress.XtraEditors.SvgImageItem("73/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem66 = new DevExpress.XtraEditors.SvgImageItem("75/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem67 = new DevExpress.XtraEditors.SvgImageItem("76/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem68 = new DevExpress.XtraEditors.SvgImageItem("77/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem69 = new DevExpress.XtraEditors.SvgImageItem("79/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem70 = new DevExpress.XtraEditors.SvgImageItem("80/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem71 = new DevExpress.XtraEditors.SvgImageItem("81/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem72 = new DevExpress.XtraEditors.SvgImageItem("83/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem73 = new DevExpress.XtraEditors.SvgImageItem("84/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem74 = new DevExpress.XtraEditors.SvgImageItem("85/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem75 = new DevExpress.XtraEditors.SvgImageItem("87/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem76 = new DevExpress.XtraEditors.SvgImageItem("88/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem77 = new DevExpress.XtraEditors.SvgImageItem("89/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem78 = new DevExpress.XtraEditors.SvgImageItem("1/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem79 = new DevExpress.XtraEditors.SvgImageItem("2/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem80 = new DevExpress.XtraEditors.SvgImageItem("3/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem81 = new DevExpress.XtraEditors.SvgImageItem("4/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem82 = new DevExpress.XtraEditors.SvgImageItem("5/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem83 = new DevExpress.XtraEditors.SvgImageItem("6/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem84 = new DevExpress.XtraEditors.SvgImageItem("7/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem85 = new DevExpress.XtraEditors.SvgImageItem("8/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem86 = new DevExpress.XtraEditors.SvgImageItem("9/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem87 = new DevExpress.XtraEditors.SvgImageItem("10");
            DevExpress.XtraEditors.SvgImageItem svgImageItem88 = new DevExpress.XtraEditors.SvgImageItem("10/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem89 = new DevExpress.XtraEditors.SvgImageItem("11/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem90 = new DevExpress.XtraEditors.SvgImageItem("12/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem91 = new DevExpress.XtraEditors.SvgImageItem("13/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem92 = new DevExpress.XtraEditors.SvgImageItem("14/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem93 = new DevExpress.XtraEditors.SvgImageItem("15/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem94 = new DevExpress.XtraEditors.SvgImageItem("16/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem95 = new DevExpress.XtraEditors.SvgImageItem("17/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem96 = new DevExpress.XtraEditors.SvgImageItem("18/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem97 = new DevExpress.XtraEditors.SvgImageItem("19/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem98 = new DevExpress.XtraEditors.SvgImageItem("20/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem99 = new DevExpress.XtraEditors.SvgImageItem("21/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem100 = new DevExpress.XtraEditors.SvgImageItem("22/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem101 = new DevExpress.XtraEditors.SvgImageItem("23/0");
            DevExpress.XtraEditors.SvgImageItem svgImageItem102 = new DevExpress.XtraEditors.SvgImageItem("24/0");
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barStaticItemTwText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemTotalWorkTime = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemIwText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemInspectionWorkTime = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemReset = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemController = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMod = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItemSMC5dM0 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemMod1 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemMod2 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemMod3 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemMod4 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemMod5 = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemOutputsValue = new DevExpress.XtraBars.BarStaticItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.svgImageBoxOut = new DevExpress.XtraEditors.SvgImageBox();
            this.svgImageBoxIn = new DevExpress.XtraEditors.SvgImageBox();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOutputs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInputs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.barStaticItemInfo = new DevExpress.XtraBars.BarStaticItem();
            this.directXFormContainerControl1 = new DevExpress.XtraEditors.DirectXFormContainerControl();
            this.barStaticItemSNInfo = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBoxOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBoxIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            this.directXFormContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemTwText,
            this.barStaticItemTotalWorkTime,
            this.barStaticItemIwText,
            this.barStaticItemInspectionWorkTime,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barStaticItemOutputsValue,
            this.barButtonItemReset,
            this.barListItem1,
            this.barSubItemController,
            this.barSubItemMod,
            this.barButtonItem2,
            this.barCheckItemSMC5dM0,
            this.barCheckItemMod1,
            this.barCheckItemMod2,
            this.barCheckItemMod3,
            this.barCheckItemMod4,
            this.barCheckItemMod5});
            this.barManager.MaxItemId = 34;
            this.barManager.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Status bar";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemTwText),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemTotalWorkTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemIwText, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemInspectionWorkTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReset),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemController, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMod)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "Status bar";
            // 
            // barStaticItemTwText
            // 
            this.barStaticItemTwText.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItemTwText.Caption = "Total worktime";
            this.barStaticItemTwText.Id = 0;
            this.barStaticItemTwText.Name = "barStaticItemTwText";
            // 
            // barStaticItemTotalWorkTime
            // 
            this.barStaticItemTotalWorkTime.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItemTotalWorkTime.Border = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.barStaticItemTotalWorkTime.Caption = "?";
            this.barStaticItemTotalWorkTime.Id = 1;
            this.barStaticItemTotalWorkTime.Name = "barStaticItemTotalWorkTime";
            this.barStaticItemTotalWorkTime.Size = new System.Drawing.Size(120, 0);
            this.barStaticItemTotalWorkTime.Width = 120;
            // 
            // barStaticItemIwText
            // 
            this.barStaticItemIwText.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItemIwText.Caption = "Worktime";
            this.barStaticItemIwText.Id = 2;
            this.barStaticItemIwText.Name = "barStaticItemIwText";
            // 
            // barStaticItemInspectionWorkTime
            // 
            this.barStaticItemInspectionWorkTime.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItemInspectionWorkTime.Border = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.barStaticItemInspectionWorkTime.Caption = "?";
            this.barStaticItemInspectionWorkTime.Id = 3;
            this.barStaticItemInspectionWorkTime.Name = "barStaticItemInspectionWorkTime";
            this.barStaticItemInspectionWorkTime.Size = new System.Drawing.Size(100, 0);
            // 
            // barButtonItemReset
            // 
            this.barButtonItemReset.Caption = "Reset";
            this.barButtonItemReset.Id = 16;
            this.barButtonItemReset.ImageOptions.ImageIndex = 0;
            this.barButtonItemReset.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemReset.ImageOptions.SvgImage")));
            this.barButtonItemReset.Name = "barButtonItemReset";
            this.barButtonItemReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReset_ItemClick);
            // 
            // barSubItemController
            // 
            this.barSubItemController.Caption = "Controller";
            this.barSubItemController.Id = 20;
            this.barSubItemController.Name = "barSubItemController";
            // 
            // barSubItemMod
            // 
            this.barSubItemMod.Caption = "SMC5D/Expansion I/O #0";
            this.barSubItemMod.Id = 21;
            this.barSubItemMod.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemSMC5dM0),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemMod1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemMod2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemMod3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemMod4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemMod5)});
            this.barSubItemMod.Name = "barSubItemMod";
            // 
            // barCheckItemSMC5dM0
            // 
            this.barCheckItemSMC5dM0.BindableChecked = true;
            this.barCheckItemSMC5dM0.Caption = "SMC5D/Expansion I/O #0";
            this.barCheckItemSMC5dM0.Checked = true;
            this.barCheckItemSMC5dM0.Id = 28;
            this.barCheckItemSMC5dM0.Name = "barCheckItemSMC5dM0";
            this.barCheckItemSMC5dM0.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemSMC5dM0_CheckedChanged);
            // 
            // barCheckItemMod1
            // 
            this.barCheckItemMod1.Caption = "Expansion I/O #1";
            this.barCheckItemMod1.Id = 29;
            this.barCheckItemMod1.Name = "barCheckItemMod1";
            this.barCheckItemMod1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemMod1_CheckedChanged);
            // 
            // barCheckItemMod2
            // 
            this.barCheckItemMod2.Caption = "Expansion I/O #2";
            this.barCheckItemMod2.Id = 30;
            this.barCheckItemMod2.Name = "barCheckItemMod2";
            this.barCheckItemMod2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemMod2_CheckedChanged);
            // 
            // barCheckItemMod3
            // 
            this.barCheckItemMod3.Caption = "Expansion I/O #3";
            this.barCheckItemMod3.Id = 31;
            this.barCheckItemMod3.Name = "barCheckItemMod3";
            this.barCheckItemMod3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemMod3_CheckedChanged);
            // 
            // barCheckItemMod4
            // 
            this.barCheckItemMod4.Caption = "Expansion I/O #4";
            this.barCheckItemMod4.Id = 32;
            this.barCheckItemMod4.Name = "barCheckItemMod4";
            this.barCheckItemMod4.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemMod4_CheckedChanged);
            // 
            // barCheckItemMod5
            // 
            this.barCheckItemMod5.Caption = "Expansion I/O #5";
            this.barCheckItemMod5.Id = 33;
            this.barCheckItemMod5.Name = "barCheckItemMod5";
            this.barCheckItemMod5.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemMod5_CheckedChanged);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(856, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 185);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(856, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 185);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(856, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 185);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem1.Caption = "Inputs";
            this.barStaticItem1.Id = 10;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.Size = new System.Drawing.Size(50, 0);
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Far;
            this.barStaticItem1.Width = 50;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem2.Caption = "Outptus";
            this.barStaticItem2.Id = 12;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.Size = new System.Drawing.Size(50, 0);
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Far;
            this.barStaticItem2.Width = 50;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem3.Caption = "?";
            this.barStaticItem3.Id = 13;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemOutputsValue
            // 
            this.barStaticItemOutputsValue.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItemOutputsValue.Caption = "?";
            this.barStaticItemOutputsValue.Id = 14;
            this.barStaticItemOutputsValue.Name = "barStaticItemOutputsValue";
            // 
            // barListItem1
            // 
            this.barListItem1.Caption = "barListItem1";
            this.barListItem1.Id = 19;
            this.barListItem1.Name = "barListItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Mod1";
            this.barButtonItem2.Id = 23;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem5.Border = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.barStaticItem5.Caption = "?";
            this.barStaticItem5.Id = 3;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.Size = new System.Drawing.Size(100, 0);
            this.barStaticItem5.Width = 100;
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // svgImageBoxOut
            // 
            svgImageItem1.Tag = "O1";
            svgImageItem2.Tag = "S1";
            svgImageItem3.Tag = "S1";
            svgImageItem4.Tag = "S1.2";
            svgImageItem5.Tag = "1";
            svgImageItem6.Tag = "O2";
            svgImageItem7.Tag = "S2.2";
            svgImageItem8.Tag = "S2";
            svgImageItem9.Tag = "2";
            svgImageItem10.Tag = "O3";
            svgImageItem11.Tag = "S3";
            svgImageItem12.Tag = "S3.2";
            svgImageItem13.Tag = "3";
            svgImageItem14.Tag = "O4";
            svgImageItem15.Tag = "S4";
            svgImageItem16.Tag = "S4.2";
            svgImageItem17.Tag = "4";
            svgImageItem18.Tag = "O5";
            svgImageItem19.Tag = "S5";
            svgImageItem20.Tag = "S5.2";
            svgImageItem21.Tag = "O6";
            svgImageItem22.Tag = "S6";
            svgImageItem23.Tag = "S6.2";
            svgImageItem24.Tag = "O7";
            svgImageItem25.Tag = "S7";
            svgImageItem26.Tag = "S7.2";
            svgImageItem27.Tag = "O8";
            svgImageItem28.Tag = "S8";
            svgImageItem29.Tag = "S8.2";
            svgImageItem30.Tag = "O9";
            svgImageItem31.Tag = "S9";
            svgImageItem32.Tag = "S9.2";
            svgImageItem33.Tag = "O10";
            svgImageItem34.Tag = "S10";
            svgImageItem35.Tag = "S10.2";
            svgImageItem36.Tag = "O11";
            svgImageItem37.Tag = "S11";
            svgImageItem38.Tag = "S11.2";
            svgImageItem39.Tag = "O12";
            svgImageItem40.Tag = "S12";
            svgImageItem41.Tag = "S12.2";
            svgImageItem42.Tag = "O13";
            svgImageItem43.Tag = "S13";
            svgImageItem44.Tag = "S13.2";
            svgImageItem45.Tag = "O14";
            svgImageItem46.Tag = "S14";
            svgImageItem47.Tag = "S14.2";
            svgImageItem48.Tag = "O15";
            svgImageItem49.Tag = "S15";
            svgImageItem50.Tag = "S15.2";
            svgImageItem51.Tag = "O16";
            svgImageItem52.Tag = "S16";
            svgImageItem53.Tag = "S16.2";
            svgImageItem54.Tag = "O17";
            svgImageItem55.Tag = "S17";
            svgImageItem56.Tag = "S17.2";
            svgImageItem57.Tag = "O18";
            svgImageItem58.Tag = "S18";
            svgImageItem59.Tag = "S18.2";
            svgImageItem60.Tag = "O19";
            svgImageItem61.Tag = "S19";
            svgImageItem62.Tag = "S19.2";
            svgImageItem63.Tag = "O20";
            svgImageItem64.Tag = "S20";
            svgImageItem65.Tag = "S20.2";
            svgImageItem66.Tag = "O21";
            svgImageItem67.Tag = "S21";
            svgImageItem68.Tag = "S21.2";
            svgImageItem69.Tag = "O22";
            svgImageItem70.Tag = "S22";
            svgImageItem71.Tag = "S22.2";
            svgImageItem72.Tag = "O23";
            svgImageItem73.Tag = "S23";
            svgImageItem74.Tag = "S23.2";
            svgImageItem75.Tag = "O24";
            svgImageItem76.Tag = "S24";
            svgImageItem77.Tag = "S24.2";
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem1);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem2);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem3);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem4);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem5);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem6);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem7);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem8);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem9);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem10);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem11);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem12);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem13);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem14);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem15);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem16);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem17);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem18);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem19);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem20);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem21);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem22);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem23);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem24);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem25);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem26);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem27);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem28);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem29);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem30);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem31);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem32);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem33);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem34);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem35);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem36);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem37);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem38);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem39);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem40);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem41);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem42);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem43);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem44);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem45);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem46);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem47);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem48);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem49);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem50);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem51);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem52);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem53);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem54);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem55);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem56);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem57);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem58);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem59);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem60);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem61);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem62);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem63);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem64);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem65);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem66);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem67);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem68);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem69);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem70);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem71);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem72);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem73);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem74);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem75);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem76);
            this.svgImageBoxOut.CustomizedItems.Add(svgImageItem77);
            this.svgImageBoxOut.Location = new System.Drawing.Point(53, 12);
            this.svgImageBoxOut.Name = "svgImageBoxOut";
            this.svgImageBoxOut.Size = new System.Drawing.Size(791, 76);
            this.svgImageBoxOut.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            this.svgImageBoxOut.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBoxOut.SvgImage")));
            this.svgImageBoxOut.TabIndex = 120;
            this.svgImageBoxOut.Text = "svgImageBox2";
            this.svgImageBoxOut.ItemEnter += new DevExpress.XtraEditors.SvgImageItemEventHandler(this.svgImageBox_ItemEnter);
            // 
            // svgImageBoxIn
            // 
            svgImageItem78.Tag = "In1";
            svgImageItem79.Tag = "In2";
            svgImageItem80.Tag = "In3";
            svgImageItem81.Tag = "In4";
            svgImageItem82.Tag = "In5";
            svgImageItem83.Tag = "In6";
            svgImageItem84.Tag = "In7";
            svgImageItem85.Tag = "In8";
            svgImageItem86.Tag = "In9";
            svgImageItem87.Tag = "In10";
            svgImageItem88.Tag = "In10";
            svgImageItem89.Tag = "In11";
            svgImageItem90.Tag = "In12";
            svgImageItem91.Tag = "In13";
            svgImageItem92.Tag = "In14";
            svgImageItem93.Tag = "In15";
            svgImageItem94.Tag = "In16";
            svgImageItem95.Tag = "In17";
            svgImageItem96.Tag = "In18";
            svgImageItem97.Tag = "In19";
            svgImageItem98.Tag = "In20";
            svgImageItem99.Tag = "In21";
            svgImageItem100.Tag = "In22";
            svgImageItem101.Tag = "In23";
            svgImageItem102.Tag = "In24";
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem78);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem79);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem80);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem81);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem82);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem83);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem84);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem85);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem86);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem87);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem88);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem89);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem90);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem91);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem92);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem93);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem94);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem95);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem96);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem97);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem98);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem99);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem100);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem101);
            this.svgImageBoxIn.CustomizedItems.Add(svgImageItem102);
            this.svgImageBoxIn.Location = new System.Drawing.Point(53, 92);
            this.svgImageBoxIn.Name = "svgImageBoxIn";
            this.svgImageBoxIn.Size = new System.Drawing.Size(791, 81);
            this.svgImageBoxIn.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            this.svgImageBoxIn.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBoxIn.SvgImage")));
            this.svgImageBoxIn.TabIndex = 121;
            this.svgImageBoxIn.Text = "svgImageBox2";
            this.svgImageBoxIn.ItemEnter += new DevExpress.XtraEditors.SvgImageItemEventHandler(this.svgImageBoxIn_ItemEnter);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOutputs,
            this.layoutControlItemInputs});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(856, 185);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemOutputs
            // 
            this.layoutControlItemOutputs.AllowHtmlStringInCaption = true;
            this.layoutControlItemOutputs.Control = this.svgImageBoxOut;
            this.layoutControlItemOutputs.CustomizationFormText = "[Outputs]";
            this.layoutControlItemOutputs.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemOutputs.Name = "layoutControlItemOutputs";
            this.layoutControlItemOutputs.Size = new System.Drawing.Size(836, 80);
            this.layoutControlItemOutputs.Text = "Outputs";
            this.layoutControlItemOutputs.TextSize = new System.Drawing.Size(37, 13);
            // 
            // layoutControlItemInputs
            // 
            this.layoutControlItemInputs.Control = this.svgImageBoxIn;
            this.layoutControlItemInputs.CustomizationFormText = "[Inputs]";
            this.layoutControlItemInputs.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItemInputs.Name = "layoutControlItemInputs";
            this.layoutControlItemInputs.Size = new System.Drawing.Size(836, 85);
            this.layoutControlItemInputs.Text = "Inputs";
            this.layoutControlItemInputs.TextSize = new System.Drawing.Size(37, 13);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.svgImageBoxIn);
            this.layoutControl.Controls.Add(this.svgImageBoxOut);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(856, 185);
            this.layoutControl.TabIndex = 115;
            this.layoutControl.Text = "layoutControl1";
            // 
            // fluentDesignFormContainer1
            // 
            this.fluentDesignFormContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fluentDesignFormContainer1.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            this.fluentDesignFormContainer1.Size = new System.Drawing.Size(856, 185);
            this.fluentDesignFormContainer1.TabIndex = 120;
            // 
            // barStaticItemInfo
            // 
            this.barStaticItemInfo.Caption = "[?]";
            this.barStaticItemInfo.Id = 0;
            this.barStaticItemInfo.Name = "barStaticItemInfo";
            // 
            // directXFormContainerControl1
            // 
            this.directXFormContainerControl1.Controls.Add(this.layoutControl);
            this.directXFormContainerControl1.Controls.Add(this.fluentDesignFormContainer1);
            this.directXFormContainerControl1.Controls.Add(this.barDockControlLeft);
            this.directXFormContainerControl1.Controls.Add(this.barDockControlRight);
            this.directXFormContainerControl1.Controls.Add(this.barDockControlBottom);
            this.directXFormContainerControl1.Controls.Add(this.barDockControlTop);
            this.directXFormContainerControl1.Location = new System.Drawing.Point(5, 27);
            this.directXFormContainerControl1.Name = "directXFormContainerControl1";
            this.directXFormContainerControl1.Size = new System.Drawing.Size(856, 212);
            this.directXFormContainerControl1.TabIndex = 0;
            // 
            // barStaticItemSNInfo
            // 
            this.barStaticItemSNInfo.Caption = "[?]";
            this.barStaticItemSNInfo.Id = 0;
            this.barStaticItemSNInfo.Name = "barStaticItemSNInfo";
            // 
            // DlgConnectorInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ChildControls.Add(this.directXFormContainerControl1);
            this.ClientSize = new System.Drawing.Size(866, 244);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.Links.Add(this.barStaticItemSNInfo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgConnectorInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SMC5d Status";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgConnectorInfo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBoxOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBoxIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            this.directXFormContainerControl1.ResumeLayout(false);
            this.directXFormContainerControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTwText;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTotalWorkTime;
        private DevExpress.XtraBars.BarStaticItem barStaticItemIwText;
        private DevExpress.XtraBars.BarStaticItem barStaticItemInspectionWorkTime;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemOutputsValue;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReset;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraBars.BarSubItem barSubItemController;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarSubItem barSubItemMod;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarCheckItem barCheckItemSMC5dM0;
        private DevExpress.XtraBars.BarCheckItem barCheckItemMod1;
        private DevExpress.XtraBars.BarCheckItem barCheckItemMod2;
        private DevExpress.XtraBars.BarCheckItem barCheckItemMod3;
        private DevExpress.XtraBars.BarCheckItem barCheckItemMod4;
        private DevExpress.XtraBars.BarCheckItem barCheckItemMod5;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.SvgImageBox svgImageBoxIn;
        private DevExpress.XtraEditors.SvgImageBox svgImageBoxOut;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutputs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInputs;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemInfo;
        private DevExpress.XtraEditors.DirectXFormContainerControl directXFormContainerControl1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSNInfo;
    }
}
