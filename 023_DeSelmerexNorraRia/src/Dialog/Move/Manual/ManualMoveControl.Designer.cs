using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Camera;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;

namespace De.Selmerex.NorraRia.Dialog.Move.Manual
{
    public partial class ManualMoveControl : XtraUserControl
    {
        private void InitializeComponent()
        {
            components = new Container();
            SvgImageItem svgImageItem1 = new SvgImageItem("3");
            SvgImageItem svgImageItem2 = new SvgImageItem("4");
            SvgImageItem svgImageItem3 = new SvgImageItem("5");
            SvgImageItem svgImageItem4 = new SvgImageItem("6");
            SvgImageItem svgImageItem5 = new SvgImageItem("7");
            SvgImageItem svgImageItem6 = new SvgImageItem("8");
            SvgImageItem svgImageItem7 = new SvgImageItem("9");
            SvgImageItem svgImageItem8 = new SvgImageItem("10");
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ManualMoveControl));
            SvgImageItem svgImageItem9 = new SvgImageItem("3");
            SvgImageItem svgImageItem10 = new SvgImageItem("4");
            SvgImageItem svgImageItem11 = new SvgImageItem("5");
            SvgImageItem svgImageItem12 = new SvgImageItem("6");
            SvgImageItem svgImageItem13 = new SvgImageItem("7");
            SvgImageItem svgImageItem14 = new SvgImageItem("8");
            SvgImageItem svgImageItem15 = new SvgImageItem("9");
            SvgImageItem svgImageItem16 = new SvgImageItem("10");
            SvgImageItem svgImageItem17 = new SvgImageItem("12");
            SvgImageItem svgImageItem18 = new SvgImageItem("13");
            SvgImageItem svgImageItem19 = new SvgImageItem("14");
            SvgImageItem svgImageItem20 = new SvgImageItem("15");
            SvgImageItem svgImageItem21 = new SvgImageItem("16");
            SvgImageItem svgImageItem22 = new SvgImageItem("17");
            SvgImageItem svgImageItem23 = new SvgImageItem("18");
            SvgImageItem svgImageItem24 = new SvgImageItem("19");
            SvgImageItem svgImageItem25 = new SvgImageItem("4");
            SvgImageItem svgImageItem26 = new SvgImageItem("5");
            SvgImageItem svgImageItem27 = new SvgImageItem("6");
            SvgImageItem svgImageItem28 = new SvgImageItem("7");
            SvgImageItem svgImageItem29 = new SvgImageItem("8");
            SvgImageItem svgImageItem30 = new SvgImageItem("9");
            SvgImageItem svgImageItem31 = new SvgImageItem("10");
            SvgImageItem svgImageItem32 = new SvgImageItem("11");
            SvgImageItem svgImageItem33 = new SvgImageItem("6");
            SvgImageItem svgImageItem34 = new SvgImageItem("7");
            SvgImageItem svgImageItem35 = new SvgImageItem("8");
            SvgImageItem svgImageItem36 = new SvgImageItem("9");
            SvgImageItem svgImageItem37 = new SvgImageItem("10");
            SvgImageItem svgImageItem38 = new SvgImageItem("11");
            SvgImageItem svgImageItem39 = new SvgImageItem("12");
            SvgImageItem svgImageItem40 = new SvgImageItem("13");
            SvgImageItem svgImageItem41 = new SvgImageItem("6");
            SvgImageItem svgImageItem42 = new SvgImageItem("7");
            SvgImageItem svgImageItem43 = new SvgImageItem("8");
            SvgImageItem svgImageItem44 = new SvgImageItem("9");
            SvgImageItem svgImageItem45 = new SvgImageItem("10");
            SvgImageItem svgImageItem46 = new SvgImageItem("11");
            SvgImageItem svgImageItem47 = new SvgImageItem("12");
            SvgImageItem svgImageItem48 = new SvgImageItem("13");
            SvgImageItem svgImageItem49 = new SvgImageItem("14");
            SvgImageItem svgImageItem50 = new SvgImageItem("15");
            SvgImageItem svgImageItem51 = new SvgImageItem("16");
            SvgImageItem svgImageItem52 = new SvgImageItem("17");
            SvgImageItem svgImageItem53 = new SvgImageItem("18");
            SvgImageItem svgImageItem54 = new SvgImageItem("19");
            SvgImageItem svgImageItem55 = new SvgImageItem("20");
            SvgImageItem svgImageItem56 = new SvgImageItem("21");
            SvgImageItem svgImageItem57 = new SvgImageItem("22");
            SvgImageItem svgImageItem58 = new SvgImageItem("23");
            SvgImageItem svgImageItem59 = new SvgImageItem("24");
            SvgImageItem svgImageItem60 = new SvgImageItem("25");
            SvgImageItem svgImageItem61 = new SvgImageItem("26");
            SvgImageItem svgImageItem62 = new SvgImageItem("27");
            SvgImageItem svgImageItem63 = new SvgImageItem("28");
            SvgImageItem svgImageItem64 = new SvgImageItem("29");
            SvgImageItem svgImageItem65 = new SvgImageItem("38");
            SvgImageItem svgImageItem66 = new SvgImageItem("39");
            SvgImageItem svgImageItem67 = new SvgImageItem("40");
            SvgImageItem svgImageItem68 = new SvgImageItem("41");
            SvgImageItem svgImageItem69 = new SvgImageItem("42");
            SvgImageItem svgImageItem70 = new SvgImageItem("43");
            SvgImageItem svgImageItem71 = new SvgImageItem("44");
            SvgImageItem svgImageItem72 = new SvgImageItem("45");
            SvgImageItem svgImageItem73 = new SvgImageItem("46");
            SvgImageItem svgImageItem74 = new SvgImageItem("1/12");
            SvgImageItem svgImageItem75 = new SvgImageItem("1/13");
            SvgImageItem svgImageItem76 = new SvgImageItem("13");
            SvgImageItem svgImageItem77 = new SvgImageItem("14");
            SvgImageItem svgImageItem78 = new SvgImageItem("15");
            SvgImageItem svgImageItem79 = new SvgImageItem("16");
            SvgImageItem svgImageItem80 = new SvgImageItem("17");
            SvgImageItem svgImageItem81 = new SvgImageItem("18");
            SvgImageItem svgImageItem82 = new SvgImageItem("19");
            SvgImageItem svgImageItem83 = new SvgImageItem("20");
            SvgImageItem svgImageItem84 = new SvgImageItem("21");
            SvgImageItem svgImageItem85 = new SvgImageItem("22");
            SvgImageItem svgImageItem86 = new SvgImageItem("23");
            SvgImageItem svgImageItem87 = new SvgImageItem("24");
            SvgImageItem svgImageItem88 = new SvgImageItem("25");
            SvgImageItem svgImageItem89 = new SvgImageItem("26");
            SvgImageItem svgImageItem90 = new SvgImageItem("27");
            SvgImageItem svgImageItem91 = new SvgImageItem("28");
            SvgImageItem svgImageItem92 = new SvgImageItem("29");
            SvgImageItem svgImageItem93 = new SvgImageItem("30");
            SvgImageItem svgImageItem94 = new SvgImageItem("31");
            SvgImageItem svgImageItem95 = new SvgImageItem("32");
            SvgImageItem svgImageItem96 = new SvgImageItem("33");
            SvgImageItem svgImageItem97 = new SvgImageItem("34");
            SvgImageItem svgImageItem98 = new SvgImageItem("35");
            SvgImageItem svgImageItem99 = new SvgImageItem("36");
            SvgImageItem svgImageItem100 = new SvgImageItem("37");
            SvgImageItem svgImageItem101 = new SvgImageItem("38");
            SvgImageItem svgImageItem102 = new SvgImageItem("39");
            SvgImageItem svgImageItem103 = new SvgImageItem("40");
            SvgImageItem svgImageItem104 = new SvgImageItem("41");
            SvgImageItem svgImageItem105 = new SvgImageItem("42");
            SvgImageItem svgImageItem106 = new SvgImageItem("43");
            SvgImageItem svgImageItem107 = new SvgImageItem("44");
            SvgImageItem svgImageItem108 = new SvgImageItem("45");
            SvgImageItem svgImageItem109 = new SvgImageItem("5");
            SvgImageItem svgImageItem110 = new SvgImageItem("6");
            SvgImageItem svgImageItem111 = new SvgImageItem("7");
            SvgImageItem svgImageItem112 = new SvgImageItem("8");
            SvgImageItem svgImageItem113 = new SvgImageItem("9");
            SvgImageItem svgImageItem114 = new SvgImageItem("10");
            SvgImageItem svgImageItem115 = new SvgImageItem("11");
            SvgImageItem svgImageItem116 = new SvgImageItem("12");
            SvgImageItem svgImageItem117 = new SvgImageItem("13");
            SvgImageItem svgImageItem118 = new SvgImageItem("14");
            SvgImageItem svgImageItem119 = new SvgImageItem("15");
            SvgImageItem svgImageItem120 = new SvgImageItem("16");
            SvgImageItem svgImageItem121 = new SvgImageItem("17");
            SvgImageItem svgImageItem122 = new SvgImageItem("18");
            SvgImageItem svgImageItem123 = new SvgImageItem("19");
            SvgImageItem svgImageItem124 = new SvgImageItem("20");
            SvgImageItem svgImageItem125 = new SvgImageItem("5");
            SvgImageItem svgImageItem126 = new SvgImageItem("6");
            SvgImageItem svgImageItem127 = new SvgImageItem("7");
            SvgImageItem svgImageItem128 = new SvgImageItem("8");
            SvgImageItem svgImageItem129 = new SvgImageItem("9");
            SvgImageItem svgImageItem130 = new SvgImageItem("10");
            SvgImageItem svgImageItem131 = new SvgImageItem("11");
            SvgImageItem svgImageItem132 = new SvgImageItem("12");
            layoutControl = new LayoutControl();
            simpleButtonLaserTest = new SimpleButton();
            simpleButtonCRoute = new CustomSimpleButton();
            svgImageBoxCImageRectangle = new CustomSvgImageBox();
            svgImageBoxBImageRectangle = new CustomSvgImageBox();
            svgImageBoxC = new CustomSvgImageBox();
            simpleButtonCMinus = new CustomSimpleButton();
            svgImageCollection = new SvgImageCollection(components);
            simpleButtonCPlus = new CustomSimpleButton();
            svgImageBoxAImageRectangle = new CustomSvgImageBox();
            svgImageBoxMoveZImageRectangle = new CustomSvgImageBox();
            svgImageBoxXYCircle = new CustomSvgImageBox();
            svgImageBoxRotateA = new CustomSvgImageBox();
            speedControl = new Speeds();
            simpleButtonBMinus = new CustomSimpleButton();
            simpleButtonBPlus = new CustomSimpleButton();
            simpleButtonAMinus = new CustomSimpleButton();
            simpleButtonAPlus = new CustomSimpleButton();
            cameraControl = new CameraControl();
            simpleButtonZMinus = new CustomSimpleButton();
            simpleButtonZPlus = new CustomSimpleButton();
            simpleButtonXMYM = new CustomSimpleButton();
            simpleButtonXMYP = new CustomSimpleButton();
            simpleButtonXPYM = new CustomSimpleButton();
            simpleButtonXPYP = new CustomSimpleButton();
            simpleButtonYMinus = new CustomSimpleButton();
            simpleButtonYPlus = new CustomSimpleButton();
            simpleButtonXMinus = new CustomSimpleButton();
            simpleButtonXPlus = new CustomSimpleButton();
            simpleButtonStopCommute = new CustomSimpleButton();
            simpleButtonAbortComute = new CustomSimpleButton();
            simpleButtonStartCommute = new CustomSimpleButton();
            simpleButtonFree8 = new CustomSimpleButton();
            simpleButtonFree7 = new CustomSimpleButton();
            simpleButtonFree6 = new CustomSimpleButton();
            simpleButtonFree5 = new CustomSimpleButton();
            simpleButtonFree4 = new CustomSimpleButton();
            simpleButtonFree3 = new CustomSimpleButton();
            simpleButtonFree2 = new CustomSimpleButton();
            simpleButtonFree1 = new CustomSimpleButton();
            simpleButtonSpindleSpeed = new CustomSimpleButton();
            simpleButtonClampingDevice = new CustomSimpleButton();
            simpleButtonPump = new CustomSimpleButton();
            simpleButtonSpindle = new CustomSimpleButton();
            svgImageBoxXY = new CustomSvgImageBox();
            svgImageBoxA = new CustomSvgImageBox();
            relativeMoveControl = new RelativeMoveControl();
            svgImageBoxB = new CustomSvgImageBox();
            svgImageBoxZ = new CustomSvgImageBox();
            radioGroupCommuteType = new RadioGroup();
            checkEditPositionperMouse = new CheckEdit();
            checkEditViewPosition = new CheckEdit();
            simpleButtonXRoute = new CustomSimpleButton();
            simpleButtonYRoute = new CustomSimpleButton();
            simpleButtonZRoute = new CustomSimpleButton();
            simpleButtonARoute = new CustomSimpleButton();
            simpleButtonBRoute = new CustomSimpleButton();
            spinEditXRoute = new CalcEdit();
            spinEditZRoute = new CalcEdit();
            spinEditYRoute = new CalcEdit();
            spinEditARoute = new CalcEdit();
            spinEditCRoute = new CalcEdit();
            spinEditBRoute = new CalcEdit();
            Root = new LayoutControlGroup();
            layoutControlItemSpindle = new LayoutControlItem();
            layoutControlItemClampingDevice = new LayoutControlItem();
            layoutControlItemFreeButton1 = new LayoutControlItem();
            layoutControlItemFreeButton3 = new LayoutControlItem();
            layoutControlItemFreeButton5 = new LayoutControlItem();
            layoutControlItemFreeButton7 = new LayoutControlItem();
            layoutControlItemCoolant = new LayoutControlItem();
            layoutControlItemSpindleSpeed = new LayoutControlItem();
            layoutControlItemFreeButton2 = new LayoutControlItem();
            layoutControlItemFreeButton4 = new LayoutControlItem();
            layoutControlItemFreeButton6 = new LayoutControlItem();
            layoutControlItemFreeButton8 = new LayoutControlItem();
            layoutControlItemMoveXYImageCircle = new LayoutControlItem();
            layoutControlItemZImageRectangle = new LayoutControlItem();
            layoutControlGroupRoute = new LayoutControlGroup();
            layoutControlItemEditXRoute = new LayoutControlItem();
            layoutControlItemSetXRoute = new LayoutControlItem();
            layoutControlItemSetYRoute = new LayoutControlItem();
            layoutControlItemEditYRoute = new LayoutControlItem();
            layoutControlItemSetZRoute = new LayoutControlItem();
            layoutControlItemEditZRoute = new LayoutControlItem();
            layoutControlItemSetBRoute = new LayoutControlItem();
            layoutControlItemEditBRoute = new LayoutControlItem();
            layoutControlItemSetARoute = new LayoutControlItem();
            layoutControlItemEditARoute = new LayoutControlItem();
            layoutControlItemSelectionOfMoveType = new LayoutControlItem();
            layoutControlItemSetPositionPerMouse = new LayoutControlItem();
            layoutControlItemViewPosition = new LayoutControlItem();
            layoutControlItemStartMoveToPosition = new LayoutControlItem();
            layoutControlItemStopMoveToPosition = new LayoutControlItem();
            layoutControlItemAbortMoveToPosition = new LayoutControlItem();
            layoutControlItemSetCRoute = new LayoutControlItem();
            layoutControlItemEditCRoute = new LayoutControlItem();
            layoutControlItemAImageRectangle = new LayoutControlItem();
            layoutControlItemRotateA = new LayoutControlItem();
            layoutControlItemXminusYplus = new LayoutControlItem();
            layoutControlItemXplusYplus = new LayoutControlItem();
            layoutControlItemYplus = new LayoutControlItem();
            layoutControlItemXminus = new LayoutControlItem();
            layoutControlItemXplus = new LayoutControlItem();
            layoutControlItemXminusYminus = new LayoutControlItem();
            layoutControlItemXplusYminus = new LayoutControlItem();
            layoutControlItemYminus = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItemZplus = new LayoutControlItem();
            layoutControlItemZminus = new LayoutControlItem();
            layoutControlItemAplus = new LayoutControlItem();
            layoutControlItemAminus = new LayoutControlItem();
            layoutControlItemBplus = new LayoutControlItem();
            layoutControlItemBminus = new LayoutControlItem();
            layoutControlItemMoveXYImage = new LayoutControlItem();
            layoutControlGroupRelativeMove = new LayoutControlGroup();
            layoutControlItemSelectionOfRelativeMove = new LayoutControlItem();
            layoutControlGroupSpeeds = new LayoutControlGroup();
            layoutControlItemChoiceOfSpeed = new LayoutControlItem();
            layoutControlItemCamera = new LayoutControlItem();
            layoutControlItemMoveZImage = new LayoutControlItem();
            layoutControlItemMoveAImage = new LayoutControlItem();
            layoutControlItemMoveBImage = new LayoutControlItem();
            layoutControlItemCplus = new LayoutControlItem();
            layoutControlItemCminus = new LayoutControlItem();
            layoutControlItemMoveCImage = new LayoutControlItem();
            layoutControlItemBImageRectangle = new LayoutControlItem();
            layoutControlItemCImageRectangle = new LayoutControlItem();
            layoutControlItemLaserTest = new LayoutControlItem();
            dxErrorProviderManuallyMove = new DXErrorProvider(components);
            timerSwitchCheck = new Timer(components);
            ((ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((ISupportInitialize)svgImageBoxCImageRectangle).BeginInit();
            ((ISupportInitialize)svgImageBoxBImageRectangle).BeginInit();
            ((ISupportInitialize)svgImageBoxC).BeginInit();
            ((ISupportInitialize)svgImageCollection).BeginInit();
            ((ISupportInitialize)svgImageBoxAImageRectangle).BeginInit();
            ((ISupportInitialize)svgImageBoxMoveZImageRectangle).BeginInit();
            ((ISupportInitialize)svgImageBoxXYCircle).BeginInit();
            ((ISupportInitialize)svgImageBoxRotateA).BeginInit();
            ((ISupportInitialize)svgImageBoxXY).BeginInit();
            ((ISupportInitialize)svgImageBoxA).BeginInit();
            ((ISupportInitialize)svgImageBoxB).BeginInit();
            ((ISupportInitialize)svgImageBoxZ).BeginInit();
            ((ISupportInitialize)radioGroupCommuteType.Properties).BeginInit();
            ((ISupportInitialize)checkEditPositionperMouse.Properties).BeginInit();
            ((ISupportInitialize)checkEditViewPosition.Properties).BeginInit();
            ((ISupportInitialize)spinEditXRoute.Properties).BeginInit();
            ((ISupportInitialize)spinEditZRoute.Properties).BeginInit();
            ((ISupportInitialize)spinEditYRoute.Properties).BeginInit();
            ((ISupportInitialize)spinEditARoute.Properties).BeginInit();
            ((ISupportInitialize)spinEditCRoute.Properties).BeginInit();
            ((ISupportInitialize)spinEditBRoute.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItemSpindle).BeginInit();
            ((ISupportInitialize)layoutControlItemClampingDevice).BeginInit();
            ((ISupportInitialize)layoutControlItemFreeButton1).BeginInit();
            ((ISupportInitialize)layoutControlItemFreeButton3).BeginInit();
            ((ISupportInitialize)layoutControlItemFreeButton5).BeginInit();
            ((ISupportInitialize)layoutControlItemFreeButton7).BeginInit();
            ((ISupportInitialize)layoutControlItemCoolant).BeginInit();
            ((ISupportInitialize)layoutControlItemSpindleSpeed).BeginInit();
            ((ISupportInitialize)layoutControlItemFreeButton2).BeginInit();
            ((ISupportInitialize)layoutControlItemFreeButton4).BeginInit();
            ((ISupportInitialize)layoutControlItemFreeButton6).BeginInit();
            ((ISupportInitialize)layoutControlItemFreeButton8).BeginInit();
            ((ISupportInitialize)layoutControlItemMoveXYImageCircle).BeginInit();
            ((ISupportInitialize)layoutControlItemZImageRectangle).BeginInit();
            ((ISupportInitialize)layoutControlGroupRoute).BeginInit();
            ((ISupportInitialize)layoutControlItemEditXRoute).BeginInit();
            ((ISupportInitialize)layoutControlItemSetXRoute).BeginInit();
            ((ISupportInitialize)layoutControlItemSetYRoute).BeginInit();
            ((ISupportInitialize)layoutControlItemEditYRoute).BeginInit();
            ((ISupportInitialize)layoutControlItemSetZRoute).BeginInit();
            ((ISupportInitialize)layoutControlItemEditZRoute).BeginInit();
            ((ISupportInitialize)layoutControlItemSetBRoute).BeginInit();
            ((ISupportInitialize)layoutControlItemEditBRoute).BeginInit();
            ((ISupportInitialize)layoutControlItemSetARoute).BeginInit();
            ((ISupportInitialize)layoutControlItemEditARoute).BeginInit();
            ((ISupportInitialize)layoutControlItemSelectionOfMoveType).BeginInit();
            ((ISupportInitialize)layoutControlItemSetPositionPerMouse).BeginInit();
            ((ISupportInitialize)layoutControlItemViewPosition).BeginInit();
            ((ISupportInitialize)layoutControlItemStartMoveToPosition).BeginInit();
            ((ISupportInitialize)layoutControlItemStopMoveToPosition).BeginInit();
            ((ISupportInitialize)layoutControlItemAbortMoveToPosition).BeginInit();
            ((ISupportInitialize)layoutControlItemSetCRoute).BeginInit();
            ((ISupportInitialize)layoutControlItemEditCRoute).BeginInit();
            ((ISupportInitialize)layoutControlItemAImageRectangle).BeginInit();
            ((ISupportInitialize)layoutControlItemRotateA).BeginInit();
            ((ISupportInitialize)layoutControlItemXminusYplus).BeginInit();
            ((ISupportInitialize)layoutControlItemXplusYplus).BeginInit();
            ((ISupportInitialize)layoutControlItemYplus).BeginInit();
            ((ISupportInitialize)layoutControlItemXminus).BeginInit();
            ((ISupportInitialize)layoutControlItemXplus).BeginInit();
            ((ISupportInitialize)layoutControlItemXminusYminus).BeginInit();
            ((ISupportInitialize)layoutControlItemXplusYminus).BeginInit();
            ((ISupportInitialize)layoutControlItemYminus).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItemZplus).BeginInit();
            ((ISupportInitialize)layoutControlItemZminus).BeginInit();
            ((ISupportInitialize)layoutControlItemAplus).BeginInit();
            ((ISupportInitialize)layoutControlItemAminus).BeginInit();
            ((ISupportInitialize)layoutControlItemBplus).BeginInit();
            ((ISupportInitialize)layoutControlItemBminus).BeginInit();
            ((ISupportInitialize)layoutControlItemMoveXYImage).BeginInit();
            ((ISupportInitialize)layoutControlGroupRelativeMove).BeginInit();
            ((ISupportInitialize)layoutControlItemSelectionOfRelativeMove).BeginInit();
            ((ISupportInitialize)layoutControlGroupSpeeds).BeginInit();
            ((ISupportInitialize)layoutControlItemChoiceOfSpeed).BeginInit();
            ((ISupportInitialize)layoutControlItemCamera).BeginInit();
            ((ISupportInitialize)layoutControlItemMoveZImage).BeginInit();
            ((ISupportInitialize)layoutControlItemMoveAImage).BeginInit();
            ((ISupportInitialize)layoutControlItemMoveBImage).BeginInit();
            ((ISupportInitialize)layoutControlItemCplus).BeginInit();
            ((ISupportInitialize)layoutControlItemCminus).BeginInit();
            ((ISupportInitialize)layoutControlItemMoveCImage).BeginInit();
            ((ISupportInitialize)layoutControlItemBImageRectangle).BeginInit();
            ((ISupportInitialize)layoutControlItemCImageRectangle).BeginInit();
            ((ISupportInitialize)layoutControlItemLaserTest).BeginInit();
            ((ISupportInitialize)dxErrorProviderManuallyMove).BeginInit();
            SuspendLayout();
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(simpleButtonLaserTest);
            layoutControl.Controls.Add(simpleButtonCRoute);
            layoutControl.Controls.Add(svgImageBoxCImageRectangle);
            layoutControl.Controls.Add(svgImageBoxBImageRectangle);
            layoutControl.Controls.Add(svgImageBoxC);
            layoutControl.Controls.Add(simpleButtonCMinus);
            layoutControl.Controls.Add(simpleButtonCPlus);
            layoutControl.Controls.Add(svgImageBoxAImageRectangle);
            layoutControl.Controls.Add(svgImageBoxMoveZImageRectangle);
            layoutControl.Controls.Add(svgImageBoxXYCircle);
            layoutControl.Controls.Add(svgImageBoxRotateA);
            layoutControl.Controls.Add(speedControl);
            layoutControl.Controls.Add(simpleButtonBMinus);
            layoutControl.Controls.Add(simpleButtonBPlus);
            layoutControl.Controls.Add(simpleButtonAMinus);
            layoutControl.Controls.Add(simpleButtonAPlus);
            layoutControl.Controls.Add(cameraControl);
            layoutControl.Controls.Add(simpleButtonZMinus);
            layoutControl.Controls.Add(simpleButtonZPlus);
            layoutControl.Controls.Add(simpleButtonXMYM);
            layoutControl.Controls.Add(simpleButtonXMYP);
            layoutControl.Controls.Add(simpleButtonXPYM);
            layoutControl.Controls.Add(simpleButtonXPYP);
            layoutControl.Controls.Add(simpleButtonYMinus);
            layoutControl.Controls.Add(simpleButtonYPlus);
            layoutControl.Controls.Add(simpleButtonXMinus);
            layoutControl.Controls.Add(simpleButtonXPlus);
            layoutControl.Controls.Add(simpleButtonStopCommute);
            layoutControl.Controls.Add(simpleButtonAbortComute);
            layoutControl.Controls.Add(simpleButtonStartCommute);
            layoutControl.Controls.Add(simpleButtonFree8);
            layoutControl.Controls.Add(simpleButtonFree7);
            layoutControl.Controls.Add(simpleButtonFree6);
            layoutControl.Controls.Add(simpleButtonFree5);
            layoutControl.Controls.Add(simpleButtonFree4);
            layoutControl.Controls.Add(simpleButtonFree3);
            layoutControl.Controls.Add(simpleButtonFree2);
            layoutControl.Controls.Add(simpleButtonFree1);
            layoutControl.Controls.Add(simpleButtonSpindleSpeed);
            layoutControl.Controls.Add(simpleButtonClampingDevice);
            layoutControl.Controls.Add(simpleButtonPump);
            layoutControl.Controls.Add(simpleButtonSpindle);
            layoutControl.Controls.Add(svgImageBoxXY);
            layoutControl.Controls.Add(svgImageBoxA);
            layoutControl.Controls.Add(relativeMoveControl);
            layoutControl.Controls.Add(svgImageBoxB);
            layoutControl.Controls.Add(svgImageBoxZ);
            layoutControl.Controls.Add(radioGroupCommuteType);
            layoutControl.Controls.Add(checkEditPositionperMouse);
            layoutControl.Controls.Add(checkEditViewPosition);
            layoutControl.Controls.Add(simpleButtonXRoute);
            layoutControl.Controls.Add(simpleButtonYRoute);
            layoutControl.Controls.Add(simpleButtonZRoute);
            layoutControl.Controls.Add(simpleButtonARoute);
            layoutControl.Controls.Add(simpleButtonBRoute);
            layoutControl.Controls.Add(spinEditXRoute);
            layoutControl.Controls.Add(spinEditZRoute);
            layoutControl.Controls.Add(spinEditYRoute);
            layoutControl.Controls.Add(spinEditARoute);
            layoutControl.Controls.Add(spinEditCRoute);
            layoutControl.Controls.Add(spinEditBRoute);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(3129, 1032, 650, 400);
            layoutControl.OptionsCustomizationForm.ShowSaveButton = false;
            layoutControl.Root = Root;
            layoutControl.Size = new Size(1837, 1158);
            layoutControl.TabIndex = 13;
            layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonLaserTest
            // 
            simpleButtonLaserTest.Location = new Point(713, 431);
            simpleButtonLaserTest.Name = "simpleButtonLaserTest";
            simpleButtonLaserTest.Size = new Size(406, 42);
            simpleButtonLaserTest.StyleController = layoutControl;
            simpleButtonLaserTest.TabIndex = 77;
            simpleButtonLaserTest.Text = "Laser Test";
            simpleButtonLaserTest.Click += simpleButtonLaserTest_Click;
            // 
            // simpleButtonCRoute
            // 
            simpleButtonCRoute.Location = new Point(1541, 513);
            simpleButtonCRoute.Name = "simpleButtonCRoute";
            simpleButtonCRoute.Size = new Size(30, 22);
            simpleButtonCRoute.StyleController = layoutControl;
            simpleButtonCRoute.TabIndex = 75;
            simpleButtonCRoute.Text = "C";
            simpleButtonCRoute.Click += simpleButtonCRoute_Click;
            // 
            // svgImageBoxCImageRectangle
            // 
            svgImageBoxCImageRectangle.BackColor = Color.Transparent;
            svgImageItem1.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem1.Tag = "Cp";
            svgImageItem2.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem2.Tag = "Cpp";
            svgImageItem3.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem3.Tag = "Cppp";
            svgImageItem4.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem4.Tag = "Cpppp";
            svgImageItem5.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem5.Tag = "Cmmmm";
            svgImageItem6.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem6.Tag = "Cmmm";
            svgImageItem7.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem7.Tag = "Cmm";
            svgImageItem8.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem8.Tag = "Cm";
            svgImageBoxCImageRectangle.CustomizedItems.Add(svgImageItem1);
            svgImageBoxCImageRectangle.CustomizedItems.Add(svgImageItem2);
            svgImageBoxCImageRectangle.CustomizedItems.Add(svgImageItem3);
            svgImageBoxCImageRectangle.CustomizedItems.Add(svgImageItem4);
            svgImageBoxCImageRectangle.CustomizedItems.Add(svgImageItem5);
            svgImageBoxCImageRectangle.CustomizedItems.Add(svgImageItem6);
            svgImageBoxCImageRectangle.CustomizedItems.Add(svgImageItem7);
            svgImageBoxCImageRectangle.CustomizedItems.Add(svgImageItem8);
            svgImageBoxCImageRectangle.Location = new Point(936, 871);
            svgImageBoxCImageRectangle.Name = "svgImageBoxCImageRectangle";
            svgImageBoxCImageRectangle.Size = new Size(92, 275);
            svgImageBoxCImageRectangle.SizeMode = SvgImageSizeMode.Squeeze;
            svgImageBoxCImageRectangle.SvgImage = (SvgImage)resources.GetObject("svgImageBoxCImageRectangle.SvgImage");
            svgImageBoxCImageRectangle.TabIndex = 74;
            svgImageBoxCImageRectangle.Text = "A image rectangle";
            svgImageBoxCImageRectangle.ItemEnter += svgImageBoxXY_ItemEnter;
            svgImageBoxCImageRectangle.ItemLeave += svgImageBoxXY_ItemLeave;
            svgImageBoxCImageRectangle.MouseDown += svgImageBoxXY_MouseDown;
            svgImageBoxCImageRectangle.MouseUp += svgImageBoxXY_MouseUp;
            // 
            // svgImageBoxBImageRectangle
            // 
            svgImageBoxBImageRectangle.BackColor = Color.Transparent;
            svgImageItem9.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem9.Tag = "Bp";
            svgImageItem10.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem10.Tag = "Bpp";
            svgImageItem11.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem11.Tag = "Bppp";
            svgImageItem12.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem12.Tag = "Bpppp";
            svgImageItem13.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem13.Tag = "Bmmmm";
            svgImageItem14.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem14.Tag = "Bmmm";
            svgImageItem15.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem15.Tag = "Bmm";
            svgImageItem16.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem16.Tag = "Bm";
            svgImageBoxBImageRectangle.CustomizedItems.Add(svgImageItem9);
            svgImageBoxBImageRectangle.CustomizedItems.Add(svgImageItem10);
            svgImageBoxBImageRectangle.CustomizedItems.Add(svgImageItem11);
            svgImageBoxBImageRectangle.CustomizedItems.Add(svgImageItem12);
            svgImageBoxBImageRectangle.CustomizedItems.Add(svgImageItem13);
            svgImageBoxBImageRectangle.CustomizedItems.Add(svgImageItem14);
            svgImageBoxBImageRectangle.CustomizedItems.Add(svgImageItem15);
            svgImageBoxBImageRectangle.CustomizedItems.Add(svgImageItem16);
            svgImageBoxBImageRectangle.Location = new Point(728, 871);
            svgImageBoxBImageRectangle.Name = "svgImageBoxBImageRectangle";
            svgImageBoxBImageRectangle.Size = new Size(204, 275);
            svgImageBoxBImageRectangle.SizeMode = SvgImageSizeMode.Squeeze;
            svgImageBoxBImageRectangle.SvgImage = (SvgImage)resources.GetObject("svgImageBoxBImageRectangle.SvgImage");
            svgImageBoxBImageRectangle.TabIndex = 73;
            svgImageBoxBImageRectangle.Text = "A image rectangle";
            svgImageBoxBImageRectangle.ItemEnter += svgImageBoxXY_ItemEnter;
            svgImageBoxBImageRectangle.ItemLeave += svgImageBoxXY_ItemLeave;
            svgImageBoxBImageRectangle.MouseDown += svgImageBoxXY_MouseDown;
            svgImageBoxBImageRectangle.MouseUp += svgImageBoxXY_MouseUp;
            // 
            // svgImageBoxC
            // 
            svgImageBoxC.BackColor = Color.Transparent;
            svgImageItem17.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem17.Tag = "Cm";
            svgImageItem18.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem18.Tag = "Cmm";
            svgImageItem19.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem19.Tag = "Cmmm";
            svgImageItem20.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem20.Tag = "Cmmmm";
            svgImageItem21.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem21.Tag = "Cpppp";
            svgImageItem22.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem22.Tag = "Cppp";
            svgImageItem23.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem23.Tag = "Cpp";
            svgImageItem24.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem24.Tag = "Cp";
            svgImageBoxC.CustomizedItems.Add(svgImageItem17);
            svgImageBoxC.CustomizedItems.Add(svgImageItem18);
            svgImageBoxC.CustomizedItems.Add(svgImageItem19);
            svgImageBoxC.CustomizedItems.Add(svgImageItem20);
            svgImageBoxC.CustomizedItems.Add(svgImageItem21);
            svgImageBoxC.CustomizedItems.Add(svgImageItem22);
            svgImageBoxC.CustomizedItems.Add(svgImageItem23);
            svgImageBoxC.CustomizedItems.Add(svgImageItem24);
            svgImageBoxC.Location = new Point(936, 653);
            svgImageBoxC.Name = "svgImageBoxC";
            svgImageBoxC.Size = new Size(183, 214);
            svgImageBoxC.SizeMode = SvgImageSizeMode.Squeeze;
            svgImageBoxC.SvgImage = (SvgImage)resources.GetObject("svgImageBoxC.SvgImage");
            svgImageBoxC.TabIndex = 72;
            svgImageBoxC.Text = "Manuell Bewegen B";
            svgImageBoxC.ItemEnter += svgImageBoxXY_ItemEnter;
            svgImageBoxC.ItemLeave += svgImageBoxXY_ItemLeave;
            svgImageBoxC.MouseDown += svgImageBoxXY_MouseDown;
            svgImageBoxC.MouseUp += svgImageBoxXY_MouseUp;
            // 
            // simpleButtonCMinus
            // 
            simpleButtonCMinus.ImageOptions.ImageIndex = 26;
            simpleButtonCMinus.ImageOptions.ImageList = svgImageCollection;
            simpleButtonCMinus.Location = new Point(801, 196);
            simpleButtonCMinus.Name = "simpleButtonCMinus";
            simpleButtonCMinus.Size = new Size(318, 42);
            simpleButtonCMinus.StyleController = layoutControl;
            simpleButtonCMinus.TabIndex = 71;
            // 
            // svgImageCollection
            // 
            svgImageCollection.ImageSize = new Size(36, 36);
            svgImageCollection.Add("pump", (SvgImage)resources.GetObject("svgImageCollection.pump"));
            svgImageCollection.Add("spindle", (SvgImage)resources.GetObject("svgImageCollection.spindle"));
            svgImageCollection.Add("clamping", (SvgImage)resources.GetObject("svgImageCollection.clamping"));
            svgImageCollection.Add("speed", (SvgImage)resources.GetObject("svgImageCollection.speed"));
            svgImageCollection.Add("25_Pausev4", (SvgImage)resources.GetObject("svgImageCollection.25_Pausev4"));
            svgImageCollection.Add("26_Abortv3", (SvgImage)resources.GetObject("svgImageCollection.26_Abortv3"));
            svgImageCollection.Add("24_Millv3", (SvgImage)resources.GetObject("svgImageCollection.24_Millv3"));
            svgImageCollection.Add("xm", (SvgImage)resources.GetObject("svgImageCollection.xm"));
            svgImageCollection.Add("xp", (SvgImage)resources.GetObject("svgImageCollection.xp"));
            svgImageCollection.Add("ym", (SvgImage)resources.GetObject("svgImageCollection.ym"));
            svgImageCollection.Add("yp", (SvgImage)resources.GetObject("svgImageCollection.yp"));
            svgImageCollection.Add("xym", (SvgImage)resources.GetObject("svgImageCollection.xym"));
            svgImageCollection.Add("xyp", (SvgImage)resources.GetObject("svgImageCollection.xyp"));
            svgImageCollection.Add("xpym", (SvgImage)resources.GetObject("svgImageCollection.xpym"));
            svgImageCollection.Add("xmyp", (SvgImage)resources.GetObject("svgImageCollection.xmyp"));
            svgImageCollection.Add("zm", (SvgImage)resources.GetObject("svgImageCollection.zm"));
            svgImageCollection.Add("zp", (SvgImage)resources.GetObject("svgImageCollection.zp"));
            svgImageCollection.Add("am", (SvgImage)resources.GetObject("svgImageCollection.am"));
            svgImageCollection.Add("ap", (SvgImage)resources.GetObject("svgImageCollection.ap"));
            svgImageCollection.Add("bm", (SvgImage)resources.GetObject("svgImageCollection.bm"));
            svgImageCollection.Add("bp", (SvgImage)resources.GetObject("svgImageCollection.bp"));
            svgImageCollection.Add("spindleoff", (SvgImage)resources.GetObject("svgImageCollection.spindleoff"));
            svgImageCollection.Add("clampingv2off", (SvgImage)resources.GetObject("svgImageCollection.clampingv2off"));
            svgImageCollection.Add("pumpoff", (SvgImage)resources.GetObject("svgImageCollection.pumpoff"));
            svgImageCollection.Add("laserOn", (SvgImage)resources.GetObject("svgImageCollection.laserOn"));
            svgImageCollection.Add("laserOff", (SvgImage)resources.GetObject("svgImageCollection.laserOff"));
            svgImageCollection.Add("Cm", (SvgImage)resources.GetObject("svgImageCollection.Cm"));
            svgImageCollection.Add("Cp", (SvgImage)resources.GetObject("svgImageCollection.Cp"));
            // 
            // simpleButtonCPlus
            // 
            simpleButtonCPlus.ImageOptions.ImageIndex = 27;
            simpleButtonCPlus.ImageOptions.ImageList = svgImageCollection;
            simpleButtonCPlus.Location = new Point(801, 58);
            simpleButtonCPlus.Name = "simpleButtonCPlus";
            simpleButtonCPlus.Size = new Size(318, 42);
            simpleButtonCPlus.StyleController = layoutControl;
            simpleButtonCPlus.TabIndex = 70;
            // 
            // svgImageBoxAImageRectangle
            // 
            svgImageBoxAImageRectangle.BackColor = Color.Transparent;
            svgImageItem25.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem25.Tag = "Ap";
            svgImageItem26.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem26.Tag = "App";
            svgImageItem27.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem27.Tag = "Appp";
            svgImageItem28.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem28.Tag = "Apppp";
            svgImageItem29.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem29.Tag = "Ammmm";
            svgImageItem30.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem30.Tag = "Ammm";
            svgImageItem31.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem31.Tag = "Amm";
            svgImageItem32.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem32.Tag = "Am";
            svgImageBoxAImageRectangle.CustomizedItems.Add(svgImageItem25);
            svgImageBoxAImageRectangle.CustomizedItems.Add(svgImageItem26);
            svgImageBoxAImageRectangle.CustomizedItems.Add(svgImageItem27);
            svgImageBoxAImageRectangle.CustomizedItems.Add(svgImageItem28);
            svgImageBoxAImageRectangle.CustomizedItems.Add(svgImageItem29);
            svgImageBoxAImageRectangle.CustomizedItems.Add(svgImageItem30);
            svgImageBoxAImageRectangle.CustomizedItems.Add(svgImageItem31);
            svgImageBoxAImageRectangle.CustomizedItems.Add(svgImageItem32);
            svgImageBoxAImageRectangle.Location = new Point(508, 871);
            svgImageBoxAImageRectangle.Name = "svgImageBoxAImageRectangle";
            svgImageBoxAImageRectangle.Size = new Size(216, 275);
            svgImageBoxAImageRectangle.SizeMode = SvgImageSizeMode.Squeeze;
            svgImageBoxAImageRectangle.SvgImage = (SvgImage)resources.GetObject("svgImageBoxAImageRectangle.SvgImage");
            svgImageBoxAImageRectangle.TabIndex = 69;
            svgImageBoxAImageRectangle.Text = "A image rectangle";
            svgImageBoxAImageRectangle.ItemEnter += svgImageBoxXY_ItemEnter;
            svgImageBoxAImageRectangle.ItemLeave += svgImageBoxXY_ItemLeave;
            svgImageBoxAImageRectangle.MouseDown += svgImageBoxXY_MouseDown;
            svgImageBoxAImageRectangle.MouseUp += svgImageBoxXY_MouseUp;
            // 
            // svgImageBoxMoveZImageRectangle
            // 
            svgImageBoxMoveZImageRectangle.BackColor = Color.Transparent;
            svgImageItem33.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem33.Tag = "Zp";
            svgImageItem34.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem34.Tag = "Zpp";
            svgImageItem35.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem35.Tag = "Zppp";
            svgImageItem36.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem36.Tag = "Zpppp";
            svgImageItem37.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem37.Tag = "Zmmmm";
            svgImageItem38.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem38.Tag = "Zmmm";
            svgImageItem39.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem39.Tag = "Zmm";
            svgImageItem40.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem40.Tag = "Zm";
            svgImageBoxMoveZImageRectangle.CustomizedItems.Add(svgImageItem33);
            svgImageBoxMoveZImageRectangle.CustomizedItems.Add(svgImageItem34);
            svgImageBoxMoveZImageRectangle.CustomizedItems.Add(svgImageItem35);
            svgImageBoxMoveZImageRectangle.CustomizedItems.Add(svgImageItem36);
            svgImageBoxMoveZImageRectangle.CustomizedItems.Add(svgImageItem37);
            svgImageBoxMoveZImageRectangle.CustomizedItems.Add(svgImageItem38);
            svgImageBoxMoveZImageRectangle.CustomizedItems.Add(svgImageItem39);
            svgImageBoxMoveZImageRectangle.CustomizedItems.Add(svgImageItem40);
            svgImageBoxMoveZImageRectangle.Location = new Point(304, 871);
            svgImageBoxMoveZImageRectangle.Name = "svgImageBoxMoveZImageRectangle";
            svgImageBoxMoveZImageRectangle.Size = new Size(200, 275);
            svgImageBoxMoveZImageRectangle.SizeMode = SvgImageSizeMode.Squeeze;
            svgImageBoxMoveZImageRectangle.SvgImage = (SvgImage)resources.GetObject("svgImageBoxMoveZImageRectangle.SvgImage");
            svgImageBoxMoveZImageRectangle.TabIndex = 68;
            svgImageBoxMoveZImageRectangle.Text = "Z image rectangle";
            svgImageBoxMoveZImageRectangle.ItemEnter += svgImageBoxXY_ItemEnter;
            svgImageBoxMoveZImageRectangle.ItemLeave += svgImageBoxXY_ItemLeave;
            svgImageBoxMoveZImageRectangle.MouseDown += svgImageBoxXY_MouseDown;
            svgImageBoxMoveZImageRectangle.MouseUp += svgImageBoxXY_MouseUp;
            // 
            // svgImageBoxXYCircle
            // 
            svgImageBoxXYCircle.BackColor = Color.Transparent;
            svgImageItem41.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem41.Tag = "XpppYmmm";
            svgImageItem42.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem42.Tag = "Ymmm";
            svgImageItem43.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem43.Tag = "XmmmYmmm";
            svgImageItem44.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem44.Tag = "Xmmm";
            svgImageItem45.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem45.Tag = "XmmmYppp";
            svgImageItem46.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem46.Tag = "Yppp";
            svgImageItem47.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem47.Tag = "XpppYppp";
            svgImageItem48.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem48.Tag = "Xppp";
            svgImageItem49.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem49.Tag = "Xpp";
            svgImageItem50.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem50.Tag = "XppYmm";
            svgImageItem51.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem51.Tag = "Ymm";
            svgImageItem52.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem52.Tag = "XmmYmm";
            svgImageItem53.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem53.Tag = "Xmm";
            svgImageItem54.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem54.Tag = "XmmYpp";
            svgImageItem55.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem55.Tag = "Ypp";
            svgImageItem56.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem56.Tag = "XppYpp";
            svgImageItem57.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem57.Tag = "XpYp";
            svgImageItem58.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem58.Tag = "Xp";
            svgImageItem59.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem59.Tag = "XpYm";
            svgImageItem60.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem60.Tag = "Ym";
            svgImageItem61.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem61.Tag = "XmYm";
            svgImageItem62.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem62.Tag = "Xm";
            svgImageItem63.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem63.Tag = "XmYp";
            svgImageItem64.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem64.Tag = "Yp";
            svgImageItem65.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem65.Tag = "Setting";
            svgImageItem66.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem66.Tag = "Xpppp";
            svgImageItem67.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem67.Tag = "XppppYpppp";
            svgImageItem68.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem68.Tag = "Ypppp";
            svgImageItem69.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem69.Tag = "XmmmmYpppp";
            svgImageItem70.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem70.Tag = "Xmmmm";
            svgImageItem71.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem71.Tag = "XmmmmYmmmm";
            svgImageItem72.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem72.Tag = "Ymmmm";
            svgImageItem73.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem73.Tag = "XppppYmmmm";
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem41);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem42);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem43);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem44);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem45);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem46);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem47);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem48);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem49);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem50);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem51);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem52);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem53);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem54);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem55);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem56);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem57);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem58);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem59);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem60);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem61);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem62);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem63);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem64);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem65);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem66);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem67);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem68);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem69);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem70);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem71);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem72);
            svgImageBoxXYCircle.CustomizedItems.Add(svgImageItem73);
            svgImageBoxXYCircle.Location = new Point(12, 883);
            svgImageBoxXYCircle.Name = "svgImageBoxXYCircle";
            svgImageBoxXYCircle.OptionsSelection.SelectionMode = SvgImageItemSelectionMode.Multiple;
            svgImageBoxXYCircle.Size = new Size(288, 263);
            svgImageBoxXYCircle.SizeMode = SvgImageSizeMode.Squeeze;
            svgImageBoxXYCircle.SvgImage = (SvgImage)resources.GetObject("svgImageBoxXYCircle.SvgImage");
            svgImageBoxXYCircle.TabIndex = 67;
            svgImageBoxXYCircle.Text = "Move XY circle image";
            svgImageBoxXYCircle.PointerDown += svgImageBoxXYCircle_PointerDown;
            svgImageBoxXYCircle.PointerUp += svgImageBoxXYCircle_PointerUp;
            svgImageBoxXYCircle.ItemEnter += svgImageBoxXY_ItemEnter;
            svgImageBoxXYCircle.ItemLeave += svgImageBoxXY_ItemLeave;
            svgImageBoxXYCircle.ItemPress += svgImageBoxXYCircle_ItemPress;
            svgImageBoxXYCircle.ItemClick += svgImageBoxXYCircle_ItemClick;
            svgImageBoxXYCircle.MouseDown += svgImageBoxXY_MouseDown;
            svgImageBoxXYCircle.MouseLeave += svgImageBoxXYCircle_MouseLeave;
            svgImageBoxXYCircle.MouseUp += svgImageBoxXY_MouseUp;
            // 
            // svgImageBoxRotateA
            // 
            svgImageBoxRotateA.BackColor = Color.Transparent;
            svgImageItem74.Appearance.Hovered.BorderColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem74.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem74.Tag = "AmRotate";
            svgImageItem75.Appearance.Hovered.BorderColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem75.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem75.Tag = "ApRotate";
            svgImageBoxRotateA.CustomizedItems.Add(svgImageItem74);
            svgImageBoxRotateA.CustomizedItems.Add(svgImageItem75);
            svgImageBoxRotateA.Location = new Point(1032, 871);
            svgImageBoxRotateA.Name = "svgImageBoxRotateA";
            svgImageBoxRotateA.Size = new Size(87, 275);
            svgImageBoxRotateA.SizeMode = SvgImageSizeMode.Squeeze;
            svgImageBoxRotateA.SvgImage = (SvgImage)resources.GetObject("svgImageBoxRotateA.SvgImage");
            svgImageBoxRotateA.TabIndex = 66;
            svgImageBoxRotateA.Text = "Dreachse A";
            svgImageBoxRotateA.ItemEnter += svgImageBoxXY_ItemEnter;
            svgImageBoxRotateA.ItemLeave += svgImageBoxXY_ItemLeave;
            svgImageBoxRotateA.MouseDown += svgImageBoxXY_MouseDown;
            svgImageBoxRotateA.MouseUp += svgImageBoxXY_MouseUp;
            // 
            // speedControl
            // 
            speedControl.Location = new Point(1135, 224);
            speedControl.Name = "speedControl";
            speedControl.SelectedRadioIndex = 0;
            speedControl.Size = new Size(678, 191);
            speedControl.SpeedA1 = 1m;
            speedControl.SpeedA2 = 1m;
            speedControl.SpeedA3 = 1m;
            speedControl.SpeedB1 = 1m;
            speedControl.SpeedB2 = 1m;
            speedControl.SpeedB3 = 1m;
            speedControl.SpeedXY1 = 1m;
            speedControl.SpeedXY2 = 1m;
            speedControl.SpeedXY3 = 1m;
            speedControl.SpeedZ1 = 1m;
            speedControl.SpeedZ2 = 1m;
            speedControl.SpeedZ3 = 1m;
            speedControl.TabIndex = 65;
            // 
            // simpleButtonBMinus
            // 
            simpleButtonBMinus.ImageOptions.ImageIndex = 19;
            simpleButtonBMinus.ImageOptions.ImageList = svgImageCollection;
            simpleButtonBMinus.Location = new Point(801, 150);
            simpleButtonBMinus.Name = "simpleButtonBMinus";
            simpleButtonBMinus.Size = new Size(318, 42);
            simpleButtonBMinus.StyleController = layoutControl;
            simpleButtonBMinus.TabIndex = 64;
            // 
            // simpleButtonBPlus
            // 
            simpleButtonBPlus.ImageOptions.ImageIndex = 20;
            simpleButtonBPlus.ImageOptions.ImageList = svgImageCollection;
            simpleButtonBPlus.Location = new Point(801, 12);
            simpleButtonBPlus.Name = "simpleButtonBPlus";
            simpleButtonBPlus.Size = new Size(318, 42);
            simpleButtonBPlus.StyleController = layoutControl;
            simpleButtonBPlus.TabIndex = 63;
            // 
            // simpleButtonAMinus
            // 
            simpleButtonAMinus.ImageOptions.ImageIndex = 17;
            simpleButtonAMinus.ImageOptions.ImageList = svgImageCollection;
            simpleButtonAMinus.Location = new Point(661, 150);
            simpleButtonAMinus.Name = "simpleButtonAMinus";
            simpleButtonAMinus.Size = new Size(136, 134);
            simpleButtonAMinus.StyleController = layoutControl;
            simpleButtonAMinus.TabIndex = 62;
            // 
            // simpleButtonAPlus
            // 
            simpleButtonAPlus.ImageOptions.ImageIndex = 18;
            simpleButtonAPlus.ImageOptions.ImageList = svgImageCollection;
            simpleButtonAPlus.Location = new Point(661, 12);
            simpleButtonAPlus.Name = "simpleButtonAPlus";
            simpleButtonAPlus.Size = new Size(136, 134);
            simpleButtonAPlus.StyleController = layoutControl;
            simpleButtonAPlus.TabIndex = 61;
            // 
            // cameraControl
            // 
            cameraControl.AutoStartDefaultDevice = false;
            cameraControl.Location = new Point(1123, 734);
            cameraControl.Name = "cameraControl";
            cameraControl.Size = new Size(702, 412);
            cameraControl.StyleController = layoutControl;
            cameraControl.TabIndex = 58;
            cameraControl.Text = "cameraControl1";
            // 
            // simpleButtonZMinus
            // 
            simpleButtonZMinus.ImageOptions.ImageIndex = 15;
            simpleButtonZMinus.ImageOptions.ImageList = svgImageCollection;
            simpleButtonZMinus.Location = new Point(601, 150);
            simpleButtonZMinus.Name = "simpleButtonZMinus";
            simpleButtonZMinus.Size = new Size(56, 134);
            simpleButtonZMinus.StyleController = layoutControl;
            simpleButtonZMinus.TabIndex = 57;
            // 
            // simpleButtonZPlus
            // 
            simpleButtonZPlus.ImageOptions.ImageIndex = 16;
            simpleButtonZPlus.ImageOptions.ImageList = svgImageCollection;
            simpleButtonZPlus.Location = new Point(601, 12);
            simpleButtonZPlus.Name = "simpleButtonZPlus";
            simpleButtonZPlus.Size = new Size(56, 134);
            simpleButtonZPlus.StyleController = layoutControl;
            simpleButtonZPlus.TabIndex = 56;
            // 
            // simpleButtonXMYM
            // 
            simpleButtonXMYM.ImageOptions.ImageIndex = 11;
            simpleButtonXMYM.ImageOptions.ImageList = svgImageCollection;
            simpleButtonXMYM.Location = new Point(12, 150);
            simpleButtonXMYM.Name = "simpleButtonXMYM";
            simpleButtonXMYM.Size = new Size(314, 134);
            simpleButtonXMYM.StyleController = layoutControl;
            simpleButtonXMYM.TabIndex = 55;
            // 
            // simpleButtonXMYP
            // 
            simpleButtonXMYP.ImageOptions.ImageIndex = 14;
            simpleButtonXMYP.ImageOptions.ImageList = svgImageCollection;
            simpleButtonXMYP.Location = new Point(12, 12);
            simpleButtonXMYP.Name = "simpleButtonXMYP";
            simpleButtonXMYP.Size = new Size(314, 68);
            simpleButtonXMYP.StyleController = layoutControl;
            simpleButtonXMYP.TabIndex = 54;
            // 
            // simpleButtonXPYM
            // 
            simpleButtonXPYM.ImageOptions.ImageIndex = 13;
            simpleButtonXPYM.ImageOptions.ImageList = svgImageCollection;
            simpleButtonXPYM.Location = new Point(390, 150);
            simpleButtonXPYM.Name = "simpleButtonXPYM";
            simpleButtonXPYM.Size = new Size(207, 134);
            simpleButtonXPYM.StyleController = layoutControl;
            simpleButtonXPYM.TabIndex = 53;
            // 
            // simpleButtonXPYP
            // 
            simpleButtonXPYP.ImageOptions.ImageIndex = 12;
            simpleButtonXPYP.ImageOptions.ImageList = svgImageCollection;
            simpleButtonXPYP.Location = new Point(390, 12);
            simpleButtonXPYP.Name = "simpleButtonXPYP";
            simpleButtonXPYP.Size = new Size(207, 68);
            simpleButtonXPYP.StyleController = layoutControl;
            simpleButtonXPYP.TabIndex = 52;
            // 
            // simpleButtonYMinus
            // 
            simpleButtonYMinus.ImageOptions.ImageIndex = 9;
            simpleButtonYMinus.ImageOptions.ImageList = svgImageCollection;
            simpleButtonYMinus.Location = new Point(330, 150);
            simpleButtonYMinus.Name = "simpleButtonYMinus";
            simpleButtonYMinus.Size = new Size(56, 134);
            simpleButtonYMinus.StyleController = layoutControl;
            simpleButtonYMinus.TabIndex = 51;
            // 
            // simpleButtonYPlus
            // 
            simpleButtonYPlus.ImageOptions.ImageIndex = 10;
            simpleButtonYPlus.ImageOptions.ImageList = svgImageCollection;
            simpleButtonYPlus.Location = new Point(330, 12);
            simpleButtonYPlus.Name = "simpleButtonYPlus";
            simpleButtonYPlus.Size = new Size(56, 68);
            simpleButtonYPlus.StyleController = layoutControl;
            simpleButtonYPlus.TabIndex = 50;
            // 
            // simpleButtonXMinus
            // 
            simpleButtonXMinus.ImageOptions.ImageIndex = 7;
            simpleButtonXMinus.ImageOptions.ImageList = svgImageCollection;
            simpleButtonXMinus.Location = new Point(12, 84);
            simpleButtonXMinus.Name = "simpleButtonXMinus";
            simpleButtonXMinus.Size = new Size(314, 62);
            simpleButtonXMinus.StyleController = layoutControl;
            simpleButtonXMinus.TabIndex = 49;
            // 
            // simpleButtonXPlus
            // 
            simpleButtonXPlus.ImageOptions.ImageIndex = 8;
            simpleButtonXPlus.ImageOptions.ImageList = svgImageCollection;
            simpleButtonXPlus.Location = new Point(390, 84);
            simpleButtonXPlus.Name = "simpleButtonXPlus";
            simpleButtonXPlus.Size = new Size(207, 62);
            simpleButtonXPlus.StyleController = layoutControl;
            simpleButtonXPlus.TabIndex = 48;
            // 
            // simpleButtonStopCommute
            // 
            simpleButtonStopCommute.ImageOptions.ImageIndex = 4;
            simpleButtonStopCommute.ImageOptions.ImageList = svgImageCollection;
            simpleButtonStopCommute.Location = new Point(1135, 668);
            simpleButtonStopCommute.Name = "simpleButtonStopCommute";
            simpleButtonStopCommute.Size = new Size(678, 23);
            simpleButtonStopCommute.StyleController = layoutControl;
            simpleButtonStopCommute.TabIndex = 27;
            simpleButtonStopCommute.Text = "Pause";
            simpleButtonStopCommute.Click += simpleButtonStopCommute_Click;
            // 
            // simpleButtonAbortComute
            // 
            simpleButtonAbortComute.ImageOptions.ImageIndex = 5;
            simpleButtonAbortComute.ImageOptions.ImageList = svgImageCollection;
            simpleButtonAbortComute.Location = new Point(1135, 695);
            simpleButtonAbortComute.Name = "simpleButtonAbortComute";
            simpleButtonAbortComute.Size = new Size(678, 23);
            simpleButtonAbortComute.StyleController = layoutControl;
            simpleButtonAbortComute.TabIndex = 26;
            simpleButtonAbortComute.Text = "Abort";
            simpleButtonAbortComute.Click += simpleButtonAbortComute_Click;
            // 
            // simpleButtonStartCommute
            // 
            simpleButtonStartCommute.ImageOptions.ImageIndex = 6;
            simpleButtonStartCommute.ImageOptions.ImageList = svgImageCollection;
            simpleButtonStartCommute.Location = new Point(1135, 606);
            simpleButtonStartCommute.Name = "simpleButtonStartCommute";
            simpleButtonStartCommute.Size = new Size(678, 58);
            simpleButtonStartCommute.StyleController = layoutControl;
            simpleButtonStartCommute.TabIndex = 25;
            simpleButtonStartCommute.Text = "Start";
            simpleButtonStartCommute.Click += simpleButtonStartCommute_Click;
            // 
            // simpleButtonFree8
            // 
            simpleButtonFree8.Location = new Point(304, 594);
            simpleButtonFree8.Name = "simpleButtonFree8";
            simpleButtonFree8.Size = new Size(815, 55);
            simpleButtonFree8.StyleController = layoutControl;
            simpleButtonFree8.TabIndex = 24;
            simpleButtonFree8.Text = "?";
            simpleButtonFree8.Click += simpleButtonFree8_Click;
            // 
            // simpleButtonFree7
            // 
            simpleButtonFree7.Location = new Point(12, 618);
            simpleButtonFree7.Name = "simpleButtonFree7";
            simpleButtonFree7.Size = new Size(288, 52);
            simpleButtonFree7.StyleController = layoutControl;
            simpleButtonFree7.TabIndex = 23;
            simpleButtonFree7.Text = "?";
            simpleButtonFree7.Click += simpleButtonFree7_Click;
            // 
            // simpleButtonFree6
            // 
            simpleButtonFree6.Location = new Point(304, 551);
            simpleButtonFree6.Name = "simpleButtonFree6";
            simpleButtonFree6.Size = new Size(815, 39);
            simpleButtonFree6.StyleController = layoutControl;
            simpleButtonFree6.TabIndex = 22;
            simpleButtonFree6.Text = "?";
            simpleButtonFree6.Click += simpleButtonFree6_Click;
            // 
            // simpleButtonFree5
            // 
            simpleButtonFree5.Location = new Point(12, 571);
            simpleButtonFree5.Name = "simpleButtonFree5";
            simpleButtonFree5.Size = new Size(288, 43);
            simpleButtonFree5.StyleController = layoutControl;
            simpleButtonFree5.TabIndex = 21;
            simpleButtonFree5.Text = "?";
            simpleButtonFree5.Click += simpleButtonFree5_Click;
            // 
            // simpleButtonFree4
            // 
            simpleButtonFree4.Location = new Point(304, 525);
            simpleButtonFree4.Name = "simpleButtonFree4";
            simpleButtonFree4.Size = new Size(815, 22);
            simpleButtonFree4.StyleController = layoutControl;
            simpleButtonFree4.TabIndex = 20;
            simpleButtonFree4.Text = "?";
            simpleButtonFree4.Click += simpleButtonFree4_Click;
            // 
            // simpleButtonFree3
            // 
            simpleButtonFree3.Location = new Point(12, 527);
            simpleButtonFree3.Name = "simpleButtonFree3";
            simpleButtonFree3.Size = new Size(288, 40);
            simpleButtonFree3.StyleController = layoutControl;
            simpleButtonFree3.TabIndex = 19;
            simpleButtonFree3.Text = "?";
            simpleButtonFree3.Click += simpleButtonFree3_Click;
            // 
            // simpleButtonFree2
            // 
            simpleButtonFree2.Location = new Point(304, 477);
            simpleButtonFree2.Name = "simpleButtonFree2";
            simpleButtonFree2.Size = new Size(815, 44);
            simpleButtonFree2.StyleController = layoutControl;
            simpleButtonFree2.TabIndex = 18;
            simpleButtonFree2.Text = "?";
            simpleButtonFree2.Click += simpleButtonFree2_Click;
            // 
            // simpleButtonFree1
            // 
            simpleButtonFree1.Location = new Point(12, 477);
            simpleButtonFree1.Name = "simpleButtonFree1";
            simpleButtonFree1.Size = new Size(288, 46);
            simpleButtonFree1.StyleController = layoutControl;
            simpleButtonFree1.TabIndex = 17;
            simpleButtonFree1.Text = "?";
            simpleButtonFree1.Click += simpleButtonFree1_Click;
            // 
            // simpleButtonSpindleSpeed
            // 
            simpleButtonSpindleSpeed.ImageOptions.ImageIndex = 3;
            simpleButtonSpindleSpeed.ImageOptions.ImageList = svgImageCollection;
            simpleButtonSpindleSpeed.Location = new Point(304, 431);
            simpleButtonSpindleSpeed.Name = "simpleButtonSpindleSpeed";
            simpleButtonSpindleSpeed.Size = new Size(405, 42);
            simpleButtonSpindleSpeed.StyleController = layoutControl;
            simpleButtonSpindleSpeed.TabIndex = 16;
            simpleButtonSpindleSpeed.Text = "Spindle speed";
            simpleButtonSpindleSpeed.Click += simpleButtonSpindleSpeed_Click;
            // 
            // simpleButtonClampingDevice
            // 
            simpleButtonClampingDevice.ImageOptions.ImageIndex = 2;
            simpleButtonClampingDevice.ImageOptions.ImageList = svgImageCollection;
            simpleButtonClampingDevice.Location = new Point(12, 431);
            simpleButtonClampingDevice.Name = "simpleButtonClampingDevice";
            simpleButtonClampingDevice.Size = new Size(288, 42);
            simpleButtonClampingDevice.StyleController = layoutControl;
            simpleButtonClampingDevice.TabIndex = 15;
            simpleButtonClampingDevice.Text = "Clamping device";
            simpleButtonClampingDevice.Click += simpleButtonClampingDevice_Click;
            // 
            // simpleButtonPump
            // 
            simpleButtonPump.ImageOptions.ImageIndex = 23;
            simpleButtonPump.ImageOptions.ImageList = svgImageCollection;
            simpleButtonPump.Location = new Point(304, 288);
            simpleButtonPump.Name = "simpleButtonPump";
            simpleButtonPump.Size = new Size(815, 139);
            simpleButtonPump.StyleController = layoutControl;
            simpleButtonPump.TabIndex = 14;
            simpleButtonPump.Text = "Pump";
            simpleButtonPump.Click += simpleButtonPump_Click;
            // 
            // simpleButtonSpindle
            // 
            simpleButtonSpindle.ImageOptions.ImageIndex = 21;
            simpleButtonSpindle.ImageOptions.ImageList = svgImageCollection;
            simpleButtonSpindle.Location = new Point(12, 288);
            simpleButtonSpindle.Name = "simpleButtonSpindle";
            simpleButtonSpindle.Size = new Size(288, 139);
            simpleButtonSpindle.StyleController = layoutControl;
            simpleButtonSpindle.TabIndex = 13;
            simpleButtonSpindle.Text = "Spindle";
            simpleButtonSpindle.Click += simpleButtonSpindle_Click;
            // 
            // svgImageBoxXY
            // 
            svgImageBoxXY.BackColor = Color.Transparent;
            svgImageItem76.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem76.Tag = "Setting";
            svgImageItem77.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem77.Tag = "Xpppp";
            svgImageItem78.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem78.Tag = "Xppp";
            svgImageItem79.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem79.Tag = "Xpp";
            svgImageItem80.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem80.Tag = "Xp";
            svgImageItem81.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem81.Tag = "XppppYpppp";
            svgImageItem82.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem82.Tag = "XpppYppp";
            svgImageItem83.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem83.Tag = "XppYpp";
            svgImageItem84.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem84.Tag = "XpYp";
            svgImageItem85.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem85.Tag = "Ypppp";
            svgImageItem86.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem86.Tag = "Yppp";
            svgImageItem87.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem87.Tag = "Ypp";
            svgImageItem88.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem88.Tag = "Yp";
            svgImageItem89.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem89.Tag = "XmmmmYpppp";
            svgImageItem90.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem90.Tag = "XmmmYppp";
            svgImageItem91.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem91.Tag = "XmmYpp";
            svgImageItem92.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem92.Tag = "XmYp";
            svgImageItem93.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem93.Tag = "Xmmmm";
            svgImageItem94.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem94.Tag = "Xmmm";
            svgImageItem95.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem95.Tag = "Xmm";
            svgImageItem96.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem96.Tag = "Xm";
            svgImageItem97.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem97.Tag = "XmmmmYmmmm";
            svgImageItem98.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem98.Tag = "XmmmYmmm";
            svgImageItem99.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem99.Tag = "XmmYmm";
            svgImageItem100.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem100.Tag = "XmYm";
            svgImageItem101.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem101.Tag = "Ymmmm";
            svgImageItem102.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem102.Tag = "Ymmm";
            svgImageItem103.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem103.Tag = "Ymm";
            svgImageItem104.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem104.Tag = "Ym";
            svgImageItem105.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem105.Tag = "XppppYmmmm";
            svgImageItem106.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem106.Tag = "XpppYmmm";
            svgImageItem107.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem107.Tag = "XppYmm";
            svgImageItem108.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem108.Tag = "XpYm";
            svgImageBoxXY.CustomizedItems.Add(svgImageItem76);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem77);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem78);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem79);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem80);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem81);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem82);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem83);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem84);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem85);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem86);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem87);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem88);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem89);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem90);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem91);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem92);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem93);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem94);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem95);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem96);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem97);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem98);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem99);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem100);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem101);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem102);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem103);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem104);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem105);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem106);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem107);
            svgImageBoxXY.CustomizedItems.Add(svgImageItem108);
            svgImageBoxXY.Location = new Point(12, 674);
            svgImageBoxXY.Name = "svgImageBoxXY";
            svgImageBoxXY.Size = new Size(288, 205);
            svgImageBoxXY.SizeMode = SvgImageSizeMode.Squeeze;
            svgImageBoxXY.SvgImage = (SvgImage)resources.GetObject("svgImageBoxXY.SvgImage");
            svgImageBoxXY.TabIndex = 4;
            svgImageBoxXY.Text = "Manuell Bewegen XY";
            svgImageBoxXY.ItemEnter += svgImageBoxXY_ItemEnter;
            svgImageBoxXY.ItemLeave += svgImageBoxXY_ItemLeave;
            svgImageBoxXY.MouseDown += svgImageBoxXY_MouseDown;
            svgImageBoxXY.MouseLeave += svgImageBoxXY_MouseLeave;
            svgImageBoxXY.MouseUp += svgImageBoxXY_MouseUp;
            // 
            // svgImageBoxA
            // 
            svgImageBoxA.BackColor = Color.Transparent;
            svgImageItem109.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem109.Tag = "Am";
            svgImageItem110.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem110.Tag = "Amm";
            svgImageItem111.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem111.Tag = "Ammm";
            svgImageItem112.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem112.Tag = "Ammmm";
            svgImageItem113.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem113.Tag = "Apppp";
            svgImageItem114.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem114.Tag = "Appp";
            svgImageItem115.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem115.Tag = "App";
            svgImageItem116.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem116.Tag = "Ap";
            svgImageBoxA.CustomizedItems.Add(svgImageItem109);
            svgImageBoxA.CustomizedItems.Add(svgImageItem110);
            svgImageBoxA.CustomizedItems.Add(svgImageItem111);
            svgImageBoxA.CustomizedItems.Add(svgImageItem112);
            svgImageBoxA.CustomizedItems.Add(svgImageItem113);
            svgImageBoxA.CustomizedItems.Add(svgImageItem114);
            svgImageBoxA.CustomizedItems.Add(svgImageItem115);
            svgImageBoxA.CustomizedItems.Add(svgImageItem116);
            svgImageBoxA.Location = new Point(508, 653);
            svgImageBoxA.Name = "svgImageBoxA";
            svgImageBoxA.Size = new Size(216, 214);
            svgImageBoxA.SizeMode = SvgImageSizeMode.Squeeze;
            svgImageBoxA.SvgImage = (SvgImage)resources.GetObject("svgImageBoxA.SvgImage");
            svgImageBoxA.TabIndex = 10;
            svgImageBoxA.Text = "Manuell Bewegen A";
            svgImageBoxA.ItemEnter += svgImageBoxXY_ItemEnter;
            svgImageBoxA.ItemLeave += svgImageBoxXY_ItemLeave;
            svgImageBoxA.MouseDown += svgImageBoxXY_MouseDown;
            svgImageBoxA.MouseUp += svgImageBoxXY_MouseUp;
            // 
            // relativeMoveControl
            // 
            relativeMoveControl.IsOn = false;
            relativeMoveControl.Location = new Point(1135, 42);
            relativeMoveControl.Move1 = 0m;
            relativeMoveControl.Move2 = 0m;
            relativeMoveControl.Move3 = 0m;
            relativeMoveControl.Name = "relativeMoveControl";
            relativeMoveControl.Size = new Size(678, 136);
            relativeMoveControl.TabIndex = 12;
            // 
            // svgImageBoxB
            // 
            svgImageBoxB.BackColor = Color.Transparent;
            svgImageItem117.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem117.Tag = "Bm";
            svgImageItem118.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem118.Tag = "Bmm";
            svgImageItem119.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem119.Tag = "Bmmm";
            svgImageItem120.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem120.Tag = "Bmmmm";
            svgImageItem121.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem121.Tag = "Bpppp";
            svgImageItem122.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem122.Tag = "Bppp";
            svgImageItem123.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem123.Tag = "Bpp";
            svgImageItem124.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem124.Tag = "Bp";
            svgImageBoxB.CustomizedItems.Add(svgImageItem117);
            svgImageBoxB.CustomizedItems.Add(svgImageItem118);
            svgImageBoxB.CustomizedItems.Add(svgImageItem119);
            svgImageBoxB.CustomizedItems.Add(svgImageItem120);
            svgImageBoxB.CustomizedItems.Add(svgImageItem121);
            svgImageBoxB.CustomizedItems.Add(svgImageItem122);
            svgImageBoxB.CustomizedItems.Add(svgImageItem123);
            svgImageBoxB.CustomizedItems.Add(svgImageItem124);
            svgImageBoxB.Location = new Point(728, 653);
            svgImageBoxB.Name = "svgImageBoxB";
            svgImageBoxB.Size = new Size(204, 214);
            svgImageBoxB.SizeMode = SvgImageSizeMode.Squeeze;
            svgImageBoxB.SvgImage = (SvgImage)resources.GetObject("svgImageBoxB.SvgImage");
            svgImageBoxB.TabIndex = 11;
            svgImageBoxB.Text = "Manuell Bewegen B";
            svgImageBoxB.ItemEnter += svgImageBoxXY_ItemEnter;
            svgImageBoxB.ItemLeave += svgImageBoxXY_ItemLeave;
            svgImageBoxB.MouseDown += svgImageBoxXY_MouseDown;
            svgImageBoxB.MouseUp += svgImageBoxXY_MouseUp;
            // 
            // svgImageBoxZ
            // 
            svgImageBoxZ.BackColor = Color.Transparent;
            svgImageItem125.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem125.Tag = "Zp";
            svgImageItem126.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem126.Tag = "Zpp";
            svgImageItem127.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem127.Tag = "Zppp";
            svgImageItem128.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem128.Tag = "Zpppp";
            svgImageItem129.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem129.Tag = "Zmmmm";
            svgImageItem130.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem130.Tag = "Zmmm";
            svgImageItem131.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem131.Tag = "Zmm";
            svgImageItem132.Appearance.Hovered.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            svgImageItem132.Tag = "Zm";
            svgImageBoxZ.CustomizedItems.Add(svgImageItem125);
            svgImageBoxZ.CustomizedItems.Add(svgImageItem126);
            svgImageBoxZ.CustomizedItems.Add(svgImageItem127);
            svgImageBoxZ.CustomizedItems.Add(svgImageItem128);
            svgImageBoxZ.CustomizedItems.Add(svgImageItem129);
            svgImageBoxZ.CustomizedItems.Add(svgImageItem130);
            svgImageBoxZ.CustomizedItems.Add(svgImageItem131);
            svgImageBoxZ.CustomizedItems.Add(svgImageItem132);
            svgImageBoxZ.Location = new Point(304, 653);
            svgImageBoxZ.Name = "svgImageBoxZ";
            svgImageBoxZ.Size = new Size(200, 214);
            svgImageBoxZ.SizeMode = SvgImageSizeMode.Squeeze;
            svgImageBoxZ.SvgImage = (SvgImage)resources.GetObject("svgImageBoxZ.SvgImage");
            svgImageBoxZ.TabIndex = 9;
            svgImageBoxZ.Text = "Manuell Bewegen Z";
            svgImageBoxZ.ItemEnter += svgImageBoxXY_ItemEnter;
            svgImageBoxZ.ItemLeave += svgImageBoxXY_ItemLeave;
            svgImageBoxZ.MouseDown += svgImageBoxXY_MouseDown;
            svgImageBoxZ.MouseUp += svgImageBoxXY_MouseUp;
            // 
            // radioGroupCommuteType
            // 
            radioGroupCommuteType.AutoSizeInLayoutControl = true;
            radioGroupCommuteType.Location = new Point(1135, 562);
            radioGroupCommuteType.Name = "radioGroupCommuteType";
            radioGroupCommuteType.Properties.Columns = 1;
            radioGroupCommuteType.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(null, "Move to"), new RadioGroupItem(null, "Move to and from") });
            radioGroupCommuteType.Size = new Size(678, 40);
            radioGroupCommuteType.StyleController = layoutControl;
            radioGroupCommuteType.TabIndex = 28;
            // 
            // checkEditPositionperMouse
            // 
            checkEditPositionperMouse.Location = new Point(1135, 539);
            checkEditPositionperMouse.Name = "checkEditPositionperMouse";
            checkEditPositionperMouse.Properties.Caption = "Set X,Y position with the mouse";
            checkEditPositionperMouse.Size = new Size(370, 19);
            checkEditPositionperMouse.StyleController = layoutControl;
            checkEditPositionperMouse.TabIndex = 29;
            checkEditPositionperMouse.CheckedChanged += checkEditPositionperMouse_CheckedChanged;
            // 
            // checkEditViewPosition
            // 
            checkEditViewPosition.Location = new Point(1509, 539);
            checkEditViewPosition.Name = "checkEditViewPosition";
            checkEditViewPosition.Properties.Caption = "View position";
            checkEditViewPosition.Size = new Size(304, 19);
            checkEditViewPosition.StyleController = layoutControl;
            checkEditViewPosition.TabIndex = 30;
            checkEditViewPosition.CheckedChanged += checkEditViewPosition_CheckedChanged;
            // 
            // simpleButtonXRoute
            // 
            simpleButtonXRoute.Location = new Point(1135, 461);
            simpleButtonXRoute.Name = "simpleButtonXRoute";
            simpleButtonXRoute.Size = new Size(154, 22);
            simpleButtonXRoute.StyleController = layoutControl;
            simpleButtonXRoute.TabIndex = 36;
            simpleButtonXRoute.Text = "X";
            simpleButtonXRoute.Click += simpleButtonXRoute_Click;
            // 
            // simpleButtonYRoute
            // 
            simpleButtonYRoute.Location = new Point(1541, 461);
            simpleButtonYRoute.Name = "simpleButtonYRoute";
            simpleButtonYRoute.Size = new Size(30, 22);
            simpleButtonYRoute.StyleController = layoutControl;
            simpleButtonYRoute.TabIndex = 37;
            simpleButtonYRoute.Text = "Y";
            simpleButtonYRoute.Click += simpleButtonYRoute_Click;
            // 
            // simpleButtonZRoute
            // 
            simpleButtonZRoute.Location = new Point(1135, 487);
            simpleButtonZRoute.Name = "simpleButtonZRoute";
            simpleButtonZRoute.Size = new Size(154, 22);
            simpleButtonZRoute.StyleController = layoutControl;
            simpleButtonZRoute.TabIndex = 38;
            simpleButtonZRoute.Text = "Z";
            simpleButtonZRoute.Click += simpleButtonZRoute_Click;
            // 
            // simpleButtonARoute
            // 
            simpleButtonARoute.Location = new Point(1541, 487);
            simpleButtonARoute.Name = "simpleButtonARoute";
            simpleButtonARoute.Size = new Size(30, 22);
            simpleButtonARoute.StyleController = layoutControl;
            simpleButtonARoute.TabIndex = 39;
            simpleButtonARoute.Text = "A";
            simpleButtonARoute.Click += simpleButtonARoute_Click;
            // 
            // simpleButtonBRoute
            // 
            simpleButtonBRoute.Location = new Point(1135, 513);
            simpleButtonBRoute.Name = "simpleButtonBRoute";
            simpleButtonBRoute.Size = new Size(154, 22);
            simpleButtonBRoute.StyleController = layoutControl;
            simpleButtonBRoute.TabIndex = 40;
            simpleButtonBRoute.Text = "B";
            simpleButtonBRoute.Click += simpleButtonBRoute_Click;
            // 
            // spinEditXRoute
            // 
            spinEditXRoute.EditValue = 0m;
            spinEditXRoute.Location = new Point(1352, 461);
            spinEditXRoute.Name = "spinEditXRoute";
            spinEditXRoute.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Clear) });
            spinEditXRoute.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            spinEditXRoute.Size = new Size(185, 20);
            spinEditXRoute.StyleController = layoutControl;
            spinEditXRoute.TabIndex = 31;
            spinEditXRoute.EditValueChanged += spinEditRoute_EditValueChanged;
            // 
            // spinEditZRoute
            // 
            spinEditZRoute.EditValue = 0m;
            spinEditZRoute.Location = new Point(1352, 487);
            spinEditZRoute.Name = "spinEditZRoute";
            spinEditZRoute.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Clear) });
            spinEditZRoute.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            spinEditZRoute.Size = new Size(185, 20);
            spinEditZRoute.StyleController = layoutControl;
            spinEditZRoute.TabIndex = 33;
            // 
            // spinEditYRoute
            // 
            spinEditYRoute.EditValue = 0m;
            spinEditYRoute.Location = new Point(1634, 461);
            spinEditYRoute.Name = "spinEditYRoute";
            spinEditYRoute.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Clear) });
            spinEditYRoute.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            spinEditYRoute.Size = new Size(179, 20);
            spinEditYRoute.StyleController = layoutControl;
            spinEditYRoute.TabIndex = 32;
            spinEditYRoute.EditValueChanged += spinEditRoute_EditValueChanged;
            // 
            // spinEditARoute
            // 
            spinEditARoute.EditValue = 0m;
            spinEditARoute.Location = new Point(1634, 487);
            spinEditARoute.Name = "spinEditARoute";
            spinEditARoute.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Clear) });
            spinEditARoute.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            spinEditARoute.Size = new Size(179, 20);
            spinEditARoute.StyleController = layoutControl;
            spinEditARoute.TabIndex = 34;
            // 
            // spinEditCRoute
            // 
            spinEditCRoute.EditValue = 0m;
            spinEditCRoute.Location = new Point(1634, 513);
            spinEditCRoute.Name = "spinEditCRoute";
            spinEditCRoute.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Clear) });
            spinEditCRoute.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            spinEditCRoute.Size = new Size(179, 20);
            spinEditCRoute.StyleController = layoutControl;
            spinEditCRoute.TabIndex = 76;
            // 
            // spinEditBRoute
            // 
            spinEditBRoute.EditValue = 0m;
            spinEditBRoute.Location = new Point(1352, 513);
            spinEditBRoute.Name = "spinEditBRoute";
            spinEditBRoute.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Clear) });
            spinEditBRoute.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            spinEditBRoute.Size = new Size(185, 20);
            spinEditBRoute.StyleController = layoutControl;
            spinEditBRoute.TabIndex = 35;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItemSpindle, layoutControlItemClampingDevice, layoutControlItemFreeButton1, layoutControlItemFreeButton3, layoutControlItemFreeButton5, layoutControlItemFreeButton7, layoutControlItemCoolant, layoutControlItemSpindleSpeed, layoutControlItemFreeButton2, layoutControlItemFreeButton4, layoutControlItemFreeButton6, layoutControlItemFreeButton8, layoutControlItemMoveXYImageCircle, layoutControlItemZImageRectangle, layoutControlGroupRoute, layoutControlItemAImageRectangle, layoutControlItemRotateA, layoutControlItemXminusYplus, layoutControlItemXplusYplus, layoutControlItemYplus, layoutControlItemXminus, layoutControlItemXplus, layoutControlItemXminusYminus, layoutControlItemXplusYminus, layoutControlItemYminus, emptySpaceItem1, layoutControlItemZplus, layoutControlItemZminus, layoutControlItemAplus, layoutControlItemAminus, layoutControlItemBplus, layoutControlItemBminus, layoutControlItemMoveXYImage, layoutControlGroupRelativeMove, layoutControlGroupSpeeds, layoutControlItemCamera, layoutControlItemMoveZImage, layoutControlItemMoveAImage, layoutControlItemMoveBImage, layoutControlItemCplus, layoutControlItemCminus, layoutControlItemMoveCImage, layoutControlItemBImageRectangle, layoutControlItemCImageRectangle, layoutControlItemLaserTest });
            Root.Name = "Root";
            Root.Size = new Size(1837, 1158);
            Root.TextVisible = false;
            // 
            // layoutControlItemSpindle
            // 
            layoutControlItemSpindle.Control = simpleButtonSpindle;
            layoutControlItemSpindle.CustomizationFormText = "[Spindle Button]";
            layoutControlItemSpindle.Location = new Point(0, 276);
            layoutControlItemSpindle.MinSize = new Size(47, 26);
            layoutControlItemSpindle.Name = "layoutControlItemSpindle";
            layoutControlItemSpindle.Size = new Size(292, 143);
            layoutControlItemSpindle.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemSpindle.Text = "Spindle";
            layoutControlItemSpindle.TextVisible = false;
            // 
            // layoutControlItemClampingDevice
            // 
            layoutControlItemClampingDevice.Control = simpleButtonClampingDevice;
            layoutControlItemClampingDevice.CustomizationFormText = "[Clamping Device Button]";
            layoutControlItemClampingDevice.Location = new Point(0, 419);
            layoutControlItemClampingDevice.MinSize = new Size(72, 26);
            layoutControlItemClampingDevice.Name = "layoutControlItemClampingDevice";
            layoutControlItemClampingDevice.Size = new Size(292, 46);
            layoutControlItemClampingDevice.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemClampingDevice.Text = "Clamping device";
            layoutControlItemClampingDevice.TextVisible = false;
            // 
            // layoutControlItemFreeButton1
            // 
            layoutControlItemFreeButton1.Control = simpleButtonFree1;
            layoutControlItemFreeButton1.CustomizationFormText = "[Free Button 1]";
            layoutControlItemFreeButton1.Location = new Point(0, 465);
            layoutControlItemFreeButton1.MinSize = new Size(24, 26);
            layoutControlItemFreeButton1.Name = "layoutControlItemFreeButton1";
            layoutControlItemFreeButton1.Size = new Size(292, 50);
            layoutControlItemFreeButton1.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemFreeButton1.Text = "Free button 1";
            layoutControlItemFreeButton1.TextVisible = false;
            // 
            // layoutControlItemFreeButton3
            // 
            layoutControlItemFreeButton3.Control = simpleButtonFree3;
            layoutControlItemFreeButton3.CustomizationFormText = "[Free Button 3]";
            layoutControlItemFreeButton3.Location = new Point(0, 515);
            layoutControlItemFreeButton3.MinSize = new Size(24, 26);
            layoutControlItemFreeButton3.Name = "layoutControlItemFreeButton3";
            layoutControlItemFreeButton3.Size = new Size(292, 44);
            layoutControlItemFreeButton3.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemFreeButton3.Text = "Free button 3";
            layoutControlItemFreeButton3.TextVisible = false;
            // 
            // layoutControlItemFreeButton5
            // 
            layoutControlItemFreeButton5.Control = simpleButtonFree5;
            layoutControlItemFreeButton5.CustomizationFormText = "[Free Button 5]";
            layoutControlItemFreeButton5.Location = new Point(0, 559);
            layoutControlItemFreeButton5.MinSize = new Size(24, 26);
            layoutControlItemFreeButton5.Name = "layoutControlItemFreeButton5";
            layoutControlItemFreeButton5.Size = new Size(292, 47);
            layoutControlItemFreeButton5.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemFreeButton5.Text = "Free button 5";
            layoutControlItemFreeButton5.TextVisible = false;
            // 
            // layoutControlItemFreeButton7
            // 
            layoutControlItemFreeButton7.Control = simpleButtonFree7;
            layoutControlItemFreeButton7.CustomizationFormText = "[Free Button 7]";
            layoutControlItemFreeButton7.Location = new Point(0, 606);
            layoutControlItemFreeButton7.MinSize = new Size(24, 26);
            layoutControlItemFreeButton7.Name = "layoutControlItemFreeButton7";
            layoutControlItemFreeButton7.Size = new Size(292, 56);
            layoutControlItemFreeButton7.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemFreeButton7.Text = "Free button 7";
            layoutControlItemFreeButton7.TextVisible = false;
            // 
            // layoutControlItemCoolant
            // 
            layoutControlItemCoolant.Control = simpleButtonPump;
            layoutControlItemCoolant.CustomizationFormText = "[Coolant Button]";
            layoutControlItemCoolant.Location = new Point(292, 276);
            layoutControlItemCoolant.MinSize = new Size(45, 26);
            layoutControlItemCoolant.Name = "layoutControlItemCoolant";
            layoutControlItemCoolant.Size = new Size(819, 143);
            layoutControlItemCoolant.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemCoolant.Text = "Coolant";
            layoutControlItemCoolant.TextVisible = false;
            // 
            // layoutControlItemSpindleSpeed
            // 
            layoutControlItemSpindleSpeed.Control = simpleButtonSpindleSpeed;
            layoutControlItemSpindleSpeed.CustomizationFormText = "[Spindle Speed Button]";
            layoutControlItemSpindleSpeed.Location = new Point(292, 419);
            layoutControlItemSpindleSpeed.MinSize = new Size(37, 26);
            layoutControlItemSpindleSpeed.Name = "layoutControlItemSpindleSpeed";
            layoutControlItemSpindleSpeed.Size = new Size(409, 46);
            layoutControlItemSpindleSpeed.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemSpindleSpeed.Text = "Spindle speed";
            layoutControlItemSpindleSpeed.TextVisible = false;
            // 
            // layoutControlItemFreeButton2
            // 
            layoutControlItemFreeButton2.Control = simpleButtonFree2;
            layoutControlItemFreeButton2.CustomizationFormText = "[Free Button 2]";
            layoutControlItemFreeButton2.Location = new Point(292, 465);
            layoutControlItemFreeButton2.MinSize = new Size(24, 26);
            layoutControlItemFreeButton2.Name = "layoutControlItemFreeButton2";
            layoutControlItemFreeButton2.Size = new Size(819, 48);
            layoutControlItemFreeButton2.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemFreeButton2.Text = "Free button 2";
            layoutControlItemFreeButton2.TextVisible = false;
            // 
            // layoutControlItemFreeButton4
            // 
            layoutControlItemFreeButton4.Control = simpleButtonFree4;
            layoutControlItemFreeButton4.CustomizationFormText = "[Free Button 4]";
            layoutControlItemFreeButton4.Location = new Point(292, 513);
            layoutControlItemFreeButton4.MinSize = new Size(24, 26);
            layoutControlItemFreeButton4.Name = "layoutControlItemFreeButton4";
            layoutControlItemFreeButton4.Size = new Size(819, 26);
            layoutControlItemFreeButton4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemFreeButton4.Text = "Free button 4";
            layoutControlItemFreeButton4.TextVisible = false;
            // 
            // layoutControlItemFreeButton6
            // 
            layoutControlItemFreeButton6.Control = simpleButtonFree6;
            layoutControlItemFreeButton6.CustomizationFormText = "[Free Button 6]";
            layoutControlItemFreeButton6.Location = new Point(292, 539);
            layoutControlItemFreeButton6.MinSize = new Size(24, 26);
            layoutControlItemFreeButton6.Name = "layoutControlItemFreeButton6";
            layoutControlItemFreeButton6.Size = new Size(819, 43);
            layoutControlItemFreeButton6.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemFreeButton6.Text = "Free button 6";
            layoutControlItemFreeButton6.TextVisible = false;
            // 
            // layoutControlItemFreeButton8
            // 
            layoutControlItemFreeButton8.Control = simpleButtonFree8;
            layoutControlItemFreeButton8.CustomizationFormText = "[Free Button 8]";
            layoutControlItemFreeButton8.Location = new Point(292, 582);
            layoutControlItemFreeButton8.MinSize = new Size(24, 26);
            layoutControlItemFreeButton8.Name = "layoutControlItemFreeButton8";
            layoutControlItemFreeButton8.Size = new Size(819, 59);
            layoutControlItemFreeButton8.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemFreeButton8.Text = "Free button 8";
            layoutControlItemFreeButton8.TextVisible = false;
            // 
            // layoutControlItemMoveXYImageCircle
            // 
            layoutControlItemMoveXYImageCircle.Control = svgImageBoxXYCircle;
            layoutControlItemMoveXYImageCircle.CustomizationFormText = "[XY Move Circle-Image Button]";
            layoutControlItemMoveXYImageCircle.Location = new Point(0, 871);
            layoutControlItemMoveXYImageCircle.Name = "layoutControlItemMoveXYImageCircle";
            layoutControlItemMoveXYImageCircle.Size = new Size(292, 267);
            layoutControlItemMoveXYImageCircle.Text = "Move XY circle image";
            layoutControlItemMoveXYImageCircle.TextVisible = false;
            // 
            // layoutControlItemZImageRectangle
            // 
            layoutControlItemZImageRectangle.Control = svgImageBoxMoveZImageRectangle;
            layoutControlItemZImageRectangle.CustomizationFormText = "[Z Move Image Rectangle Button]";
            layoutControlItemZImageRectangle.Location = new Point(292, 859);
            layoutControlItemZImageRectangle.Name = "layoutControlItemZImageRectangle";
            layoutControlItemZImageRectangle.Size = new Size(204, 279);
            layoutControlItemZImageRectangle.Text = "Move Z image rectangle";
            layoutControlItemZImageRectangle.TextVisible = false;
            // 
            // layoutControlGroupRoute
            // 
            layoutControlGroupRoute.CustomizationFormText = "[Distance Move Group]";
            layoutControlGroupRoute.Items.AddRange(new BaseLayoutItem[] { layoutControlItemEditXRoute, layoutControlItemSetXRoute, layoutControlItemSetYRoute, layoutControlItemEditYRoute, layoutControlItemSetZRoute, layoutControlItemEditZRoute, layoutControlItemSetBRoute, layoutControlItemEditBRoute, layoutControlItemSetARoute, layoutControlItemEditARoute, layoutControlItemSelectionOfMoveType, layoutControlItemSetPositionPerMouse, layoutControlItemViewPosition, layoutControlItemStartMoveToPosition, layoutControlItemStopMoveToPosition, layoutControlItemAbortMoveToPosition, layoutControlItemSetCRoute, layoutControlItemEditCRoute });
            layoutControlGroupRoute.Location = new Point(1111, 419);
            layoutControlGroupRoute.Name = "layoutControlGroupRoute";
            layoutControlGroupRoute.Size = new Size(706, 303);
            layoutControlGroupRoute.Text = "Distance";
            // 
            // layoutControlItemEditXRoute
            // 
            layoutControlItemEditXRoute.Control = spinEditXRoute;
            layoutControlItemEditXRoute.CustomizationFormText = "[Edit X Route]";
            layoutControlItemEditXRoute.Location = new Point(158, 0);
            layoutControlItemEditXRoute.Name = "layoutControlItemEditXRoute";
            layoutControlItemEditXRoute.Size = new Size(248, 26);
            layoutControlItemEditXRoute.Text = "Edit X route";
            layoutControlItemEditXRoute.TextSize = new Size(55, 13);
            // 
            // layoutControlItemSetXRoute
            // 
            layoutControlItemSetXRoute.Control = simpleButtonXRoute;
            layoutControlItemSetXRoute.CustomizationFormText = "[Set X Route Button]";
            layoutControlItemSetXRoute.Location = new Point(0, 0);
            layoutControlItemSetXRoute.Name = "layoutControlItemSetXRoute";
            layoutControlItemSetXRoute.Size = new Size(158, 26);
            layoutControlItemSetXRoute.Text = "Set X route";
            layoutControlItemSetXRoute.TextVisible = false;
            // 
            // layoutControlItemSetYRoute
            // 
            layoutControlItemSetYRoute.Control = simpleButtonYRoute;
            layoutControlItemSetYRoute.CustomizationFormText = "[Set Y Route Button]";
            layoutControlItemSetYRoute.Location = new Point(406, 0);
            layoutControlItemSetYRoute.Name = "layoutControlItemSetYRoute";
            layoutControlItemSetYRoute.Size = new Size(34, 26);
            layoutControlItemSetYRoute.Text = "Set Y route";
            layoutControlItemSetYRoute.TextVisible = false;
            // 
            // layoutControlItemEditYRoute
            // 
            layoutControlItemEditYRoute.Control = spinEditYRoute;
            layoutControlItemEditYRoute.CustomizationFormText = "[Edit Y Route]";
            layoutControlItemEditYRoute.Location = new Point(440, 0);
            layoutControlItemEditYRoute.Name = "layoutControlItemEditYRoute";
            layoutControlItemEditYRoute.Size = new Size(242, 26);
            layoutControlItemEditYRoute.Text = "Edit Y route";
            layoutControlItemEditYRoute.TextSize = new Size(55, 13);
            // 
            // layoutControlItemSetZRoute
            // 
            layoutControlItemSetZRoute.Control = simpleButtonZRoute;
            layoutControlItemSetZRoute.CustomizationFormText = "[Set Z Route Button]";
            layoutControlItemSetZRoute.Location = new Point(0, 26);
            layoutControlItemSetZRoute.Name = "layoutControlItemSetZRoute";
            layoutControlItemSetZRoute.Size = new Size(158, 26);
            layoutControlItemSetZRoute.Text = "Set Z route";
            layoutControlItemSetZRoute.TextVisible = false;
            // 
            // layoutControlItemEditZRoute
            // 
            layoutControlItemEditZRoute.Control = spinEditZRoute;
            layoutControlItemEditZRoute.CustomizationFormText = "[Edit Z Route]";
            layoutControlItemEditZRoute.Location = new Point(158, 26);
            layoutControlItemEditZRoute.Name = "layoutControlItemEditZRoute";
            layoutControlItemEditZRoute.Size = new Size(248, 26);
            layoutControlItemEditZRoute.Text = "Edit Z route";
            layoutControlItemEditZRoute.TextSize = new Size(55, 13);
            // 
            // layoutControlItemSetBRoute
            // 
            layoutControlItemSetBRoute.Control = simpleButtonBRoute;
            layoutControlItemSetBRoute.CustomizationFormText = "[Set B Route Button]";
            layoutControlItemSetBRoute.Location = new Point(0, 52);
            layoutControlItemSetBRoute.Name = "layoutControlItemSetBRoute";
            layoutControlItemSetBRoute.Size = new Size(158, 26);
            layoutControlItemSetBRoute.Text = "Set B route";
            layoutControlItemSetBRoute.TextVisible = false;
            // 
            // layoutControlItemEditBRoute
            // 
            layoutControlItemEditBRoute.Control = spinEditBRoute;
            layoutControlItemEditBRoute.CustomizationFormText = "[Edit B Route]";
            layoutControlItemEditBRoute.Location = new Point(158, 52);
            layoutControlItemEditBRoute.Name = "layoutControlItemEditBRoute";
            layoutControlItemEditBRoute.Size = new Size(248, 26);
            layoutControlItemEditBRoute.Text = "Edit B route";
            layoutControlItemEditBRoute.TextSize = new Size(55, 13);
            // 
            // layoutControlItemSetARoute
            // 
            layoutControlItemSetARoute.Control = simpleButtonARoute;
            layoutControlItemSetARoute.CustomizationFormText = "[Set A Route Button]";
            layoutControlItemSetARoute.Location = new Point(406, 26);
            layoutControlItemSetARoute.Name = "layoutControlItemSetARoute";
            layoutControlItemSetARoute.Size = new Size(34, 26);
            layoutControlItemSetARoute.Text = "Set A route";
            layoutControlItemSetARoute.TextVisible = false;
            // 
            // layoutControlItemEditARoute
            // 
            layoutControlItemEditARoute.Control = spinEditARoute;
            layoutControlItemEditARoute.CustomizationFormText = "[Edit A Route]";
            layoutControlItemEditARoute.Location = new Point(440, 26);
            layoutControlItemEditARoute.Name = "layoutControlItemEditARoute";
            layoutControlItemEditARoute.Size = new Size(242, 26);
            layoutControlItemEditARoute.Text = "Edit A route";
            layoutControlItemEditARoute.TextSize = new Size(55, 13);
            // 
            // layoutControlItemSelectionOfMoveType
            // 
            layoutControlItemSelectionOfMoveType.Control = radioGroupCommuteType;
            layoutControlItemSelectionOfMoveType.CustomizationFormText = "[Selection Of The Move Type]";
            layoutControlItemSelectionOfMoveType.Location = new Point(0, 101);
            layoutControlItemSelectionOfMoveType.Name = "layoutControlItemSelectionOfMoveType";
            layoutControlItemSelectionOfMoveType.Size = new Size(682, 44);
            layoutControlItemSelectionOfMoveType.Text = "Selection of the move type";
            layoutControlItemSelectionOfMoveType.TextVisible = false;
            // 
            // layoutControlItemSetPositionPerMouse
            // 
            layoutControlItemSetPositionPerMouse.Control = checkEditPositionperMouse;
            layoutControlItemSetPositionPerMouse.CustomizationFormText = "[Set Position Per Mouse]";
            layoutControlItemSetPositionPerMouse.Location = new Point(0, 78);
            layoutControlItemSetPositionPerMouse.Name = "layoutControlItemSetPositionPerMouse";
            layoutControlItemSetPositionPerMouse.Size = new Size(374, 23);
            layoutControlItemSetPositionPerMouse.Text = "Set position per mouse";
            layoutControlItemSetPositionPerMouse.TextVisible = false;
            // 
            // layoutControlItemViewPosition
            // 
            layoutControlItemViewPosition.Control = checkEditViewPosition;
            layoutControlItemViewPosition.CustomizationFormText = "[View Position]";
            layoutControlItemViewPosition.Location = new Point(374, 78);
            layoutControlItemViewPosition.Name = "layoutControlItemViewPosition";
            layoutControlItemViewPosition.Size = new Size(308, 23);
            layoutControlItemViewPosition.Text = "View Position";
            layoutControlItemViewPosition.TextVisible = false;
            // 
            // layoutControlItemStartMoveToPosition
            // 
            layoutControlItemStartMoveToPosition.Control = simpleButtonStartCommute;
            layoutControlItemStartMoveToPosition.CustomizationFormText = "[Start Move To Position Button]";
            layoutControlItemStartMoveToPosition.Location = new Point(0, 145);
            layoutControlItemStartMoveToPosition.MinSize = new Size(37, 26);
            layoutControlItemStartMoveToPosition.Name = "layoutControlItemStartMoveToPosition";
            layoutControlItemStartMoveToPosition.Size = new Size(682, 62);
            layoutControlItemStartMoveToPosition.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemStartMoveToPosition.Text = "Start move to position";
            layoutControlItemStartMoveToPosition.TextVisible = false;
            // 
            // layoutControlItemStopMoveToPosition
            // 
            layoutControlItemStopMoveToPosition.Control = simpleButtonStopCommute;
            layoutControlItemStopMoveToPosition.CustomizationFormText = "[Stop Move To Position Button]";
            layoutControlItemStopMoveToPosition.Location = new Point(0, 207);
            layoutControlItemStopMoveToPosition.MinSize = new Size(42, 26);
            layoutControlItemStopMoveToPosition.Name = "layoutControlItemStopMoveToPosition";
            layoutControlItemStopMoveToPosition.Size = new Size(682, 27);
            layoutControlItemStopMoveToPosition.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemStopMoveToPosition.Text = "Stop move to position";
            layoutControlItemStopMoveToPosition.TextVisible = false;
            // 
            // layoutControlItemAbortMoveToPosition
            // 
            layoutControlItemAbortMoveToPosition.Control = simpleButtonAbortComute;
            layoutControlItemAbortMoveToPosition.CustomizationFormText = "[Abort Move Button]";
            layoutControlItemAbortMoveToPosition.Location = new Point(0, 234);
            layoutControlItemAbortMoveToPosition.MinSize = new Size(53, 26);
            layoutControlItemAbortMoveToPosition.Name = "layoutControlItemAbortMoveToPosition";
            layoutControlItemAbortMoveToPosition.Size = new Size(682, 27);
            layoutControlItemAbortMoveToPosition.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemAbortMoveToPosition.Text = "Abort move to position";
            layoutControlItemAbortMoveToPosition.TextVisible = false;
            // 
            // layoutControlItemSetCRoute
            // 
            layoutControlItemSetCRoute.Control = simpleButtonCRoute;
            layoutControlItemSetCRoute.CustomizationFormText = "[Set C Route Button]";
            layoutControlItemSetCRoute.Location = new Point(406, 52);
            layoutControlItemSetCRoute.Name = "layoutControlItemSetCRoute";
            layoutControlItemSetCRoute.Size = new Size(34, 26);
            layoutControlItemSetCRoute.Text = "Set C route";
            layoutControlItemSetCRoute.TextVisible = false;
            // 
            // layoutControlItemEditCRoute
            // 
            layoutControlItemEditCRoute.Control = spinEditCRoute;
            layoutControlItemEditCRoute.CustomizationFormText = "[Edit C Route]";
            layoutControlItemEditCRoute.Location = new Point(440, 52);
            layoutControlItemEditCRoute.Name = "layoutControlItemEditCRoute";
            layoutControlItemEditCRoute.Size = new Size(242, 26);
            layoutControlItemEditCRoute.Text = "Edit C route";
            layoutControlItemEditCRoute.TextSize = new Size(55, 13);
            // 
            // layoutControlItemAImageRectangle
            // 
            layoutControlItemAImageRectangle.Control = svgImageBoxAImageRectangle;
            layoutControlItemAImageRectangle.CustomizationFormText = "[A Move Rectangle Graphic Button]";
            layoutControlItemAImageRectangle.Location = new Point(496, 859);
            layoutControlItemAImageRectangle.Name = "layoutControlItemAImageRectangle";
            layoutControlItemAImageRectangle.Size = new Size(220, 279);
            layoutControlItemAImageRectangle.Text = "A move image as rectangle";
            layoutControlItemAImageRectangle.TextVisible = false;
            // 
            // layoutControlItemRotateA
            // 
            layoutControlItemRotateA.Control = svgImageBoxRotateA;
            layoutControlItemRotateA.CustomizationFormText = "[A Rotate Image Button]";
            layoutControlItemRotateA.Location = new Point(1020, 859);
            layoutControlItemRotateA.Name = "layoutControlItemRotateA";
            layoutControlItemRotateA.Size = new Size(91, 279);
            layoutControlItemRotateA.Text = "Rotate A";
            layoutControlItemRotateA.TextVisible = false;
            // 
            // layoutControlItemXminusYplus
            // 
            layoutControlItemXminusYplus.Control = simpleButtonXMYP;
            layoutControlItemXminusYplus.CustomizationFormText = "[X Minus Y Plus Button]";
            layoutControlItemXminusYplus.Location = new Point(0, 0);
            layoutControlItemXminusYplus.MinSize = new Size(60, 58);
            layoutControlItemXminusYplus.Name = "layoutControlItemXminusYplus";
            layoutControlItemXminusYplus.Size = new Size(318, 72);
            layoutControlItemXminusYplus.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemXminusYplus.Text = "X minus Y plus";
            layoutControlItemXminusYplus.TextVisible = false;
            // 
            // layoutControlItemXplusYplus
            // 
            layoutControlItemXplusYplus.Control = simpleButtonXPYP;
            layoutControlItemXplusYplus.CustomizationFormText = "[X Plus Y Plus Button]";
            layoutControlItemXplusYplus.Location = new Point(378, 0);
            layoutControlItemXplusYplus.MinSize = new Size(60, 58);
            layoutControlItemXplusYplus.Name = "layoutControlItemXplusYplus";
            layoutControlItemXplusYplus.Size = new Size(211, 72);
            layoutControlItemXplusYplus.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemXplusYplus.Text = "X plus Y plus";
            layoutControlItemXplusYplus.TextVisible = false;
            // 
            // layoutControlItemYplus
            // 
            layoutControlItemYplus.Control = simpleButtonYPlus;
            layoutControlItemYplus.CustomizationFormText = "[Y Plus Button]";
            layoutControlItemYplus.Location = new Point(318, 0);
            layoutControlItemYplus.MinSize = new Size(60, 58);
            layoutControlItemYplus.Name = "layoutControlItemYplus";
            layoutControlItemYplus.Size = new Size(60, 72);
            layoutControlItemYplus.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemYplus.Text = "Y plus";
            layoutControlItemYplus.TextVisible = false;
            // 
            // layoutControlItemXminus
            // 
            layoutControlItemXminus.Control = simpleButtonXMinus;
            layoutControlItemXminus.CustomizationFormText = "[X Minus Button]";
            layoutControlItemXminus.Location = new Point(0, 72);
            layoutControlItemXminus.MinSize = new Size(60, 58);
            layoutControlItemXminus.Name = "layoutControlItemXminus";
            layoutControlItemXminus.Size = new Size(318, 66);
            layoutControlItemXminus.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemXminus.Text = "X minus";
            layoutControlItemXminus.TextVisible = false;
            // 
            // layoutControlItemXplus
            // 
            layoutControlItemXplus.Control = simpleButtonXPlus;
            layoutControlItemXplus.CustomizationFormText = "[X Plus Button]";
            layoutControlItemXplus.Location = new Point(378, 72);
            layoutControlItemXplus.MinSize = new Size(60, 58);
            layoutControlItemXplus.Name = "layoutControlItemXplus";
            layoutControlItemXplus.Size = new Size(211, 66);
            layoutControlItemXplus.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemXplus.Text = "X plus";
            layoutControlItemXplus.TextVisible = false;
            // 
            // layoutControlItemXminusYminus
            // 
            layoutControlItemXminusYminus.Control = simpleButtonXMYM;
            layoutControlItemXminusYminus.CustomizationFormText = "[X Minus Y Minus Button]";
            layoutControlItemXminusYminus.Location = new Point(0, 138);
            layoutControlItemXminusYminus.MinSize = new Size(60, 58);
            layoutControlItemXminusYminus.Name = "layoutControlItemXminusYminus";
            layoutControlItemXminusYminus.Size = new Size(318, 138);
            layoutControlItemXminusYminus.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemXminusYminus.Text = "X minus Y minus";
            layoutControlItemXminusYminus.TextVisible = false;
            // 
            // layoutControlItemXplusYminus
            // 
            layoutControlItemXplusYminus.Control = simpleButtonXPYM;
            layoutControlItemXplusYminus.CustomizationFormText = "[X Plus Y Minus Button]";
            layoutControlItemXplusYminus.Location = new Point(378, 138);
            layoutControlItemXplusYminus.MinSize = new Size(60, 58);
            layoutControlItemXplusYminus.Name = "layoutControlItemXplusYminus";
            layoutControlItemXplusYminus.Size = new Size(211, 138);
            layoutControlItemXplusYminus.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemXplusYminus.Text = "X plus Y minus";
            layoutControlItemXplusYminus.TextVisible = false;
            // 
            // layoutControlItemYminus
            // 
            layoutControlItemYminus.Control = simpleButtonYMinus;
            layoutControlItemYminus.CustomizationFormText = "[Y Minus Button]";
            layoutControlItemYminus.Location = new Point(318, 138);
            layoutControlItemYminus.MinSize = new Size(60, 58);
            layoutControlItemYminus.Name = "layoutControlItemYminus";
            layoutControlItemYminus.Size = new Size(60, 138);
            layoutControlItemYminus.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemYminus.Text = "Y minus";
            layoutControlItemYminus.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(318, 72);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(60, 66);
            // 
            // layoutControlItemZplus
            // 
            layoutControlItemZplus.Control = simpleButtonZPlus;
            layoutControlItemZplus.CustomizationFormText = "[Z Plus Button]";
            layoutControlItemZplus.Location = new Point(589, 0);
            layoutControlItemZplus.MinSize = new Size(60, 58);
            layoutControlItemZplus.Name = "layoutControlItemZplus";
            layoutControlItemZplus.Size = new Size(60, 138);
            layoutControlItemZplus.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemZplus.Text = "Z plus";
            layoutControlItemZplus.TextVisible = false;
            // 
            // layoutControlItemZminus
            // 
            layoutControlItemZminus.Control = simpleButtonZMinus;
            layoutControlItemZminus.CustomizationFormText = "[Z Minus Button]";
            layoutControlItemZminus.Location = new Point(589, 138);
            layoutControlItemZminus.MinSize = new Size(60, 58);
            layoutControlItemZminus.Name = "layoutControlItemZminus";
            layoutControlItemZminus.Size = new Size(60, 138);
            layoutControlItemZminus.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemZminus.Text = "Z minus";
            layoutControlItemZminus.TextVisible = false;
            // 
            // layoutControlItemAplus
            // 
            layoutControlItemAplus.Control = simpleButtonAPlus;
            layoutControlItemAplus.CustomizationFormText = "[A Move Plus Button]";
            layoutControlItemAplus.Location = new Point(649, 0);
            layoutControlItemAplus.MinSize = new Size(140, 138);
            layoutControlItemAplus.Name = "layoutControlItemAplus";
            layoutControlItemAplus.Size = new Size(140, 138);
            layoutControlItemAplus.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemAplus.Text = "A plus";
            layoutControlItemAplus.TextVisible = false;
            // 
            // layoutControlItemAminus
            // 
            layoutControlItemAminus.Control = simpleButtonAMinus;
            layoutControlItemAminus.CustomizationFormText = "[A Move Minus Button]";
            layoutControlItemAminus.Location = new Point(649, 138);
            layoutControlItemAminus.MinSize = new Size(140, 138);
            layoutControlItemAminus.Name = "layoutControlItemAminus";
            layoutControlItemAminus.Size = new Size(140, 138);
            layoutControlItemAminus.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemAminus.Text = "A minus";
            layoutControlItemAminus.TextVisible = false;
            // 
            // layoutControlItemBplus
            // 
            layoutControlItemBplus.Control = simpleButtonBPlus;
            layoutControlItemBplus.CustomizationFormText = "[B Move Plus Button]";
            layoutControlItemBplus.Location = new Point(789, 0);
            layoutControlItemBplus.Name = "layoutControlItemBplus";
            layoutControlItemBplus.Size = new Size(322, 46);
            layoutControlItemBplus.Text = "B plus";
            layoutControlItemBplus.TextVisible = false;
            // 
            // layoutControlItemBminus
            // 
            layoutControlItemBminus.Control = simpleButtonBMinus;
            layoutControlItemBminus.CustomizationFormText = "[B Move Minus Button]";
            layoutControlItemBminus.Location = new Point(789, 138);
            layoutControlItemBminus.Name = "layoutControlItemBminus";
            layoutControlItemBminus.Size = new Size(322, 46);
            layoutControlItemBminus.Text = "B minus";
            layoutControlItemBminus.TextVisible = false;
            // 
            // layoutControlItemMoveXYImage
            // 
            layoutControlItemMoveXYImage.Control = svgImageBoxXY;
            layoutControlItemMoveXYImage.CustomizationFormText = "[XY Move Image Button]";
            layoutControlItemMoveXYImage.Location = new Point(0, 662);
            layoutControlItemMoveXYImage.MinSize = new Size(104, 24);
            layoutControlItemMoveXYImage.Name = "layoutControlItemMoveXYImage";
            layoutControlItemMoveXYImage.Size = new Size(292, 209);
            layoutControlItemMoveXYImage.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemMoveXYImage.Text = "Move XY image";
            layoutControlItemMoveXYImage.TextVisible = false;
            // 
            // layoutControlGroupRelativeMove
            // 
            layoutControlGroupRelativeMove.CustomizationFormText = "[Relative Move Group]";
            layoutControlGroupRelativeMove.Items.AddRange(new BaseLayoutItem[] { layoutControlItemSelectionOfRelativeMove });
            layoutControlGroupRelativeMove.Location = new Point(1111, 0);
            layoutControlGroupRelativeMove.Name = "layoutControlGroupRelativeMove";
            layoutControlGroupRelativeMove.Size = new Size(706, 182);
            layoutControlGroupRelativeMove.Text = "Relative move";
            // 
            // layoutControlItemSelectionOfRelativeMove
            // 
            layoutControlItemSelectionOfRelativeMove.Control = relativeMoveControl;
            layoutControlItemSelectionOfRelativeMove.CustomizationFormText = "[Selection Of Relative Move]";
            layoutControlItemSelectionOfRelativeMove.Location = new Point(0, 0);
            layoutControlItemSelectionOfRelativeMove.Name = "layoutControlItemSelectionOfRelativeMove";
            layoutControlItemSelectionOfRelativeMove.Size = new Size(682, 140);
            layoutControlItemSelectionOfRelativeMove.Text = "Selection of relative move";
            layoutControlItemSelectionOfRelativeMove.TextVisible = false;
            // 
            // layoutControlGroupSpeeds
            // 
            layoutControlGroupSpeeds.CustomizationFormText = "[Speed Group]";
            layoutControlGroupSpeeds.Items.AddRange(new BaseLayoutItem[] { layoutControlItemChoiceOfSpeed });
            layoutControlGroupSpeeds.Location = new Point(1111, 182);
            layoutControlGroupSpeeds.Name = "layoutControlGroupSpeeds";
            layoutControlGroupSpeeds.Size = new Size(706, 237);
            layoutControlGroupSpeeds.Text = "Speeds";
            // 
            // layoutControlItemChoiceOfSpeed
            // 
            layoutControlItemChoiceOfSpeed.Control = speedControl;
            layoutControlItemChoiceOfSpeed.CustomizationFormText = "[Choice Of Speed]";
            layoutControlItemChoiceOfSpeed.Location = new Point(0, 0);
            layoutControlItemChoiceOfSpeed.Name = "layoutControlItemChoiceOfSpeed";
            layoutControlItemChoiceOfSpeed.Size = new Size(682, 195);
            layoutControlItemChoiceOfSpeed.Text = "Choice of speed";
            layoutControlItemChoiceOfSpeed.TextVisible = false;
            // 
            // layoutControlItemCamera
            // 
            layoutControlItemCamera.Control = cameraControl;
            layoutControlItemCamera.CustomizationFormText = "[Camera]";
            layoutControlItemCamera.Location = new Point(1111, 722);
            layoutControlItemCamera.MinSize = new Size(54, 20);
            layoutControlItemCamera.Name = "layoutControlItemCamera";
            layoutControlItemCamera.Size = new Size(706, 416);
            layoutControlItemCamera.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemCamera.Text = "Camera";
            layoutControlItemCamera.TextVisible = false;
            // 
            // layoutControlItemMoveZImage
            // 
            layoutControlItemMoveZImage.Control = svgImageBoxZ;
            layoutControlItemMoveZImage.CustomizationFormText = "[Z Move Image Button]";
            layoutControlItemMoveZImage.Location = new Point(292, 641);
            layoutControlItemMoveZImage.MinSize = new Size(104, 24);
            layoutControlItemMoveZImage.Name = "layoutControlItemMoveZImage";
            layoutControlItemMoveZImage.Size = new Size(204, 218);
            layoutControlItemMoveZImage.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemMoveZImage.Text = "Move Z image";
            layoutControlItemMoveZImage.TextVisible = false;
            // 
            // layoutControlItemMoveAImage
            // 
            layoutControlItemMoveAImage.Control = svgImageBoxA;
            layoutControlItemMoveAImage.CustomizationFormText = "[A Move Image Button]";
            layoutControlItemMoveAImage.Location = new Point(496, 641);
            layoutControlItemMoveAImage.MinSize = new Size(104, 24);
            layoutControlItemMoveAImage.Name = "layoutControlItemMoveAImage";
            layoutControlItemMoveAImage.Size = new Size(220, 218);
            layoutControlItemMoveAImage.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemMoveAImage.Text = "Move A image";
            layoutControlItemMoveAImage.TextVisible = false;
            // 
            // layoutControlItemMoveBImage
            // 
            layoutControlItemMoveBImage.Control = svgImageBoxB;
            layoutControlItemMoveBImage.CustomizationFormText = "[B Move Image Button]";
            layoutControlItemMoveBImage.Location = new Point(716, 641);
            layoutControlItemMoveBImage.MinSize = new Size(104, 24);
            layoutControlItemMoveBImage.Name = "layoutControlItemMoveBImage";
            layoutControlItemMoveBImage.Size = new Size(208, 218);
            layoutControlItemMoveBImage.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemMoveBImage.Text = "Move B image";
            layoutControlItemMoveBImage.TextVisible = false;
            // 
            // layoutControlItemCplus
            // 
            layoutControlItemCplus.Control = simpleButtonCPlus;
            layoutControlItemCplus.CustomizationFormText = "[C Move Plus Button]";
            layoutControlItemCplus.Location = new Point(789, 46);
            layoutControlItemCplus.Name = "layoutControlItemCplus";
            layoutControlItemCplus.Size = new Size(322, 92);
            layoutControlItemCplus.Text = "C plus";
            layoutControlItemCplus.TextVisible = false;
            // 
            // layoutControlItemCminus
            // 
            layoutControlItemCminus.Control = simpleButtonCMinus;
            layoutControlItemCminus.CustomizationFormText = "[C Move Minus Button]";
            layoutControlItemCminus.Location = new Point(789, 184);
            layoutControlItemCminus.Name = "layoutControlItemCminus";
            layoutControlItemCminus.Size = new Size(322, 92);
            layoutControlItemCminus.Text = "C minus";
            layoutControlItemCminus.TextVisible = false;
            // 
            // layoutControlItemMoveCImage
            // 
            layoutControlItemMoveCImage.Control = svgImageBoxC;
            layoutControlItemMoveCImage.CustomizationFormText = "[C Move Image Button]";
            layoutControlItemMoveCImage.Location = new Point(924, 641);
            layoutControlItemMoveCImage.Name = "layoutControlItemMoveCImage";
            layoutControlItemMoveCImage.Size = new Size(187, 218);
            layoutControlItemMoveCImage.Text = "Move C Image";
            layoutControlItemMoveCImage.TextVisible = false;
            // 
            // layoutControlItemBImageRectangle
            // 
            layoutControlItemBImageRectangle.Control = svgImageBoxBImageRectangle;
            layoutControlItemBImageRectangle.CustomizationFormText = "[B Move Rectangle Graphic Button]";
            layoutControlItemBImageRectangle.Location = new Point(716, 859);
            layoutControlItemBImageRectangle.Name = "layoutControlItemBImageRectangle";
            layoutControlItemBImageRectangle.Size = new Size(208, 279);
            layoutControlItemBImageRectangle.Text = "B move image as rectangle";
            layoutControlItemBImageRectangle.TextVisible = false;
            // 
            // layoutControlItemCImageRectangle
            // 
            layoutControlItemCImageRectangle.Control = svgImageBoxCImageRectangle;
            layoutControlItemCImageRectangle.CustomizationFormText = "[C Move Rectangle Graphic Button]";
            layoutControlItemCImageRectangle.Location = new Point(924, 859);
            layoutControlItemCImageRectangle.Name = "layoutControlItemCImageRectangle";
            layoutControlItemCImageRectangle.Size = new Size(96, 279);
            layoutControlItemCImageRectangle.Text = "C move image as rectangle";
            layoutControlItemCImageRectangle.TextVisible = false;
            // 
            // layoutControlItemLaserTest
            // 
            layoutControlItemLaserTest.Control = simpleButtonLaserTest;
            layoutControlItemLaserTest.CustomizationFormText = "[LaserTest Button]";
            layoutControlItemLaserTest.Location = new Point(701, 419);
            layoutControlItemLaserTest.MinSize = new Size(79, 26);
            layoutControlItemLaserTest.Name = "layoutControlItemLaserTest";
            layoutControlItemLaserTest.Size = new Size(410, 46);
            layoutControlItemLaserTest.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItemLaserTest.Text = "Laser Test";
            layoutControlItemLaserTest.TextVisible = false;
            // 
            // dxErrorProviderManuallyMove
            // 
            dxErrorProviderManuallyMove.ContainerControl = this;
            // 
            // timerSwitchCheck
            // 
            timerSwitchCheck.Enabled = true;
            timerSwitchCheck.Interval = 500;
            timerSwitchCheck.Tick += timerSwitchCheck_Tick;
            // 
            // ManualMoveControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(layoutControl);
            Name = "ManualMoveControl";
            Size = new Size(1837, 1158);
            ((ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((ISupportInitialize)svgImageBoxCImageRectangle).EndInit();
            ((ISupportInitialize)svgImageBoxBImageRectangle).EndInit();
            ((ISupportInitialize)svgImageBoxC).EndInit();
            ((ISupportInitialize)svgImageCollection).EndInit();
            ((ISupportInitialize)svgImageBoxAImageRectangle).EndInit();
            ((ISupportInitialize)svgImageBoxMoveZImageRectangle).EndInit();
            ((ISupportInitialize)svgImageBoxXYCircle).EndInit();
            ((ISupportInitialize)svgImageBoxRotateA).EndInit();
            ((ISupportInitialize)svgImageBoxXY).EndInit();
            ((ISupportInitialize)svgImageBoxA).EndInit();
            ((ISupportInitialize)svgImageBoxB).EndInit();
            ((ISupportInitialize)svgImageBoxZ).EndInit();
            ((ISupportInitialize)radioGroupCommuteType.Properties).EndInit();
            ((ISupportInitialize)checkEditPositionperMouse.Properties).EndInit();
            ((ISupportInitialize)checkEditViewPosition.Properties).EndInit();
            ((ISupportInitialize)spinEditXRoute.Properties).EndInit();
            ((ISupportInitialize)spinEditZRoute.Properties).EndInit();
            ((ISupportInitialize)spinEditYRoute.Properties).EndInit();
            ((ISupportInitialize)spinEditARoute.Properties).EndInit();
            ((ISupportInitialize)spinEditCRoute.Properties).EndInit();
            ((ISupportInitialize)spinEditBRoute.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItemSpindle).EndInit();
            ((ISupportInitialize)layoutControlItemClampingDevice).EndInit();
            ((ISupportInitialize)layoutControlItemFreeButton1).EndInit();
            ((ISupportInitialize)layoutControlItemFreeButton3).EndInit();
            ((ISupportInitialize)layoutControlItemFreeButton5).EndInit();
            ((ISupportInitialize)layoutControlItemFreeButton7).EndInit();
            ((ISupportInitialize)layoutControlItemCoolant).EndInit();
            ((ISupportInitialize)layoutControlItemSpindleSpeed).EndInit();
            ((ISupportInitialize)layoutControlItemFreeButton2).EndInit();
            ((ISupportInitialize)layoutControlItemFreeButton4).EndInit();
            ((ISupportInitialize)layoutControlItemFreeButton6).EndInit();
            ((ISupportInitialize)layoutControlItemFreeButton8).EndInit();
            ((ISupportInitialize)layoutControlItemMoveXYImageCircle).EndInit();
            ((ISupportInitialize)layoutControlItemZImageRectangle).EndInit();
            ((ISupportInitialize)layoutControlGroupRoute).EndInit();
            ((ISupportInitialize)layoutControlItemEditXRoute).EndInit();
            ((ISupportInitialize)layoutControlItemSetXRoute).EndInit();
            ((ISupportInitialize)layoutControlItemSetYRoute).EndInit();
            ((ISupportInitialize)layoutControlItemEditYRoute).EndInit();
            ((ISupportInitialize)layoutControlItemSetZRoute).EndInit();
            ((ISupportInitialize)layoutControlItemEditZRoute).EndInit();
            ((ISupportInitialize)layoutControlItemSetBRoute).EndInit();
            ((ISupportInitialize)layoutControlItemEditBRoute).EndInit();
            ((ISupportInitialize)layoutControlItemSetARoute).EndInit();
            ((ISupportInitialize)layoutControlItemEditARoute).EndInit();
            ((ISupportInitialize)layoutControlItemSelectionOfMoveType).EndInit();
            ((ISupportInitialize)layoutControlItemSetPositionPerMouse).EndInit();
            ((ISupportInitialize)layoutControlItemViewPosition).EndInit();
            ((ISupportInitialize)layoutControlItemStartMoveToPosition).EndInit();
            ((ISupportInitialize)layoutControlItemStopMoveToPosition).EndInit();
            ((ISupportInitialize)layoutControlItemAbortMoveToPosition).EndInit();
            ((ISupportInitialize)layoutControlItemSetCRoute).EndInit();
            ((ISupportInitialize)layoutControlItemEditCRoute).EndInit();
            ((ISupportInitialize)layoutControlItemAImageRectangle).EndInit();
            ((ISupportInitialize)layoutControlItemRotateA).EndInit();
            ((ISupportInitialize)layoutControlItemXminusYplus).EndInit();
            ((ISupportInitialize)layoutControlItemXplusYplus).EndInit();
            ((ISupportInitialize)layoutControlItemYplus).EndInit();
            ((ISupportInitialize)layoutControlItemXminus).EndInit();
            ((ISupportInitialize)layoutControlItemXplus).EndInit();
            ((ISupportInitialize)layoutControlItemXminusYminus).EndInit();
            ((ISupportInitialize)layoutControlItemXplusYminus).EndInit();
            ((ISupportInitialize)layoutControlItemYminus).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItemZplus).EndInit();
            ((ISupportInitialize)layoutControlItemZminus).EndInit();
            ((ISupportInitialize)layoutControlItemAplus).EndInit();
            ((ISupportInitialize)layoutControlItemAminus).EndInit();
            ((ISupportInitialize)layoutControlItemBplus).EndInit();
            ((ISupportInitialize)layoutControlItemBminus).EndInit();
            ((ISupportInitialize)layoutControlItemMoveXYImage).EndInit();
            ((ISupportInitialize)layoutControlGroupRelativeMove).EndInit();
            ((ISupportInitialize)layoutControlItemSelectionOfRelativeMove).EndInit();
            ((ISupportInitialize)layoutControlGroupSpeeds).EndInit();
            ((ISupportInitialize)layoutControlItemChoiceOfSpeed).EndInit();
            ((ISupportInitialize)layoutControlItemCamera).EndInit();
            ((ISupportInitialize)layoutControlItemMoveZImage).EndInit();
            ((ISupportInitialize)layoutControlItemMoveAImage).EndInit();
            ((ISupportInitialize)layoutControlItemMoveBImage).EndInit();
            ((ISupportInitialize)layoutControlItemCplus).EndInit();
            ((ISupportInitialize)layoutControlItemCminus).EndInit();
            ((ISupportInitialize)layoutControlItemMoveCImage).EndInit();
            ((ISupportInitialize)layoutControlItemBImageRectangle).EndInit();
            ((ISupportInitialize)layoutControlItemCImageRectangle).EndInit();
            ((ISupportInitialize)layoutControlItemLaserTest).EndInit();
            ((ISupportInitialize)dxErrorProviderManuallyMove).EndInit();
            ResumeLayout(false);
        }
    }
}
