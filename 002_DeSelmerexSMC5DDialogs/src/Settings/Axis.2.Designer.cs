using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    partial class Axis
    {
        private void InitializeComponentPart2()
        {
            ((System.Windows.Forms.Control)labelControlDistanceRevolution).Name = "labelControlDistanceRevolution";
            ((System.Windows.Forms.Control)labelControlDistanceRevolution).Size = new System.Drawing.Size(98, 13);
            ((DevExpress.XtraEditors.BaseControl)labelControlDistanceRevolution).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)labelControlDistanceRevolution).TabIndex = 35;
            ((System.Windows.Forms.Control)labelControlDistanceRevolution).Text = "Distance/Revolution";

            ((DevExpress.XtraEditors.BaseEdit)spinEditPosB).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditPosB).Location = new System.Drawing.Point(258, 860);
            ((System.Windows.Forms.Control)spinEditPosB).Name = "spinEditPosB";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditPosB.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditPosB.Properties).MaskSettings).Set("mask", (object)"n0");
            spinEditPosB.Properties.MaxValue = new decimal(new int[] { 65000, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditPosB).Size = new System.Drawing.Size(50, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditPosB).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditPosB).TabIndex = 2;

            ((System.Windows.Forms.Control)checkBoxMonitoringB).ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ((System.Windows.Forms.Control)checkBoxMonitoringB).Location = new System.Drawing.Point(356, 862);
            ((System.Windows.Forms.Control)checkBoxMonitoringB).Name = "checkBoxMonitoringB";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkBoxMonitoringB.Properties).Caption = "B";
            ((System.Windows.Forms.Control)checkBoxMonitoringB).Size = new System.Drawing.Size(675, 19);
            ((DevExpress.XtraEditors.BaseControl)checkBoxMonitoringB).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)checkBoxMonitoringB).TabIndex = 6;

            ((System.Windows.Forms.Control)checkEditBRef).Location = new System.Drawing.Point(36, 860);
            ((System.Windows.Forms.Control)checkEditBRef).Name = "checkEditBRef";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkEditBRef.Properties).Caption = "Reference B axis";
            ((System.Windows.Forms.Control)checkEditBRef).Size = new System.Drawing.Size(124, 19);
            ((DevExpress.XtraEditors.BaseControl)checkEditBRef).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)checkEditBRef).TabIndex = 0;
            checkEditBRef.CheckedChanged += new System.EventHandler(this.checkEditBRef_CheckedChanged);

            ((System.Windows.Forms.Control)labelControlAxisResolution).Location = new System.Drawing.Point(36, 133);
            ((System.Windows.Forms.Control)labelControlAxisResolution).Name = "labelControlAxisResolution";
            ((System.Windows.Forms.Control)labelControlAxisResolution).Size = new System.Drawing.Size(77, 13);
            ((DevExpress.XtraEditors.BaseControl)labelControlAxisResolution).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)labelControlAxisResolution).TabIndex = 18;
            ((System.Windows.Forms.Control)labelControlAxisResolution).Text = "Step/Resolution";

            ((DevExpress.XtraEditors.BaseEdit)spinEditCorrection).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditCorrection).Location = new System.Drawing.Point(502, 761);
            ((System.Windows.Forms.Control)spinEditCorrection).Name = "spinEditCorrection";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditCorrection.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditCorrection.Properties).MaskSettings).Set("mask", (object)"f3");
            spinEditCorrection.Properties.MaxValue = new decimal(new int[] { 65000, 0, 0, 0 });
            spinEditCorrection.Properties.MinValue = new decimal(new int[] { 65000, 0, 0, -2147483648 });
            ((System.Windows.Forms.Control)spinEditCorrection).Size = new System.Drawing.Size(529, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditCorrection).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditCorrection).TabIndex = 5;

            ((System.Windows.Forms.Control)labelControlAposMM).Location = new System.Drawing.Point(312, 836);
            ((System.Windows.Forms.Control)labelControlAposMM).Name = "labelControlAposMM";
            ((System.Windows.Forms.Control)labelControlAposMM).Size = new System.Drawing.Size(16, 13);
            ((DevExpress.XtraEditors.BaseControl)labelControlAposMM).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)labelControlAposMM).TabIndex = 8;
            ((System.Windows.Forms.Control)labelControlAposMM).Text = "mm";

            ((System.Windows.Forms.Control)checkBoxMonitoringA).ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ((System.Windows.Forms.Control)checkBoxMonitoringA).Location = new System.Drawing.Point(356, 839);
            ((System.Windows.Forms.Control)checkBoxMonitoringA).Name = "checkBoxMonitoringA";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkBoxMonitoringA.Properties).Caption = "A";
            ((System.Windows.Forms.Control)checkBoxMonitoringA).Size = new System.Drawing.Size(675, 19);
            ((DevExpress.XtraEditors.BaseControl)checkBoxMonitoringA).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)checkBoxMonitoringA).TabIndex = 5;

            ((DevExpress.XtraEditors.BaseEdit)spinEditPosA).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditPosA).Location = new System.Drawing.Point(258, 836);
            ((System.Windows.Forms.Control)spinEditPosA).Name = "spinEditPosA";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditPosA.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditPosA.Properties).MaskSettings).Set("mask", (object)"n0");
            spinEditPosA.Properties.MaxValue = new decimal(new int[] { 65000, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditPosA).Size = new System.Drawing.Size(50, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditPosA).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditPosA).TabIndex = 7;

            ((DevExpress.XtraEditors.BaseEdit)spinEditRefSpeedZ).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditRefSpeedZ).Location = new System.Drawing.Point(130, 584);
            ((System.Windows.Forms.Control)spinEditRefSpeedZ).Name = "spinEditRefSpeedZ";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditRefSpeedZ.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditRefSpeedZ.Properties).MaskSettings).Set("mask", (object)"n0");
            spinEditRefSpeedZ.Properties.MaxValue = new decimal(new int[] { 65000, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditRefSpeedZ).Size = new System.Drawing.Size(198, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditRefSpeedZ).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditRefSpeedZ).TabIndex = 7;

            ((System.Windows.Forms.Control)checkBoxMonitoringY).ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ((System.Windows.Forms.Control)checkBoxMonitoringY).Location = new System.Drawing.Point(356, 673);
            ((System.Windows.Forms.Control)checkBoxMonitoringY).Name = "checkBoxMonitoringY";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkBoxMonitoringY.Properties).Caption = "Y";
            ((System.Windows.Forms.Control)checkBoxMonitoringY).Size = new System.Drawing.Size(675, 19);
            ((DevExpress.XtraEditors.BaseControl)checkBoxMonitoringY).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)checkBoxMonitoringY).TabIndex = 1;

            ((System.Windows.Forms.Control)checkEditARef).Location = new System.Drawing.Point(36, 836);
            ((System.Windows.Forms.Control)checkEditARef).Name = "checkEditARef";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkEditARef.Properties).Caption = "Reference A axis";
            ((System.Windows.Forms.Control)checkEditARef).Size = new System.Drawing.Size(124, 19);
            ((DevExpress.XtraEditors.BaseControl)checkEditARef).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)checkEditARef).TabIndex = 6;
            checkEditARef.CheckedChanged += new System.EventHandler(this.checkEditARef_CheckedChanged);

            ((System.Windows.Forms.Control)labelControlZMinmm).Location = new System.Drawing.Point(1015, 714);
            ((System.Windows.Forms.Control)labelControlZMinmm).Name = "labelControlZMinmm";
            ((System.Windows.Forms.Control)labelControlZMinmm).Size = new System.Drawing.Size(16, 13);
            ((DevExpress.XtraEditors.BaseControl)labelControlZMinmm).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)labelControlZMinmm).TabIndex = 2;
            ((System.Windows.Forms.Control)labelControlZMinmm).Text = "mm";

            ((System.Windows.Forms.Control)checkBoxMonitoringZ).ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ((System.Windows.Forms.Control)checkBoxMonitoringZ).Location = new System.Drawing.Point(356, 714);
            ((System.Windows.Forms.Control)checkBoxMonitoringZ).Name = "checkBoxMonitoringZ";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkBoxMonitoringZ.Properties).Caption = "Z";
            ((System.Windows.Forms.Control)checkBoxMonitoringZ).Size = new System.Drawing.Size(48, 19);
            ((DevExpress.XtraEditors.BaseControl)checkBoxMonitoringZ).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)checkBoxMonitoringZ).TabIndex = 3;
            checkBoxMonitoringZ.CheckedChanged += new System.EventHandler(this.checkBoxMonitoringZ_CheckedChanged);

            ((DevExpress.XtraEditors.BaseEdit)spinEditMonitoringZMin).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditMonitoringZMin).Location = new System.Drawing.Point(502, 714);
            ((System.Windows.Forms.Control)spinEditMonitoringZMin).Name = "spinEditMonitoringZMin";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditMonitoringZMin.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditMonitoringZMin.Properties).MaskSettings).Set("mask", (object)"f3");
            spinEditMonitoringZMin.Properties.MaxValue = new decimal(new int[] { 65000, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditMonitoringZMin).Size = new System.Drawing.Size(509, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditMonitoringZMin).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditMonitoringZMin).TabIndex = 1;

            ((DevExpress.XtraEditors.BaseEdit)spinEditAxisLengthA).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditAxisLengthA).Location = new System.Drawing.Point(130, 722);
            ((System.Windows.Forms.Control)spinEditAxisLengthA).Name = "spinEditAxisLengthA";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditAxisLengthA.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditAxisLengthA.Properties).MaskSettings).Set("mask", (object)"n0");
            spinEditAxisLengthA.Properties.MaxValue = new decimal(new int[] { 65000, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditAxisLengthA).Size = new System.Drawing.Size(198, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditAxisLengthA).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditAxisLengthA).TabIndex = 10;

            ((System.Windows.Forms.Control)checkBoxMonitoringX).ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ((System.Windows.Forms.Control)checkBoxMonitoringX).Location = new System.Drawing.Point(356, 650);
            ((System.Windows.Forms.Control)checkBoxMonitoringX).Name = "checkBoxMonitoringX";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkBoxMonitoringX.Properties).Caption = "X";
            ((System.Windows.Forms.Control)checkBoxMonitoringX).Size = new System.Drawing.Size(675, 19);
            ((DevExpress.XtraEditors.BaseControl)checkBoxMonitoringX).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)checkBoxMonitoringX).TabIndex = 0;

            panelControlReferencePoint.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.reference_point;
            ((System.Windows.Forms.Control)panelControlReferencePoint).Location = new System.Drawing.Point(726, 326);
            ((System.Windows.Forms.Control)panelControlReferencePoint).Name = "panelControlReferencePoint";
            ((System.Windows.Forms.Control)panelControlReferencePoint).Size = new System.Drawing.Size(305, 257);
            ((System.Windows.Forms.Control)panelControlReferencePoint).TabIndex = 1;

            ((DevExpress.XtraEditors.BaseEdit)spinEditAxisLengthZ).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditAxisLengthZ).Location = new System.Drawing.Point(130, 698);
            ((System.Windows.Forms.Control)spinEditAxisLengthZ).Name = "spinEditAxisLengthZ";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditAxisLengthZ.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditAxisLengthZ.Properties).MaskSettings).Set("mask", (object)"n0");
            spinEditAxisLengthZ.Properties.MaxValue = new decimal(new int[] { 65000, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditAxisLengthZ).Size = new System.Drawing.Size(198, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditAxisLengthZ).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditAxisLengthZ).TabIndex = 7;

            ((DevExpress.XtraEditors.BaseEdit)spinEditRefSpeedY).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditRefSpeedY).Location = new System.Drawing.Point(130, 560);
            ((System.Windows.Forms.Control)spinEditRefSpeedY).Name = "spinEditRefSpeedY";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditRefSpeedY.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditRefSpeedY.Properties).MaskSettings).Set("mask", (object)"n0");
            spinEditRefSpeedY.Properties.MaxValue = new decimal(new int[] { 65000, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditRefSpeedY).Size = new System.Drawing.Size(198, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditRefSpeedY).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditRefSpeedY).TabIndex = 4;

            ((DevExpress.XtraEditors.BaseEdit)spinEditAxisLengthY).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditAxisLengthY).Location = new System.Drawing.Point(130, 674);
            ((System.Windows.Forms.Control)spinEditAxisLengthY).Name = "spinEditAxisLengthY";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditAxisLengthY.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditAxisLengthY.Properties).MaskSettings).Set("mask", (object)"n0");
            spinEditAxisLengthY.Properties.MaxValue = new decimal(new int[] { 65000, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditAxisLengthY).Size = new System.Drawing.Size(198, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditAxisLengthY).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditAxisLengthY).TabIndex = 4;

            ((DevExpress.XtraEditors.BaseEdit)comboBoxEditAdjustAxis).EditValue = (object)"X";
            ((System.Windows.Forms.Control)comboBoxEditAdjustAxis).Location = new System.Drawing.Point(130, 470);
            ((System.Windows.Forms.Control)comboBoxEditAdjustAxis).Name = "comboBoxEditAdjustAxis";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)comboBoxEditAdjustAxis.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            comboBoxEditAdjustAxis.Properties.Items.AddRange(new object[] {
                "X",
                "X2",
                "Y",
                "Y2"
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)comboBoxEditAdjustAxis.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)comboBoxEditAdjustAxis).Size = new System.Drawing.Size(50, 20);
            ((DevExpress.XtraEditors.BaseControl)comboBoxEditAdjustAxis).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)comboBoxEditAdjustAxis).TabIndex = 17;

            ((DevExpress.XtraEditors.BaseEdit)spinEditAxisLengthX).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditAxisLengthX).Location = new System.Drawing.Point(130, 650);
            ((System.Windows.Forms.Control)spinEditAxisLengthX).Name = "spinEditAxisLengthX";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditAxisLengthX.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditAxisLengthX.Properties).MaskSettings).Set("mask", (object)"n0");
            spinEditAxisLengthX.Properties.MaxValue = new decimal(new int[] { 65000, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditAxisLengthX).Size = new System.Drawing.Size(198, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditAxisLengthX).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditAxisLengthX).TabIndex = 1;

            ((DevExpress.XtraEditors.BaseEdit)spinEditRefSpeedX).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditRefSpeedX).Location = new System.Drawing.Point(130, 536);
            ((System.Windows.Forms.Control)spinEditRefSpeedX).Name = "spinEditRefSpeedX";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditRefSpeedX.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditRefSpeedX.Properties).MaskSettings).Set("mask", (object)"n0");
            spinEditRefSpeedX.Properties.MaxValue = new decimal(new int[] { 65000, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditRefSpeedX).Size = new System.Drawing.Size(198, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditRefSpeedX).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditRefSpeedX).TabIndex = 1;

            ((DevExpress.XtraEditors.BaseControl)radioGroupReferencePoint).AutoSizeInLayoutControl = true;
            ((System.Windows.Forms.Control)radioGroupReferencePoint).Location = new System.Drawing.Point(356, 326);
            ((System.Windows.Forms.Control)radioGroupReferencePoint).Name = "radioGroupReferencePoint";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)radioGroupReferencePoint.Properties).AllowMouseWheel = false;
            radioGroupReferencePoint.Properties.Columns = 1;
            radioGroupReferencePoint.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, @"[A]  Xmin Ymin"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, @"[B] Xmin Ymax"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, @"[C] Xmax Ymax"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, @"[D] Xmax Ymin")
            });
            ((System.Windows.Forms.Control)radioGroupReferencePoint).Size = new System.Drawing.Size(366, 278);
            ((DevExpress.XtraEditors.BaseControl)radioGroupReferencePoint).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)radioGroupReferencePoint).TabIndex = 0;

            ((System.Windows.Forms.Control)checkBoxXUsed).ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ((System.Windows.Forms.Control)checkBoxXUsed).Location = new System.Drawing.Point(170, 86);
            ((System.Windows.Forms.Control)checkBoxXUsed).Name = "checkBoxXUsed";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkBoxXUsed.Properties).Caption = "X";
            ((System.Windows.Forms.Control)checkBoxXUsed).Size = new System.Drawing.Size(124, 19);
            ((DevExpress.XtraEditors.BaseControl)checkBoxXUsed).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)checkBoxXUsed).TabIndex = 0;
            checkBoxXUsed.CheckedChanged += new System.EventHandler(this.checkBoxXUsed_CheckedChanged);

            ((System.Windows.Forms.Control)simpleButtonAxisCompensationImport).Location = new System.Drawing.Point(173, 258);
            ((System.Windows.Forms.Control)simpleButtonAxisCompensationImport).Name = "simpleButtonAxisCompensationImport";
            ((System.Windows.Forms.Control)simpleButtonAxisCompensationImport).Size = new System.Drawing.Size(858, 22);
            ((DevExpress.XtraEditors.BaseControl)simpleButtonAxisCompensationImport).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)simpleButtonAxisCompensationImport).TabIndex = 1;
            ((System.Windows.Forms.Control)simpleButtonAxisCompensationImport).Text = "Import";
            ((System.Windows.Forms.Control)simpleButtonAxisCompensationImport).Click += new System.EventHandler(this.simpleButtonAxisCompensationImport_Click);

            ((DevExpress.XtraEditors.BaseControl)radioGroupDualDrive).AutoSizeInLayoutControl = true;
            ((System.Windows.Forms.Control)radioGroupDualDrive).Location = new System.Drawing.Point(173, 229);
            ((System.Windows.Forms.Control)radioGroupDualDrive).Name = "radioGroupDualDrive";
            radioGroupDualDrive.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "X2"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Y2")
            });
            ((System.Windows.Forms.Control)radioGroupDualDrive).Size = new System.Drawing.Size(858, 25);
            ((DevExpress.XtraEditors.BaseControl)radioGroupDualDrive).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)radioGroupDualDrive).TabIndex = 33;

            ((DevExpress.XtraEditors.BaseEdit)spinEditDD).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditDD).Location = new System.Drawing.Point(184, 470);
            ((System.Windows.Forms.Control)spinEditDD).Name = "spinEditDD";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditDD.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditDD.Properties).MaskSettings).Set("mask", (object)"n0");
            spinEditDD.Properties.MaxValue = new decimal(new int[] { 65000, 0, 0, 0 });
            spinEditDD.Properties.MinValue = new decimal(new int[] { 65000, 0, 0, -2147483648 });
            ((System.Windows.Forms.Control)spinEditDD).Size = new System.Drawing.Size(50, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditDD).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditDD).TabIndex = 18;

            ((System.Windows.Forms.Control)checkEditAxisCompensation).Location = new System.Drawing.Point(36, 258);
            ((System.Windows.Forms.Control)checkEditAxisCompensation).Name = "checkEditAxisCompensation";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkEditAxisCompensation.Properties).Caption = "Axis compensation";
            ((System.Windows.Forms.Control)checkEditAxisCompensation).Size = new System.Drawing.Size(133, 19);
            ((DevExpress.XtraEditors.BaseControl)checkEditAxisCompensation).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)checkEditAxisCompensation).TabIndex = 0;

            ((System.Windows.Forms.Control)checkEditDualDriveOnOff).Location = new System.Drawing.Point(36, 229);
            ((System.Windows.Forms.Control)checkEditDualDriveOnOff).Name = "checkEditDualDriveOnOff";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkEditDualDriveOnOff.Properties).Caption = "Dual drive on/off";
            ((System.Windows.Forms.Control)checkEditDualDriveOnOff).Size = new System.Drawing.Size(133, 19);
            ((DevExpress.XtraEditors.BaseControl)checkEditDualDriveOnOff).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)checkEditDualDriveOnOff).TabIndex = 32;
            checkEditDualDriveOnOff.CheckedChanged += new System.EventHandler(this.checkEditDualDriveOnOff_CheckedChanged);

            ((System.Windows.Forms.Control)labelControlMMU2).Location = new System.Drawing.Point(933, 157);
            ((System.Windows.Forms.Control)labelControlMMU2).Name = "labelControlMMU2";
            ((System.Windows.Forms.Control)labelControlMMU2).Size = new System.Drawing.Size(29, 13);
            ((DevExpress.XtraEditors.BaseControl)labelControlMMU2).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)labelControlMMU2).TabIndex = 34;
            ((System.Windows.Forms.Control)labelControlMMU2).Text = "mm/R";

            ((System.Windows.Forms.Control)checkBoxYUsed).ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ((System.Windows.Forms.Control)checkBoxYUsed).Location = new System.Drawing.Point(298, 86);
            ((System.Windows.Forms.Control)checkBoxYUsed).Name = "checkBoxYUsed";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkBoxYUsed.Properties).Caption = "Y";
            ((System.Windows.Forms.Control)checkBoxYUsed).Size = new System.Drawing.Size(123, 19);
            ((DevExpress.XtraEditors.BaseControl)checkBoxYUsed).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)checkBoxYUsed).TabIndex = 3;
            checkBoxYUsed.CheckedChanged += new System.EventHandler(this.checkBoxYUsed_CheckedChanged);

            ((System.Windows.Forms.Control)checkBoxZUsed).ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ((System.Windows.Forms.Control)checkBoxZUsed).Location = new System.Drawing.Point(425, 86);
            ((System.Windows.Forms.Control)checkBoxZUsed).Name = "checkBoxZUsed";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkBoxZUsed.Properties).Caption = "Z";
            ((System.Windows.Forms.Control)checkBoxZUsed).Size = new System.Drawing.Size(127, 19);
            ((DevExpress.XtraEditors.BaseControl)checkBoxZUsed).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)checkBoxZUsed).TabIndex = 5;
            checkBoxZUsed.CheckedChanged += new System.EventHandler(this.checkBoxZUsed_CheckedChanged);

            ((System.Windows.Forms.Control)checkBoxAUsed).ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ((System.Windows.Forms.Control)checkBoxAUsed).Location = new System.Drawing.Point(556, 86);
            ((System.Windows.Forms.Control)checkBoxAUsed).Name = "checkBoxAUsed";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkBoxAUsed.Properties).Caption = "A";
            ((System.Windows.Forms.Control)checkBoxAUsed).Size = new System.Drawing.Size(123, 19);
            ((DevExpress.XtraEditors.BaseControl)checkBoxAUsed).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)checkBoxAUsed).TabIndex = 7;
            checkBoxAUsed.CheckedChanged += new System.EventHandler(this.checkBoxAUsed_CheckedChanged);

            ((DevExpress.XtraEditors.BaseEdit)spinEditMoveAfterReferenceB).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceB).Location = new System.Drawing.Point(130, 422);
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceB).Name = "spinEditMoveAfterReferenceB";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditMoveAfterReferenceB.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditMoveAfterReferenceB.Properties).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditMoveAfterReferenceB.Properties).MaskSettings).Set("mask", (object)"n0");
            spinEditMoveAfterReferenceB.Properties.MaxValue = new decimal(new int[] { 2000000, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceB).Size = new System.Drawing.Size(198, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditMoveAfterReferenceB).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceB).TabIndex = 14;

            ((System.Windows.Forms.Control)labelControlMMSec).Location = new System.Drawing.Point(933, 205);
            ((System.Windows.Forms.Control)labelControlMMSec).Name = "labelControlMMSec";
            ((System.Windows.Forms.Control)labelControlMMSec).Size = new System.Drawing.Size(38, 13);
            ((DevExpress.XtraEditors.BaseControl)labelControlMMSec).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)labelControlMMSec).TabIndex = 31;
            ((System.Windows.Forms.Control)labelControlMMSec).Text = "mm/sec";

            ((DevExpress.XtraEditors.BaseEdit)spinEditMoveAfterReferenceA).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceA).Location = new System.Drawing.Point(130, 398);
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceA).Name = "spinEditMoveAfterReferenceA";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditMoveAfterReferenceA.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditMoveAfterReferenceA.Properties).MaskSettings).Set("mask", (object)"n0");
            spinEditMoveAfterReferenceA.Properties.MaxValue = new decimal(new int[] { 2000000, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceA).Size = new System.Drawing.Size(198, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditMoveAfterReferenceA).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceA).TabIndex = 11;

            ((DevExpress.XtraEditors.BaseEdit)spinEditMoveAfterReferenceX).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceX).Location = new System.Drawing.Point(130, 326);
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceX).Name = "spinEditMoveAfterReferenceX";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditMoveAfterReferenceX.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditMoveAfterReferenceX.Properties).MaskSettings).Set("mask", (object)"n0");
            spinEditMoveAfterReferenceX.Properties.MaxValue = new decimal(new int[] { 65000, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceX).Size = new System.Drawing.Size(198, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditMoveAfterReferenceX).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceX).TabIndex = 2;

            ((DevExpress.XtraEditors.BaseEdit)spinEditMoveAfterReferenceZ).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceZ).Location = new System.Drawing.Point(130, 374);
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceZ).Name = "spinEditMoveAfterReferenceZ";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditMoveAfterReferenceZ.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditMoveAfterReferenceZ.Properties).MaskSettings).Set("mask", (object)"n0");
            spinEditMoveAfterReferenceZ.Properties.MaxValue = new decimal(new int[] { 65000, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceZ).Size = new System.Drawing.Size(198, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditMoveAfterReferenceZ).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceZ).TabIndex = 8;

            ((System.Windows.Forms.Control)checkBoxBUsed).ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ((System.Windows.Forms.Control)checkBoxBUsed).Location = new System.Drawing.Point(683, 86);
            ((System.Windows.Forms.Control)checkBoxBUsed).Name = "checkBoxBUsed";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkBoxBUsed.Properties).Caption = "B";
            ((System.Windows.Forms.Control)checkBoxBUsed).Size = new System.Drawing.Size(119, 19);
            ((DevExpress.XtraEditors.BaseControl)checkBoxBUsed).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)checkBoxBUsed).TabIndex = 9;
            checkBoxBUsed.CheckedChanged += new System.EventHandler(this.checkBoxBUsed_CheckedChanged);

            ((DevExpress.XtraEditors.BaseEdit)spinEditMoveAfterReferenceY).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceY).Location = new System.Drawing.Point(130, 350);
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceY).Name = "spinEditMoveAfterReferenceY";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditMoveAfterReferenceY.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditMoveAfterReferenceY.Properties).MaskSettings).Set("mask", (object)"n0");
            spinEditMoveAfterReferenceY.Properties.MaxValue = new decimal(new int[] { 65000, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceY).Size = new System.Drawing.Size(198, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditMoveAfterReferenceY).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)spinEditMoveAfterReferenceY).TabIndex = 5;

            ((System.Windows.Forms.Control)calcEditStepsTurnX).Location = new System.Drawing.Point(173, 133);
            ((System.Windows.Forms.Control)calcEditStepsTurnX).Name = "calcEditStepsTurnX";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)calcEditStepsTurnX.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)calcEditStepsTurnX.Properties).MaskSettings).Set("mask", (object)"d");
            ((System.Windows.Forms.Control)calcEditStepsTurnX).Size = new System.Drawing.Size(124, 20);
            ((DevExpress.XtraEditors.BaseControl)calcEditStepsTurnX).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)calcEditStepsTurnX).TabIndex = 2;

            ((DevExpress.XtraEditors.BaseEdit)buttonEditMaxSpeedB).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)buttonEditMaxSpeedB).Location = new System.Drawing.Point(685, 205);
            ((System.Windows.Forms.Control)buttonEditMaxSpeedB).Name = "buttonEditMaxSpeedB";
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)buttonEditMaxSpeedB.Properties).MaskSettings).Set("mask", null);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)buttonEditMaxSpeedB.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)buttonEditMaxSpeedB).Size = new System.Drawing.Size(119, 20);
            ((DevExpress.XtraEditors.BaseControl)buttonEditMaxSpeedB).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)buttonEditMaxSpeedB).TabIndex = 30;

            ((System.Windows.Forms.Control)calcEditStepsTurnY).Location = new System.Drawing.Point(301, 133);
            ((System.Windows.Forms.Control)calcEditStepsTurnY).Name = "calcEditStepsTurnY";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)calcEditStepsTurnY.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)calcEditStepsTurnY.Properties).MaskSettings).Set("mask", (object)"d");
            ((System.Windows.Forms.Control)calcEditStepsTurnY).Size = new System.Drawing.Size(123, 20);
            ((DevExpress.XtraEditors.BaseControl)calcEditStepsTurnY).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)calcEditStepsTurnY).TabIndex = 4;

            ((DevExpress.XtraEditors.BaseEdit)buttonEditMaxSpeedA).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)buttonEditMaxSpeedA).Location = new System.Drawing.Point(559, 205);
            ((System.Windows.Forms.Control)buttonEditMaxSpeedA).Name = "buttonEditMaxSpeedA";
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)buttonEditMaxSpeedA.Properties).MaskSettings).Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)buttonEditMaxSpeedA.Properties).MaskSettings).Set("mask", (object)"n6");
            ((DevExpress.XtraEditors.Repository.RepositoryItem)buttonEditMaxSpeedA.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)buttonEditMaxSpeedA).Size = new System.Drawing.Size(122, 20);
            ((DevExpress.XtraEditors.BaseControl)buttonEditMaxSpeedA).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)buttonEditMaxSpeedA).TabIndex = 29;

            ((System.Windows.Forms.Control)calcEditStepsTurnZ).Location = new System.Drawing.Point(428, 133);
            ((System.Windows.Forms.Control)calcEditStepsTurnZ).Name = "calcEditStepsTurnZ";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)calcEditStepsTurnZ.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)calcEditStepsTurnZ.Properties).MaskSettings).Set("mask", (object)"d");
            ((System.Windows.Forms.Control)calcEditStepsTurnZ).Size = new System.Drawing.Size(127, 20);
            ((DevExpress.XtraEditors.BaseControl)calcEditStepsTurnZ).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)calcEditStepsTurnZ).TabIndex = 6;

            ((DevExpress.XtraEditors.BaseEdit)buttonEditMaxSpeedZ).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)buttonEditMaxSpeedZ).Location = new System.Drawing.Point(428, 205);
            ((System.Windows.Forms.Control)buttonEditMaxSpeedZ).Name = "buttonEditMaxSpeedZ";
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)buttonEditMaxSpeedZ.Properties).MaskSettings).Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)buttonEditMaxSpeedZ.Properties).MaskSettings).Set("mask", (object)"n6");
            ((DevExpress.XtraEditors.Repository.RepositoryItem)buttonEditMaxSpeedZ.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)buttonEditMaxSpeedZ).Size = new System.Drawing.Size(127, 20);
            ((DevExpress.XtraEditors.BaseControl)buttonEditMaxSpeedZ).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)buttonEditMaxSpeedZ).TabIndex = 28;

            ((System.Windows.Forms.Control)calcEditStepsTurnA).Location = new System.Drawing.Point(559, 133);
            ((System.Windows.Forms.Control)calcEditStepsTurnA).Name = "calcEditStepsTurnA";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)calcEditStepsTurnA.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)calcEditStepsTurnA.Properties).MaskSettings).Set("mask", (object)"d");
            ((System.Windows.Forms.Control)calcEditStepsTurnA).Size = new System.Drawing.Size(122, 20);
            ((DevExpress.XtraEditors.BaseControl)calcEditStepsTurnA).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)calcEditStepsTurnA).TabIndex = 8;

            ((DevExpress.XtraEditors.BaseEdit)buttonEditMaxSpeedY).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)buttonEditMaxSpeedY).Location = new System.Drawing.Point(301, 205);
            ((System.Windows.Forms.Control)buttonEditMaxSpeedY).Name = "buttonEditMaxSpeedY";
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)buttonEditMaxSpeedY.Properties).MaskSettings).Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)buttonEditMaxSpeedY.Properties).MaskSettings).Set("mask", (object)"n6");
            ((DevExpress.XtraEditors.Repository.RepositoryItem)buttonEditMaxSpeedY.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)buttonEditMaxSpeedY).Size = new System.Drawing.Size(123, 20);
            ((DevExpress.XtraEditors.BaseControl)buttonEditMaxSpeedY).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)buttonEditMaxSpeedY).TabIndex = 27;

            ((System.Windows.Forms.Control)calcEditStepsTurnB).Location = new System.Drawing.Point(685, 133);
            ((System.Windows.Forms.Control)calcEditStepsTurnB).Name = "calcEditStepsTurnB";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)calcEditStepsTurnB.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)calcEditStepsTurnB.Properties).MaskSettings).Set("mask", (object)"d");
            ((System.Windows.Forms.Control)calcEditStepsTurnB).Size = new System.Drawing.Size(119, 20);
            ((DevExpress.XtraEditors.BaseControl)calcEditStepsTurnB).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)calcEditStepsTurnB).TabIndex = 10;

            ((DevExpress.XtraEditors.BaseEdit)buttonEditMaxSpeedX).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)buttonEditMaxSpeedX).Location = new System.Drawing.Point(173, 205);
            ((System.Windows.Forms.Control)buttonEditMaxSpeedX).Name = "buttonEditMaxSpeedX";
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)buttonEditMaxSpeedX.Properties).MaskSettings).Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)buttonEditMaxSpeedX.Properties).MaskSettings).Set("mask", (object)"n6");
            ((DevExpress.XtraEditors.Repository.RepositoryItem)buttonEditMaxSpeedX.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)buttonEditMaxSpeedX).Size = new System.Drawing.Size(124, 20);
            ((DevExpress.XtraEditors.BaseControl)buttonEditMaxSpeedX).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)buttonEditMaxSpeedX).TabIndex = 26;

            ((System.Windows.Forms.Control)calcEditWayTurnX).Location = new System.Drawing.Point(173, 157);
            ((System.Windows.Forms.Control)calcEditWayTurnX).Name = "calcEditWayTurnX";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)calcEditWayTurnX.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)calcEditWayTurnX.Properties).MaskSettings).Set("mask", (object)"n6");
            ((System.Windows.Forms.Control)calcEditWayTurnX).Size = new System.Drawing.Size(124, 20);
            ((DevExpress.XtraEditors.BaseControl)calcEditWayTurnX).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)calcEditWayTurnX).TabIndex = 12;

            ((System.Windows.Forms.Control)labelControlMMStep).Location = new System.Drawing.Point(933, 181);
            ((System.Windows.Forms.Control)labelControlMMStep).Name = "labelControlMMStep";
            ((System.Windows.Forms.Control)labelControlMMStep).Size = new System.Drawing.Size(41, 13);
            ((DevExpress.XtraEditors.BaseControl)labelControlMMStep).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)labelControlMMStep).TabIndex = 24;
            ((System.Windows.Forms.Control)labelControlMMStep).Text = "mm/step";

            ((System.Windows.Forms.Control)calcEditWayTurnY).Location = new System.Drawing.Point(301, 157);
            ((System.Windows.Forms.Control)calcEditWayTurnY).Name = "calcEditWayTurnY";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)calcEditWayTurnY.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)calcEditWayTurnY.Properties).MaskSettings).Set("mask", (object)"n6");
            ((System.Windows.Forms.Control)calcEditWayTurnY).Size = new System.Drawing.Size(123, 20);
            ((DevExpress.XtraEditors.BaseControl)calcEditWayTurnY).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)calcEditWayTurnY).TabIndex = 13;

            ((System.Windows.Forms.Control)calcEditWayTurnZ).Location = new System.Drawing.Point(428, 157);
            ((System.Windows.Forms.Control)calcEditWayTurnZ).Name = "calcEditWayTurnZ";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)calcEditWayTurnZ.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)calcEditWayTurnZ.Properties).MaskSettings).Set("mask", (object)"n6");
            ((System.Windows.Forms.Control)calcEditWayTurnZ).Size = new System.Drawing.Size(127, 20);
            ((DevExpress.XtraEditors.BaseControl)calcEditWayTurnZ).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)calcEditWayTurnZ).TabIndex = 14;

            ((System.Windows.Forms.Control)calcEditWayTurnB).Location = new System.Drawing.Point(685, 157);
            ((System.Windows.Forms.Control)calcEditWayTurnB).Name = "calcEditWayTurnB";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)calcEditWayTurnB.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)calcEditWayTurnB.Properties).MaskSettings).Set("mask", (object)"n6");
            ((System.Windows.Forms.Control)calcEditWayTurnB).Size = new System.Drawing.Size(119, 20);
            ((DevExpress.XtraEditors.BaseControl)calcEditWayTurnB).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)calcEditWayTurnB).TabIndex = 16;

            ((DevExpress.XtraEditors.BaseEdit)buttonEditResolutionB).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)buttonEditResolutionB).Location = new System.Drawing.Point(685, 181);
            ((System.Windows.Forms.Control)buttonEditResolutionB).Name = "buttonEditResolutionB";
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)buttonEditResolutionB.Properties).MaskSettings).Set("mask", null);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)buttonEditResolutionB.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)buttonEditResolutionB).Size = new System.Drawing.Size(119, 20);
            ((DevExpress.XtraEditors.BaseControl)buttonEditResolutionB).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)buttonEditResolutionB).TabIndex = 23;

            ((System.Windows.Forms.Control)calcEditWayTurnA).Location = new System.Drawing.Point(559, 157);
            ((System.Windows.Forms.Control)calcEditWayTurnA).Name = "calcEditWayTurnA";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)calcEditWayTurnA.Properties).Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)calcEditWayTurnA.Properties).MaskSettings).Set("mask", (object)"n6");
            ((System.Windows.Forms.Control)calcEditWayTurnA).Size = new System.Drawing.Size(122, 20);
            ((DevExpress.XtraEditors.BaseControl)calcEditWayTurnA).StyleController = (DevExpress.XtraEditors.IStyleController)layoutControl;
            ((System.Windows.Forms.Control)calcEditWayTurnA).TabIndex = 15;

            ((DevExpress.XtraEditors.BaseEdit)buttonEditResolutionA).EditValue = (object)new decimal(new int[4]);
            ((System.Windows.Forms.Control)buttonEditResolutionA).Location = new System.Drawing.Point(559, 181);
            ((System.Windows.Forms.Control)buttonEditResolutionA).Name = "buttonEditResolutionA";
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)buttonEditResolutionA.Properties).MaskSettings).Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)buttonEditResolutionA.Properties).MaskSettings).Set("mask", (object)"n6");
            ((DevExpress.XtraEditors.Repository.RepositoryItem)buttonEditResolutionA.Properties).ReadOnly = true;
        }
    }
}
