namespace norraRia.easyMarker.Processing.UI
{
    partial class LinesRecognizerControls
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

        ///<summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        ///</summary> 
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(norraRia.easyMarker.Processing.UI.LinesRecognizerControls));
            this._settingsGroup = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this._maxLineGap = new System.Windows.Forms.Label();
            this._maxLineGapTrack = new System.Windows.Forms.TrackBar();
            this.label13 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this._minLineLen = new System.Windows.Forms.Label();
            this._minLineLenTrack = new System.Windows.Forms.TrackBar();
            this.label12 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this._lineTreshold = new System.Windows.Forms.Label();
            this._lineTresholdTrack = new System.Windows.Forms.TrackBar();
            this.label11 = new System.Windows.Forms.Label();
            this._settingsGroup.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._maxLineGapTrack)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._minLineLenTrack)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._lineTresholdTrack)).BeginInit();
            this.SuspendLayout();
            // 
            // _settingsGroup
            // 
            resources.ApplyResources(this._settingsGroup, "_settingsGroup");
            this._settingsGroup.Controls.Add(this.tableLayoutPanel2);
            this._settingsGroup.Name = "_settingsGroup";
            this._settingsGroup.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.panel3, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this._maxLineGap);
            this.panel3.Controls.Add(this._maxLineGapTrack);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Name = "panel3";
            // 
            // _maxLineGap
            // 
            resources.ApplyResources(this._maxLineGap, "_maxLineGap");
            this._maxLineGap.Name = "_maxLineGap";
            // 
            // _maxLineGapTrack
            // 
            resources.ApplyResources(this._maxLineGapTrack, "_maxLineGapTrack");
            this._maxLineGapTrack.Maximum = 200;
            this._maxLineGapTrack.Minimum = 1;
            this._maxLineGapTrack.Name = "_maxLineGapTrack";
            this._maxLineGapTrack.TickFrequency = 20;
            this._maxLineGapTrack.Value = 1;
            this._maxLineGapTrack.Scroll += new System.EventHandler(this._maxLineGapTrack_Scroll);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this._minLineLen);
            this.panel2.Controls.Add(this._minLineLenTrack);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Name = "panel2";
            // 
            // _minLineLen
            // 
            resources.ApplyResources(this._minLineLen, "_minLineLen");
            this._minLineLen.Name = "_minLineLen";
            // 
            // _minLineLenTrack
            // 
            resources.ApplyResources(this._minLineLenTrack, "_minLineLenTrack");
            this._minLineLenTrack.Maximum = 200;
            this._minLineLenTrack.Minimum = 1;
            this._minLineLenTrack.Name = "_minLineLenTrack";
            this._minLineLenTrack.TickFrequency = 20;
            this._minLineLenTrack.Value = 1;
            this._minLineLenTrack.Scroll += new System.EventHandler(this._minLineLenTrack_Scroll);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this._lineTreshold);
            this.panel1.Controls.Add(this._lineTresholdTrack);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Name = "panel1";
            // 
            // _lineTreshold
            // 
            resources.ApplyResources(this._lineTreshold, "_lineTreshold");
            this._lineTreshold.Name = "_lineTreshold";
            // 
            // _lineTresholdTrack
            // 
            resources.ApplyResources(this._lineTresholdTrack, "_lineTresholdTrack");
            this._lineTresholdTrack.Maximum = 200;
            this._lineTresholdTrack.Minimum = 1;
            this._lineTresholdTrack.Name = "_lineTresholdTrack";
            this._lineTresholdTrack.TickFrequency = 20;
            this._lineTresholdTrack.Value = 1;
            this._lineTresholdTrack.Scroll += new System.EventHandler(this._lineTresholdTrack_Scroll);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // LinesRecognizerControls
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._settingsGroup);
            this.Name = "LinesRecognizerControls";
            this._settingsGroup.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._maxLineGapTrack)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._minLineLenTrack)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._lineTresholdTrack)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox _settingsGroup;
        private System.Windows.Forms.Label _maxLineGap;
        private System.Windows.Forms.TrackBar _maxLineGapTrack;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label _minLineLen;
        private System.Windows.Forms.TrackBar _minLineLenTrack;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label _lineTreshold;
        private System.Windows.Forms.TrackBar _lineTresholdTrack;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
    }
}
