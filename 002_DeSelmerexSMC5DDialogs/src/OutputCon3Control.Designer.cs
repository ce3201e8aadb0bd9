namespace De.Selmerex.SMC5D.Dialogs
{
    partial class OutputCon3Control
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

        #region Component Designer generated code

		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		private void InitializeComponent()
		{
			simpleButton14 = new DevExpress.XtraEditors.SimpleButton();
			layoutControl = new DevExpress.XtraLayout.LayoutControl();
			labelControl10 = new DevExpress.XtraEditors.LabelControl();
			labelControl9 = new DevExpress.XtraEditors.LabelControl();
			labelControl8 = new DevExpress.XtraEditors.LabelControl();
			labelControl7 = new DevExpress.XtraEditors.LabelControl();
			labelControl6 = new DevExpress.XtraEditors.LabelControl();
			labelControl5 = new DevExpress.XtraEditors.LabelControl();
			labelControl4 = new DevExpress.XtraEditors.LabelControl();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
			simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
			simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
			simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
			textEditOut1 = new DevExpress.XtraEditors.TextEdit();
			simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
			textEditOut2 = new DevExpress.XtraEditors.TextEdit();
			simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
			textEditOut3 = new DevExpress.XtraEditors.TextEdit();
			simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
			textEditOut4 = new DevExpress.XtraEditors.TextEdit();
			simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
			textEditOut5 = new DevExpress.XtraEditors.TextEdit();
			simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
			textEditOut6 = new DevExpress.XtraEditors.TextEdit();
			textEditOut10 = new DevExpress.XtraEditors.TextEdit();
			textEditOut7 = new DevExpress.XtraEditors.TextEdit();
			textEditOut9 = new DevExpress.XtraEditors.TextEdit();
			textEditOut8 = new DevExpress.XtraEditors.TextEdit();
			Root = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItemOut5 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem5Button = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemOut6 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem6Button = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemOut7 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem7Button = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemOut8 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem8Button = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemOut9 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem9Button = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemOut10 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemOut11 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemOut12 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemOut13 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemOut14 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem10Button = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem11Button = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem12Button = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem13Button = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem14Button = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem5Label = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem6Label = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem7Label = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem8Label = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem9Label = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem10Label = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem11Label = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem12Label = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem13Label = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem14Label = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
			layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)textEditOut1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEditOut2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEditOut3.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEditOut4.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEditOut5.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEditOut6.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEditOut10.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEditOut7.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEditOut9.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEditOut8.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut5).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5Button).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut6).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6Button).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut7).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7Button).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut8).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem8Button).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut9).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem9Button).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut10).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut11).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut12).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut13).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut14).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem10Button).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem11Button).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem12Button).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem13Button).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem14Button).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5Label).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6Label).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7Label).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem8Label).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem9Label).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem10Label).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem11Label).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem12Label).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem13Label).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem14Label).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			SuspendLayout();
			// 
			// simpleButton14
			// 
			simpleButton14.AllowFocus = false;
			simpleButton14.Location = new System.Drawing.Point(42, 246);
			simpleButton14.Name = "simpleButton14";
			simpleButton14.Size = new System.Drawing.Size(91, 22);
			simpleButton14.StyleController = layoutControl;
			simpleButton14.TabIndex = 28;
			simpleButton14.Text = "14";
			simpleButton14.Click += simpleButton14_Click;
			// 
			// layoutControl
			// 
			layoutControl.Controls.Add(labelControl10);
			layoutControl.Controls.Add(labelControl9);
			layoutControl.Controls.Add(labelControl8);
			layoutControl.Controls.Add(labelControl7);
			layoutControl.Controls.Add(labelControl6);
			layoutControl.Controls.Add(labelControl5);
			layoutControl.Controls.Add(labelControl4);
			layoutControl.Controls.Add(labelControl3);
			layoutControl.Controls.Add(labelControl2);
			layoutControl.Controls.Add(labelControl1);
			layoutControl.Controls.Add(simpleButton14);
			layoutControl.Controls.Add(simpleButton13);
			layoutControl.Controls.Add(simpleButton12);
			layoutControl.Controls.Add(simpleButton11);
			layoutControl.Controls.Add(simpleButton10);
			layoutControl.Controls.Add(textEditOut1);
			layoutControl.Controls.Add(simpleButton9);
			layoutControl.Controls.Add(textEditOut2);
			layoutControl.Controls.Add(simpleButton8);
			layoutControl.Controls.Add(textEditOut3);
			layoutControl.Controls.Add(simpleButton7);
			layoutControl.Controls.Add(textEditOut4);
			layoutControl.Controls.Add(simpleButton6);
			layoutControl.Controls.Add(textEditOut5);
			layoutControl.Controls.Add(simpleButton5);
			layoutControl.Controls.Add(textEditOut6);
			layoutControl.Controls.Add(textEditOut10);
			layoutControl.Controls.Add(textEditOut7);
			layoutControl.Controls.Add(textEditOut9);
			layoutControl.Controls.Add(textEditOut8);
			layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl.Location = new System.Drawing.Point(0, 0);
			layoutControl.Name = "layoutControl";
			layoutControl.Root = Root;
			layoutControl.Size = new System.Drawing.Size(400, 350);
			layoutControl.TabIndex = 9;
			layoutControl.Text = "layoutControl1";
			// 
			// labelControl10
			// 
			labelControl10.Location = new System.Drawing.Point(12, 246);
			labelControl10.Name = "labelControl10";
			labelControl10.Size = new System.Drawing.Size(26, 13);
			labelControl10.StyleController = layoutControl;
			labelControl10.TabIndex = 39;
			labelControl10.Text = "[ 14 ]";
			// 
			// labelControl9
			// 
			labelControl9.Location = new System.Drawing.Point(12, 220);
			labelControl9.Name = "labelControl9";
			labelControl9.Size = new System.Drawing.Size(20, 13);
			labelControl9.StyleController = layoutControl;
			labelControl9.TabIndex = 38;
			labelControl9.Text = "[13]";
			// 
			// labelControl8
			// 
			labelControl8.Location = new System.Drawing.Point(12, 194);
			labelControl8.Name = "labelControl8";
			labelControl8.Size = new System.Drawing.Size(20, 13);
			labelControl8.StyleController = layoutControl;
			labelControl8.TabIndex = 37;
			labelControl8.Text = "[12]";
			// 
			// labelControl7
			// 
			labelControl7.Location = new System.Drawing.Point(12, 168);
			labelControl7.Name = "labelControl7";
			labelControl7.Size = new System.Drawing.Size(20, 13);
			labelControl7.StyleController = layoutControl;
			labelControl7.TabIndex = 36;
			labelControl7.Text = "[11]";
			// 
			// labelControl6
			// 
			labelControl6.Location = new System.Drawing.Point(12, 142);
			labelControl6.Name = "labelControl6";
			labelControl6.Size = new System.Drawing.Size(20, 13);
			labelControl6.StyleController = layoutControl;
			labelControl6.TabIndex = 35;
			labelControl6.Text = "[10]";
			// 
			// labelControl5
			// 
			labelControl5.Location = new System.Drawing.Point(12, 116);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new System.Drawing.Size(14, 13);
			labelControl5.StyleController = layoutControl;
			labelControl5.TabIndex = 34;
			labelControl5.Text = "[9]";
			// 
			// labelControl4
			// 
			labelControl4.Location = new System.Drawing.Point(12, 90);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new System.Drawing.Size(14, 13);
			labelControl4.StyleController = layoutControl;
			labelControl4.TabIndex = 33;
			labelControl4.Text = "[8]";
			// 
			// labelControl3
			// 
			labelControl3.Location = new System.Drawing.Point(12, 64);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new System.Drawing.Size(14, 13);
			labelControl3.StyleController = layoutControl;
			labelControl3.TabIndex = 32;
			labelControl3.Text = "[7]";
			// 
			// labelControl2
			// 
			labelControl2.Location = new System.Drawing.Point(12, 38);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new System.Drawing.Size(14, 13);
			labelControl2.StyleController = layoutControl;
			labelControl2.TabIndex = 31;
			labelControl2.Text = "[6]";
			// 
			// labelControl1
			// 
			labelControl1.Location = new System.Drawing.Point(12, 12);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new System.Drawing.Size(14, 13);
			labelControl1.StyleController = layoutControl;
			labelControl1.TabIndex = 30;
			labelControl1.Text = "[5]";
			// 
			// simpleButton13
			// 
			simpleButton13.AllowFocus = false;
			simpleButton13.Location = new System.Drawing.Point(42, 220);
			simpleButton13.Name = "simpleButton13";
			simpleButton13.Size = new System.Drawing.Size(91, 22);
			simpleButton13.StyleController = layoutControl;
			simpleButton13.TabIndex = 25;
			simpleButton13.Text = "13";
			simpleButton13.Click += simpleButton13_Click;
			// 
			// simpleButton12
			// 
			simpleButton12.AllowFocus = false;
			simpleButton12.Location = new System.Drawing.Point(42, 194);
			simpleButton12.Name = "simpleButton12";
			simpleButton12.Size = new System.Drawing.Size(91, 22);
			simpleButton12.StyleController = layoutControl;
			simpleButton12.TabIndex = 22;
			simpleButton12.Text = "12";
			simpleButton12.Click += simpleButton12_Click;
			// 
			// simpleButton11
			// 
			simpleButton11.AllowFocus = false;
			simpleButton11.Location = new System.Drawing.Point(42, 168);
			simpleButton11.Name = "simpleButton11";
			simpleButton11.Size = new System.Drawing.Size(91, 22);
			simpleButton11.StyleController = layoutControl;
			simpleButton11.TabIndex = 19;
			simpleButton11.Text = "11";
			simpleButton11.Click += simpleButton11_Click;
			// 
			// simpleButton10
			// 
			simpleButton10.AllowFocus = false;
			simpleButton10.Location = new System.Drawing.Point(42, 142);
			simpleButton10.Name = "simpleButton10";
			simpleButton10.Size = new System.Drawing.Size(91, 22);
			simpleButton10.StyleController = layoutControl;
			simpleButton10.TabIndex = 16;
			simpleButton10.Text = "10";
			simpleButton10.Click += simpleButton10_Click;
			// 
			// textEditOut1
			// 
			textEditOut1.Location = new System.Drawing.Point(137, 12);
			textEditOut1.Name = "textEditOut1";
			textEditOut1.Size = new System.Drawing.Size(251, 20);
			textEditOut1.StyleController = layoutControl;
			textEditOut1.TabIndex = 2;
			// 
			// simpleButton9
			// 
			simpleButton9.AllowFocus = false;
			simpleButton9.Location = new System.Drawing.Point(30, 116);
			simpleButton9.Name = "simpleButton9";
			simpleButton9.Size = new System.Drawing.Size(103, 22);
			simpleButton9.StyleController = layoutControl;
			simpleButton9.TabIndex = 13;
			simpleButton9.Text = "9";
			simpleButton9.Click += simpleButton9_Click;
			// 
			// textEditOut2
			// 
			textEditOut2.Location = new System.Drawing.Point(137, 38);
			textEditOut2.Name = "textEditOut2";
			textEditOut2.Size = new System.Drawing.Size(251, 20);
			textEditOut2.StyleController = layoutControl;
			textEditOut2.TabIndex = 5;
			// 
			// simpleButton8
			// 
			simpleButton8.AllowFocus = false;
			simpleButton8.Location = new System.Drawing.Point(30, 90);
			simpleButton8.Name = "simpleButton8";
			simpleButton8.Size = new System.Drawing.Size(103, 22);
			simpleButton8.StyleController = layoutControl;
			simpleButton8.TabIndex = 10;
			simpleButton8.Text = "8";
			simpleButton8.Click += simpleButton8_Click;
			// 
			// textEditOut3
			// 
			textEditOut3.Location = new System.Drawing.Point(137, 64);
			textEditOut3.Name = "textEditOut3";
			textEditOut3.Size = new System.Drawing.Size(251, 20);
			textEditOut3.StyleController = layoutControl;
			textEditOut3.TabIndex = 8;
			// 
			// simpleButton7
			// 
			simpleButton7.AllowFocus = false;
			simpleButton7.Location = new System.Drawing.Point(30, 64);
			simpleButton7.Name = "simpleButton7";
			simpleButton7.Size = new System.Drawing.Size(103, 22);
			simpleButton7.StyleController = layoutControl;
			simpleButton7.TabIndex = 7;
			simpleButton7.Text = "7";
			simpleButton7.Click += simpleButton7_Click;
			// 
			// textEditOut4
			// 
			textEditOut4.Location = new System.Drawing.Point(137, 90);
			textEditOut4.Name = "textEditOut4";
			textEditOut4.Size = new System.Drawing.Size(251, 20);
			textEditOut4.StyleController = layoutControl;
			textEditOut4.TabIndex = 11;
			// 
			// simpleButton6
			// 
			simpleButton6.AllowFocus = false;
			simpleButton6.Location = new System.Drawing.Point(30, 38);
			simpleButton6.Name = "simpleButton6";
			simpleButton6.Size = new System.Drawing.Size(103, 22);
			simpleButton6.StyleController = layoutControl;
			simpleButton6.TabIndex = 4;
			simpleButton6.Text = "6";
			simpleButton6.Click += simpleButton6_Click;
			// 
			// textEditOut5
			// 
			textEditOut5.Location = new System.Drawing.Point(137, 116);
			textEditOut5.Name = "textEditOut5";
			textEditOut5.Size = new System.Drawing.Size(251, 20);
			textEditOut5.StyleController = layoutControl;
			textEditOut5.TabIndex = 14;
			// 
			// simpleButton5
			// 
			simpleButton5.AllowFocus = false;
			simpleButton5.Location = new System.Drawing.Point(30, 12);
			simpleButton5.Name = "simpleButton5";
			simpleButton5.Size = new System.Drawing.Size(103, 22);
			simpleButton5.StyleController = layoutControl;
			simpleButton5.TabIndex = 1;
			simpleButton5.Text = "5";
			simpleButton5.Click += simpleButton5_Click;
			// 
			// textEditOut6
			// 
			textEditOut6.Location = new System.Drawing.Point(137, 142);
			textEditOut6.Name = "textEditOut6";
			textEditOut6.Size = new System.Drawing.Size(251, 20);
			textEditOut6.StyleController = layoutControl;
			textEditOut6.TabIndex = 17;
			// 
			// textEditOut10
			// 
			textEditOut10.Location = new System.Drawing.Point(137, 246);
			textEditOut10.Name = "textEditOut10";
			textEditOut10.Size = new System.Drawing.Size(251, 20);
			textEditOut10.StyleController = layoutControl;
			textEditOut10.TabIndex = 29;
			// 
			// textEditOut7
			// 
			textEditOut7.Location = new System.Drawing.Point(137, 168);
			textEditOut7.Name = "textEditOut7";
			textEditOut7.Size = new System.Drawing.Size(251, 20);
			textEditOut7.StyleController = layoutControl;
			textEditOut7.TabIndex = 20;
			// 
			// textEditOut9
			// 
			textEditOut9.Location = new System.Drawing.Point(137, 220);
			textEditOut9.Name = "textEditOut9";
			textEditOut9.Size = new System.Drawing.Size(251, 20);
			textEditOut9.StyleController = layoutControl;
			textEditOut9.TabIndex = 26;
			// 
			// textEditOut8
			// 
			textEditOut8.Location = new System.Drawing.Point(137, 194);
			textEditOut8.Name = "textEditOut8";
			textEditOut8.Size = new System.Drawing.Size(251, 20);
			textEditOut8.StyleController = layoutControl;
			textEditOut8.TabIndex = 23;
			// 
			// Root
			// 
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemOut5, layoutControlItem5Button, layoutControlItemOut6, layoutControlItem6Button, layoutControlItemOut7, layoutControlItem7Button, layoutControlItemOut8, layoutControlItem8Button, layoutControlItemOut9, layoutControlItem9Button, layoutControlItemOut10, layoutControlItemOut11, layoutControlItemOut12, layoutControlItemOut13, layoutControlItemOut14, layoutControlItem10Button, layoutControlItem11Button, layoutControlItem12Button, layoutControlItem13Button, layoutControlItem14Button, layoutControlItem5Label, layoutControlItem6Label, layoutControlItem7Label, layoutControlItem8Label, layoutControlItem9Label, layoutControlItem10Label, layoutControlItem11Label, layoutControlItem12Label, layoutControlItem13Label, layoutControlItem14Label, emptySpaceItem1 });
			Root.Name = "Root";
			Root.Size = new System.Drawing.Size(400, 350);
			Root.TextVisible = false;
			// 
			// layoutControlItemOut5
			// 
			layoutControlItemOut5.Control = textEditOut1;
			layoutControlItemOut5.CustomizationFormText = "[Name Of Output 5]";
			layoutControlItemOut5.Location = new System.Drawing.Point(125, 0);
			layoutControlItemOut5.Name = "layoutControlItemOut5";
			layoutControlItemOut5.Size = new System.Drawing.Size(255, 26);
			layoutControlItemOut5.Text = "5";
			layoutControlItemOut5.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemOut5.TextVisible = false;
			// 
			// layoutControlItem5Button
			// 
			layoutControlItem5Button.Control = simpleButton5;
			layoutControlItem5Button.CustomizationFormText = "[Output 5 Button]";
			layoutControlItem5Button.Location = new System.Drawing.Point(18, 0);
			layoutControlItem5Button.Name = "layoutControlItem5Button";
			layoutControlItem5Button.Size = new System.Drawing.Size(107, 26);
			layoutControlItem5Button.Text = "Output 5";
			layoutControlItem5Button.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem5Button.TextVisible = false;
			// 
			// layoutControlItemOut6
			// 
			layoutControlItemOut6.Control = textEditOut2;
			layoutControlItemOut6.CustomizationFormText = "[Name Of Output 6]";
			layoutControlItemOut6.Location = new System.Drawing.Point(125, 26);
			layoutControlItemOut6.Name = "layoutControlItemOut6";
			layoutControlItemOut6.Size = new System.Drawing.Size(255, 26);
			layoutControlItemOut6.Text = "6";
			layoutControlItemOut6.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemOut6.TextVisible = false;
			// 
			// layoutControlItem6Button
			// 
			layoutControlItem6Button.Control = simpleButton6;
			layoutControlItem6Button.CustomizationFormText = "[Output 6 Button]";
			layoutControlItem6Button.Location = new System.Drawing.Point(18, 26);
			layoutControlItem6Button.Name = "layoutControlItem6Button";
			layoutControlItem6Button.Size = new System.Drawing.Size(107, 26);
			layoutControlItem6Button.Text = "Output 6";
			layoutControlItem6Button.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem6Button.TextVisible = false;
			// 
			// layoutControlItemOut7
			// 
			layoutControlItemOut7.Control = textEditOut3;
			layoutControlItemOut7.CustomizationFormText = "[Name Of Output 7]";
			layoutControlItemOut7.Location = new System.Drawing.Point(125, 52);
			layoutControlItemOut7.Name = "layoutControlItemOut7";
			layoutControlItemOut7.Size = new System.Drawing.Size(255, 26);
			layoutControlItemOut7.Text = "7";
			layoutControlItemOut7.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemOut7.TextVisible = false;
			// 
			// layoutControlItem7Button
			// 
			layoutControlItem7Button.Control = simpleButton7;
			layoutControlItem7Button.CustomizationFormText = "[Output 7 Button]";
			layoutControlItem7Button.Location = new System.Drawing.Point(18, 52);
			layoutControlItem7Button.Name = "layoutControlItem7Button";
			layoutControlItem7Button.Size = new System.Drawing.Size(107, 26);
			layoutControlItem7Button.Text = "Output 7";
			layoutControlItem7Button.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem7Button.TextVisible = false;
			// 
			// layoutControlItemOut8
			// 
			layoutControlItemOut8.Control = textEditOut4;
			layoutControlItemOut8.CustomizationFormText = "[Name Of Output 8]";
			layoutControlItemOut8.Location = new System.Drawing.Point(125, 78);
			layoutControlItemOut8.Name = "layoutControlItemOut8";
			layoutControlItemOut8.Size = new System.Drawing.Size(255, 26);
			layoutControlItemOut8.Text = "8";
			layoutControlItemOut8.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemOut8.TextVisible = false;
			// 
			// layoutControlItem8Button
			// 
			layoutControlItem8Button.Control = simpleButton8;
			layoutControlItem8Button.CustomizationFormText = "[Output 8 Button]";
			layoutControlItem8Button.Location = new System.Drawing.Point(18, 78);
			layoutControlItem8Button.Name = "layoutControlItem8Button";
			layoutControlItem8Button.Size = new System.Drawing.Size(107, 26);
			layoutControlItem8Button.Text = "Output 8";
			layoutControlItem8Button.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem8Button.TextVisible = false;
			// 
			// layoutControlItemOut9
			// 
			layoutControlItemOut9.Control = textEditOut5;
			layoutControlItemOut9.CustomizationFormText = "[Name Of Output 9]";
			layoutControlItemOut9.Location = new System.Drawing.Point(125, 104);
			layoutControlItemOut9.Name = "layoutControlItemOut9";
			layoutControlItemOut9.Size = new System.Drawing.Size(255, 26);
			layoutControlItemOut9.Text = "9";
			layoutControlItemOut9.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemOut9.TextVisible = false;
			// 
			// layoutControlItem9Button
			// 
			layoutControlItem9Button.Control = simpleButton9;
			layoutControlItem9Button.CustomizationFormText = "[Output 9 Button]";
			layoutControlItem9Button.Location = new System.Drawing.Point(18, 104);
			layoutControlItem9Button.Name = "layoutControlItem9Button";
			layoutControlItem9Button.Size = new System.Drawing.Size(107, 26);
			layoutControlItem9Button.Text = "Output 9";
			layoutControlItem9Button.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem9Button.TextVisible = false;
			// 
			// layoutControlItemOut10
			// 
			layoutControlItemOut10.Control = textEditOut6;
			layoutControlItemOut10.CustomizationFormText = "[Name Of Output 10]";
			layoutControlItemOut10.Location = new System.Drawing.Point(125, 130);
			layoutControlItemOut10.Name = "layoutControlItemOut10";
			layoutControlItemOut10.Size = new System.Drawing.Size(255, 26);
			layoutControlItemOut10.Text = "10";
			layoutControlItemOut10.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemOut10.TextVisible = false;
			// 
			// layoutControlItemOut11
			// 
			layoutControlItemOut11.Control = textEditOut7;
			layoutControlItemOut11.CustomizationFormText = "[Name Of Output 11]";
			layoutControlItemOut11.Location = new System.Drawing.Point(125, 156);
			layoutControlItemOut11.Name = "layoutControlItemOut11";
			layoutControlItemOut11.Size = new System.Drawing.Size(255, 26);
			layoutControlItemOut11.Text = "11";
			layoutControlItemOut11.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemOut11.TextVisible = false;
			// 
			// layoutControlItemOut12
			// 
			layoutControlItemOut12.Control = textEditOut8;
			layoutControlItemOut12.CustomizationFormText = "[Name Of Output 12]";
			layoutControlItemOut12.Location = new System.Drawing.Point(125, 182);
			layoutControlItemOut12.Name = "layoutControlItemOut12";
			layoutControlItemOut12.Size = new System.Drawing.Size(255, 26);
			layoutControlItemOut12.Text = "12";
			layoutControlItemOut12.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemOut12.TextVisible = false;
			// 
			// layoutControlItemOut13
			// 
			layoutControlItemOut13.Control = textEditOut9;
			layoutControlItemOut13.CustomizationFormText = "[Name Of Output 13]";
			layoutControlItemOut13.Location = new System.Drawing.Point(125, 208);
			layoutControlItemOut13.Name = "layoutControlItemOut13";
			layoutControlItemOut13.Size = new System.Drawing.Size(255, 26);
			layoutControlItemOut13.Text = "13";
			layoutControlItemOut13.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemOut13.TextVisible = false;
			// 
			// layoutControlItemOut14
			// 
			layoutControlItemOut14.Control = textEditOut10;
			layoutControlItemOut14.CustomizationFormText = "[Name Of Output 14]";
			layoutControlItemOut14.Location = new System.Drawing.Point(125, 234);
			layoutControlItemOut14.Name = "layoutControlItemOut14";
			layoutControlItemOut14.Size = new System.Drawing.Size(255, 26);
			layoutControlItemOut14.Text = "14";
			layoutControlItemOut14.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemOut14.TextVisible = false;
			// 
			// layoutControlItem10Button
			// 
			layoutControlItem10Button.Control = simpleButton10;
			layoutControlItem10Button.CustomizationFormText = "[Output 10 Button]";
			layoutControlItem10Button.Location = new System.Drawing.Point(30, 130);
			layoutControlItem10Button.Name = "layoutControlItem10Button";
			layoutControlItem10Button.Size = new System.Drawing.Size(95, 26);
			layoutControlItem10Button.Text = "Output 10";
			layoutControlItem10Button.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem10Button.TextVisible = false;
			// 
			// layoutControlItem11Button
			// 
			layoutControlItem11Button.Control = simpleButton11;
			layoutControlItem11Button.CustomizationFormText = "[Output 11 Button]";
			layoutControlItem11Button.Location = new System.Drawing.Point(30, 156);
			layoutControlItem11Button.Name = "layoutControlItem11Button";
			layoutControlItem11Button.Size = new System.Drawing.Size(95, 26);
			layoutControlItem11Button.Text = "Output 11";
			layoutControlItem11Button.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem11Button.TextVisible = false;
			// 
			// layoutControlItem12Button
			// 
			layoutControlItem12Button.Control = simpleButton12;
			layoutControlItem12Button.CustomizationFormText = "[Output 12 Button]";
			layoutControlItem12Button.Location = new System.Drawing.Point(30, 182);
			layoutControlItem12Button.Name = "layoutControlItem12Button";
			layoutControlItem12Button.Size = new System.Drawing.Size(95, 26);
			layoutControlItem12Button.Text = "Output 12";
			layoutControlItem12Button.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem12Button.TextVisible = false;
			// 
			// layoutControlItem13Button
			// 
			layoutControlItem13Button.Control = simpleButton13;
			layoutControlItem13Button.CustomizationFormText = "[Output 13 Button]";
			layoutControlItem13Button.Location = new System.Drawing.Point(30, 208);
			layoutControlItem13Button.Name = "layoutControlItem13Button";
			layoutControlItem13Button.Size = new System.Drawing.Size(95, 26);
			layoutControlItem13Button.Text = "Output 13";
			layoutControlItem13Button.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem13Button.TextVisible = false;
			// 
			// layoutControlItem14Button
			// 
			layoutControlItem14Button.Control = simpleButton14;
			layoutControlItem14Button.CustomizationFormText = "[Output 14 Button]";
			layoutControlItem14Button.Location = new System.Drawing.Point(30, 234);
			layoutControlItem14Button.Name = "layoutControlItem14Button";
			layoutControlItem14Button.Size = new System.Drawing.Size(95, 26);
			layoutControlItem14Button.Text = "Output 14";
			layoutControlItem14Button.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem14Button.TextVisible = false;
			// 
			// layoutControlItem5Label
			// 
			layoutControlItem5Label.Control = labelControl1;
			layoutControlItem5Label.CustomizationFormText = "[Output 5]";
			layoutControlItem5Label.Location = new System.Drawing.Point(0, 0);
			layoutControlItem5Label.Name = "layoutControlItem5Label";
			layoutControlItem5Label.Size = new System.Drawing.Size(18, 26);
			layoutControlItem5Label.Text = "5";
			layoutControlItem5Label.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem5Label.TextVisible = false;
			// 
			// layoutControlItem6Label
			// 
			layoutControlItem6Label.Control = labelControl2;
			layoutControlItem6Label.CustomizationFormText = "[Output 6]";
			layoutControlItem6Label.Location = new System.Drawing.Point(0, 26);
			layoutControlItem6Label.Name = "layoutControlItem6Label";
			layoutControlItem6Label.Size = new System.Drawing.Size(18, 26);
			layoutControlItem6Label.Text = "6";
			layoutControlItem6Label.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem6Label.TextVisible = false;
			// 
			// layoutControlItem7Label
			// 
			layoutControlItem7Label.Control = labelControl3;
			layoutControlItem7Label.CustomizationFormText = "[Output 7]";
			layoutControlItem7Label.Location = new System.Drawing.Point(0, 52);
			layoutControlItem7Label.Name = "layoutControlItem7Label";
			layoutControlItem7Label.Size = new System.Drawing.Size(18, 26);
			layoutControlItem7Label.Text = "7";
			layoutControlItem7Label.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem7Label.TextVisible = false;
			// 
			// layoutControlItem8Label
			// 
			layoutControlItem8Label.Control = labelControl4;
			layoutControlItem8Label.CustomizationFormText = "[Output 8]";
			layoutControlItem8Label.Location = new System.Drawing.Point(0, 78);
			layoutControlItem8Label.Name = "layoutControlItem8Label";
			layoutControlItem8Label.Size = new System.Drawing.Size(18, 26);
			layoutControlItem8Label.Text = "8";
			layoutControlItem8Label.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem8Label.TextVisible = false;
			// 
			// layoutControlItem9Label
			// 
			layoutControlItem9Label.Control = labelControl5;
			layoutControlItem9Label.CustomizationFormText = "[Output 9]";
			layoutControlItem9Label.Location = new System.Drawing.Point(0, 104);
			layoutControlItem9Label.Name = "layoutControlItem9Label";
			layoutControlItem9Label.Size = new System.Drawing.Size(18, 26);
			layoutControlItem9Label.Text = "9";
			layoutControlItem9Label.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem9Label.TextVisible = false;
			// 
			// layoutControlItem10Label
			// 
			layoutControlItem10Label.Control = labelControl6;
			layoutControlItem10Label.CustomizationFormText = "[Output 10]";
			layoutControlItem10Label.Location = new System.Drawing.Point(0, 130);
			layoutControlItem10Label.Name = "layoutControlItem10Label";
			layoutControlItem10Label.Size = new System.Drawing.Size(30, 26);
			layoutControlItem10Label.Text = "10";
			layoutControlItem10Label.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem10Label.TextVisible = false;
			// 
			// layoutControlItem11Label
			// 
			layoutControlItem11Label.Control = labelControl7;
			layoutControlItem11Label.CustomizationFormText = "[Output 11]";
			layoutControlItem11Label.Location = new System.Drawing.Point(0, 156);
			layoutControlItem11Label.Name = "layoutControlItem11Label";
			layoutControlItem11Label.Size = new System.Drawing.Size(30, 26);
			layoutControlItem11Label.Text = "11";
			layoutControlItem11Label.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem11Label.TextVisible = false;
			// 
			// layoutControlItem12Label
			// 
			layoutControlItem12Label.Control = labelControl8;
			layoutControlItem12Label.CustomizationFormText = "[Output 12]";
			layoutControlItem12Label.Location = new System.Drawing.Point(0, 182);
			layoutControlItem12Label.Name = "layoutControlItem12Label";
			layoutControlItem12Label.Size = new System.Drawing.Size(30, 26);
			layoutControlItem12Label.Text = "12";
			layoutControlItem12Label.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem12Label.TextVisible = false;
			// 
			// layoutControlItem13Label
			// 
			layoutControlItem13Label.Control = labelControl9;
			layoutControlItem13Label.CustomizationFormText = "[Output 13]";
			layoutControlItem13Label.Location = new System.Drawing.Point(0, 208);
			layoutControlItem13Label.Name = "layoutControlItem13Label";
			layoutControlItem13Label.Size = new System.Drawing.Size(30, 26);
			layoutControlItem13Label.Text = "13";
			layoutControlItem13Label.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem13Label.TextVisible = false;
			// 
			// layoutControlItem14Label
			// 
			layoutControlItem14Label.Control = labelControl10;
			layoutControlItem14Label.CustomizationFormText = "[Output 14]";
			layoutControlItem14Label.Location = new System.Drawing.Point(0, 234);
			layoutControlItem14Label.Name = "layoutControlItem14Label";
			layoutControlItem14Label.Size = new System.Drawing.Size(30, 26);
			layoutControlItem14Label.Text = "14";
			layoutControlItem14Label.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem14Label.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new System.Drawing.Point(0, 260);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(380, 70);
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// OutputCon3Control
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(layoutControl);
			Name = "OutputCon3Control";
			Size = new System.Drawing.Size(400, 350);
			((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
			layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)textEditOut1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEditOut2.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEditOut3.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEditOut4.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEditOut5.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEditOut6.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEditOut10.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEditOut7.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEditOut9.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEditOut8.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)Root).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut5).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5Button).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut6).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6Button).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut7).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7Button).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut8).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem8Button).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut9).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem9Button).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut10).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut11).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut12).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut13).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemOut14).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem10Button).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem11Button).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem12Button).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem13Button).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem14Button).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5Label).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6Label).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7Label).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem8Label).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem9Label).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem10Label).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem11Label).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem12Label).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem13Label).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem14Label).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			ResumeLayout(false);
		}

		#endregion
		private DevExpress.XtraEditors.TextEdit textEditOut10;
        private DevExpress.XtraEditors.TextEdit textEditOut9;
        private DevExpress.XtraEditors.TextEdit textEditOut8;
        private DevExpress.XtraEditors.TextEdit textEditOut7;
        private DevExpress.XtraEditors.TextEdit textEditOut6;
        private DevExpress.XtraEditors.TextEdit textEditOut5;
        private DevExpress.XtraEditors.TextEdit textEditOut4;
        private DevExpress.XtraEditors.TextEdit textEditOut3;
        private DevExpress.XtraEditors.TextEdit textEditOut2;
        private DevExpress.XtraEditors.TextEdit textEditOut1;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;

		#region Private Members

		private De.Selmerex.SMC5D.Basics.Switch mySwitch;
		private De.Selmerex.SMC5D.Basics.Module myModule;

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut12;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOut14;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13Button;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14Button;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5Label;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6Label;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7Label;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8Label;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9Label;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10Label;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11Label;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12Label;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13Label;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14Label;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
