namespace Scout.SolnoNia
{
    partial class PluginForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PluginForm));
            this._close = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this._notRegisteredPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this._infoHeader = new eldaVel.Common2.View.InfoHeader();
            this._registered = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._currentOrder = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this._currentEmployee = new System.Windows.Forms.Label();
            this._changeEmployee = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this._changeOrder = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this._clearEmployee = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this._notRegisteredPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this._registered.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _close
            // 
            resources.ApplyResources(this._close, "_close");
            this._close.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._close.Name = "_close";
            this._close.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // _notRegisteredPanel
            // 
            resources.ApplyResources(this._notRegisteredPanel, "_notRegisteredPanel");
            this._notRegisteredPanel.BackColor = System.Drawing.Color.White;
            this._notRegisteredPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._notRegisteredPanel.Controls.Add(this.label1);
            this._notRegisteredPanel.Name = "_notRegisteredPanel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.pictureBox1.Image = Resources.logo_30;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // _infoHeader
            // 
            resources.ApplyResources(this._infoHeader, "_infoHeader");
            this._infoHeader.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this._infoHeader.BannerClickUrl = "http://vendor.example";
            this._infoHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this._infoHeader.DefaultImage = Resources.banner_plugin;
            this._infoHeader.Name = "_infoHeader";
            // 
            // _registered
            // 
            resources.ApplyResources(this._registered, "_registered");
            this._registered.Controls.Add(this.tabPage1);
            this._registered.Controls.Add(this.tabPage2);
            this._registered.Name = "_registered";
            this._registered.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this._currentOrder, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._currentEmployee, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this._changeEmployee, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this._changeOrder, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this._clearEmployee, 3, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // _currentOrder
            // 
            resources.ApplyResources(this._currentOrder, "_currentOrder");
            this._currentOrder.Name = "_currentOrder";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // _currentEmployee
            // 
            resources.ApplyResources(this._currentEmployee, "_currentEmployee");
            this._currentEmployee.Name = "_currentEmployee";
            // 
            // _changeEmployee
            // 
            resources.ApplyResources(this._changeEmployee, "_changeEmployee");
            this._changeEmployee.Name = "_changeEmployee";
            this._changeEmployee.UseVisualStyleBackColor = true;
            this._changeEmployee.Click += new System.EventHandler(this._changeEmployee_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // _changeOrder
            // 
            resources.ApplyResources(this._changeOrder, "_changeOrder");
            this._changeOrder.Name = "_changeOrder";
            this._changeOrder.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.tableLayoutPanel1.SetColumnSpan(this.label6, 4);
            this.label6.Name = "label6";
            // 
            // _clearEmployee
            // 
            resources.ApplyResources(this._clearEmployee, "_clearEmployee");
            this._clearEmployee.Name = "_clearEmployee";
            this._clearEmployee.UseVisualStyleBackColor = true;
            this._clearEmployee.Click += new System.EventHandler(this._clearEmployee_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label3);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // PluginForm
            // 
            this.AcceptButton = this._close;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this._registered);
            this.Controls.Add(this._notRegisteredPanel);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._infoHeader);
            this.Controls.Add(this._close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PluginForm";
            this.Load += new System.EventHandler(this.PluginForm_Load);
            this._notRegisteredPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this._registered.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button _close;
        private eldaVel.Common2.View.InfoHeader _infoHeader;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Panel _notRegisteredPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabControl _registered;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label _currentOrder;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label _currentEmployee;
        private System.Windows.Forms.Button _changeEmployee;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button _changeOrder;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button _clearEmployee;
    }
}
