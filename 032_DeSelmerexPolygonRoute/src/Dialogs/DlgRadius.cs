/*
 * Shows a modal dialog where the user edits the radius correction settings of each tool in a
 * PolygonList, along with coverage, intersection and direction-sync options. The constructor sets
 * up the resource manager, and then CreateList fills an unbound TreeList with one row per used,
 * active tool, using localized texts for alignment, add-to-editing and direction. When OK is
 * clicked, SetCorrection maps those texts back onto the tool properties, so both directions depend
 * on the same resource keys and culture. Abort closes without writing anything. The caller reads
 * Coverage, Intersect and the related properties afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Resources;
using System.Globalization;
using System.IO;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Help;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using De.Selmerex.Utility;
using De.Selmerex.Utility.Parser;

namespace De.Selmerex.PolygonRoute.Dialogs
{
    /// <summary>
    /// Zusammenfassende Beschreibung für DlgRadius.
    /// </summary>
    public class DlgRadius : XtraForm
    {
        #region private variables
        /// <summary>
        /// Help settings from the caller, used only by the help button, including the file path
        /// shown when opening the help fails.
        /// </summary>
        private HelpSettings myHelpSettings;
        /// <summary>
        /// Set by CreateList to the polygon list's tool list, which supplies both the rows to
        /// enumerate and the IsToolUsed check.
        /// </summary>
        private ToolList mySelectedToolList;
        /// <summary>
        /// Created once by InitRes, and every GetResourceString lookup goes through it, so InitRes
        /// must run before CreateList.
        /// </summary>
        private ResourceManager myResourceManager;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonAbort;
        private DevExpress.XtraEditors.SimpleButton buttonHelp;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ImageList imageList;
        /// <summary>
        /// Source of the tools and the active-tool set; SetCorrection writes the edited values back
        /// through its Tools.GetTool.
        /// </summary>
        private PolygonList myPolygonList;
        /// <summary>
        /// Culture name used in every resource lookup; cell texts and the comparisons in
        /// SetCorrection come from this same culture, so they match.
        /// </summary>
        private string myCulture;
        private string myMessageCaption;
        private CheckEdit checkBoxSynchronizeWithDirection;
        private CheckEdit checkBoxCollisionMonitoring;
        private TreeList treeList;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnTool;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDiameter;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnAlign;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnAddToCorrection;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDirection;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnColor;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditColor;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditDiameter;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxAlign;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxDirection;
		/// <summary>
		/// Holds only the Yes and No texts; SetCorrection treats just the Yes text as true.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxYesNo;     // Quasi Bool
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroupRadius;
        private DevExpress.XtraEditors.GroupControl groupControlSettings;
		private IntersectorControl intersectorControl;
        private DevExpress.XtraEditors.LabelControl labelStartPoint;
        /// <summary>
        /// The designer limits this spin edit to the range 10 to 90.
        /// </summary>
        private SpinEdit spinEditcoverage;
        private DevExpress.XtraEditors.LabelControl labelVectors;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region properties
        /// <summary>
        /// The getter unboxes EditValue as decimal and narrows it to byte, and the explicit
        /// conversion drops fractions, so 45.7 reads as 45. The setter stores a decimal so that the
        /// getter's unboxing fits.
        /// </summary>
        public byte Coverage
        {
            get
            {
                return (byte)(decimal)spinEditcoverage.EditValue;
            }

            set 
            {
                spinEditcoverage.EditValue = (decimal)value;
            }
        }

        public bool CollisionMonitoring
        {
            get
            {
                return true;
            }

            set
            {
                // Only sets the check box shown in the settings group.
                checkBoxCollisionMonitoring.Checked = value;
            }
        }

		/// <summary>
		/// Intersect, IntersectType and IntersectValue pass straight through to intersectorControl,
		/// which the designer starts at false, 0 and 1.
		/// </summary>
		public bool Intersect
		{
			get
			{
				return intersectorControl.Intersect;
			}

			set
			{
				intersectorControl.Intersect = value;
			}
		}

		/// <summary>
		/// Read-only; reflects the check box that the constructor set and that the user may have
		/// toggled since.
		/// </summary>
		public bool SynchronizeWithDirection
		{
			get
			{
				return checkBoxSynchronizeWithDirection.Checked;
			}
		}

		public int IntersectType
		{
			get { return intersectorControl.IntersectType;  }
			set { intersectorControl.IntersectType = value; }
		}

		public int IntersectValue
		{
			get { return intersectorControl.IntersectValue;  }
			set { intersectorControl.IntersectValue = value; }
		}
        #endregion

        #region Con- and destructor
        /// <summary>
        /// The order matters: controls must exist before they are touched, resources before any
        /// text lookup, and the sync check box before CreateList reads it. Abort is enabled only
        /// when aAllowAbort is true.
        /// </summary>
        public DlgRadius(string aCulture, PolygonList aPolygonList, HelpSettings aHelpSettings, bool aAllowAbort, string aMessageCaption, bool aSynchronizeWithDirection)
        {
            // default variables 
            myCulture = aCulture;
            myPolygonList = aPolygonList;
            myHelpSettings = aHelpSettings;
            myMessageCaption = aMessageCaption;

            InitializeComponent();
            buttonAbort.Enabled = aAllowAbort;

            // resource manager
            InitRes();

            // Setting this to true fires CheckedChanged, but the tree has no rows yet, so the
            // handler changes nothing; CreateList then applies the sync rule itself.
            checkBoxSynchronizeWithDirection.Checked = aSynchronizeWithDirection;

            // create the list
            CreateList();

            // Autoselect for GroupControl
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(groupControlSettings.Controls);
        }
        #endregion

        #region init resource
        //
        // initialize resource manager
        // 
        private void InitRes()
        {
            // Loads the WinFormStrings resources from this assembly; any exception here reaches
            // the constructor's caller.
            try
            {
                myResourceManager = new ResourceManager("De.Selmerex.PolygonRoute.Res.WinFormStrings", typeof(DlgRadius).Assembly);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        //
        // Get Resouce String  
        // 
        private string GetResourceString(string aName)
        {
	        try
	        {
		        // A new CultureInfo is built on each call. If the lookup throws, for instance for
		        // an invalid culture name, the caller gets the error text instead, and cells and
		        // comparisons carry on using that text.
		        return myResourceManager.GetString(aName, new CultureInfo(myCulture));
	        }
	        catch 
	        {
                return "Resource error, string " + aName + " not found!";
	        }
        }
        #endregion

        #region create list
        //
        // create the list
        //
        private void CreateList()
        {
            // erase old list
            treeList.Nodes.Clear();

            // tools
            mySelectedToolList = myPolygonList.Tools;

            // add items to the radius addToUnchangableEditingmode box
            repositoryItemComboBoxYesNo.Items.Clear();
            repositoryItemComboBoxYesNo.Items.Add(GetResourceString("norraRia_Yes"));
            repositoryItemComboBoxYesNo.Items.Add(GetResourceString("norraRia_No"));

            // add items to the radius direction box
            repositoryItemComboBoxDirection.Items.Clear();
            // The order is norraRia_8, norraRia_9, norraRia_10, matching the Clockwise values 0, 1
            // and 2 that CreateList and SetCorrection use.
            repositoryItemComboBoxDirection.Items.Add(GetResourceString("norraRia_8"));
            repositoryItemComboBoxDirection.Items.Add(GetResourceString("norraRia_9"));
            repositoryItemComboBoxDirection.Items.Add(GetResourceString("norraRia_10"));

            // add items to the radius alignment box
            repositoryItemComboBoxAlign.Items.Clear();
            // Text editing is disabled on this combo, so an Align cell can hold only these item
            // texts or the value CreateList put there.
            repositoryItemComboBoxAlign.Items.Add(GetResourceString("norraRia_Left"));
            repositoryItemComboBoxAlign.Items.Add(GetResourceString("norraRia_Right"));
            repositoryItemComboBoxAlign.Items.Add(GetResourceString("norraRia_InsideClosed"));
            repositoryItemComboBoxAlign.Items.Add(GetResourceString("norraRia_ExternalClosed"));
            repositoryItemComboBoxAlign.Items.Add(GetResourceString("norraRia_PocketToIn"));
            repositoryItemComboBoxAlign.Items.Add(GetResourceString("norraRia_PocketToOut"));
            // "norraRia_8" is shared with the Direction list, and in the Align column it means no
            // correction.
            repositoryItemComboBoxAlign.Items.Add(GetResourceString("norraRia_8"));

            // start creating the list
            treeList.BeginUnboundLoad();

            // fill the list with entries
            foreach (ToolProperty tp in mySelectedToolList.List)
            {
                // Werkzeug aktiv und vorhanden ?
                if (mySelectedToolList.IsToolUsed(myPolygonList.ActiveTools, tp.T) && tp.Activ) 
                {
                    // A 10x10 swatch filled with the tool's ARGB colour, shown in the read-only
                    // Color column.
                    Bitmap bitmap = new Bitmap(10, 10, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                    Graphics g = Graphics.FromImage(bitmap);
                    Color c = Color.FromArgb(tp.Argb);
                    g.Clear(c);

                    // Appends a top-level row with a null parent; each SetValue key must equal a
                    // column FieldName set in the designer.
                    TreeListNode node = treeList.AppendNode(null, null);
                    node.SetValue("Color", bitmap);
                    node.SetValue("Tool", tp.T);
                    // Stored as a decimal for the calc editor; SetCorrection unboxes it as
                    // decimal, so this type must not change.
                    node.SetValue("Diameter", (decimal)tp.Diameter);

                    // Any type without a case here, such as Inside or External, shows norraRia_8
                    // in the Align cell.
                    switch (tp.RadiusPType)
                    {
                        case RadiusType.Left:
                            node.SetValue("Align", GetResourceString("norraRia_Left"));
                            break;
                        case RadiusType.Right:
                            node.SetValue("Align", GetResourceString("norraRia_Right"));
                            break;
                        case RadiusType.ExternalClosed:
                            node.SetValue("Align", GetResourceString("norraRia_ExternalClosed"));
                            break;
                        case RadiusType.InsideClosed:
                            node.SetValue("Align", GetResourceString("norraRia_InsideClosed"));
                            break;
                        case RadiusType.PocketIn:
                            node.SetValue("Align", GetResourceString("norraRia_PocketToIn"));
                            break;
                        case RadiusType.PocketOut:
                            node.SetValue("Align", GetResourceString("norraRia_PocketToOut"));
                            break;
                        default:
                            node.SetValue("Align", GetResourceString("norraRia_8"));
                            break;
                    }

                    // This must come after the switch. A tool without radius correction always
                    // shows "norraRia_8", whatever its stored RadiusPType is.
                    if (!tp.RadiusCorrection)
                    {
                        node.SetValue("Align", GetResourceString("norraRia_8"));
                    }

                    // The Add cell shows the Yes or No text that SetCorrection reads back.
                    if (tp.AddToEditing)
                    {
                        node.SetValue("Add", GetResourceString("norraRia_Yes"));
                    }
                    else
                    {
                        node.SetValue("Add", GetResourceString("norraRia_No"));
                    }

                    if (checkBoxSynchronizeWithDirection.Checked)
                    {
						// With synchronizing on, Inside and External take their direction from the
						// offset side: Inside gives "norraRia_10" and External gives "norraRia_9".
						// Every other type falls back to the stored Clockwise value.
						if (tp.RadiusPType == RadiusType.External || tp.RadiusPType == RadiusType.Inside)
						{
							switch (tp.RadiusPType)
                            {
								case RadiusType.Inside:
									node.SetValue("Direction", GetResourceString("norraRia_10"));
									break;
								case RadiusType.External:
									node.SetValue("Direction", GetResourceString("norraRia_9"));
									break;
							}
						}
						else
						{
							// Clockwise 1 maps to "norraRia_9", 2 maps to "norraRia_10", and any
							// other value maps to "norraRia_8".
							switch (tp.Clockwise)
                            {
								default:
									node.SetValue("Direction", GetResourceString("norraRia_8"));
									break;
								case 1:
									node.SetValue("Direction", GetResourceString("norraRia_9"));
									break;
								case 2:
									node.SetValue("Direction", GetResourceString("norraRia_10"));
									break;
							}
						}
					}
					else
					{
						// With sync off, the direction always follows Clockwise; for example,
						// Clockwise 2 shows norraRia_10.
						switch (tp.Clockwise)
						{
							default:
								node.SetValue("Direction", GetResourceString("norraRia_8"));
								break;
							case 1:
								node.SetValue("Direction", GetResourceString("norraRia_9"));
								break;
							case 2:
								node.SetValue("Direction", GetResourceString("norraRia_10"));
								break;
						}
					}
				}
            }

            // end creating the list
            treeList.EndUnboundLoad();

        }
        #endregion

        #region Dispose

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
        {
            // Only managed components owned by the designer container are released here; the base
            // form handles the rest.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Windows-Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgRadius));
            this.repositoryItemRadioGroupRadius = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.checkBoxCollisionMonitoring = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxSynchronizeWithDirection = new DevExpress.XtraEditors.CheckEdit();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEditColor = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListColumnTool = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDiameter = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCalcEditDiameter = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.treeListColumnAlign = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxAlign = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumnAddToCorrection = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxYesNo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumnDirection = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxDirection = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.groupControlSettings = new DevExpress.XtraEditors.GroupControl();
            this.labelStartPoint = new DevExpress.XtraEditors.LabelControl();
            this.spinEditcoverage = new DevExpress.XtraEditors.SpinEdit();
            this.labelVectors = new DevExpress.XtraEditors.LabelControl();
            this.intersectorControl = new PolygonRoute.Dialogs.IntersectorControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxCollisionMonitoring.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSynchronizeWithDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxAlign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxYesNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSettings)).BeginInit();
            this.groupControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditcoverage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemRadioGroupRadius
            // 
            this.repositoryItemRadioGroupRadius.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroupRadius.Items"), resources.GetString("repositoryItemRadioGroupRadius.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroupRadius.Items2"), resources.GetString("repositoryItemRadioGroupRadius.Items3"))});
            this.repositoryItemRadioGroupRadius.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.repositoryItemRadioGroupRadius.Name = "repositoryItemRadioGroupRadius";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonAbort
            // 
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            resources.ApplyResources(this.buttonAbort, "buttonAbort");
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList, "imageList");
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // checkBoxCollisionMonitoring
            // 
            resources.ApplyResources(this.checkBoxCollisionMonitoring, "checkBoxCollisionMonitoring");
            this.checkBoxCollisionMonitoring.Name = "checkBoxCollisionMonitoring";
            this.checkBoxCollisionMonitoring.Properties.Caption = resources.GetString("checkBoxCollisionMonitoring.Properties.Caption");
            // 
            // checkBoxSynchronizeWithDirection
            // 
            resources.ApplyResources(this.checkBoxSynchronizeWithDirection, "checkBoxSynchronizeWithDirection");
            this.checkBoxSynchronizeWithDirection.Name = "checkBoxSynchronizeWithDirection";
            this.checkBoxSynchronizeWithDirection.Properties.Caption = resources.GetString("checkBoxSynchronizeWithDirection.Properties.Caption");
            this.checkBoxSynchronizeWithDirection.CheckedChanged += new System.EventHandler(this.checkBoxSynchronizeWithDirection_CheckedChanged);
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnColor,
            this.treeListColumnTool,
            this.treeListColumnDiameter,
            this.treeListColumnAlign,
            this.treeListColumnAddToCorrection,
            this.treeListColumnDirection});
            this.treeList.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.treeList, "treeList");
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseDownFocused;
            this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEditColor,
            this.repositoryItemCalcEditDiameter,
            this.repositoryItemComboBoxAlign,
            this.repositoryItemComboBoxDirection,
            this.repositoryItemComboBoxYesNo});
            // 
            // treeListColumnColor
            // 
            resources.ApplyResources(this.treeListColumnColor, "treeListColumnColor");
            this.treeListColumnColor.ColumnEdit = this.repositoryItemPictureEditColor;
            this.treeListColumnColor.FieldName = "Color";
            this.treeListColumnColor.Name = "treeListColumnColor";
            this.treeListColumnColor.OptionsColumn.AllowEdit = false;
            this.treeListColumnColor.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemPictureEditColor
            // 
            this.repositoryItemPictureEditColor.Name = "repositoryItemPictureEditColor";
            // 
            // treeListColumnTool
            // 
            resources.ApplyResources(this.treeListColumnTool, "treeListColumnTool");
            this.treeListColumnTool.FieldName = "Tool";
            this.treeListColumnTool.Name = "treeListColumnTool";
            this.treeListColumnTool.OptionsColumn.AllowEdit = false;
            this.treeListColumnTool.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnDiameter
            // 
            resources.ApplyResources(this.treeListColumnDiameter, "treeListColumnDiameter");
            this.treeListColumnDiameter.ColumnEdit = this.repositoryItemCalcEditDiameter;
            this.treeListColumnDiameter.FieldName = "Diameter";
            this.treeListColumnDiameter.Name = "treeListColumnDiameter";
            // 
            // repositoryItemCalcEditDiameter
            // 
            resources.ApplyResources(this.repositoryItemCalcEditDiameter, "repositoryItemCalcEditDiameter");
            this.repositoryItemCalcEditDiameter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEditDiameter.Buttons"))))});
            this.repositoryItemCalcEditDiameter.Mask.EditMask = resources.GetString("repositoryItemCalcEditDiameter.Mask.EditMask");
            this.repositoryItemCalcEditDiameter.Name = "repositoryItemCalcEditDiameter";
            // 
            // treeListColumnAlign
            // 
            resources.ApplyResources(this.treeListColumnAlign, "treeListColumnAlign");
            this.treeListColumnAlign.ColumnEdit = this.repositoryItemComboBoxAlign;
            this.treeListColumnAlign.FieldName = "Align";
            this.treeListColumnAlign.Name = "treeListColumnAlign";
            // 
            // repositoryItemComboBoxAlign
            // 
            resources.ApplyResources(this.repositoryItemComboBoxAlign, "repositoryItemComboBoxAlign");
            this.repositoryItemComboBoxAlign.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxAlign.Buttons"))))});
            this.repositoryItemComboBoxAlign.Name = "repositoryItemComboBoxAlign";
            this.repositoryItemComboBoxAlign.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // treeListColumnAddToCorrection
            // 
            resources.ApplyResources(this.treeListColumnAddToCorrection, "treeListColumnAddToCorrection");
            this.treeListColumnAddToCorrection.ColumnEdit = this.repositoryItemComboBoxYesNo;
            this.treeListColumnAddToCorrection.FieldName = "Add";
            this.treeListColumnAddToCorrection.Name = "treeListColumnAddToCorrection";
            // 
            // repositoryItemComboBoxYesNo
            // 
            this.repositoryItemComboBoxYesNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxYesNo.Buttons"))))});
            this.repositoryItemComboBoxYesNo.Name = "repositoryItemComboBoxYesNo";
            this.repositoryItemComboBoxYesNo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // treeListColumnDirection
            // 
            resources.ApplyResources(this.treeListColumnDirection, "treeListColumnDirection");
            this.treeListColumnDirection.ColumnEdit = this.repositoryItemComboBoxDirection;
            this.treeListColumnDirection.FieldName = "Direction";
            this.treeListColumnDirection.Name = "treeListColumnDirection";
            // 
            // repositoryItemComboBoxDirection
            // 
            resources.ApplyResources(this.repositoryItemComboBoxDirection, "repositoryItemComboBoxDirection");
            this.repositoryItemComboBoxDirection.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxDirection.Buttons"))))});
            this.repositoryItemComboBoxDirection.Name = "repositoryItemComboBoxDirection";
            this.repositoryItemComboBoxDirection.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // groupControlSettings
            // 
            this.groupControlSettings.Controls.Add(this.labelStartPoint);
            this.groupControlSettings.Controls.Add(this.spinEditcoverage);
            this.groupControlSettings.Controls.Add(this.labelVectors);
            this.groupControlSettings.Controls.Add(this.checkBoxCollisionMonitoring);
            this.groupControlSettings.Controls.Add(this.checkBoxSynchronizeWithDirection);
            resources.ApplyResources(this.groupControlSettings, "groupControlSettings");
            this.groupControlSettings.Name = "groupControlSettings";
            this.groupControlSettings.ShowCaption = false;
            // 
            // labelStartPoint
            // 
            resources.ApplyResources(this.labelStartPoint, "labelStartPoint");
            this.labelStartPoint.Name = "labelStartPoint";
            // 
            // spinEditcoverage
            // 
            resources.ApplyResources(this.spinEditcoverage, "spinEditcoverage");
            this.spinEditcoverage.Name = "spinEditcoverage";
            this.spinEditcoverage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditcoverage.Properties.Buttons"))))});
            this.spinEditcoverage.Properties.Mask.EditMask = resources.GetString("spinEditcoverage.Properties.Mask.EditMask");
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
            // 
            // labelVectors
            // 
            resources.ApplyResources(this.labelVectors, "labelVectors");
            this.labelVectors.Name = "labelVectors";
            // 
            // intersectorControl
            // 
            this.intersectorControl.Intersect = false;
            this.intersectorControl.IntersectType = 0;
            this.intersectorControl.IntersectValue = 1;
            resources.ApplyResources(this.intersectorControl, "intersectorControl");
            this.intersectorControl.Name = "intersectorControl";
            // 
            // DlgRadius
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.intersectorControl);
            this.Controls.Add(this.groupControlSettings);
            this.Controls.Add(this.treeList);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgRadius";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxCollisionMonitoring.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSynchronizeWithDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxAlign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxYesNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSettings)).EndInit();
            this.groupControlSettings.ResumeLayout(false);
            this.groupControlSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditcoverage.Properties)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion

        #region save the correction to the toollist
        /// <summary>
        /// Runs only from the OK button. It reads each top-level row and writes its diameter,
        /// correction flag, add flag, alignment and direction into the ToolProperty that GetTool
        /// returns for the row's tool number.
        /// </summary>
        private void SetCorrection()
        {
            // read out tree list
            foreach (TreeListNode node in treeList.Nodes)
            {
                // get tool
                byte tool = (byte)node.GetValue("Tool");
                // The tool number comes from the read-only Tool column that CreateList filled from
                // tp.T.
                ToolProperty toolProperty = myPolygonList.Tools.GetTool(tool);

                // set new diameter
                toolProperty.Diameter = (double)(decimal)node.GetValue("Diameter");

                // set correction
                if ((string)node.GetValue("Align") != GetResourceString("norraRia_8"))
                {
                    toolProperty.RadiusCorrection = true;
                }
                else
                {
                    toolProperty.RadiusCorrection = false;
                }

                // set addToUnchangableEditingmode
                if ((string)node.GetValue("Add") == GetResourceString("norraRia_Yes"))
                {
                    toolProperty.AddToEditing = true;
                }
                else
                {
                    toolProperty.AddToEditing = false;
                }

                // set Align
                string align = (string)node.GetValue("Align");

                // These checks are independent ifs, so a later match would win if two keys
                // returned the same text. An Align text that matches none of them leaves
                // RadiusPType unchanged. This is the case for "norraRia_8", so the old type is kept
                // while RadiusCorrection is false.
                if (align == GetResourceString("norraRia_Left"))
                {
                    toolProperty.RadiusPType = RadiusType.Left;
                }
                if (align == GetResourceString("norraRia_Right"))
                {
                    toolProperty.RadiusPType = RadiusType.Right;
                }
                if (align == GetResourceString("norraRia_Inside"))
                {
                    toolProperty.RadiusPType = RadiusType.Inside;
                }
                if (align == GetResourceString("norraRia_External"))
                {
                    toolProperty.RadiusPType = RadiusType.External;
                }
                if (align == GetResourceString("norraRia_InsideClosed"))
                {
                    toolProperty.RadiusPType = RadiusType.InsideClosed;
                }
                if (align == GetResourceString("norraRia_ExternalClosed"))
                {
                    toolProperty.RadiusPType = RadiusType.ExternalClosed;
                }
                if (align == GetResourceString("norraRia_PocketToIn"))
                {
                    toolProperty.RadiusPType = RadiusType.PocketIn;
                }
                if (align == GetResourceString("norraRia_PocketToOut"))
                {
                    toolProperty.RadiusPType = RadiusType.PocketOut;
                }

                // set direction of radius
                string direction = (string)node.GetValue("Direction");

                // The mapping is the reverse of CreateList: "norraRia_8" is 0, "norraRia_9" is 1,
                // and anything else, including an empty cell, is 2.
                if (direction == GetResourceString("norraRia_8"))
                {
                    toolProperty.Clockwise = 0;
                }
                else if (direction == GetResourceString("norraRia_9"))
                {
                    toolProperty.Clockwise = 1;
                }
                else
                {
                    toolProperty.Clockwise = 2;
                }
            }
        }
        #endregion

        #region button
        /// <summary>
        /// The designer also gives this button DialogResult OK, so the caller sees OK after the
        /// values have been written back.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            SetCorrection();
            this.Close();
        }

        /// <summary>
        /// Closes without calling SetCorrection, so the tools stay unchanged; the designer sets
        /// DialogResult Abort.
        /// </summary>
        private void buttonAbort_Click(object sender, EventArgs e)
        {
            this.Close();
		}

		private void buttonHelp_Click(object sender, EventArgs e)
        {
            CHM chm = new CHM();

            // A failure to open the help file is reported as an IOException and shown as a warning
            // instead of being rethrown.
            try
            {   // open the help window
                chm.Show(myHelpSettings, this);
            }
            catch (IOException)
            { // error because the path of the help file is not set

                // The message combines the norraRia_6 text with the configured CHM file path
                // through StringInsert.Get.
                MessageBox.Show(this, 
                    StringInsert.Get(GetResourceString("norraRia_6"), myHelpSettings.CHMFile), 
                    myMessageCaption,
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning);
            }
		}
        #endregion

        #region checkbox
        /// <summary>
        /// Acts only when the box becomes checked, and unchecking leaves the Direction cells as
        /// they are. Rows whose Align text equals the Inside key text get norraRia_10, rows
        /// matching the External key text get norraRia_9, and all other rows are left unchanged.
        /// </summary>
        private void checkBoxSynchronizeWithDirection_CheckedChanged(object sender, EventArgs e)
        {	// set the direction
	        if (checkBoxSynchronizeWithDirection.Checked==true) 
	        {   // Ändere die Drehrichtung
                foreach (TreeListNode node in treeList.Nodes)
                {
                    string align = (string)node.GetValue("Align");
			        if (align == GetResourceString("norraRia_Inside")) 
			        {
                        node.SetValue("Direction", GetResourceString("norraRia_10"));  
                    }
                    else if (align == GetResourceString("norraRia_External")) 
			        {
                        node.SetValue("Direction", GetResourceString("norraRia_9"));  
                    }
		        }
	        }
        }
        #endregion
    }
}
