/*
 * A settings panel for backlash elimination, with an on/off switch, a unit choice between
 * millimetres and steps, and one numeric editor per axis. The owner reads and writes the settings
 * through the On, X to C and UnitMM properties, which map straight onto the editor controls. Any
 * change to the switch, whether made by the user or through On, runs SetBacklash. SetBacklash
 * calls Init, which enables or disables the axis editors, the unit choice and the position button
 * together. The button copies the current relative position in millimetres into the X to B
 * editors, and the software version decides which of the A and B rows are shown.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Resources;
using De.Selmerex.SMC5D.Basics;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using NLog;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    /// <summary>
    /// Histerese
    /// </summary>
    public class Backlash : DevExpress.XtraEditors.XtraUserControl
    {
        #region Designer

        private DevExpress.XtraEditors.RadioGroup radioGroupUnit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSetRXY;
        private DevExpress.XtraEditors.CheckEdit checkEditOnOff;
        private DevExpress.XtraEditors.CalcEdit calcEditA;
        private DevExpress.XtraEditors.CalcEdit calcEditZ;
        private DevExpress.XtraEditors.CalcEdit calcEditY;
        private DevExpress.XtraEditors.CalcEdit calcEditX;
        private DevExpress.XtraEditors.CalcEdit calcEditB;

        private System.ComponentModel.Container components;

        #endregion

        /// <summary>
        /// Supplies the SMCSettings that the button handler passes to each millimetre conversion.
        /// </summary>
        private Connector myConnector;
        private DevExpress.XtraEditors.PanelControl panelControlBacklash;
        /// <summary>
        /// Relative position that is read each time the set-relative-coordinate button is clicked.
        /// </summary>
        private SMC5D.Basics.GlobPosition myRPosition;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl labelControlInfoText;
        private De.Selmerex.SMC5D.Settings.SoftwareVersion mySoftwareVersion;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBacklashElimination;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSetRelativeCoordinates;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGrafik;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfotext;
        private DevExpress.XtraEditors.CalcEdit calcEditC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemC;
        /// <summary>
        /// Created in the constructor and released only by DisposeLayoutControl.
        /// </summary>
        private Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

        public Backlash(Connector aConnector, SMC5D.Settings.SMC5dSettings aSMC5dSettings, SMC5D.Settings.SoftwareVersion aSoftwareversion, SMC5D.Basics.GlobPosition aRPosition)
        {
            myConnector = aConnector;
            myRPosition = aRPosition;
            mySoftwareVersion = aSoftwareversion;

            // Must run first: the layout admin, Init and InitSoftwareVersion all touch controls
            // that are created here.
            InitializeComponent();

            //Layout ------------------------------------------------------------------------------------------------------
            myLayoutControlAdmin = new Layout.LayoutAdminHelper().Get(layoutControl, null, "dlgmachineparameters-backlashcontrol", aSMC5dSettings.LayoutSettings);
            myLayoutControlAdmin.Init();

            //-------------------------------------------------------------------------------------------------------------
            Init();
            // Runs after Init, so the Visible changes it makes are not overwritten by the enabling
            // pass.
            InitSoftwareVersion(aSoftwareversion);

            //Label Infotext fertig machen
            labelControlInfoText.AllowHtmlString = true;
            labelControlInfoText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControlInfoText.Appearance.Options.UseTextOptions = true;
            labelControlInfoText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

            Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);
        }

        /// <summary>
        /// Leaves the admin field null, so this should be called at most once and no layout admin
        /// use may follow it.
        /// </summary>
        public void DisposeLayoutControl()
        {
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
        }

        /// <summary>
        /// A and B are hidden unless the version is Cobra, then A is shown again for Concept_Eco or
        /// Standard. For Cobra both rows show, for Standard only A shows, and for any other version
        /// neither shows. C is not affected here. The second test reads the field, which the
        /// constructor set to the same object as the parameter.
        /// </summary>
        private void InitSoftwareVersion(SMC5D.Settings.SoftwareVersion aSoftwareversion)
        {
            if (aSoftwareversion.Version != SMC5D.Settings.SoftwareVersion.Vers.Cobra)
            {
                layoutControlItemA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                calcEditA.Visible = false;
                layoutControlItemB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                calcEditB.Visible = false;
            }
            if ((aSoftwareversion.Version == SMC5D.Settings.SoftwareVersion.Vers.Concept_Eco) || (mySoftwareVersion.Version == SMC5D.Settings.SoftwareVersion.Vers.Standard))
            {
                layoutControlItemA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                calcEditA.Visible = true;
            }
        }

        public bool On
        {
            get { return checkEditOnOff.Checked; }
            // SetBacklash is called even when the value does not change the check state, so the
            // enabled state is refreshed either way. When the state does change, CheckedChanged
            // also fires and Init runs twice.
            set 
            { 
                checkEditOnOff.Checked = value;
                SetBacklash(checkEditOnOff.Checked); 
            }
        }

        public decimal X
        {
            // The cast unboxes EditValue, so it must hold a boxed decimal; a null value or another
            // numeric type makes the cast throw. The other axis getters follow the same rule.
            get { return (decimal)calcEditX.EditValue; }
            set { calcEditX.EditValue = value; }
        }

        public decimal Y
        {
            get { return (decimal)calcEditY.EditValue; }
            set { calcEditY.EditValue = value; }
        }

        public decimal Z
        {
            get { return (decimal)calcEditZ.EditValue; }
            set { calcEditZ.EditValue = value; }
        }

        public decimal A
        {
            get { return (decimal)calcEditA.EditValue; }
            set { calcEditA.EditValue = value; }
        }

        public decimal B
        {
            get { return (decimal)calcEditB.EditValue; }
            set { calcEditB.EditValue = value; }
        }

        public decimal C
        {
            get { return (decimal)calcEditC.EditValue; }
            set { calcEditC.EditValue = value; }
        }

        /// <summary>
        /// Radio item values are 0 for Millimeter and 1 for Steps. Only 1 yields false, so any
        /// other integer counts as millimetres. EditValue must hold a boxed int for the cast to
        /// succeed.
        /// </summary>
        public bool UnitMM
        {
            get
            {
                if ((int)radioGroupUnit.EditValue == 1)
                    return false;
                else
                    return true;
            }
            set
            {
                // Both EditValue and SelectedIndex are set, keeping the stored value and the shown
                // selection in step.
                if (value)
                {
                    radioGroupUnit.EditValue = 0;
                    radioGroupUnit.SelectedIndex = 0;
                }
                else
                {
                    radioGroupUnit.EditValue = 1;
                    radioGroupUnit.SelectedIndex = 1;
                }

            }
        }

        /// <summary>
        /// Releases the designer container if one exists, then lets the base control dispose its
        /// children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// The radio items 0 and 1 that UnitMM depends on are defined here, and every axis editor
        /// gets an n3 mask, meaning three decimal places.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Backlash));
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            calcEditC = new DevExpress.XtraEditors.CalcEdit();
            labelControlInfoText = new DevExpress.XtraEditors.LabelControl();
            panelControlBacklash = new DevExpress.XtraEditors.PanelControl();
            calcEditX = new DevExpress.XtraEditors.CalcEdit();
            simpleButtonSetRXY = new DevExpress.XtraEditors.SimpleButton();
            checkEditOnOff = new DevExpress.XtraEditors.CheckEdit();
            calcEditB = new DevExpress.XtraEditors.CalcEdit();
            radioGroupUnit = new DevExpress.XtraEditors.RadioGroup();
            calcEditY = new DevExpress.XtraEditors.CalcEdit();
            calcEditZ = new DevExpress.XtraEditors.CalcEdit();
            calcEditA = new DevExpress.XtraEditors.CalcEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroupBacklashElimination = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemOn = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemUnit = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemX = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemY = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemZ = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemA = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemB = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemSetRelativeCoordinates = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemGrafik = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemInfotext = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemC = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)calcEditC.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlBacklash).BeginInit();
            ((System.ComponentModel.ISupportInitialize)calcEditX.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditOnOff.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)calcEditB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radioGroupUnit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)calcEditY.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)calcEditZ.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)calcEditA.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupBacklashElimination).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemUnit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemZ).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSetRelativeCoordinates).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemGrafik).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemInfotext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemC).BeginInit();
            SuspendLayout();
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(calcEditC);
            layoutControl.Controls.Add(labelControlInfoText);
            layoutControl.Controls.Add(panelControlBacklash);
            layoutControl.Controls.Add(calcEditX);
            layoutControl.Controls.Add(simpleButtonSetRXY);
            layoutControl.Controls.Add(checkEditOnOff);
            layoutControl.Controls.Add(calcEditB);
            layoutControl.Controls.Add(radioGroupUnit);
            layoutControl.Controls.Add(calcEditY);
            layoutControl.Controls.Add(calcEditZ);
            layoutControl.Controls.Add(calcEditA);
            layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = Root;
            layoutControl.Size = new System.Drawing.Size(1554, 600);
            layoutControl.TabIndex = 4;
            layoutControl.Text = "layoutControl1";
            // 
            // calcEditC
            // 
            calcEditC.Location = new System.Drawing.Point(55, 232);
            calcEditC.Name = "calcEditC";
            calcEditC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            calcEditC.Properties.MaskSettings.Set("mask", "n3");
            calcEditC.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
            calcEditC.Size = new System.Drawing.Size(1029, 20);
            calcEditC.StyleController = layoutControl;
            calcEditC.TabIndex = 67;
            // 
            // labelControlInfoText
            // 
            labelControlInfoText.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControlInfoText.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlInfoText.ImageOptions.SvgImage");
            labelControlInfoText.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            labelControlInfoText.Location = new System.Drawing.Point(24, 409);
            labelControlInfoText.Name = "labelControlInfoText";
            labelControlInfoText.Size = new System.Drawing.Size(1499, 36);
            labelControlInfoText.StyleController = layoutControl;
            labelControlInfoText.TabIndex = 66;
            labelControlInfoText.Text = resources.GetString("labelControlInfoText.Text");
            // 
            // panelControlBacklash
            // 
            panelControlBacklash.ContentImage = (System.Drawing.Image)resources.GetObject("panelControlBacklash.ContentImage");
            panelControlBacklash.Location = new System.Drawing.Point(1226, 50);
            panelControlBacklash.Name = "panelControlBacklash";
            panelControlBacklash.Size = new System.Drawing.Size(304, 355);
            panelControlBacklash.TabIndex = 64;
            // 
            // calcEditX
            // 
            calcEditX.Location = new System.Drawing.Point(55, 112);
            calcEditX.Name = "calcEditX";
            calcEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            calcEditX.Properties.MaskSettings.Set("mask", "n3");
            calcEditX.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
            calcEditX.Size = new System.Drawing.Size(1029, 20);
            calcEditX.StyleController = layoutControl;
            calcEditX.TabIndex = 56;
            // 
            // simpleButtonSetRXY
            // 
            simpleButtonSetRXY.Location = new System.Drawing.Point(1088, 112);
            simpleButtonSetRXY.Name = "simpleButtonSetRXY";
            simpleButtonSetRXY.Size = new System.Drawing.Size(134, 22);
            simpleButtonSetRXY.StyleController = layoutControl;
            simpleButtonSetRXY.TabIndex = 20;
            simpleButtonSetRXY.Text = "Set relative coordinate";
            simpleButtonSetRXY.Click += simpleButtonSetRXY_Click;
            // 
            // checkEditOnOff
            // 
            checkEditOnOff.Location = new System.Drawing.Point(24, 50);
            checkEditOnOff.Name = "checkEditOnOff";
            checkEditOnOff.Properties.Caption = "On";
            checkEditOnOff.Size = new System.Drawing.Size(1198, 20);
            checkEditOnOff.StyleController = layoutControl;
            checkEditOnOff.TabIndex = 53;
            checkEditOnOff.CheckedChanged += checkEditOnOff_CheckedChanged;
            // 
            // calcEditB
            // 
            calcEditB.Location = new System.Drawing.Point(55, 208);
            calcEditB.Name = "calcEditB";
            calcEditB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            calcEditB.Properties.MaskSettings.Set("mask", "n3");
            calcEditB.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
            calcEditB.Size = new System.Drawing.Size(1029, 20);
            calcEditB.StyleController = layoutControl;
            calcEditB.TabIndex = 63;
            // 
            // radioGroupUnit
            // 
            radioGroupUnit.AutoSizeInLayoutControl = true;
            radioGroupUnit.EditValue = 0;
            radioGroupUnit.Location = new System.Drawing.Point(55, 74);
            radioGroupUnit.Name = "radioGroupUnit";
            radioGroupUnit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Millimeter"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Steps") });
            radioGroupUnit.Size = new System.Drawing.Size(1167, 34);
            radioGroupUnit.StyleController = layoutControl;
            radioGroupUnit.TabIndex = 18;
            // 
            // calcEditY
            // 
            calcEditY.Location = new System.Drawing.Point(55, 136);
            calcEditY.Name = "calcEditY";
            calcEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            calcEditY.Properties.MaskSettings.Set("mask", "n3");
            calcEditY.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
            calcEditY.Size = new System.Drawing.Size(1029, 20);
            calcEditY.StyleController = layoutControl;
            calcEditY.TabIndex = 57;
            // 
            // calcEditZ
            // 
            calcEditZ.Location = new System.Drawing.Point(55, 160);
            calcEditZ.Name = "calcEditZ";
            calcEditZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            calcEditZ.Properties.MaskSettings.Set("mask", "n3");
            calcEditZ.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
            calcEditZ.Size = new System.Drawing.Size(1029, 20);
            calcEditZ.StyleController = layoutControl;
            calcEditZ.TabIndex = 58;
            // 
            // calcEditA
            // 
            calcEditA.Location = new System.Drawing.Point(55, 184);
            calcEditA.Name = "calcEditA";
            calcEditA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            calcEditA.Properties.MaskSettings.Set("mask", "n3");
            calcEditA.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
            calcEditA.Size = new System.Drawing.Size(1029, 20);
            calcEditA.StyleController = layoutControl;
            calcEditA.TabIndex = 59;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem1, layoutControlGroupBacklashElimination });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1554, 600);
            Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 449);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(1534, 131);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupBacklashElimination
            // 
            layoutControlGroupBacklashElimination.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutControlGroupBacklashElimination.CaptionImageOptions.SvgImage");
            layoutControlGroupBacklashElimination.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            layoutControlGroupBacklashElimination.CustomizationFormText = "[Group Backlash Elimination]";
            layoutControlGroupBacklashElimination.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemOn, layoutControlItemUnit, layoutControlItemX, layoutControlItemY, layoutControlItemZ, layoutControlItemA, layoutControlItemB, layoutControlItemSetRelativeCoordinates, emptySpaceItem2, layoutControlItemGrafik, layoutControlItemInfotext, layoutControlItemC });
            layoutControlGroupBacklashElimination.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupBacklashElimination.Name = "layoutControlGroupBacklashElimination";
            layoutControlGroupBacklashElimination.Size = new System.Drawing.Size(1534, 449);
            layoutControlGroupBacklashElimination.Text = "Backlash elimination";
            // 
            // layoutControlItemOn
            // 
            layoutControlItemOn.Control = checkEditOnOff;
            layoutControlItemOn.CustomizationFormText = "[On/Off]";
            layoutControlItemOn.Location = new System.Drawing.Point(0, 0);
            layoutControlItemOn.Name = "layoutControlItemOn";
            layoutControlItemOn.Size = new System.Drawing.Size(1202, 24);
            layoutControlItemOn.Text = "On";
            layoutControlItemOn.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemOn.TextVisible = false;
            // 
            // layoutControlItemUnit
            // 
            layoutControlItemUnit.Control = radioGroupUnit;
            layoutControlItemUnit.CustomizationFormText = "[Unit]";
            layoutControlItemUnit.Location = new System.Drawing.Point(0, 24);
            layoutControlItemUnit.Name = "layoutControlItemUnit";
            layoutControlItemUnit.Size = new System.Drawing.Size(1202, 38);
            layoutControlItemUnit.Text = "Unit";
            layoutControlItemUnit.TextSize = new System.Drawing.Size(19, 13);
            // 
            // layoutControlItemX
            // 
            layoutControlItemX.Control = calcEditX;
            layoutControlItemX.CustomizationFormText = "[X]";
            layoutControlItemX.Location = new System.Drawing.Point(0, 62);
            layoutControlItemX.Name = "layoutControlItemX";
            layoutControlItemX.Size = new System.Drawing.Size(1064, 24);
            layoutControlItemX.Text = "X";
            layoutControlItemX.TextSize = new System.Drawing.Size(19, 13);
            // 
            // layoutControlItemY
            // 
            layoutControlItemY.Control = calcEditY;
            layoutControlItemY.CustomizationFormText = "[Y]";
            layoutControlItemY.Location = new System.Drawing.Point(0, 86);
            layoutControlItemY.Name = "layoutControlItemY";
            layoutControlItemY.Size = new System.Drawing.Size(1064, 24);
            layoutControlItemY.Text = "Y";
            layoutControlItemY.TextSize = new System.Drawing.Size(19, 13);
            // 
            // layoutControlItemZ
            // 
            layoutControlItemZ.Control = calcEditZ;
            layoutControlItemZ.CustomizationFormText = "[Z]";
            layoutControlItemZ.Location = new System.Drawing.Point(0, 110);
            layoutControlItemZ.Name = "layoutControlItemZ";
            layoutControlItemZ.Size = new System.Drawing.Size(1064, 24);
            layoutControlItemZ.Text = "Z";
            layoutControlItemZ.TextSize = new System.Drawing.Size(19, 13);
            // 
            // layoutControlItemA
            // 
            layoutControlItemA.Control = calcEditA;
            layoutControlItemA.CustomizationFormText = "[A]";
            layoutControlItemA.Location = new System.Drawing.Point(0, 134);
            layoutControlItemA.Name = "layoutControlItemA";
            layoutControlItemA.Size = new System.Drawing.Size(1064, 24);
            layoutControlItemA.Text = "A";
            layoutControlItemA.TextSize = new System.Drawing.Size(19, 13);
            // 
            // layoutControlItemB
            // 
            layoutControlItemB.Control = calcEditB;
            layoutControlItemB.CustomizationFormText = "[B]";
            layoutControlItemB.Location = new System.Drawing.Point(0, 158);
            layoutControlItemB.Name = "layoutControlItemB";
            layoutControlItemB.Size = new System.Drawing.Size(1064, 24);
            layoutControlItemB.Text = "B";
            layoutControlItemB.TextSize = new System.Drawing.Size(19, 13);
            // 
            // layoutControlItemSetRelativeCoordinates
            // 
            layoutControlItemSetRelativeCoordinates.Control = simpleButtonSetRXY;
            layoutControlItemSetRelativeCoordinates.CustomizationFormText = "[Set Relative Coordinate Button]";
            layoutControlItemSetRelativeCoordinates.Location = new System.Drawing.Point(1064, 62);
            layoutControlItemSetRelativeCoordinates.Name = "layoutControlItemSetRelativeCoordinates";
            layoutControlItemSetRelativeCoordinates.Size = new System.Drawing.Size(138, 144);
            layoutControlItemSetRelativeCoordinates.Text = "Set relative coordinate";
            layoutControlItemSetRelativeCoordinates.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemSetRelativeCoordinates.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 206);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(1202, 153);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemGrafik
            // 
            layoutControlItemGrafik.Control = panelControlBacklash;
            layoutControlItemGrafik.CustomizationFormText = "[Grafik]";
            layoutControlItemGrafik.Location = new System.Drawing.Point(1202, 0);
            layoutControlItemGrafik.MaxSize = new System.Drawing.Size(308, 359);
            layoutControlItemGrafik.MinSize = new System.Drawing.Size(308, 359);
            layoutControlItemGrafik.Name = "layoutControlItemGrafik";
            layoutControlItemGrafik.Size = new System.Drawing.Size(308, 359);
            layoutControlItemGrafik.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemGrafik.Text = "Grafik";
            layoutControlItemGrafik.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemGrafik.TextVisible = false;
            // 
            // layoutControlItemInfotext
            // 
            layoutControlItemInfotext.Control = labelControlInfoText;
            layoutControlItemInfotext.CustomizationFormText = "[Info Text]";
            layoutControlItemInfotext.Location = new System.Drawing.Point(0, 359);
            layoutControlItemInfotext.Name = "layoutControlItemInfotext";
            layoutControlItemInfotext.Size = new System.Drawing.Size(1510, 40);
            layoutControlItemInfotext.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemInfotext.TextVisible = false;
            // 
            // layoutControlItemC
            // 
            layoutControlItemC.Control = calcEditC;
            layoutControlItemC.CustomizationFormText = "[C]";
            layoutControlItemC.Location = new System.Drawing.Point(0, 182);
            layoutControlItemC.Name = "layoutControlItemC";
            layoutControlItemC.Size = new System.Drawing.Size(1064, 24);
            layoutControlItemC.Text = "C";
            layoutControlItemC.TextSize = new System.Drawing.Size(19, 13);
            // 
            // Backlash
            // 
            AutoScroll = true;
            Controls.Add(layoutControl);
            Location = new System.Drawing.Point(219, 2);
            Name = "Backlash";
            Size = new System.Drawing.Size(1554, 600);
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)calcEditC.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlBacklash).EndInit();
            ((System.ComponentModel.ISupportInitialize)calcEditX.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditOnOff.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)calcEditB.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)radioGroupUnit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)calcEditY.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)calcEditZ.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)calcEditA.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupBacklashElimination).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOn).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemUnit).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemX).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemY).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemZ).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemA).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemB).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSetRelativeCoordinates).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemGrafik).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemInfotext).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemC).EndInit();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Mirrors the switch state onto each axis editor, the button, the unit group and their
        /// layout items. BeginUpdate and EndUpdate keep the layout from recalculating after every
        /// single change. The graphic panel and the info text stay enabled.
        /// </summary>
        private void Init()
        {
            layoutControl.BeginUpdate();
            calcEditX.Enabled = checkEditOnOff.Checked;
            calcEditY.Enabled = checkEditOnOff.Checked;
            calcEditZ.Enabled = checkEditOnOff.Checked;
            calcEditA.Enabled = checkEditOnOff.Checked;
            calcEditB.Enabled = checkEditOnOff.Checked;
            calcEditC.Enabled = checkEditOnOff.Checked;
            simpleButtonSetRXY.Enabled = checkEditOnOff.Checked;
            radioGroupUnit.Enabled = checkEditOnOff.Checked;
            layoutControlItemX.Enabled = checkEditOnOff.Checked;
            layoutControlItemY.Enabled = checkEditOnOff.Checked;
            layoutControlItemZ.Enabled = checkEditOnOff.Checked;
            layoutControlItemA.Enabled = checkEditOnOff.Checked;
            layoutControlItemB.Enabled = checkEditOnOff.Checked;
            layoutControlItemC.Enabled = checkEditOnOff.Checked;
            layoutControlItemUnit.Enabled = checkEditOnOff.Checked;
            radioGroupUnit.Enabled = checkEditOnOff.Checked;
            layoutControl.EndUpdate();
        }

        /// <summary>
        /// Keeps the editors' enabled state in line with the switch when the user toggles it.
        /// </summary>
        private void checkEditOnOff_CheckedChanged(object sender, System.EventArgs e)
        {
            SetBacklash(checkEditOnOff.Checked);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="aOn"></param>
        private void SetBacklash(bool aOn)
        {
            // Init sets the same value again from the check box, so this line matters only if aOn
            // differs from the box state.
            radioGroupUnit.Enabled = aOn;
            Init();
        }

        /// <summary>
        /// Writes the relative position in millimetres, using the connector's settings, into X, Y,
        /// Z, A and B. C is left unchanged. Each value is cast to decimal so the axis getters can
        /// unbox it. The unit choice is not touched, so millimetre values are entered whichever
        /// unit is selected.
        /// </summary>
        private void simpleButtonSetRXY_Click(object sender, System.EventArgs e)
        {
            calcEditX.EditValue = (decimal)myRPosition.GetMMX(myConnector.SMCSettings);
            calcEditY.EditValue = (decimal)myRPosition.GetMMY(myConnector.SMCSettings);
            calcEditZ.EditValue = (decimal)myRPosition.GetMMZ(myConnector.SMCSettings);
            calcEditA.EditValue = (decimal)myRPosition.GetMMA(myConnector.SMCSettings);
            calcEditB.EditValue = (decimal)myRPosition.GetMMB(myConnector.SMCSettings);
        }

    }
}
