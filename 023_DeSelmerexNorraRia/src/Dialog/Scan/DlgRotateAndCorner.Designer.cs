using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.ToolbarForm;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D.Scan;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.SMC5D.Positions;


namespace De.Selmerex.NorraRia.Dialog.Scan
{
    public class DlgRotateAndCorner : ToolbarForm
    {          
        private NorraRiaApp myParent;        
        private Location myLocation = null;                        
        private global::De.Selmerex.NorraRia.SMC5D.Scan.Edge.RotateAndCorner myRotateAndCorner = null;
        private UserControlScanRotateAndCorner myUserControlScanRotateAndCorner = new UserControlScanRotateAndCorner();
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormControl toolbarFormControl1;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraBars.BarStaticItem barStaticItemStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItemWorkStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSettings;
        private DevExpress.XtraBars.BarButtonItem barButtonItemResultsButton;
        
        public DlgRotateAndCorner(NorraRiaApp aParent)
            : base()
        {
            this.InitializeComponent();
            myParent = aParent;

            // Symbol         
            this.IconOptions.SvgImage = myParent.SvgImageCollection[80];

            this.InitCornerOutsideLeftDown();

            // Is hand wheel function?
            if (myParent.Document.KeyExecutor.IsHandwheelFunction(global::De.Selmerex.NorraRia.SMC5D.Keypad.C_Function.RotateAndCornerPer3DTouch))
            {
                myUserControlScanRotateAndCorner.SetHandwheelIcons();
                myParent.Document.Connector.HandWheelKeyPressed += new global::De.Selmerex.SMC5D.Basics.Connector.HandWheelKeyDelegate(Connector_HandWheelKeyPressed);
            }
        }

        // Hand wheel is pressed
        private void Connector_HandWheelKeyPressed(global::De.Selmerex.SMC5D.Basics.HardwareKey aHandWheelKey, object aConnector)
        {            
            if (aHandWheelKey == global::De.Selmerex.SMC5D.Basics.HardwareKey.Esc)
            {
                if ((myRotateAndCorner == null) || (myRotateAndCorner.Status != global::De.Selmerex.SMC5D.Basics.SMCStatus.Run))
                {
                    myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
                    this.Invoke(new MethodInvoker(delegate
                    {
                        this.Close();
                    }));                  
                }
            }
        }

