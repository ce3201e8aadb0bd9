namespace norraRia.easyMarker.Processing.UI
{
    partial class CircleOnlyRecognizerControls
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CircleOnlyRecognizerControls));
            this._settingsGroup = new System.Windows.Forms.GroupBox();
            this._getContoursImage = new System.Windows.Forms.CheckBox();
            this._showContours = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._smoothImage = new System.Windows.Forms.CheckBox();
            this._checkAngles = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this._approxFactor = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this._minContPoints = new System.Windows.Forms.NumericUpDown();
            this._settingsGroup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._approxFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._minContPoints)).BeginInit();
            this.SuspendLayout();
            // 
            // _settingsGroup
            // 
            resources.ApplyResources(this._settingsGroup, "_settingsGroup");
            this._settingsGroup.Controls.Add(this._getContoursImage);
            this._settingsGroup.Controls.Add(this._showContours);
            this._settingsGroup.Name = "_settingsGroup";
            this._settingsGroup.TabStop = false;
            // 
            // _getContoursImage
            // 
            resources.ApplyResources(this._getContoursImage, "_getContoursImage");
            this._getContoursImage.Name = "_getContoursImage";
            this._getContoursImage.UseVisualStyleBackColor = true;
            // 
            // _showContours
            // 
            resources.ApplyResources(this._showContours, "_showContours");
            this._showContours.Name = "_showContours";
            this._showContours.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._minContPoints);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this._approxFactor);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this._checkAngles);
            this.groupBox1.Controls.Add(this._smoothImage);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // _smoothImage
            // 
            resources.ApplyResources(this._smoothImage, "_smoothImage");
            this._smoothImage.Name = "_smoothImage";
            this._smoothImage.UseVisualStyleBackColor = true;
            this._smoothImage.CheckedChanged += new System.EventHandler(this._smoothImage_CheckedChanged);
            // 
            // _checkAngles
            // 
            resources.ApplyResources(this._checkAngles, "_checkAngles");
            this._checkAngles.Name = "_checkAngles";
            this._checkAngles.UseVisualStyleBackColor = true;
            this._checkAngles.CheckedChanged += new System.EventHandler(this._checkAngles_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // _approxFactor
            // 
            this._approxFactor.DecimalPlaces = 4;
            this._approxFactor.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            resources.ApplyResources(this._approxFactor, "_approxFactor");
            this._approxFactor.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this._approxFactor.Name = "_approxFactor";
            this._approxFactor.ValueChanged += new System.EventHandler(this._approxFactor_ValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // _minContPoints
            // 
            resources.ApplyResources(this._minContPoints, "_minContPoints");
            this._minContPoints.Name = "_minContPoints";
            this._minContPoints.ValueChanged += new System.EventHandler(this._minContPoints_ValueChanged);
            // 
            // CircleOnlyRecognizerControls
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this._settingsGroup);
            this.Name = "CircleOnlyRecognizerControls";
            this._settingsGroup.ResumeLayout(false);
            this._settingsGroup.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._approxFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._minContPoints)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox _settingsGroup;
        private System.Windows.Forms.CheckBox _showContours;
        private System.Windows.Forms.CheckBox _getContoursImage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown _minContPoints;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown _approxFactor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox _checkAngles;
        private System.Windows.Forms.CheckBox _smoothImage;

    }
}
