/*
 * Shows a DevExpress TreeList that fills the whole control, with seven columns bound by field name
 * to Number, Text, X, Y, Z, A and B. The constructor builds the list, its columns and their
 * editor. Callers reach the list through Positions to load or read rows.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace De.Selmerex.Din66025
{
    public class ControlPositions : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraTreeList.TreeList treeListPositions;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnText;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnX;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnY;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnZ;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnA;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnB;
        /// <summary>
        /// One editor instance is shared by the X, Y, Z, A and B columns. It uses an "f3" mask, so
        /// changing it changes editing in all five columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.IContainer components = null;

        public ControlPositions()
        {
            InitializeComponent();
        }

        public DevExpress.XtraTreeList.TreeList Positions
        {
            get
            {
                return treeListPositions;
            }

            set
            {
                // This replaces only the field. The list added to Controls during initialization
                // stays on screen.
                treeListPositions = value;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The base call below disposes child controls, including the tree list, through the
            // Controls collection.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }                
            }

            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            treeListPositions = new DevExpress.XtraTreeList.TreeList();
            treeListColumnNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumnText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumnX = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            repositoryItemCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            treeListColumnY = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumnZ = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumnA = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumnB = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListPositions
            // 
            this.treeListPositions.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnNumber,
            this.treeListColumnText,
            this.treeListColumnX,
            this.treeListColumnY,
            this.treeListColumnZ,
            this.treeListColumnA,
            this.treeListColumnB});
            this.treeListPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListPositions.Location = new System.Drawing.Point(0, 0);
            this.treeListPositions.Name = "treeListPositions";
            this.treeListPositions.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.treeListPositions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit});
            this.treeListPositions.Size = new System.Drawing.Size(700, 243);
            this.treeListPositions.TabIndex = 0;
            // 
            // treeListColumnNumber
            // 
            this.treeListColumnNumber.Caption = "Number";
            this.treeListColumnNumber.FieldName = "Number";
            this.treeListColumnNumber.Name = "treeListColumnNumber";
            this.treeListColumnNumber.Visible = true;
            this.treeListColumnNumber.VisibleIndex = 0;
            this.treeListColumnNumber.Width = 49;
            // 
            // treeListColumnText
            // 
            this.treeListColumnText.Caption = "Text";
            this.treeListColumnText.FieldName = "Text";
            this.treeListColumnText.Name = "treeListColumnText";
            this.treeListColumnText.Visible = true;
            this.treeListColumnText.VisibleIndex = 1;
            this.treeListColumnText.Width = 191;
            // 
            // treeListColumnX
            // 
            this.treeListColumnX.Caption = "X";
            this.treeListColumnX.ColumnEdit = this.repositoryItemCalcEdit;
            this.treeListColumnX.FieldName = "X";
            this.treeListColumnX.Name = "treeListColumnX";
            this.treeListColumnX.Visible = true;
            this.treeListColumnX.VisibleIndex = 2;
            this.treeListColumnX.Width = 89;
            // 
            // repositoryItemCalcEdit
            // 
            this.repositoryItemCalcEdit.AutoHeight = false;
            this.repositoryItemCalcEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit.Mask.EditMask = "f3";
            this.repositoryItemCalcEdit.Name = "repositoryItemCalcEdit";
            // 
            // treeListColumnY
            // 
            this.treeListColumnY.Caption = "Y";
            this.treeListColumnY.ColumnEdit = this.repositoryItemCalcEdit;
            this.treeListColumnY.FieldName = "Y";
            this.treeListColumnY.Name = "treeListColumnY";
            this.treeListColumnY.Visible = true;
            this.treeListColumnY.VisibleIndex = 3;
            this.treeListColumnY.Width = 89;
            // 
            // treeListColumnZ
            // 
            this.treeListColumnZ.Caption = "Z";
            this.treeListColumnZ.ColumnEdit = this.repositoryItemCalcEdit;
            this.treeListColumnZ.FieldName = "Z";
            this.treeListColumnZ.Name = "treeListColumnZ";
            this.treeListColumnZ.Visible = true;
            this.treeListColumnZ.VisibleIndex = 4;
            this.treeListColumnZ.Width = 90;
            // 
            // treeListColumnA
            // 
            this.treeListColumnA.Caption = "A";
            this.treeListColumnA.ColumnEdit = this.repositoryItemCalcEdit;
            this.treeListColumnA.FieldName = "A";
            this.treeListColumnA.Name = "treeListColumnA";
            this.treeListColumnA.Visible = true;
            this.treeListColumnA.VisibleIndex = 5;
            this.treeListColumnA.Width = 87;
            // 
            // treeListColumnB
            // 
            this.treeListColumnB.Caption = "B";
            this.treeListColumnB.ColumnEdit = this.repositoryItemCalcEdit;
            this.treeListColumnB.FieldName = "B";
            this.treeListColumnB.Name = "treeListColumnB";
            this.treeListColumnB.Visible = true;
            this.treeListColumnB.VisibleIndex = 6;
            this.treeListColumnB.Width = 87;
            // 
            // ControlPositions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.treeListPositions);
            this.Name = "ControlPositions";
            this.Size = new System.Drawing.Size(700, 243);
            ((System.ComponentModel.ISupportInitialize)(this.treeListPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
