/*
 * Holds the fields of a DevExpress XtraForm that walks the user through machine settings with a
 * WizardControl. The wizard has a welcome page, a completion page and ten interior WizardPages.
 * Each page's content sits in its own DevExpress LayoutControl, named Step0 to Step11, and each is
 * paired by name with a LayoutControlAdmin field. The remaining fields are per-axis editors for X,
 * Y and Z, move and input controls, acceleration track bars and labels. Three fields refer to
 * objects outside the form: the application, a reference tour and a connector.
 */
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.NorraRia.Dialog.Move;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;

namespace De.Selmerex.NorraRia.Dialog.Settings
{	
	public partial class DlgSMCAssist : XtraForm
	{
		/// <summary>
		/// None of these three has an initializer, so each stays null until it is assigned. Any
		/// code that reads them must run after that assignment.
		/// </summary>
		private NorraRiaApp myParent;
		private ReferenceTour myReferenceTour;
		private Connector myConnector;

		/// <summary>
		/// There are twelve LayoutControlAdmin fields: one for the welcome page and one for each of
		/// steps 1 to 11. They match the twelve layoutControlStep fields by number, with Welcome
		/// matching Step0.
		/// </summary>
		private LayoutControlAdmin myLayoutControlAdminWelcomecontrol;
		private LayoutControlAdmin myLayoutControlAdminStep1control;
		private LayoutControlAdmin myLayoutControlAdminStep2control;
		private LayoutControlAdmin myLayoutControlAdminStep3control;
		private LayoutControlAdmin myLayoutControlAdminStep4control;
		private LayoutControlAdmin myLayoutControlAdminStep5control;
		private LayoutControlAdmin myLayoutControlAdminStep6control;
		private LayoutControlAdmin myLayoutControlAdminStep7control;
		private LayoutControlAdmin myLayoutControlAdminStep8control;
		private LayoutControlAdmin myLayoutControlAdminStep9control;
		private LayoutControlAdmin myLayoutControlAdminStep10control;
		private LayoutControlAdmin myLayoutControlAdminStep11control;