        // Keyboard handling event
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {                        
            // If escape key pressed
            if (keyData == Keys.Escape)
            {                                
                if ((myRotateAndCorner != null) && (myRotateAndCorner.Status == global::De.Selmerex.SMC5D.Basics.SMCStatus.Run))
                {
                    myRotateAndCorner.Abort();
                    return base.ProcessCmdKey(ref msg, keyData); ;
                }
                else
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        this.Close();
                    }));
                    return base.ProcessCmdKey(ref msg, keyData);
                }                
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }        

        protected override void OnLoad(EventArgs e)
        {
            myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(true);

            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            bool theLicensingAvailable = myParent.IsLicensingForThisFunctionAvailable(false, global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Basic);
            if (myUserControlScanRotateAndCorner.Enabled && (!theLicensingAvailable))
            {
                myUserControlScanRotateAndCorner.Enabled = false;                
                myParent.IsLicensingForThisFunctionAvailable(true, global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Basic);
            }

            base.OnShown(e);
        }

        protected override void OnClosing(CancelEventArgs e)
        {            
            // If closing while the scan is running => Simulate "Cancel button pressed" event
            if (myParent.Document.Connector.IsRun())
            {
                myUserControlScanRotateAndCorner.PressAbortButton();                                
                e.Cancel = true;
                return;
            }
            else
            {                                                   
                myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(false);

                myParent.Document.Connector.InputChanged -= new global::De.Selmerex.SMC5D.Basics.Connector.InputStatusDelegate(Connector_InputChanged);

                if (myParent.Document.KeyExecutor.IsHandwheelFunction(global::De.Selmerex.NorraRia.SMC5D.Keypad.C_Function.RotateAndCornerPer3DTouch))
                {
                    myParent.Document.Connector.HandWheelKeyPressed -= new global::De.Selmerex.SMC5D.Basics.Connector.HandWheelKeyDelegate(Connector_HandWheelKeyPressed);
                }

                myUserControlScanRotateAndCorner.Close();
            }
            base.OnClosing(e);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            this.InitStatus();
            base.OnHandleCreated(e);
        }

        // Start status
        private void InitStatus()
        {                        
            myParent.Document.Connector.InputChanged += new global::De.Selmerex.SMC5D.Basics.Connector.InputStatusDelegate(Connector_InputChanged);
            this.Connector_InputChanged(myParent.Document.Connector);
        }

        // Input changed => Status symbol change
        private void Connector_InputChanged(object aConnector)
        {
            this.BeginInvoke(new MethodInvoker(delegate
            {
                if (((global::De.Selmerex.SMC5D.Basics.Connector)aConnector).IsInputOn(myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert))
                {
                    this.barStaticItemStatus.ImageIndex = 0;
                }
                else
                {
                    this.barStaticItemStatus.ImageIndex = 1;
                }
            }));
        }
        
        protected override void OnClosed(EventArgs e)
        {
            this.SaveSettings();

            base.OnClosed(e);
        }

        // Save settings
        public void SaveSettings()
        {
            myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Width = this.Size.Width;
            myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Height = this.Size.Height;
        }

        // Init the dialog (outside left down)
        private void InitCornerOutsideLeftDown()
        {
            this.Size = new Size(myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Width, myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Height);

            myUserControlScanRotateAndCorner.Param1Title = "Check the abyss every (R)";
            myUserControlScanRotateAndCorner.Param1 = myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmIntervalDistance; 
                        
            myUserControlScanRotateAndCorner.Param2Title = "Abyss depth (D)";
            myUserControlScanRotateAndCorner.Param2 = myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmMinDepth;              
                        
            myUserControlScanRotateAndCorner.Param3Title = "Flight Altitude (A)";
            myUserControlScanRotateAndCorner.Param3 = myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Altitude;         
            myUserControlScanRotateAndCorner.MeasureZHeight = myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.MeasureZHeight;

            myUserControlScanRotateAndCorner.Param4Title = "Drive-away distance";
            myUserControlScanRotateAndCorner.Param4 = myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.DepartureDistance;              

            myUserControlScanRotateAndCorner.Param5Title = "Distance measuring point";
            myUserControlScanRotateAndCorner.Param5 = myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.MeasureDistance;

            myUserControlScanRotateAndCorner.Corner = myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Corner;

            // Events
            myUserControlScanRotateAndCorner.ButtonOkPressedEventHandler += new UserControlScanRotateAndCorner.ButtonEventHandler(TheCornerOutsideLeftDown_ButtonOkPressedEventHandler);            
            myUserControlScanRotateAndCorner.ButtonPausePressedEventHandler += new UserControlScanRotateAndCorner.ButtonEventHandler(TheCornerOutsideLeftDown_ButtonPausePressedEventHandler);
            myUserControlScanRotateAndCorner.ButtonAbortPressedEventHandler += new UserControlScanRotateAndCorner.ButtonEventHandler(TheCornerOutsideLeftDown_ButtonAbortPressedEventHandler);

            // Enable properties
            myUserControlScanRotateAndCorner.PauseEnabled = false;
            myUserControlScanRotateAndCorner.AbortEnabled = false;
            myUserControlScanRotateAndCorner.StartEnabled = true;

            // Init control                      
            myUserControlScanRotateAndCorner.Init(myParent, this, "RotateAndCornerControl");
            myUserControlScanRotateAndCorner.LoadSvgImage(new C_norraRia().GetConfigDirectory(myParent.SubDir) + @"\layouts\_default\rotateandcornercontrol\rotateandcornercontrol.svg");

            // Other properties
            myUserControlScanRotateAndCorner.Visible = true;
            myUserControlScanRotateAndCorner.Dock = DockStyle.Fill;

            // Put it on the form
            this.Controls.Add(myUserControlScanRotateAndCorner);
        }
               
        // Press OK (Outside corner left down)
        private void TheCornerOutsideLeftDown_ButtonOkPressedEventHandler(object source)
        {
            // Connector enabled
            if (!myParent.Document.Connector.Enabled)
            {
                myUserControlScanRotateAndCorner.StopHandWheelKey = true;
                myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Error);
                myUserControlScanRotateAndCorner.StopHandWheelKey = false;
                return;
            }

            // No licensing
            if (!myParent.Document.Connector.Lic.IsLicensed())
            {
                myUserControlScanRotateAndCorner.StopHandWheelKey = true;
                myParent.ShowOK("stepcontrol_1020", 1020, MessageBoxIcon.Error);
                myUserControlScanRotateAndCorner.StopHandWheelKey = false;
                return;
            }

            // No reference Point
            if ((!myParent.Document.Connector.ReferenceCreated) && (myParent.Document.Settings.Check.Referenced))
            {
                myUserControlScanRotateAndCorner.StopHandWheelKey = true;
                myParent.ShowOK("norraRia_77", 77, MessageBoxIcon.Asterisk);
                myUserControlScanRotateAndCorner.StopHandWheelKey = false;
                return;
            }
            
            // Dbarm down           
            if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
            {
                myLocation = new Location(myParent, true);
                myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnLocation_OnSwivelArmDownStatusEventHandler);
                myLocation.SetSwivelArmDown(true);
            }
            else
            {
                this.Start();
            }
        }

        private void OnLocation_OnSwivelArmDownStatusEventHandler(object source, StatusEventArgs e)
        {
            myLocation.OnStatusEventHandler -= OnLocation_OnSwivelArmDownStatusEventHandler;

            if ((int)e.Status == (int)global::De.Selmerex.SMC5D.Basics.SMCStatus.Ready)
            {
                // Wait for Switch                                         
                DlgWaitForSwivelArm theDlgWaitForOpenAutotoolHood = new DlgWaitForSwivelArm(myParent, true);

                myParent.Invoke(new MethodInvoker(delegate
                {
                    if (!theDlgWaitForOpenAutotoolHood.IsDown())
                    {
                        theDlgWaitForOpenAutotoolHood.ShowDialog(this);
                    }
                }));

                if (theDlgWaitForOpenAutotoolHood.IsSwivelArmSuccessed)
                {
                    this.Start();
                }
                else
                {
                    myParent.Invoke(new MethodInvoker(delegate
                    {
                        myUserControlScanRotateAndCorner.PauseEnabled = false;
                        myUserControlScanRotateAndCorner.AbortEnabled = false;
                        myUserControlScanRotateAndCorner.StartEnabled = false;
                        this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_331");
                    }));
                }
            }
            else
            {
                myParent.Invoke(new MethodInvoker(delegate
                {
                    myUserControlScanRotateAndCorner.PauseEnabled = false;
                    myUserControlScanRotateAndCorner.AbortEnabled = false;
                    myUserControlScanRotateAndCorner.StartEnabled = false;
                    this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_331");
                }));
            }
        }

        // Start
        private void Start()
        {
            myParent.Document.ScanValueList.Clear();

            // Get settings            
            myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmIntervalDistance = myUserControlScanRotateAndCorner.Param1;
            myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmMinDepth = myUserControlScanRotateAndCorner.Param2;
            myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Altitude = myUserControlScanRotateAndCorner.Param3;
            myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.MeasureZHeight = myUserControlScanRotateAndCorner.MeasureZHeight;
            myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Corner = myUserControlScanRotateAndCorner.Corner;
            myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.DepartureDistance = myUserControlScanRotateAndCorner.Param4;
            myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.MeasureDistance = myUserControlScanRotateAndCorner.Param5;            
                        
            // Start scanning
            myRotateAndCorner = new global::De.Selmerex.NorraRia.SMC5D.Scan.Edge.RotateAndCorner(myParent);
            myRotateAndCorner.OnSMCStatusEventHandler += new global::De.Selmerex.SMC5D.Basics.SMCStatusEventHandler(TheCornerOutsideLeftDown_OnSMCStatusEventHandler);
                    
            // Enable properties
            myUserControlScanRotateAndCorner.PauseEnabled = true;
            myUserControlScanRotateAndCorner.AbortEnabled = true;
            myUserControlScanRotateAndCorner.StartEnabled = false;
            barStaticItemWorkStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            myRotateAndCorner.Start();
        }

        // Pause with work station
        private void TheCornerOutsideLeftDown_ButtonPausePressedEventHandler(object source)
        {
            if (myRotateAndCorner != null)
            {
                myRotateAndCorner.Pause();                
            }
        }

        // Abort on work station
        private void TheCornerOutsideLeftDown_ButtonAbortPressedEventHandler(object source)
        {
            if (myRotateAndCorner != null)
            {
                myRotateAndCorner.Abort();                
            }
        }

        // SMC status                 
        private void TheCornerOutsideLeftDown_OnSMCStatusEventHandler(object source, global::De.Selmerex.SMC5D.Basics.SMCStatusEventArgs e)
        {
            global::De.Selmerex.NorraRia.SMC5D.Scan.Edge.RotateAndCorner theWorkStation = (global::De.Selmerex.NorraRia.SMC5D.Scan.Edge.RotateAndCorner)source;
            theWorkStation.OnSMCStatusEventHandler -= TheCornerOutsideLeftDown_OnSMCStatusEventHandler;

            // Get Point            
            if (e.Status == global::De.Selmerex.SMC5D.Basics.SMCStatus.Ready)
            {
                if (myRotateAndCorner.PointXY == null)
                {
                    myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.None, ScanResult.Device.None, ScanResult.Corner.None);
                }
                else 
                {
                    if (myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.MeasureZHeight == true)
                    {
                        myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.XYZ,
                                                                      ScanResult.Device.Touch3D, myRotateAndCorner.CornerScaned)
                        {
                            X = (decimal)myRotateAndCorner.PointXY.X,
                            Y = (decimal)myRotateAndCorner.PointXY.Y,   
                            Z = myRotateAndCorner.PointZ,
                            CornerTypeUsed = ScanResult.CornerType.Outside
                        };
                        myParent.Document.ScanResultList.Add(new ScanPoint() { X = (decimal)myRotateAndCorner.PointXY.X, Y = (decimal)myRotateAndCorner.PointXY.Y, Z = myRotateAndCorner.PointZ, Axes = ScanResult.Axes.XYZ });
                    }
                    else
                    {
                        myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.XY,
                                                                     ScanResult.Device.Touch3D, myRotateAndCorner.CornerScaned)
                        {
                            X = (decimal)myRotateAndCorner.PointXY.X,
                            Y = (decimal)myRotateAndCorner.PointXY.Y,
                            CornerTypeUsed = ScanResult.CornerType.Outside
                        };
                        myParent.Document.ScanResultList.Add(new ScanPoint() { X = (decimal)myRotateAndCorner.PointXY.X, Y = (decimal)myRotateAndCorner.PointXY.Y, Z = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutZ(), Axes = ScanResult.Axes.XY });
                    }
                }
            }
            else
            {
                myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.None, ScanResult.Device.None, ScanResult.Corner.None);
            }

            this.BeginInvoke(new MethodInvoker(delegate
            {
                // Change enable state of three buttons
                this.barStaticItemWorkStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                myUserControlScanRotateAndCorner.PauseEnabled = false;
                myUserControlScanRotateAndCorner.AbortEnabled = false;

                switch (e.Status)
                {
                    case global::De.Selmerex.SMC5D.Basics.SMCStatus.Ready:
                        myUserControlScanRotateAndCorner.StartEnabled = true;
                        this.barButtonItemResultsButton.Caption = "<color=34,139,34><b>✓ </b></color><br>" + myParent.Document.GetResourceString("norraRia_328");
                        this.barButtonItemResultsButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                        // Switch
                        if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                        {
                            myLocation = new Location(myParent, true);
                            myLocation.SetLockDialog(false);
                            myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnLocation_OnStatusEventHandler);
                            myLocation.SetSwivelArmUp(true);
                        }                        
                        ScanSuccessful  = true;

                        if( myParent.Document.Settings.ScanEdge.ChangeZeroPoint == true )
                        {
                            this.Close();                                
                        }
                        break;                                

                    // Pause
                    case global::De.Selmerex.SMC5D.Basics.SMCStatus.Pause:
                        this.barStaticItemWorkStatus.Caption = "<color=255,165,0><b>➥ </b></color><br>" + myParent.Document.GetResourceString("norraRia_329");

                        // Switch
                        if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                        {
                            myLocation = new Location(myParent, true);
                            myLocation.SetLockDialog(false);
                            myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnLocation_OnStatusEventHandler);
                            myLocation.SetSwivelArmUp(true);
                        }
                        break;

                    // Abort
                    case global::De.Selmerex.SMC5D.Basics.SMCStatus.Abort:
                        this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_330");
                        break;
                }
            }));
        }

        // Switch up
        private void OnLocation_OnStatusEventHandler(object source, StatusEventArgs e)
        {
            if ((int)e.Status == (int)global::De.Selmerex.SMC5D.Basics.SMCStatus.Ready)
            {
                if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                {
                    // Wait for Switch                                         
                    DlgWaitForSwivelArm theDlgWaitForSwivelArm = new DlgWaitForSwivelArm(myParent, false);

                    myParent.Invoke(new MethodInvoker(delegate
                    {
                        if (!theDlgWaitForSwivelArm.IsUp())
                        {
                            theDlgWaitForSwivelArm.ShowDialog(this);
                        }
                    }));

                    if (!theDlgWaitForSwivelArm.IsSwivelArmSuccessed)
                    {
                        myParent.Invoke(new MethodInvoker(delegate
                        {
                            myUserControlScanRotateAndCorner.StartEnabled = false;
                            this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_332");
                        }));
                    }                        
                }
            }
            else
            {
                myParent.Invoke(new MethodInvoker(delegate
                {
                    myUserControlScanRotateAndCorner.StartEnabled = false;
                    this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_332");
                }));
            }                      
        }

        // Settings                
        private void barButtonItemSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (DlgScanSettings theDlg = new DlgScanSettings(myParent))
            {
                theDlg.ShowDialog(this);
            }
        }

        // Get scan success
        public bool ScanSuccessful { get; set; }

        // Results
        private void barButtonItemResultsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DlgResults d = new DlgResults(myParent);
            d.ShowDialog(this);
        }     

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgRotateAndCorner));
            this.toolbarFormControl1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormControl();
            this.toolbarFormManager1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemWorkStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemResultsButton = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbarFormControl1
            // 
            this.toolbarFormControl1.Location = new System.Drawing.Point(0, 0);
            this.toolbarFormControl1.Manager = this.toolbarFormManager1;
            this.toolbarFormControl1.Name = "toolbarFormControl1";
            this.toolbarFormControl1.Size = new System.Drawing.Size(800, 27);
            this.toolbarFormControl1.TabIndex = 0;
            this.toolbarFormControl1.TabStop = false;
            this.toolbarFormControl1.TitleItemLinks.Add(this.barStaticItemStatus);
            this.toolbarFormControl1.TitleItemLinks.Add(this.barStaticItemWorkStatus);
            this.toolbarFormControl1.TitleItemLinks.Add(this.barButtonItemSettings, true);
            this.toolbarFormControl1.TitleItemLinks.Add(this.barButtonItemResultsButton);
            this.toolbarFormControl1.ToolbarForm = this;
            // 
            // toolbarFormManager1
            // 
            this.toolbarFormManager1.DockControls.Add(this.barDockControlTop);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlBottom);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlLeft);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlRight);
            this.toolbarFormManager1.Form = this;
            this.toolbarFormManager1.Images = this.svgImageCollection;
            this.toolbarFormManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemStatus,
            this.barStaticItemWorkStatus,
            this.barButtonItemSettings,
            this.barButtonItemResultsButton});
            this.toolbarFormManager1.LargeImages = this.svgImageCollection;
            this.toolbarFormManager1.MaxItemId = 5;
            this.toolbarFormManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 27);
            this.barDockControlTop.Manager = this.toolbarFormManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 450);
            this.barDockControlBottom.Manager = this.toolbarFormManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Manager = this.toolbarFormManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 423);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 27);
            this.barDockControlRight.Manager = this.toolbarFormManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 423);
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.ImageSize = new System.Drawing.Size(12, 12);
            this.svgImageCollection.Add("InputOff", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.InputOff"))));
            this.svgImageCollection.Add("InputOn", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.InputOn"))));
            // 
            // barStaticItemStatus
            // 
            this.barStaticItemStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemStatus.Id = 1;
            this.barStaticItemStatus.ImageOptions.ImageIndex = 0;
            this.barStaticItemStatus.Name = "barStaticItemStatus";
            this.barStaticItemStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItemWorkStatus
            // 
            this.barStaticItemWorkStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemWorkStatus.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barStaticItemWorkStatus.Caption = "Status";
            this.barStaticItemWorkStatus.Id = 2;
            this.barStaticItemWorkStatus.Name = "barStaticItemWorkStatus";
            this.barStaticItemWorkStatus.TextAlignment = System.Drawing.StringAlignment.Far;
            this.barStaticItemWorkStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemSettings
            // 
            this.barButtonItemSettings.Caption = "Settings";
            this.barButtonItemSettings.Id = 3;
            this.barButtonItemSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSettings.ImageOptions.SvgImage")));
            this.barButtonItemSettings.Name = "barButtonItemSettings";
            this.barButtonItemSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSettings_ItemClick);
            // 
            // barButtonItemResultsButton
            // 
            this.barButtonItemResultsButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemResultsButton.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemResultsButton.Caption = "Results";
            this.barButtonItemResultsButton.Id = 4;
            this.barButtonItemResultsButton.Name = "barButtonItemResultsButton";
            this.barButtonItemResultsButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemResultsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemResultsButton_ItemClick);
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // DlgRotateAndCorner
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.toolbarFormControl1);
            this.Name = "DlgRotateAndCorner";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Corner outside and rotate";
            this.ToolbarFormControl = this.toolbarFormControl1;
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
