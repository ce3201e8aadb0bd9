using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs
{
	partial class OutputCon4Control
	{
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.simpleButton24 = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButton23 = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButton22 = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButton21 = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButton20 = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.textEditOut1 = new DevExpress.XtraEditors.TextEdit();
			this.simpleButton19 = new DevExpress.XtraEditors.SimpleButton();
			this.textEditOut2 = new DevExpress.XtraEditors.TextEdit();
			this.simpleButton18 = new DevExpress.XtraEditors.SimpleButton();
			this.textEditOut3 = new DevExpress.XtraEditors.TextEdit();
			this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
			this.textEditOut4 = new DevExpress.XtraEditors.TextEdit();
			this.simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
			this.textEditOut5 = new DevExpress.XtraEditors.TextEdit();
			this.simpleButton15 = new DevExpress.XtraEditors.SimpleButton();
			this.textEditOut6 = new DevExpress.XtraEditors.TextEdit();
			this.textEditOut10 = new DevExpress.XtraEditors.TextEdit();
			this.textEditOut7 = new DevExpress.XtraEditors.TextEdit();
			this.textEditOut9 = new DevExpress.XtraEditors.TextEdit();
			this.textEditOut8 = new DevExpress.XtraEditors.TextEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemOut15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOut16 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOut17 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOut18 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOut19 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOut20 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOut21 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOut22 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOut23 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOut24 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem15Button = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem16Button = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem17Button = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem18Button = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem19Button = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem20Button = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem21Button = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem22Button = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem23Button = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem24Button = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut6.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut10.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut7.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut9.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut8.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15Button)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16Button)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17Button)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18Button)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19Button)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20Button)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21Button)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22Button)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23Button)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24Button)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
			this.SuspendLayout();
			// 
			// simpleButton24
			// 
			this.simpleButton24.AllowFocus = false;
			this.simpleButton24.Location = new System.Drawing.Point(36, 246);
			this.simpleButton24.Name = "simpleButton24";
			this.simpleButton24.Size = new System.Drawing.Size(100, 22);
			this.simpleButton24.StyleController = this.layoutControl;
			this.simpleButton24.TabIndex = 28;
			this.simpleButton24.Text = "24";
			this.simpleButton24.Click += new System.EventHandler(this.simpleButton24_Click);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.labelControl1);
			this.layoutControl.Controls.Add(this.simpleButton24);
			this.layoutControl.Controls.Add(this.labelControl2);
			this.layoutControl.Controls.Add(this.labelControl9);
			this.layoutControl.Controls.Add(this.simpleButton23);
			this.layoutControl.Controls.Add(this.labelControl10);
			this.layoutControl.Controls.Add(this.labelControl11);
			this.layoutControl.Controls.Add(this.simpleButton22);
			this.layoutControl.Controls.Add(this.labelControl12);
			this.layoutControl.Controls.Add(this.labelControl5);
			this.layoutControl.Controls.Add(this.simpleButton21);
			this.layoutControl.Controls.Add(this.labelControl6);
			this.layoutControl.Controls.Add(this.labelControl7);
			this.layoutControl.Controls.Add(this.simpleButton20);
			this.layoutControl.Controls.Add(this.labelControl8);
			this.layoutControl.Controls.Add(this.textEditOut1);
			this.layoutControl.Controls.Add(this.simpleButton19);
			this.layoutControl.Controls.Add(this.textEditOut2);
			this.layoutControl.Controls.Add(this.simpleButton18);
			this.layoutControl.Controls.Add(this.textEditOut3);
			this.layoutControl.Controls.Add(this.simpleButton17);
			this.layoutControl.Controls.Add(this.textEditOut4);
			this.layoutControl.Controls.Add(this.simpleButton16);
			this.layoutControl.Controls.Add(this.textEditOut5);
			this.layoutControl.Controls.Add(this.simpleButton15);
			this.layoutControl.Controls.Add(this.textEditOut6);
			this.layoutControl.Controls.Add(this.textEditOut10);
			this.layoutControl.Controls.Add(this.textEditOut7);
			this.layoutControl.Controls.Add(this.textEditOut9);
			this.layoutControl.Controls.Add(this.textEditOut8);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point( 0, 0 );
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(400, 350);
			this.layoutControl.TabIndex = 9;
			this.layoutControl.Text = "layoutControl1";
			// 
			// labelControl1
			// 
			labelControl1.Location = new System.Drawing.Point(12, 246);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new System.Drawing.Size(20, 13);
			labelControl1.StyleController = this.layoutControl;
			labelControl1.TabIndex = 27;
			labelControl1.Text = "[24]";
			// 
			// labelControl2
			// 
			labelControl2.Location = new System.Drawing.Point(12, 220);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new System.Drawing.Size(20, 13);
			labelControl2.StyleController = this.layoutControl;
			labelControl2.TabIndex = 24;
			labelControl2.Text = "[23]";
			// 
			// labelControl9
			// 
			labelControl9.Location = new System.Drawing.Point(12, 194);
			labelControl9.Name = "labelControl9";
			labelControl9.Size = new System.Drawing.Size(20, 13);
			labelControl9.StyleController = this.layoutControl;
			labelControl9.TabIndex = 21;
			labelControl9.Text = "[22]";
			// 
			// simpleButton23
			// 
			this.simpleButton23.AllowFocus = false;
			this.simpleButton23.Location = new System.Drawing.Point(36, 220);
			this.simpleButton23.Name = "simpleButton23";
			this.simpleButton23.Size = new System.Drawing.Size(100, 22);
			this.simpleButton23.StyleController = this.layoutControl;
			this.simpleButton23.TabIndex = 25;
			this.simpleButton23.Text = "23";
			this.simpleButton23.Click += new System.EventHandler(this.simpleButton23_Click);
			// 
			// labelControl10
			// 
			labelControl10.Location = new System.Drawing.Point(12, 168);
			labelControl10.Name = "labelControl10";
			labelControl10.Size = new System.Drawing.Size(20, 13);
			labelControl10.StyleController = this.layoutControl;
			labelControl10.TabIndex = 18;
			labelControl10.Text = "[21]";
			// 
			// labelControl11
			// 
			labelControl11.Location = new System.Drawing.Point(12, 142);
			labelControl11.Name = "labelControl11";
			labelControl11.Size = new System.Drawing.Size(20, 13);
			labelControl11.StyleController = this.layoutControl;
			labelControl11.TabIndex = 15;
			labelControl11.Text = "[20]";
			// 
			// simpleButton22
			// 
			this.simpleButton22.AllowFocus = false;
			this.simpleButton22.Location = new System.Drawing.Point(36, 194);
			this.simpleButton22.Name = "simpleButton22";
			this.simpleButton22.Size = new System.Drawing.Size(100, 22);
			this.simpleButton22.StyleController = this.layoutControl;
			this.simpleButton22.TabIndex = 22;
			this.simpleButton22.Text = "22";
			this.simpleButton22.Click += new System.EventHandler(this.simpleButton22_Click);
			// 
			// labelControl12
			// 
			labelControl12.Location = new System.Drawing.Point(12, 116);
			labelControl12.Name = "labelControl12";
			labelControl12.Size = new System.Drawing.Size(20, 13);
			labelControl12.StyleController = this.layoutControl;
			labelControl12.TabIndex = 12;
			labelControl12.Text = "[19]";
			// 
			// labelControl5
			// 
			labelControl5.Location = new System.Drawing.Point(12, 90);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new System.Drawing.Size(20, 13);
			labelControl5.StyleController = this.layoutControl;
			labelControl5.TabIndex = 9;
			labelControl5.Text = "[18]";
			// 
			// simpleButton21
			// 
			this.simpleButton21.AllowFocus = false;
			this.simpleButton21.Location = new System.Drawing.Point(36, 168);
			this.simpleButton21.Name = "simpleButton21";
			this.simpleButton21.Size = new System.Drawing.Size(100, 22);
			this.simpleButton21.StyleController = this.layoutControl;
			this.simpleButton21.TabIndex = 19;
			this.simpleButton21.Text = "21";
			this.simpleButton21.Click += new System.EventHandler(this.simpleButton21_Click);
			// 
			// labelControl6
			// 
			labelControl6.Location = new System.Drawing.Point(12, 64);
			labelControl6.Name = "labelControl6";
			labelControl6.Size = new System.Drawing.Size(20, 13);
			labelControl6.StyleController = this.layoutControl;
			labelControl6.TabIndex = 6;
			labelControl6.Text = "[17]";
			// 
			// labelControl7
			// 
			labelControl7.Location = new System.Drawing.Point(12, 38);
			labelControl7.Name = "labelControl7";
			labelControl7.Size = new System.Drawing.Size(20, 13);
			labelControl7.StyleController = this.layoutControl;
			labelControl7.TabIndex = 3;
			labelControl7.Text = "[16]";
			// 
			// simpleButton20
			// 
			this.simpleButton20.AllowFocus = false;
			this.simpleButton20.Location = new System.Drawing.Point(36, 142);
			this.simpleButton20.Name = "simpleButton20";
			this.simpleButton20.Size = new System.Drawing.Size(100, 22);
			this.simpleButton20.StyleController = this.layoutControl;
			this.simpleButton20.TabIndex = 16;
			this.simpleButton20.Text = "20";
			this.simpleButton20.Click += new System.EventHandler(this.simpleButton20_Click);
			// 
			// labelControl8
			// 
			labelControl8.Location = new System.Drawing.Point(12, 12);
			labelControl8.Name = "labelControl8";
			labelControl8.Size = new System.Drawing.Size(20, 13);
			labelControl8.StyleController = this.layoutControl;
			labelControl8.TabIndex = 0;
			labelControl8.Text = "[15]";
			// 
			// textEditOut1
			// 
			this.textEditOut1.Location = new System.Drawing.Point(140, 12);
			this.textEditOut1.Name = "textEditOut1";
			this.textEditOut1.Size = new System.Drawing.Size(248, 20);
			this.textEditOut1.StyleController = this.layoutControl;
			this.textEditOut1.TabIndex = 2;
			// 
			// simpleButton19
			// 
			this.simpleButton19.AllowFocus = false;
			this.simpleButton19.Location = new System.Drawing.Point(36, 116);
			this.simpleButton19.Name = "simpleButton19";
			this.simpleButton19.Size = new System.Drawing.Size(100, 22);
			this.simpleButton19.StyleController = this.layoutControl;
			this.simpleButton19.TabIndex = 13;
			this.simpleButton19.Text = "19";
			this.simpleButton19.Click += new System.EventHandler(this.simpleButton19_Click);
			// 
			// textEditOut2
			// 
			this.textEditOut2.Location = new System.Drawing.Point(140, 38);
			this.textEditOut2.Name = "textEditOut2";
			this.textEditOut2.Size = new System.Drawing.Size(248, 20);
			this.textEditOut2.StyleController = this.layoutControl;
			this.textEditOut2.TabIndex = 5;
			// 
			// simpleButton18
			// 
			this.simpleButton18.AllowFocus = false;
			this.simpleButton18.Location = new System.Drawing.Point(36, 90);
			this.simpleButton18.Name = "simpleButton18";
			this.simpleButton18.Size = new System.Drawing.Size(100, 22);
			this.simpleButton18.StyleController = this.layoutControl;
			this.simpleButton18.TabIndex = 10;
			this.simpleButton18.Text = "18";
			this.simpleButton18.Click += new System.EventHandler(this.simpleButton18_Click);
			// 
			// textEditOut3
			// 
			this.textEditOut3.Location = new System.Drawing.Point(140, 64);
			this.textEditOut3.Name = "textEditOut3";
			this.textEditOut3.Size = new System.Drawing.Size(248, 20);
			this.textEditOut3.StyleController = this.layoutControl;
			this.textEditOut3.TabIndex = 8;
			// 
			// simpleButton17
			// 
			this.simpleButton17.AllowFocus = false;
			this.simpleButton17.Location = new System.Drawing.Point(36, 64);
			this.simpleButton17.Name = "simpleButton17";
			this.simpleButton17.Size = new System.Drawing.Size(100, 22);
			this.simpleButton17.StyleController = this.layoutControl;
			this.simpleButton17.TabIndex = 7;
			this.simpleButton17.Text = "17";
			this.simpleButton17.Click += new System.EventHandler(this.simpleButton17_Click);
			// 
			// textEditOut4
			// 
			this.textEditOut4.Location = new System.Drawing.Point(140, 90);
			this.textEditOut4.Name = "textEditOut4";
			this.textEditOut4.Size = new System.Drawing.Size(248, 20);
			this.textEditOut4.StyleController = this.layoutControl;
			this.textEditOut4.TabIndex = 11;
			// 
			// simpleButton16
			// 
			this.simpleButton16.AllowFocus = false;
			this.simpleButton16.Location = new System.Drawing.Point(36, 38);
			this.simpleButton16.Name = "simpleButton16";
			this.simpleButton16.Size = new System.Drawing.Size(100, 22);
			this.simpleButton16.StyleController = this.layoutControl;
			this.simpleButton16.TabIndex = 4;
			this.simpleButton16.Text = "16";
			this.simpleButton16.Click += new System.EventHandler(this.simpleButton16_Click);
			// 
			// textEditOut5
			// 
			this.textEditOut5.Location = new System.Drawing.Point(140, 116);
			this.textEditOut5.Name = "textEditOut5";
			this.textEditOut5.Size = new System.Drawing.Size(248, 20);
			this.textEditOut5.StyleController = this.layoutControl;
			this.textEditOut5.TabIndex = 14;
			// 
			// simpleButton15
			// 
			this.simpleButton15.AllowFocus = false;
			this.simpleButton15.Location = new System.Drawing.Point(36, 12);
			this.simpleButton15.Name = "simpleButton15";
			this.simpleButton15.Size = new System.Drawing.Size(100, 22);
			this.simpleButton15.StyleController = this.layoutControl;
			this.simpleButton15.TabIndex = 1;
			this.simpleButton15.Text = "15";
			this.simpleButton15.Click += new System.EventHandler(this.simpleButton15_Click);
			// 
			// textEditOut6
			// 
			this.textEditOut6.Location = new System.Drawing.Point(140, 142);
			this.textEditOut6.Name = "textEditOut6";
			this.textEditOut6.Size = new System.Drawing.Size(248, 20);
			this.textEditOut6.StyleController = this.layoutControl;
			this.textEditOut6.TabIndex = 17;
			// 
			// textEditOut10
			// 
			this.textEditOut10.Location = new System.Drawing.Point(140, 246);
			this.textEditOut10.Name = "textEditOut10";
			this.textEditOut10.Size = new System.Drawing.Size(248, 20);
			this.textEditOut10.StyleController = this.layoutControl;
			this.textEditOut10.TabIndex = 29;
			// 
			// textEditOut7
			// 
			this.textEditOut7.Location = new System.Drawing.Point(140, 168);
			this.textEditOut7.Name = "textEditOut7";
			this.textEditOut7.Size = new System.Drawing.Size(248, 20);
			this.textEditOut7.StyleController = this.layoutControl;
			this.textEditOut7.TabIndex = 20;
			// 
			// textEditOut9
			// 
			this.textEditOut9.Location = new System.Drawing.Point(140, 220);
			this.textEditOut9.Name = "textEditOut9";
			this.textEditOut9.Size = new System.Drawing.Size(248, 20);
			this.textEditOut9.StyleController = this.layoutControl;
			this.textEditOut9.TabIndex = 26;
			// 
			// textEditOut8
			// 
			this.textEditOut8.Location = new System.Drawing.Point(140, 194);
			this.textEditOut8.Name = "textEditOut8";
			this.textEditOut8.Size = new System.Drawing.Size(248, 20);
			this.textEditOut8.StyleController = this.layoutControl;
			this.textEditOut8.TabIndex = 23;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItemOut15,
            this.layoutControlItemOut16,
            this.layoutControlItemOut17,
            this.layoutControlItemOut18,
            this.layoutControlItemOut19,
            this.layoutControlItemOut20,
            this.layoutControlItemOut21,
            this.layoutControlItemOut22,
            this.layoutControlItemOut23,
            this.layoutControlItemOut24,
            this.layoutControlItem15Button,
            this.layoutControlItem16Button,
            this.layoutControlItem17Button,
            this.layoutControlItem18Button,
            this.layoutControlItem19Button,
            this.layoutControlItem20Button,
            this.layoutControlItem21Button,
            this.layoutControlItem22Button,
            this.layoutControlItem23Button,
            this.layoutControlItem24Button,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(400, 350);
			this.Root.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 260);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(380, 70);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItemOut15
			// 
			this.layoutControlItemOut15.Control = this.textEditOut1;
			this.layoutControlItemOut15.CustomizationFormText = "[Name Of Output 15]";
			this.layoutControlItemOut15.Location = new System.Drawing.Point(128, 0);
			this.layoutControlItemOut15.Name = "layoutControlItemOut15";
			this.layoutControlItemOut15.Size = new System.Drawing.Size(252, 26);
			this.layoutControlItemOut15.Text = "15";
			this.layoutControlItemOut15.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOut15.TextVisible = false;
			// 
			// layoutControlItemOut16
			// 
			this.layoutControlItemOut16.Control = this.textEditOut2;
			this.layoutControlItemOut16.CustomizationFormText = "[Name Of Output 16]";
			this.layoutControlItemOut16.Location = new System.Drawing.Point(128, 26);
			this.layoutControlItemOut16.Name = "layoutControlItemOut16";
			this.layoutControlItemOut16.Size = new System.Drawing.Size(252, 26);
			this.layoutControlItemOut16.Text = "16";
			this.layoutControlItemOut16.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOut16.TextVisible = false;
			// 
			// layoutControlItemOut17
			// 
			this.layoutControlItemOut17.Control = this.textEditOut3;
			this.layoutControlItemOut17.CustomizationFormText = "[Name Of Output 17]";
			this.layoutControlItemOut17.Location = new System.Drawing.Point(128, 52);
			this.layoutControlItemOut17.Name = "layoutControlItemOut17";
			this.layoutControlItemOut17.Size = new System.Drawing.Size(252, 26);
			this.layoutControlItemOut17.Text = "17";
			this.layoutControlItemOut17.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOut17.TextVisible = false;
			// 
			// layoutControlItemOut18
			// 
			this.layoutControlItemOut18.Control = this.textEditOut4;
			this.layoutControlItemOut18.CustomizationFormText = "[Name Of Output 18]";
			this.layoutControlItemOut18.Location = new System.Drawing.Point(128, 78);
			this.layoutControlItemOut18.Name = "layoutControlItemOut18";
			this.layoutControlItemOut18.Size = new System.Drawing.Size(252, 26);
			this.layoutControlItemOut18.Text = "18";
			this.layoutControlItemOut18.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOut18.TextVisible = false;
			// 
			// layoutControlItemOut19
			// 
			this.layoutControlItemOut19.Control = this.textEditOut5;
			this.layoutControlItemOut19.CustomizationFormText = "[Name Of Output 19]";
			this.layoutControlItemOut19.Location = new System.Drawing.Point(128, 104);
			this.layoutControlItemOut19.Name = "layoutControlItemOut19";
			this.layoutControlItemOut19.Size = new System.Drawing.Size(252, 26);
			this.layoutControlItemOut19.Text = "19";
			this.layoutControlItemOut19.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOut19.TextVisible = false;
			// 
			// layoutControlItemOut20
			// 
			this.layoutControlItemOut20.Control = this.textEditOut6;
			this.layoutControlItemOut20.CustomizationFormText = "[Name Of Output 20]";
			this.layoutControlItemOut20.Location = new System.Drawing.Point(128, 130);
			this.layoutControlItemOut20.Name = "layoutControlItemOut20";
			this.layoutControlItemOut20.Size = new System.Drawing.Size(252, 26);
			this.layoutControlItemOut20.Text = "20";
			this.layoutControlItemOut20.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOut20.TextVisible = false;
			// 
			// layoutControlItemOut21
			// 
			this.layoutControlItemOut21.Control = this.textEditOut7;
			this.layoutControlItemOut21.CustomizationFormText = "[Name Of Output 21]";
			this.layoutControlItemOut21.Location = new System.Drawing.Point(128, 156);
			this.layoutControlItemOut21.Name = "layoutControlItemOut21";
			this.layoutControlItemOut21.Size = new System.Drawing.Size(252, 26);
			this.layoutControlItemOut21.Text = "21";
			this.layoutControlItemOut21.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOut21.TextVisible = false;
			// 
			// layoutControlItemOut22
			// 
			this.layoutControlItemOut22.Control = this.textEditOut8;
			this.layoutControlItemOut22.CustomizationFormText = "[Name Of Output 22]";
			this.layoutControlItemOut22.Location = new System.Drawing.Point(128, 182);
			this.layoutControlItemOut22.Name = "layoutControlItemOut22";
			this.layoutControlItemOut22.Size = new System.Drawing.Size(252, 26);
			this.layoutControlItemOut22.Text = "22";
			this.layoutControlItemOut22.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOut22.TextVisible = false;
			// 
			// layoutControlItemOut23
			// 
			this.layoutControlItemOut23.Control = this.textEditOut9;
			this.layoutControlItemOut23.CustomizationFormText = "[Name Of Output 23]";
			this.layoutControlItemOut23.Location = new System.Drawing.Point(128, 208);
			this.layoutControlItemOut23.Name = "layoutControlItemOut23";
			this.layoutControlItemOut23.Size = new System.Drawing.Size(252, 26);
			this.layoutControlItemOut23.Text = "23";
			this.layoutControlItemOut23.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOut23.TextVisible = false;
			// 
			// layoutControlItemOut24
			// 
			this.layoutControlItemOut24.Control = this.textEditOut10;
			this.layoutControlItemOut24.CustomizationFormText = "[Name Of Output 24]";
			this.layoutControlItemOut24.Location = new System.Drawing.Point(128, 234);
			this.layoutControlItemOut24.Name = "layoutControlItemOut24";
			this.layoutControlItemOut24.Size = new System.Drawing.Size(252, 26);
			this.layoutControlItemOut24.Text = "24";
			this.layoutControlItemOut24.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOut24.TextVisible = false;
			// 
			// layoutControlItem15Button
			// 
			this.layoutControlItem15Button.Control = this.simpleButton15;
			this.layoutControlItem15Button.CustomizationFormText = "[Output 15 Button]";
			this.layoutControlItem15Button.Location = new System.Drawing.Point(24, 0);
			this.layoutControlItem15Button.Name = "layoutControlItem15Button";
			this.layoutControlItem15Button.Size = new System.Drawing.Size(104, 26);
			this.layoutControlItem15Button.Text = "Output 15";
			this.layoutControlItem15Button.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem15Button.TextVisible = false;
			// 
			// layoutControlItem16Button
			// 
			this.layoutControlItem16Button.Control = this.simpleButton16;
			this.layoutControlItem16Button.CustomizationFormText = "[Output 16 Button]";
			this.layoutControlItem16Button.Location = new System.Drawing.Point(24, 26);
			this.layoutControlItem16Button.Name = "layoutControlItem16Button";
			this.layoutControlItem16Button.Size = new System.Drawing.Size(104, 26);
			this.layoutControlItem16Button.Text = "Output 16";
			this.layoutControlItem16Button.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem16Button.TextVisible = false;
			// 
			// layoutControlItem17Button
			// 
			this.layoutControlItem17Button.Control = this.simpleButton17;
			this.layoutControlItem17Button.CustomizationFormText = "[Output 17 Button]";
			this.layoutControlItem17Button.Location = new System.Drawing.Point(24, 52);
			this.layoutControlItem17Button.Name = "layoutControlItem17Button";
			this.layoutControlItem17Button.Size = new System.Drawing.Size(104, 26);
			this.layoutControlItem17Button.Text = "Output 17";
			this.layoutControlItem17Button.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem17Button.TextVisible = false;
			// 
			// layoutControlItem18Button
			// 
			this.layoutControlItem18Button.Control = this.simpleButton18;
			this.layoutControlItem18Button.CustomizationFormText = "[Output 18 Button]";
			this.layoutControlItem18Button.Location = new System.Drawing.Point(24, 78);
			this.layoutControlItem18Button.Name = "layoutControlItem18Button";
			this.layoutControlItem18Button.Size = new System.Drawing.Size(104, 26);
			this.layoutControlItem18Button.Text = "Output 18";
			this.layoutControlItem18Button.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem18Button.TextVisible = false;
			// 
			// layoutControlItem19Button
			// 
			this.layoutControlItem19Button.Control = this.simpleButton19;
			this.layoutControlItem19Button.CustomizationFormText = "[Output 19 Button]";
			this.layoutControlItem19Button.Location = new System.Drawing.Point(24, 104);
			this.layoutControlItem19Button.Name = "layoutControlItem19Button";
			this.layoutControlItem19Button.Size = new System.Drawing.Size(104, 26);
			this.layoutControlItem19Button.Text = "Output 19";
			this.layoutControlItem19Button.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem19Button.TextVisible = false;
			// 
			// layoutControlItem20Button
			// 
			this.layoutControlItem20Button.Control = this.simpleButton20;
			this.layoutControlItem20Button.CustomizationFormText = "[Output 20 Button]";
			this.layoutControlItem20Button.Location = new System.Drawing.Point(24, 130);
			this.layoutControlItem20Button.Name = "layoutControlItem20Button";
			this.layoutControlItem20Button.Size = new System.Drawing.Size(104, 26);
			this.layoutControlItem20Button.Text = "Output 20";
			this.layoutControlItem20Button.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem20Button.TextVisible = false;
			// 
			// layoutControlItem21Button
			// 
			this.layoutControlItem21Button.Control = this.simpleButton21;
			this.layoutControlItem21Button.CustomizationFormText = "[Output 21 Button]";
			this.layoutControlItem21Button.Location = new System.Drawing.Point(24, 156);
			this.layoutControlItem21Button.Name = "layoutControlItem21Button";
			this.layoutControlItem21Button.Size = new System.Drawing.Size(104, 26);
			this.layoutControlItem21Button.Text = "Output 21";
			this.layoutControlItem21Button.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem21Button.TextVisible = false;
			// 
			// layoutControlItem22Button
			// 
			this.layoutControlItem22Button.Control = this.simpleButton22;
			this.layoutControlItem22Button.CustomizationFormText = "[Output 22 Button]";
			this.layoutControlItem22Button.Location = new System.Drawing.Point(24, 182);
			this.layoutControlItem22Button.Name = "layoutControlItem22Button";
			this.layoutControlItem22Button.Size = new System.Drawing.Size(104, 26);
			this.layoutControlItem22Button.Text = "Output 22";
			this.layoutControlItem22Button.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem22Button.TextVisible = false;
			// 
			// layoutControlItem23Button
			// 
			this.layoutControlItem23Button.Control = this.simpleButton23;
			this.layoutControlItem23Button.CustomizationFormText = "[Output 23 Button]";
			this.layoutControlItem23Button.Location = new System.Drawing.Point(24, 208);
			this.layoutControlItem23Button.Name = "layoutControlItem23Button";
			this.layoutControlItem23Button.Size = new System.Drawing.Size(104, 26);
			this.layoutControlItem23Button.Text = "Output 23";
			this.layoutControlItem23Button.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem23Button.TextVisible = false;
			// 
			// layoutControlItem24Button
			// 
			this.layoutControlItem24Button.Control = this.simpleButton24;
			this.layoutControlItem24Button.CustomizationFormText = "[Output 24 Button]";
			this.layoutControlItem24Button.Location = new System.Drawing.Point(24, 234);
			this.layoutControlItem24Button.Name = "layoutControlItem24Button";
			this.layoutControlItem24Button.Size = new System.Drawing.Size(104, 26);
			this.layoutControlItem24Button.Text = "Output 24";
			this.layoutControlItem24Button.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem24Button.TextVisible = false;
			// 
			// layoutControlItem15
			// 
			this.layoutControlItem15.Control = labelControl8;
			this.layoutControlItem15.CustomizationFormText = "[Output 15]";
			this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem15.Name = "layoutControlItem15";
			this.layoutControlItem15.Size = new System.Drawing.Size(24, 26);
			this.layoutControlItem15.Text = "15";
			this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem15.TextVisible = false;
			// 
			// layoutControlItem16
			// 
			this.layoutControlItem16.Control = labelControl7;
			this.layoutControlItem16.CustomizationFormText = "[Output 16]";
			this.layoutControlItem16.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItem16.Name = "layoutControlItem16";
			this.layoutControlItem16.Size = new System.Drawing.Size(24, 26);
			this.layoutControlItem16.Text = "16";
			this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem16.TextVisible = false;
			// 
			// layoutControlItem17
			// 
			this.layoutControlItem17.Control = labelControl6;
			this.layoutControlItem17.CustomizationFormText = "[Output 17]";
			this.layoutControlItem17.Location = new System.Drawing.Point(0, 52);
			this.layoutControlItem17.Name = "layoutControlItem17";
			this.layoutControlItem17.Size = new System.Drawing.Size(24, 26);
			this.layoutControlItem17.Text = "17";
			this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem17.TextVisible = false;
			// 
			// layoutControlItem18
			// 
			this.layoutControlItem18.Control = labelControl5;
			this.layoutControlItem18.CustomizationFormText = "[Output 18]";
			this.layoutControlItem18.Location = new System.Drawing.Point(0, 78);
			this.layoutControlItem18.Name = "layoutControlItem18";
			this.layoutControlItem18.Size = new System.Drawing.Size(24, 26);
			this.layoutControlItem18.Text = "18";
			this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem18.TextVisible = false;
			// 
			// layoutControlItem19
			// 
			this.layoutControlItem19.Control = labelControl12;
			this.layoutControlItem19.CustomizationFormText = "[Output 19]";
			this.layoutControlItem19.Location = new System.Drawing.Point(0, 104);
			this.layoutControlItem19.Name = "layoutControlItem19";
			this.layoutControlItem19.Size = new System.Drawing.Size(24, 26);
			this.layoutControlItem19.Text = "19";
			this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem19.TextVisible = false;
			// 
			// layoutControlItem20
			// 
			this.layoutControlItem20.Control = labelControl11;
			this.layoutControlItem20.CustomizationFormText = "[Output 20]";
			this.layoutControlItem20.Location = new System.Drawing.Point(0, 130);
			this.layoutControlItem20.Name = "layoutControlItem20";
			this.layoutControlItem20.Size = new System.Drawing.Size(24, 26);
			this.layoutControlItem20.Text = "20";
			this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem20.TextVisible = false;
			// 
			// layoutControlItem21
			// 
			this.layoutControlItem21.Control = labelControl10;
			this.layoutControlItem21.CustomizationFormText = "[Output 21]";
			this.layoutControlItem21.Location = new System.Drawing.Point(0, 156);
			this.layoutControlItem21.Name = "layoutControlItem21";
			this.layoutControlItem21.Size = new System.Drawing.Size(24, 26);
			this.layoutControlItem21.Text = "21";
			this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem21.TextVisible = false;
			// 
			// layoutControlItem22
			// 
			this.layoutControlItem22.Control = labelControl9;
			this.layoutControlItem22.CustomizationFormText = "[Output 22]";
			this.layoutControlItem22.Location = new System.Drawing.Point(0, 182);
			this.layoutControlItem22.Name = "layoutControlItem22";
			this.layoutControlItem22.Size = new System.Drawing.Size(24, 26);
			this.layoutControlItem22.Text = "22";
			this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem22.TextVisible = false;
			// 
			// layoutControlItem23
			// 
			this.layoutControlItem23.Control = labelControl2;
			this.layoutControlItem23.CustomizationFormText = "[Output 23]";
			this.layoutControlItem23.Location = new System.Drawing.Point(0, 208);
			this.layoutControlItem23.Name = "layoutControlItem23";
			this.layoutControlItem23.Size = new System.Drawing.Size(24, 26);
			this.layoutControlItem23.Text = "23";
			this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem23.TextVisible = false;
			// 
			// layoutControlItem24
			// 
			this.layoutControlItem24.Control = labelControl1;
			this.layoutControlItem24.CustomizationFormText = "[Output 24]";
			this.layoutControlItem24.Location = new System.Drawing.Point(0, 234);
			this.layoutControlItem24.Name = "layoutControlItem24";
			this.layoutControlItem24.Size = new System.Drawing.Size(24, 26);
			this.layoutControlItem24.Text = "24";
			this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem24.TextVisible = false;
			// 
			// OutputCon4Control
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.layoutControl);
			this.Name = "OutputCon4Control";
			this.Size = new System.Drawing.Size(400, 350);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEditOut1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOut8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOut24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15Button)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16Button)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17Button)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18Button)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19Button)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20Button)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21Button)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22Button)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23Button)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24Button)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
		private System.ComponentModel.IContainer components = null;
		private LabelControl labelControl5;
		private LabelControl labelControl6;
		private LabelControl labelControl7;
		private LabelControl labelControl8;
		private LabelControl labelControl9;
		private LabelControl labelControl10;
		private LabelControl labelControl11;
		private LabelControl labelControl12;
		private TextEdit textEditOut10;
		private TextEdit textEditOut9;
		private TextEdit textEditOut8;
		private TextEdit textEditOut7;
		private TextEdit textEditOut6;
		private TextEdit textEditOut5;
		private TextEdit textEditOut4;
		private TextEdit textEditOut3;
		private TextEdit textEditOut2;
		private TextEdit textEditOut1;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private SimpleButton simpleButton24;
		private SimpleButton simpleButton23;
		private SimpleButton simpleButton22;
		private SimpleButton simpleButton21;
		private SimpleButton simpleButton20;
		private SimpleButton simpleButton19;
		private SimpleButton simpleButton18;
		private SimpleButton simpleButton17;
		private SimpleButton simpleButton16;
		private SimpleButton simpleButton15;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut15;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut16;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut17;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut18;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut19;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut20;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut21;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut22;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut23;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut24;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
	}
}