		/// <summary>
		/// Windows Forms designer code conventionally uses this container to hold components that
		/// must be disposed with the form.
		/// </summary>
		private IContainer components;
		private LabelControl labelAxisLengthZMM;
		private LabelControl labelAxisLengthYMM;
		private LabelControl labelAxisLengthXMM;
		private LabelControl labelX;
		private LabelControl labelWayTurn;
		private LabelControl labelResolution;
		private LabelControl labelY;
		private LabelControl labelZ;
		private LabelControl labelStepsTurn;
		private LabelControl labelWayTurnMMU;
		private LabelControl labelResolutionMMStep;
		/// <summary>
		/// There is one pin-number combo box per axis, so the three axes can be set independently.
		/// </summary>
		private ComboBoxEdit comboBoxPinNumberZ;
		private ComboBoxEdit comboBoxPinNumberY;
		private ComboBoxEdit comboBoxPinNumberX;
		/// <summary>
		/// The timer is declared with its full namespace, so it always resolves to the Windows
		/// Forms timer. That timer raises its events on the UI thread.
		/// </summary>
		private System.Windows.Forms.Timer timer;
		/// <summary>
		/// Each axis has two independent inversion check boxes. One is for reference drives and one
		/// is for ordinary drives, so the two directions can differ per axis.
		/// </summary>
		private CheckEdit checkBoxZReferenceDriveDirectionInvert;
		private CheckEdit checkBoxYReferenceDriveDirectionInvert;
		private CheckEdit checkBoxXReferenceDriveDirectionInvert;
		private CheckEdit checkBoxZDriveDirectionInvert;
		private CheckEdit checkBoxYDriveDirectionInvert;
		private CheckEdit checkBoxXDriveDirectionInvert;
		/// <summary>
		/// There is one abort button and one reference-start button per axis.
		/// </summary>
		private SimpleButton buttonRefAbort;
		private SimpleButton buttonRefStartX;
		private SpinEdit floatingUpDownMaxSpeedXY;
		private LabelControl labelMaxMM2;
		private SpinEdit floatingUpDownMaxSpeedZ;
		private LabelControl labelMaxMM1;
		/// <summary>
		/// Three separate MoveControl instances are declared. This lets each be placed on a
		/// different wizard page, because a control has only one parent at a time.
		/// </summary>
		private MoveControl moveControlForAxis;
		private MoveControl moveControlSpeed;
		private MoveControl moveControlRefDirection;
		private TextEdit textBoxMachName;
		private SimpleButton buttonRefStartZ;
		private SimpleButton buttonRefStartY;
		private LabelControl labelStartStopSpeedYMMSec;
		/// <summary>
		/// Start/stop speed uses a SpinEdit for X but plain TextEdits for Y and Z. Code that reads
		/// these values must treat the two kinds of editor differently.
		/// </summary>
		private SpinEdit floatingUpDownStartStopSpeed;
		private LabelControl labelStartStopSpeedZMMSec;
		private LabelControl labelStartStopSpeedXMMSec;
		private SimpleButton buttonDefaultAcceleration;
		private LabelControl labelRefMM2;
		private LabelControl labelRefMM1;
		private SpinEdit floatingUpDownRefSpeedXY;
		private SpinEdit floatingUpDownRefSpeedZ;
		private LabelControl labelWarningTextStep10;
		private LabelControl labelTextStep7;
		private LabelControl label8;
		private LabelControl label7;
		private LabelControl labelInfo8;
		private LabelControl labelControlTextStep2;
		private PanelControl panelControl2;
		private PanelControl panelControlPicture2;
		private PanelControl panelControl4;
		private PanelControl panelControl5;
		private PanelControl panelControl6;
		private PanelControl panelControl7;
		private PanelControl panelControl8;
		private InputCon2Control inputCon2Control;
		private PanelControl panelControl9;
		private PanelControl panelControlWizard;
		/// <summary>
		/// The wizard holds one welcome page, one completion page and ten WizardPage fields. The
		/// order in which these fields are declared does not set the order of the pages in the
		/// wizard.
		/// </summary>
		private WizardControl wizardControlMachine;
		private WelcomeWizardPage welcomeWizardPageWelcome;
		private WizardPage wizardPageConnectToMach;
		private CompletionWizardPage completionWizardPageFinish;
		private WizardPage wizardPageMachineAxislength;
		private WizardPage wizardPageMachResolution;
		private WizardPage wizardPageMachineMovingDirection;
		private WizardPage wizardPageMachFreeReferenceSwitches;
		private WizardPage wizardPageMachReferenceInputs;
		private WizardPage wizardPageMachSpeeds;
		private WizardPage wizardPageMachReferenceDirection;
		private WizardPage wizardPageMachAcceleration;
		private WizardPage wizardPageSaveMachSettings;
		/// <summary>
		/// There are two track bars: one for reference acceleration and one for job acceleration.
		/// </summary>
		private ZoomTrackBarControl zoomTrackBarControlReferenceAcceleration;
		private ZoomTrackBarControl zoomTrackBarControlJobAcceleration;
		private LabelControl labelControlUSBSymbol;
		/// <summary>
		/// Steps per turn and way per turn use CalcEdit editors, one per axis. Resolution uses a
		/// ButtonEdit per axis, so each resolution field can carry an editor button as well as its
		/// text.
		/// </summary>
		private CalcEdit calcEditStepsTurnX;
		private CalcEdit calcEditStepsTurnY;
		private CalcEdit calcEditStepsTurnZ;
		private CalcEdit calcEditWayTurnX;
		private CalcEdit calcEditWayTurnY;
		private CalcEdit calcEditWayTurnZ;
		private ButtonEdit buttonEditResolutionX;
		private ButtonEdit buttonEditResolutionY;
		private ButtonEdit buttonEditResolutionZ;
		private SpinEdit spinEditAxisLengthX;
		private SpinEdit spinEditAxisLengthZ;
		private SpinEdit spinEditAxisLengthY;
		private TextEdit textBoxStartStopY;
		private TextEdit textBoxStartStopZ;
		/// <summary>
		/// Each step layout control is written with its full DevExpress namespace, so the name
		/// cannot resolve to a same-named type from another imported namespace.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControl layoutControlStep0;
		private LabelControl labelControlWelcomeText;
		/// <summary>
		/// The welcome layout's root group is named Root. The other steps use layoutControlGroup
		/// names.
		/// </summary>
		private LayoutControlGroup Root;
		private LayoutControlItem layoutControlItemWelcomeText;
		private EmptySpaceItem emptySpaceItem1;
		private LabelControl labelControlInfo;
		private LayoutControlItem layoutControlItemWelcomeTextInfo;
		private EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControl layoutControlStep1;
		private LabelControl labelControlInfo2;
		private LayoutControlGroup layoutControlGroupStep1;
		private LayoutControlItem layoutControlItemInfoStep1;
		private HyperlinkLabelControl hyperlinkLabelControlStep1;
		private LayoutControlItem layoutControlItemConnectStatus;
		private LayoutControlItem layoutControlItemStep2TextLink;
		/// <summary>
		/// This collection holds SVG images for the form's controls to use.
		/// </summary>
		private SvgImageCollection svgImageCollection;
		private PanelControl panelControlPicture;
		private LayoutControlItem layoutControlItemPicture;
		private DevExpress.XtraLayout.LayoutControl layoutControlStep2;
		private LayoutControlGroup layoutControlGroup2;
		private LayoutControlItem layoutControlItemStepRevolution;
		private EmptySpaceItem emptySpaceItem5;
		private LayoutControlItem layoutControlItemXAxis;
		private LayoutControlItem layoutControlItemYAxis;
		private LayoutControlItem layoutControlItemZAxis;
		private LayoutControlItem layoutControlItemStepsTurnX;
		private LayoutControlItem layoutControlItemStepsTurnY;
		private LayoutControlItem layoutControlItemStepTurnZ;
		private EmptySpaceItem emptySpaceItem6;
		private LayoutControlItem layoutControlItemMMR;
		private LayoutControlItem layoutControlItemDistanceRevolution;
		private LayoutControlItem layoutControlItemWayTurnX;
		private LayoutControlItem layoutControlItemWayTurnY;
		private LayoutControlItem layoutControlItemWayTurnZ;
		private LayoutControlItem layoutControlItemMMStep;
		private EmptySpaceItem emptySpaceItem7;
		private LayoutControlItem layoutControlItemAxisResolution;
		private LayoutControlItem layoutControlItemResolutionX;
		private LayoutControlItem layoutControlItemResolutionY;
		private LayoutControlItem layoutControlItemResolutionZ;
		private LayoutControlItem layoutControlItemPicture2;
		private LabelControl labelControlInfo3;
		private LayoutControlItem layoutControlItemInfoStep2;
		private LayoutControlItem layoutControlItemTextStep2;
		/// <summary>
		/// The resolution group sits inside the step 2 layout. It groups the per-axis resolution
		/// items declared above it.
		/// </summary>
		private LayoutControlGroup layoutControlGroupResolutionGroup;
		private EmptySpaceItem emptySpaceItem9;
		private EmptySpaceItem emptySpaceItem3;
		private EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.LayoutControl layoutControlStep3;
		private LabelControl labelControlInfo4;
		private LayoutControlGroup layoutControlGroup3;
		private LayoutControlItem layoutControlItemPicture3;
		private LayoutControlGroup layoutControlGroupDistanceAxis;
		private LayoutControlItem layoutControlItemLengthZ;
		private LayoutControlItem layoutControlItemLengthX;
		private LayoutControlItem layoutControlItemMM1;
		private LayoutControlItem layoutControlItemLengthY;
		private LayoutControlItem layoutControlItemMM3;
		private LayoutControlItem layoutControlItemMM;
		private LayoutControlItem layoutControlItemInfoStep3;
		private DevExpress.XtraLayout.LayoutControl layoutControlStep4;
		private LabelControl labelControlInfoStep4;
		private LayoutControlGroup layoutControlGroup5;
		private LayoutControlItem layoutControlItemPicture4;
		private LayoutControlItem layoutControlItemMaanualMoveControl;
		/// <summary>
		/// This group collects the three move-direction inversion items for step 4.
		/// </summary>
		private LayoutControlGroup layoutControlGroupMoveDirectionInvert;
		private EmptySpaceItem emptySpaceItem8;
		private LayoutControlItem layoutControlItemMoveDirectionInvertX;
		private LayoutControlItem layoutControlItemMoveDirectionInvertY;
		private LayoutControlItem layoutControlItemMoveDirectionInvertZ;
		private LayoutControlItem layoutControlItemInfoStep4;
		private DevExpress.XtraLayout.LayoutControl layoutControlStep5;
		private LabelControl labelControlInfoStep5;
		private LayoutControlGroup layoutControlGroup6;
		private LayoutControlItem layoutControlItemPicture5;
		private EmptySpaceItem emptySpaceItem10;
		private LayoutControlItem layoutControlItemManualMoveControl2;
		private LayoutControlItem layoutControlItemInfoStep5;
		private DevExpress.XtraLayout.LayoutControl layoutControlStep6;
		private LayoutControlGroup layoutControlGroup7;
		private LayoutControlItem layoutControlItemPicture6;
		/// <summary>
		/// This item hosts the InputCon2Control on step 6, next to the group of per-axis pin-number
		/// items.
		/// </summary>
		private LayoutControlItem layoutControlItemInput2Control;
		private LayoutControlGroup layoutControlGroup8;
		private LayoutControlItem layoutControlItemPinNumberX;
		private LayoutControlItem layoutControlItemPinNumberY;
		private LayoutControlItem layoutControlItemPinNumberZ;
		private LabelControl labelControlInfoStep6;
		private LayoutControlItem layoutControlItemInfoStep6;
		private DevExpress.XtraLayout.LayoutControl layoutControlStep7;
		/// <summary>
		/// This radio group chooses a speed type on step 7. That page also holds the maximum-speed
		/// and reference-speed groups for XY and Z.
		/// </summary>
		private RadioGroup radioGroupSpeedType;
		private LayoutControlGroup layoutControlGroup9;
		private LayoutControlItem layoutControlItemManualMoveControl3;
		private LayoutControlItem layoutControlItemPicture7;
		private LayoutControlItem layoutControlItemSpeedType;
		private LayoutControlGroup layoutControlGroupMaximumSpeed;
		private LayoutControlItem layoutControlItemMaxSpeedXY;
		private LayoutControlItem layoutControlItemMaxSpeedXYMMSec;
		private LayoutControlItem layoutControlItemMaxSpeedZ;
		private LayoutControlItem layoutControlItemMaxSpeedZMMSec;
		private LayoutControlGroup layoutControlGroupReferenceSpeed;
		private LayoutControlItem layoutControlItemRefSpeedXY;
		private LayoutControlItem layoutControlItemReferenceXYSpeedMMSec;
		private LayoutControlItem layoutControlItemRefSpeedZ;
		private LayoutControlItem layoutControlItemReferenceZSpeedMMSec;
		private LayoutControlItem layoutControlItemAcceleration;
		private LabelControl labelControlInfoStep7;
		private LayoutControlItem layoutControlItemInfoStep7;
		private LayoutControlItem layoutControlItemTextStep7;
		private DevExpress.XtraLayout.LayoutControl layoutControlStep8;
		private LayoutControlGroup layoutControlGroup10;
		private LayoutControlItem layoutControlItemPicture8;
		private LayoutControlItem layoutControlItemReferenceMoveButtonX;
		private LayoutControlItem layoutControlItemReferenceMoveYButton;
		private LayoutControlItem layoutControlItemReferenceMoveZ;
		/// <summary>
		/// This group holds the per-axis reference-direction items on step 8, next to the per-axis
		/// reference-move buttons and the abort button.
		/// </summary>
		private LayoutControlGroup layoutControlGroupReferenceMoveGroup;
		private LayoutControlItem layoutControlItemReferenceMoveDirectionX;
		private LayoutControlItem layoutControlItemReferenceMoveDirectionY;
		private LayoutControlItem layoutControlItemReferenceMoveDirectionZ;
		private LayoutControlItem layoutControlItemAbortButton;
		private LabelControl labelControlInfoStep8;
		private LayoutControlItem layoutControlItemInfoStep8;
		private LayoutControlItem layoutControlItemTextStep8;
		private EmptySpaceItem emptySpaceItem12;
		private DevExpress.XtraLayout.LayoutControl layoutControlStep9;
		private LabelControl labelControlInfoStep9;
		private LayoutControlGroup layoutControlGroup11;
		private LayoutControlGroup layoutControlGroupAcceleration;
		private LayoutControlItem layoutControlItemMillingDrillingSpeed;
		/// <summary>
		/// This group holds the per-axis start/stop speed items on step 9, each with its own
		/// mm-per-second label item.
		/// </summary>
		private LayoutControlGroup layoutControlGroupStartStopSpeed;
		private LayoutControlItem layoutControlItemStartStopSpeedX;
		private LayoutControlItem layoutControlItemStartStopSpeedY;
		private LayoutControlItem layoutControlItemStartStopSpeedZ;
		private LayoutControlItem layoutControlItemStep5MMSec;
		private LayoutControlItem layoutControlItemStep5MMSec2;
		private LayoutControlItem layoutControlItemStep5MMSec3;
		private LayoutControlItem layoutControlItemSetDefaultSettings;
		private LayoutControlItem layoutControlItemInfoStep9;
		private EmptySpaceItem emptySpaceItem13;
		private DevExpress.XtraLayout.LayoutControl layoutControlStep10;
		private LabelControl labelControlInfoStep10;
		private LayoutControlGroup layoutControlGroup12;
		private LayoutControlItem layoutControlItemPicture10;
		private EmptySpaceItem emptySpaceItem14;
		/// <summary>
		/// This item holds the machine name text box on step 10, next to a warning label item.
		/// </summary>
		private LayoutControlItem layoutControlItemMachineFileName;
		private LayoutControlItem layoutControlItemInfoStep10;
		private LayoutControlItem layoutControlItemWarningTextStep10;
		private DevExpress.XtraLayout.LayoutControl layoutControlStep11;
		private LabelControl labelControlInfoStep11;
		private LayoutControlGroup layoutControlGroup13;
		private LayoutControlItem layoutControlItemInfoStep11;
		/// <summary>
		/// The step 11 layout has only an info label and empty space.
		/// </summary>
		private EmptySpaceItem emptySpaceItem11;
	}
}
