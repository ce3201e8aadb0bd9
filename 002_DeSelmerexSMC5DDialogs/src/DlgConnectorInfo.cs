/*
 * Shows the live input and output state of SMC5D connectors on two SVG pin diagrams, plus
 * work-time counters in a status bar. Each diagram part has a tag such as "O7", "S7", "S7.2" or
 * "In12", and the Update* methods find parts by tag and recolour them. The connector's
 * InputChanged and OutputChanged events, and the module check items, call OutputChanged and
 * InputChanged, which choose the redraw routine from myModule and marshal it onto the UI thread.
 * myConnectorId indexes myConnectors and picks the connector every routine reads. The slave menu,
 * the module menu and the close overrides all detach the event handlers from that connector and
 * attach them again, so they are attached only once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.Utils.Svg;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace De.Selmerex.SMC5D.Dialogs
{
    public partial class DlgConnectorInfo : DevExpress.XtraEditors.DirectXForm
    {
        /// <summary>
        /// Reused by UpdateTime to turn the connector's second counters into display text. Its Time
        /// property holds the text from the most recent Convert call.
        /// </summary>
        Basics.SecCalc mySecCalc = new Basics.SecCalc();
        global::De.Selmerex.SMC5D.Settings.SMC5dSettings mySMC5dSettings;
        /// <summary>
        /// Index 0 always holds the connector passed to the constructor. UpdateSlaveMenu appends
        /// any slaves after it, and their positions match the entries of the Controller submenu.
        /// </summary>
        List<Basics.Connector> myConnectors = new List<Basics.Connector>();
        /// <summary>
        /// Switch built for the selected connector. UpdateInput and UpdateInputsMod1_5 read it, so
        /// it is rebuilt each time myConnectorId changes. The output routines build their own
        /// temporary Switch instead.
        /// </summary>
        Basics.Switch mySwitch;
        /// <summary>
        /// Index into myConnectors of the connector now shown. It is reset to 0 whenever the slave
        /// menu is rebuilt.
        /// </summary>
        int myConnectorId;
        /// <summary>
        /// Chooses which redraw routine OutputChanged and InputChanged run. Only the module
        /// check-item handlers set it, so until one of them runs it keeps the enum's default value.
        /// </summary>
        Basics.Module myModule;
        /// <summary>
        /// Fill colour of the diagram part tagged "1" as loaded from the SVG. Con2ON uses it to
        /// restore the parts it blanks out for expansion modules.
        /// </summary>
        Color myDefaultColor;
        Layout.LayoutControlAdmin myLayoutAdmin;
        /// <summary>
        /// Keys typed so far, collected by DlgConnectorInfo_KeyDown to detect the "resetc"
        /// sequence. It starts as null, and += treats null as an empty string.
        /// </summary>
        string myStr;

        /// <summary>
        /// aConnector becomes entry 0 and is shown first. aSlave may be null or empty; in that case
        /// the Controller submenu is hidden.
        /// </summary>
        public DlgConnectorInfo(Basics.Connector aConnector, global::De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings, List<Basics.Connector> aSlave)
        {
            // Must run first: every line below uses designer-created controls such as
            // svgImageBoxOut, timer and layoutControl.
            InitializeComponent();
            mySMC5dSettings = aSMC5dSettings;
            myConnectorId = 0;
            myConnectors.Add(aConnector);
            // Built before the first UpdateInputs call, which reads mySwitch.
            mySwitch = new Basics.Switch(myConnectors[myConnectorId]);

            // First paint of the diagrams. It goes through the Mod0 routines directly, whatever
            // myModule holds. The designer marks the Mod0 check item as checked, but it attaches
            // the CheckedChanged handler only after that, so the handler has not run at this
            // point.
            UpdateOutputs();
            UpdateInputs();

            // UpdateSlaveMenu below detaches these handlers through DeleteMessages and then
            // attaches them again, so the net result is a single subscription.
            myConnectors[myConnectorId].InputChanged += this.InputChanged;
            myConnectors[myConnectorId].OutputChanged += this.OutputChanged;
            UpdateSlaveMenu(aSlave);

            // The default colour is read here, before any Con2ON call has changed the part's fill,
            // so it holds the colour from the SVG resource. If no part has the tag "1",
            // Con2ON(true) paints with black.
            SvgImageItem TempItem = svgImageBoxOut.FindItemByTag("1");
            if (TempItem != null)
            {
                myDefaultColor = TempItem.Appearance.Normal.FillColor;
            }
            else
            {
                myDefaultColor = Color.Black;
            }
            // Gets the layout helper under the key "dlgconnectorinfo" with the shared layout
            // settings. OnClosed disposes it.
            myLayoutAdmin = new Layout.LayoutAdminHelper().Get(layoutControl, this, "dlgconnectorinfo", aSMC5dSettings.LayoutSettings);
            // With Manual, WinForms uses the form's Location as it stands and does not centre the
            // form.
            this.StartPosition = FormStartPosition.Manual;
            myLayoutAdmin.Init();
            SetTitle();
            // Starts the periodic work-time refresh; timer_Tick calls UpdateTime.
            timer.Start();
        }

        /// <summary>
        /// Runs after OnClosing. It releases the layout helper and clears the field.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            myLayoutAdmin.Dispose();
            myLayoutAdmin = null;
            base.OnClosed(e);
        }

        /// <summary>
        /// Builds the status-bar caption from the selected connector. For a controller named "Main"
        /// with SN "A1" the caption is "[ Main: A1 ]". With no SN it is "[ Main ]". An empty
        /// controller name leaves the caption empty.
        /// </summary>
        void SetTitle()
        {
            var TempControllerName = myConnectors[myConnectorId].GetControllerName();
            barStaticItemSNInfo.Caption = "";
            if (TempControllerName.Length > 0)
            {
                // Add connector SN
                if (myConnectors[myConnectorId].SN.Length > 0)
                {
                    barStaticItemSNInfo.Caption = "[ " + myConnectors[myConnectorId].GetControllerName() + ": " + myConnectors[myConnectorId].SN + " ]";
                }
                else
                {
                    barStaticItemSNInfo.Caption = "[ " + myConnectors[myConnectorId].GetControllerName() + " ]";
                }
            }
        }

        /// <summary>
        /// Rebuilds the Controller submenu: one check item per connector, the primary first, then
        /// each slave in order. It resets the selection to the primary connector. The order of the
        /// items must match myConnectors, because TheBarSlaveItemOnItemClick uses the item index as
        /// the connector index.
        /// </summary>
        public void UpdateSlaveMenu(List<Basics.Connector> aSlave)
        {
            // The timer stays stopped while the list and the selection change and starts again at
            // the end.
            timer.Stop();
            barSubItemController.ClearLinks();
            // Detaches the handlers from every connector in the list, whichever one was selected,
            // before the slave entries are dropped. Any connector removed below then no longer
            // calls into this form.
            DeleteMessages();
            if (myConnectors.Count > 0)
            {
                // Keeps only entry 0. With one entry the count is 0 and nothing is removed.
                myConnectors.RemoveRange(1, myConnectors.Count - 1);
            }
            myConnectorId = 0;
            // Attaches the handlers to the primary connector again, because DeleteMessages removed
            // them above.
            myConnectors[myConnectorId].InputChanged += this.InputChanged;
            myConnectors[myConnectorId].OutputChanged += this.OutputChanged;
            mySwitch = new Basics.Switch(myConnectors[myConnectorId]);
            SetTitle();
            if (aSlave != null && aSlave.Count > 0)
            {
                barSubItemController.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Slaves are appended after the primary. With two slaves the list holds indices 0,
                // 1 and 2, and the submenu gets three items.
                myConnectors.AddRange(aSlave);
                // Controller with Slaves
                for (int i = 0; i < myConnectors.Count; i++)
                {
                    bool TempChecked;
                    // Only the item whose index equals myConnectorId starts checked. Here that is
                    // always index 0, the primary.
                    if (myConnectorId == i)
                    {
                        TempChecked = true;
                    }
                    else
                    {
                        TempChecked = false;
                    }
                    DevExpress.XtraBars.BarCheckItem TheBarSlaveItem = new DevExpress.XtraBars.BarCheckItem(barManager, TempChecked);
                    // The caption is "Name (SN)" when the connector's settings carry a name, and
                    // only the SN otherwise. The click handler finds items by this caption, so two
                    // connectors with the same caption resolve to the first of them.
                    if (myConnectors[i].SMCSettings.Name.Length > 0)
                    {
                        TheBarSlaveItem.Caption = myConnectors[i].SMCSettings.Name + " (" + myConnectors[i].SN + ")";
                    }
                    else
                    {
                        TheBarSlaveItem.Caption = myConnectors[i].SN;
                    }
                    barSubItemController.AddItem(TheBarSlaveItem);
                    // Every generated item shares one click handler, which works out the selected
                    // connector from the item's caption.
                    TheBarSlaveItem.ItemClick += TheBarSlaveItemOnItemClick;
                    barSubItemController.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
            }
            else
            {
                // With no slaves the submenu is hidden, and only the primary connector can be
                // shown.
                barSubItemController.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            timer.Start();
        }

        /// <summary>
        /// Detaches both handlers from every connector in myConnectors. For standard events,
        /// removing a handler that was never attached does nothing, so calling this again is
        /// harmless.
        /// </summary>
        private void DeleteMessages()
        {
            for (int i = 0; i < myConnectors.Count; i++)
            {
                myConnectors[i].InputChanged -= this.InputChanged;
                myConnectors[i].OutputChanged -= this.OutputChanged;
            }
        }

        /// <summary>
        /// Switches the display to the clicked connector. It compares captions to find the item's
        /// index and uses that index as the new myConnectorId. Clicking the item already selected
        /// changes nothing.
        /// </summary>
        private void TheBarSlaveItemOnItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs itemClickEventArgs)
        {
            timer.Stop();
            for (int i = 0; i < barSubItemController.ItemLinks.Count; i++)
            {
                if (barSubItemController.ItemLinks[i].Caption == itemClickEventArgs.Link.Caption)
                {
                    if (myConnectorId != i)
                    {
                        // The old connector is detached first, so its events stop redrawing the
                        // diagrams once another connector is shown.
                        myConnectors[myConnectorId].InputChanged -= this.InputChanged;
                        myConnectors[myConnectorId].OutputChanged -= this.OutputChanged;
                        ((DevExpress.XtraBars.BarCheckItem)barSubItemController.ItemLinks[myConnectorId].Item).Checked = false;
                        // The previous item is unchecked by its index before myConnectorId moves.
                        // Afterwards only the clicked item stays checked.
                        myConnectorId = i;
                        ((DevExpress.XtraBars.BarCheckItem)itemClickEventArgs.Item).Checked = true;
                        // Redraws the outputs at once for the new connector in the current module
                        // view. The inputs are only redrawn when the new connector raises
                        // InputChanged.
                        OutputChanged(null);

                        myConnectors[myConnectorId].InputChanged += this.InputChanged;
                        myConnectors[myConnectorId].OutputChanged += this.OutputChanged;
                        // Rebuilt so that the input routines, which read mySwitch, query the newly
                        // selected connector.
                        mySwitch = new Basics.Switch(myConnectors[myConnectorId]);
                        SetTitle();
                    }
                    // The loop stops at the first caption match, even when the selection did not
                    // change.
                    break;
                }
            }
            timer.Start();
        }

        /// <summary>
        /// Handler for the connector's OutputChanged event, also called directly with null. The
        /// argument is not used. It picks the output redraw for the module in myModule and posts it
        /// to the UI thread with BeginInvoke when it is called from another thread. If myModule
        /// matches no case, nothing is redrawn.
        /// </summary>
        void OutputChanged(object aConnector)
        {
            switch (myModule)
            {
                case Basics.Module.SMC5DMod0InOut:
                    if (this.InvokeRequired)
                        this.BeginInvoke(new Action(UpdateOutputs));
                    else
                        UpdateOutputs();
                    break;
                case Basics.Module.Mod1InOut:
                    if (this.InvokeRequired)
                        this.BeginInvoke(new Action(UpdateOutputsMod1));
                    else
                        UpdateOutputsMod1();
                    break;
                case Basics.Module.Mod2InOut:
                    if (this.InvokeRequired)
                        this.BeginInvoke(new Action(UpdateOutputsMod2));
                    else
                        UpdateOutputsMod2();
                    break;
                case Basics.Module.Mod3InOut:
                    if (this.InvokeRequired)
                        this.BeginInvoke(new Action(UpdateOutputsMod3));
                    else
                        UpdateOutputsMod3();
                    break;
                case Basics.Module.Mod4InOut:
                    if (this.InvokeRequired)
                        this.BeginInvoke(new Action(UpdateOutputsMod4));
                    else
                        UpdateOutputsMod4();
                    break;
                case Basics.Module.Mod5InOut:
                    if (this.InvokeRequired)
                        this.BeginInvoke(new Action(UpdateOutputsMod5));
                    else
                        UpdateOutputsMod5();
                    break;
            }
        }

        /// <summary>
        /// Handler for InputChanged, also called directly with null. Module 0 redraws all 24 inputs
        /// through UpdateInputs. Any other module value redraws only inputs 9 to 24 through
        /// UpdateInputsMod, using that module.
        /// </summary>
        void InputChanged(object aConnector)
        {
            if (myModule == Basics.Module.SMC5DMod0InOut)
            {
                if (this.InvokeRequired)
                    this.BeginInvoke(new Action(UpdateInputs));
                else
                    UpdateInputs();
            }
            else
            {
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(() => { UpdateInputsMod(myModule); }));
                else
                    UpdateInputsMod(myModule);
            }
        }

        /// <summary>
        /// Shows the selected connector's total and inspection times, each converted to text by
        /// mySecCalc. Nothing is updated while the form is hidden.
        /// </summary>
        void UpdateTime()
        {
            if (this.Visible == true)
            {
                // Both values are cast to long before conversion. The same SecCalc instance is
                // used twice in a row, so each Time value must be read before the next Convert
                // call.
                mySecCalc.Convert((long)myConnectors[myConnectorId].ODCZYTAJ_DANE.TimeTotal);
                barStaticItemTotalWorkTime.Caption = mySecCalc.Time;
                mySecCalc.Convert((long)myConnectors[myConnectorId].ODCZYTAJ_DANE.InspectionTime);
                barStaticItemInspectionWorkTime.Caption = mySecCalc.Time;
            }
        }

        /// <summary>
        /// Detaches only the selected connector's handlers and stops the timer before the form
        /// closes. Other connectors in the list were detached when the selection moved away from
        /// them.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            myConnectors[myConnectorId].InputChanged -= this.InputChanged;
            myConnectors[myConnectorId].OutputChanged -= this.OutputChanged;
            timer.Stop();
            base.OnClosing(e);
        }

        /// <summary>
        /// Redraws one module-0 output, using three diagram parts. The aTagOutput part is filled
        /// red while the switch reports the output on at the connector's GlobPosition. The aTagS
        /// part gets a black border, and the aTagS2 part a black fill and border, while the output
        /// is reported as permanently on. Each condition turns the part transparent when false. A
        /// tag with no matching part is skipped.
        /// </summary>
        private void UpdateOutput(Basics.Switch aSwitch, Basics.Output aOutput, string aTagOutput, string aTagS, string aTagS2)
        {
            SvgImageItem TempItem = svgImageBoxOut.FindItemByTag(aTagOutput);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputOn(aOutput, myConnectors[myConnectorId].GlobPosition) == true)
                {
                    TempItem.Appearance.Normal.FillColor = Color.Red;
                }
                else
                {
                    TempItem.Appearance.Normal.FillColor = Color.Transparent;
                }
            }
            TempItem = svgImageBoxOut.FindItemByTag(aTagS);
            if (TempItem != null)
            {
                // The same permanently-on query is made separately for the S and S.2 parts, so
                // both always show the same state.
                if (aSwitch.IsOutputPermanentlyAtMod0On(aOutput, false) == true)
                {
                    TempItem.Appearance.Normal.BorderColor = Color.Black;
                }
                else
                {
                    TempItem.Appearance.Normal.BorderColor = Color.Transparent;
                }
            }
            TempItem = svgImageBoxOut.FindItemByTag(aTagS2);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputPermanentlyAtMod0On(aOutput, false) == true)
                {
                    TempItem.Appearance.Normal.FillColor = Color.Black;
                    TempItem.Appearance.Normal.BorderColor = Color.Black;
                }
                else
                {
                    TempItem.Appearance.Normal.FillColor = Color.Transparent;
                    TempItem.Appearance.Normal.BorderColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Redraws all 24 outputs for module 0 with a fresh Switch for the selected connector.
        /// Outputs 1 to 4 map to connector 2, outputs 5 to 14 to connector 3, and outputs 15 to 24
        /// to connector 4. Output n always uses the tags "On", "Sn" and "Sn.2".
        /// </summary>
        private void UpdateOutputs()
        {
            Basics.Switch TempSwitch = new Basics.Switch(myConnectors[myConnectorId]);
            UpdateOutput(TempSwitch, Basics.Output.Con2Pin1, "O1", "S1", "S1.2");
            UpdateOutput(TempSwitch, Basics.Output.Con2Pin2, "O2", "S2", "S2.2");
            UpdateOutput(TempSwitch, Basics.Output.Con2Pin3, "O3", "S3", "S3.2");
            UpdateOutput(TempSwitch, Basics.Output.Con2Pin4, "O4", "S4", "S4.2");
            UpdateOutput(TempSwitch, Basics.Output.Con3Pin5, "O5", "S5", "S5.2");
            UpdateOutput(TempSwitch, Basics.Output.Con3Pin6, "O6", "S6", "S6.2");
            UpdateOutput(TempSwitch, Basics.Output.Con3Pin7, "O7", "S7", "S7.2");
            UpdateOutput(TempSwitch, Basics.Output.Con3Pin8, "O8", "S8", "S8.2");
            UpdateOutput(TempSwitch, Basics.Output.Con3Pin9, "O9", "S9", "S9.2");
            UpdateOutput(TempSwitch, Basics.Output.Con3Pin10, "O10", "S10", "S10.2");
            UpdateOutput(TempSwitch, Basics.Output.Con3Pin11, "O11", "S11", "S11.2");
            UpdateOutput(TempSwitch, Basics.Output.Con3Pin12, "O12", "S12", "S12.2");
            UpdateOutput(TempSwitch, Basics.Output.Con3Pin13, "O13", "S13", "S13.2");
            UpdateOutput(TempSwitch, Basics.Output.Con3Pin14, "O14", "S14", "S14.2");
            UpdateOutput(TempSwitch, Basics.Output.Con4Pin15, "O15", "S15", "S15.2");
            UpdateOutput(TempSwitch, Basics.Output.Con4Pin16, "O16", "S16", "S16.2");
            UpdateOutput(TempSwitch, Basics.Output.Con4Pin17, "O17", "S17", "S17.2");
            UpdateOutput(TempSwitch, Basics.Output.Con4Pin18, "O18", "S18", "S18.2");
            UpdateOutput(TempSwitch, Basics.Output.Con4Pin19, "O19", "S19", "S19.2");
            UpdateOutput(TempSwitch, Basics.Output.Con4Pin20, "O20", "S20", "S20.2");
            UpdateOutput(TempSwitch, Basics.Output.Con4Pin21, "O21", "S21", "S21.2");
            UpdateOutput(TempSwitch, Basics.Output.Con4Pin22, "O22", "S22", "S22.2");
            UpdateOutput(TempSwitch, Basics.Output.Con4Pin23, "O23", "S23", "S23.2");
            UpdateOutput(TempSwitch, Basics.Output.Con4Pin24, "O24", "S24", "S24.2");
        }

        /// <summary>
        /// Fills one input part green while mySwitch reports that input on, and transparent
        /// otherwise. A missing tag is skipped. It reads the field mySwitch, so it follows the
        /// connector that was last selected.
        /// </summary>
        private void UpdateInput(Basics.Input aInput, string aTagInput)
        {
            SvgImageItem TempItem = svgImageBoxIn.FindItemByTag(aTagInput);
            if (TempItem != null)
            {
                if (mySwitch.IsInputOn(aInput, false) == true)
                {
                    TempItem.Appearance.Normal.FillColor = Color.Green;
                }
                else
                {
                    TempItem.Appearance.Normal.FillColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Redraws all 24 inputs for module 0. Inputs 1 to 8 map to connector 2, 9 to 16 to
        /// connector 3, and 17 to 24 to connector 4. Input n uses the tag "Inn".
        /// </summary>
        private void UpdateInputs()
        {
            UpdateInput(Basics.Input.Con2Pin1, "In1");
            UpdateInput(Basics.Input.Con2Pin2, "In2");
            UpdateInput(Basics.Input.Con2Pin3, "In3");
            UpdateInput(Basics.Input.Con2Pin4, "In4");
            UpdateInput(Basics.Input.Con2Pin5, "In5");
            UpdateInput(Basics.Input.Con2Pin6, "In6");
            UpdateInput(Basics.Input.Con2Pin7, "In7");
            UpdateInput(Basics.Input.Con2Pin8, "In8");
            UpdateInput(Basics.Input.Con3Pin9, "In9");
            UpdateInput(Basics.Input.Con3Pin10, "In10");
            UpdateInput(Basics.Input.Con3Pin11, "In11");
            UpdateInput(Basics.Input.Con3Pin12, "In12");
            UpdateInput(Basics.Input.Con3Pin13, "In13");
            UpdateInput(Basics.Input.Con3Pin14, "In14");
            UpdateInput(Basics.Input.Con3Pin15, "In15");
            UpdateInput(Basics.Input.Con3Pin16, "In16");
            UpdateInput(Basics.Input.Con4Pin17, "In17");
            UpdateInput(Basics.Input.Con4Pin18, "In18");
            UpdateInput(Basics.Input.Con4Pin19, "In19");
            UpdateInput(Basics.Input.Con4Pin20, "In20");
            UpdateInput(Basics.Input.Con4Pin21, "In21");
            UpdateInput(Basics.Input.Con4Pin22, "In22");
            UpdateInput(Basics.Input.Con4Pin23, "In23");
            UpdateInput(Basics.Input.Con4Pin24, "In24");
        }

        //
        // Module 1
        //

        private void UpdateOutputMod1(Basics.Switch aSwitch, Basics.Output aOutput, string aTagOutput, string aTagS, string aTagS2)
        {
            // Same three-part redraw as UpdateOutput, except that the on-state is asked for module
            // 1 rather than for the connector's GlobPosition, and the permanent state comes from
            // the module-1 query.
            SvgImageItem TempItem = svgImageBoxOut.FindItemByTag(aTagOutput);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputOn(aOutput, Basics.Module.Mod1InOut) == true)
                {
                    TempItem.Appearance.Normal.FillColor = Color.Red;
                }
                else
                {
                    TempItem.Appearance.Normal.FillColor = Color.Transparent;
                }
            }
            TempItem = svgImageBoxOut.FindItemByTag(aTagS);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputPermanentlyAtMod1On(aOutput, false) == true)
                {
                    TempItem.Appearance.Normal.BorderColor = Color.Black;
                }
                else
                {
                    TempItem.Appearance.Normal.BorderColor = Color.Transparent;
                }
            }
            TempItem = svgImageBoxOut.FindItemByTag(aTagS2);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputPermanentlyAtMod1On(aOutput, false) == true)
                {
                    TempItem.Appearance.Normal.FillColor = Color.Black;
                    TempItem.Appearance.Normal.BorderColor = Color.Black;
                }
                else
                {
                    TempItem.Appearance.Normal.FillColor = Color.Transparent;
                    TempItem.Appearance.Normal.BorderColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Redraws only outputs 5 to 24 for module 1. The parts for outputs 1 to 4 keep whatever
        /// state they had; Con2ON(false) blanks them when a module view is chosen.
        /// </summary>
        private void UpdateOutputsMod1()
        {
            Basics.Switch TempSwitch = new Basics.Switch(myConnectors[myConnectorId]);
            UpdateOutputMod1(TempSwitch, Basics.Output.Con3Pin5, "O5", "S5", "S5.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con3Pin6, "O6", "S6", "S6.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con3Pin7, "O7", "S7", "S7.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con3Pin8, "O8", "S8", "S8.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con3Pin9, "O9", "S9", "S9.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con3Pin10, "O10", "S10", "S10.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con3Pin11, "O11", "S11", "S11.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con3Pin12, "O12", "S12", "S12.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con3Pin13, "O13", "S13", "S13.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con3Pin14, "O14", "S14", "S14.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con4Pin15, "O15", "S15", "S15.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con4Pin16, "O16", "S16", "S16.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con4Pin17, "O17", "S17", "S17.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con4Pin18, "O18", "S18", "S18.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con4Pin19, "O19", "S19", "S19.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con4Pin20, "O20", "S20", "S20.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con4Pin21, "O21", "S21", "S21.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con4Pin22, "O22", "S22", "S22.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con4Pin23, "O23", "S23", "S23.2");
            UpdateOutputMod1(TempSwitch, Basics.Output.Con4Pin24, "O24", "S24", "S24.2");
        }

        /// <summary>
        /// Input redraw for any expansion module. Like UpdateInput, it reads mySwitch, but it
        /// passes aModule so the state comes from that module.
        /// </summary>
        private void UpdateInputsMod1_5(Basics.Input aInput, Basics.Module aModule, string aTagInput)
        {
            SvgImageItem TempItem = svgImageBoxIn.FindItemByTag(aTagInput);
            if (TempItem != null)
            {
                if (mySwitch.IsInputOn(aInput, false, aModule) == true)
                {
                    TempItem.Appearance.Normal.FillColor = Color.Green;
                }
                else
                {
                    TempItem.Appearance.Normal.FillColor = Color.Transparent;
                }
            }
        }
        /// <summary>
        /// Redraws inputs 9 to 24 for the given module. The parts for inputs 1 to 8 are not touched
        /// here; Con2ON(false) hides their borders when a module view is chosen.
        /// </summary>
        private void UpdateInputsMod(Basics.Module aModule)
        {
            UpdateInputsMod1_5(Basics.Input.Con3Pin9, aModule, "In9");
            UpdateInputsMod1_5(Basics.Input.Con3Pin10, aModule, "In10");
            UpdateInputsMod1_5(Basics.Input.Con3Pin11, aModule, "In11");
            UpdateInputsMod1_5(Basics.Input.Con3Pin12, aModule, "In12");
            UpdateInputsMod1_5(Basics.Input.Con3Pin13, aModule, "In13");
            UpdateInputsMod1_5(Basics.Input.Con3Pin14, aModule, "In14");
            UpdateInputsMod1_5(Basics.Input.Con3Pin15, aModule, "In15");
            UpdateInputsMod1_5(Basics.Input.Con3Pin16, aModule, "In16");
            UpdateInputsMod1_5(Basics.Input.Con4Pin17, aModule, "In17");
            UpdateInputsMod1_5(Basics.Input.Con4Pin18, aModule, "In18");
            UpdateInputsMod1_5(Basics.Input.Con4Pin19, aModule, "In19");
            UpdateInputsMod1_5(Basics.Input.Con4Pin20, aModule, "In20");
            UpdateInputsMod1_5(Basics.Input.Con4Pin21, aModule, "In21");
            UpdateInputsMod1_5(Basics.Input.Con4Pin22, aModule, "In22");
            UpdateInputsMod1_5(Basics.Input.Con4Pin23, aModule, "In23");
            UpdateInputsMod1_5(Basics.Input.Con4Pin24, aModule, "In24");
        }

        //
        // Module 2
        //

        private void UpdateOutputMod2(Basics.Switch aSwitch, Basics.Output aOutput, string aTagOutput, string aTagS, string aTagS2)
        {
            // Module-2 version of UpdateOutputMod1. The on-state and permanent-state queries are
            // both asked for module 2.
            SvgImageItem TempItem = svgImageBoxOut.FindItemByTag(aTagOutput);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputOn(aOutput, Basics.Module.Mod2InOut) == true)
                {
                    TempItem.Appearance.Normal.FillColor = Color.Red;
                }
                else
                {
                    TempItem.Appearance.Normal.FillColor = Color.Transparent;
                }
            }
            TempItem = svgImageBoxOut.FindItemByTag(aTagS);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputPermanentlyAtMod2On(aOutput, false) == true)
                {
                    TempItem.Appearance.Normal.BorderColor = Color.Black;
                }
                else
                {
                    TempItem.Appearance.Normal.BorderColor = Color.Transparent;
                }
            }
            TempItem = svgImageBoxOut.FindItemByTag(aTagS2);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputPermanentlyAtMod2On(aOutput, false) == true)
                {
                    TempItem.Appearance.Normal.FillColor = Color.Black;
                    TempItem.Appearance.Normal.BorderColor = Color.Black;
                }
                else
                {
                    TempItem.Appearance.Normal.FillColor = Color.Transparent;
                    TempItem.Appearance.Normal.BorderColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Redraws outputs 5 to 24 for module 2 with a fresh Switch for the selected connector. It
        /// uses the same tag layout as module 1.
        /// </summary>
        private void UpdateOutputsMod2()
        {
            Basics.Switch TempSwitch = new Basics.Switch(myConnectors[myConnectorId]);
            UpdateOutputMod2(TempSwitch, Basics.Output.Con3Pin5, "O5", "S5", "S5.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con3Pin6, "O6", "S6", "S6.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con3Pin7, "O7", "S7", "S7.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con3Pin8, "O8", "S8", "S8.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con3Pin9, "O9", "S9", "S9.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con3Pin10, "O10", "S10", "S10.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con3Pin11, "O11", "S11", "S11.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con3Pin12, "O12", "S12", "S12.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con3Pin13, "O13", "S13", "S13.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con3Pin14, "O14", "S14", "S14.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con4Pin15, "O15", "S15", "S15.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con4Pin16, "O16", "S16", "S16.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con4Pin17, "O17", "S17", "S17.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con4Pin18, "O18", "S18", "S18.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con4Pin19, "O19", "S19", "S19.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con4Pin20, "O20", "S20", "S20.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con4Pin21, "O21", "S21", "S21.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con4Pin22, "O22", "S22", "S22.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con4Pin23, "O23", "S23", "S23.2");
            UpdateOutputMod2(TempSwitch, Basics.Output.Con4Pin24, "O24", "S24", "S24.2");
        }

        /// <summary>
        /// Module-3 version of the output redraw. The logic is the same; only the on-state and
        /// permanent-state queries target module 3.
        /// </summary>
        private void UpdateOutputMod3(Basics.Switch aSwitch, Basics.Output aOutput, string aTagOutput, string aTagS, string aTagS2)
        {
            SvgImageItem TempItem = svgImageBoxOut.FindItemByTag(aTagOutput);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputOn(aOutput, Basics.Module.Mod3InOut) == true)
                {
                    TempItem.Appearance.Normal.FillColor = Color.Red;
                }
                else
                {
                    TempItem.Appearance.Normal.FillColor = Color.Transparent;
                }
            }
            TempItem = svgImageBoxOut.FindItemByTag(aTagS);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputPermanentlyAtMod3On(aOutput, false) == true)
                {
                    TempItem.Appearance.Normal.BorderColor = Color.Black;
                }
                else
                {
                    TempItem.Appearance.Normal.BorderColor = Color.Transparent;
                }
            }
            TempItem = svgImageBoxOut.FindItemByTag(aTagS2);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputPermanentlyAtMod3On(aOutput, false) == true)
                {
                    TempItem.Appearance.Normal.FillColor = Color.Black;
                    TempItem.Appearance.Normal.BorderColor = Color.Black;
                }
                else
                {
                    TempItem.Appearance.Normal.FillColor = Color.Transparent;
                    TempItem.Appearance.Normal.BorderColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Redraws outputs 5 to 24 for module 3. Outputs 1 to 4 are left to Con2ON.
        /// </summary>
        private void UpdateOutputsMod3()
        {
            Basics.Switch TempSwitch = new Basics.Switch(myConnectors[myConnectorId]);
            UpdateOutputMod3(TempSwitch, Basics.Output.Con3Pin5, "O5", "S5", "S5.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con3Pin6, "O6", "S6", "S6.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con3Pin7, "O7", "S7", "S7.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con3Pin8, "O8", "S8", "S8.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con3Pin9, "O9", "S9", "S9.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con3Pin10, "O10", "S10", "S10.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con3Pin11, "O11", "S11", "S11.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con3Pin12, "O12", "S12", "S12.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con3Pin13, "O13", "S13", "S13.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con3Pin14, "O14", "S14", "S14.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con4Pin15, "O15", "S15", "S15.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con4Pin16, "O16", "S16", "S16.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con4Pin17, "O17", "S17", "S17.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con4Pin18, "O18", "S18", "S18.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con4Pin19, "O19", "S19", "S19.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con4Pin20, "O20", "S20", "S20.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con4Pin21, "O21", "S21", "S21.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con4Pin22, "O22", "S22", "S22.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con4Pin23, "O23", "S23", "S23.2");
            UpdateOutputMod3(TempSwitch, Basics.Output.Con4Pin24, "O24", "S24", "S24.2");
        }

        /// <summary>
        /// Module-4 version of the output redraw. The on-state and permanent-state queries target
        /// module 4.
        /// </summary>
        private void UpdateOutputMod4(Basics.Switch aSwitch, Basics.Output aOutput, string aTagOutput, string aTagS, string aTagS2)
        {
            SvgImageItem TempItem = svgImageBoxOut.FindItemByTag(aTagOutput);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputOn(aOutput, Basics.Module.Mod4InOut) == true)
                {
                    TempItem.Appearance.Normal.FillColor = Color.Red;
                }
                else
                {
                    TempItem.Appearance.Normal.FillColor = Color.Transparent;
                }
            }
            TempItem = svgImageBoxOut.FindItemByTag(aTagS);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputPermanentlyAtMod4On(aOutput, false) == true)
                {
                    TempItem.Appearance.Normal.BorderColor = Color.Black;
                }
                else
                {
                    TempItem.Appearance.Normal.BorderColor = Color.Transparent;
                }
            }
            TempItem = svgImageBoxOut.FindItemByTag(aTagS2);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputPermanentlyAtMod4On(aOutput, false) == true)
                {
                    TempItem.Appearance.Normal.FillColor = Color.Black;
                    TempItem.Appearance.Normal.BorderColor = Color.Black;
                }
                else
                {
                    TempItem.Appearance.Normal.FillColor = Color.Transparent;
                    TempItem.Appearance.Normal.BorderColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Redraws outputs 5 to 24 for module 4 with a Switch for the selected connector.
        /// </summary>
        private void UpdateOutputsMod4()
        {
            Basics.Switch TempSwitch = new Basics.Switch(myConnectors[myConnectorId]);
            UpdateOutputMod4(TempSwitch, Basics.Output.Con3Pin5, "O5", "S5", "S5.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con3Pin6, "O6", "S6", "S6.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con3Pin7, "O7", "S7", "S7.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con3Pin8, "O8", "S8", "S8.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con3Pin9, "O9", "S9", "S9.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con3Pin10, "O10", "S10", "S10.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con3Pin11, "O11", "S11", "S11.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con3Pin12, "O12", "S12", "S12.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con3Pin13, "O13", "S13", "S13.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con3Pin14, "O14", "S14", "S14.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con4Pin15, "O15", "S15", "S15.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con4Pin16, "O16", "S16", "S16.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con4Pin17, "O17", "S17", "S17.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con4Pin18, "O18", "S18", "S18.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con4Pin19, "O19", "S19", "S19.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con4Pin20, "O20", "S20", "S20.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con4Pin21, "O21", "S21", "S21.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con4Pin22, "O22", "S22", "S22.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con4Pin23, "O23", "S23", "S23.2");
            UpdateOutputMod4(TempSwitch, Basics.Output.Con4Pin24, "O24", "S24", "S24.2");
        }

        /// <summary>
        /// Module-5 version of the output redraw. The on-state and permanent-state queries target
        /// module 5.
        /// </summary>
        private void UpdateOutputMod5(Basics.Switch aSwitch, Basics.Output aOutput, string aTagOutput, string aTagS, string aTagS2)
        {
            SvgImageItem TempItem = svgImageBoxOut.FindItemByTag(aTagOutput);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputOn(aOutput, Basics.Module.Mod5InOut) == true)
                {
                    TempItem.Appearance.Normal.FillColor = Color.Red;
                }
                else
                {
                    TempItem.Appearance.Normal.FillColor = Color.Transparent;
                }
            }
            TempItem = svgImageBoxOut.FindItemByTag(aTagS);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputPermanentlyAtMod5On(aOutput, false) == true)
                {
                    TempItem.Appearance.Normal.BorderColor = Color.Black;
                }
                else
                {
                    TempItem.Appearance.Normal.BorderColor = Color.Transparent;
                }
            }
            TempItem = svgImageBoxOut.FindItemByTag(aTagS2);
            if (TempItem != null)
            {
                if (aSwitch.IsOutputPermanentlyAtMod5On(aOutput, false) == true)
                {
                    TempItem.Appearance.Normal.FillColor = Color.Black;
                    TempItem.Appearance.Normal.BorderColor = Color.Black;
                }
                else
                {
                    TempItem.Appearance.Normal.FillColor = Color.Transparent;
                    TempItem.Appearance.Normal.BorderColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Redraws outputs 5 to 24 for module 5. Outputs 1 to 4 are left to Con2ON.
        /// </summary>
        private void UpdateOutputsMod5()
        {
            Basics.Switch TempSwitch = new Basics.Switch(myConnectors[myConnectorId]);
            UpdateOutputMod5(TempSwitch, Basics.Output.Con3Pin5, "O5", "S5", "S5.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con3Pin6, "O6", "S6", "S6.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con3Pin7, "O7", "S7", "S7.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con3Pin8, "O8", "S8", "S8.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con3Pin9, "O9", "S9", "S9.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con3Pin10, "O10", "S10", "S10.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con3Pin11, "O11", "S11", "S11.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con3Pin12, "O12", "S12", "S12.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con3Pin13, "O13", "S13", "S13.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con3Pin14, "O14", "S14", "S14.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con4Pin15, "O15", "S15", "S15.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con4Pin16, "O16", "S16", "S16.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con4Pin17, "O17", "S17", "S17.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con4Pin18, "O18", "S18", "S18.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con4Pin19, "O19", "S19", "S19.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con4Pin20, "O20", "S20", "S20.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con4Pin21, "O21", "S21", "S21.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con4Pin22, "O22", "S22", "S22.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con4Pin23, "O23", "S23", "S23.2");
            UpdateOutputMod5(TempSwitch, Basics.Output.Con4Pin24, "O24", "S24", "S24.2");
        }

        /// <summary>
        /// Shows or hides the parts that only module 0 drives. For i from 1 to 4 it sets the fill
        /// of the part tagged with the bare number and the border of "Oi". For inputs 1 to 8 it
        /// sets the border of "Ini". True restores myDefaultColor and false makes the parts
        /// transparent.
        /// </summary>
        private void Con2ON(bool aON)
        {
            // The bound 5 is exclusive, so i runs from 1 to 4, one step per connector-2 output.
            for (int i = 1; i < 5; i++)
            {
                SvgImageItem TempItem = svgImageBoxOut.FindItemByTag(i.ToString());
                if (TempItem != null)
                {
                    if (aON == true)
                    {
                        TempItem.Appearance.Normal.FillColor = myDefaultColor;
                    }
                    else
                    {
                        TempItem.Appearance.Normal.FillColor = Color.Transparent;
                    }
                }
                TempItem = svgImageBoxOut.FindItemByTag("O" + i.ToString());
                if (TempItem != null)
                {
                    if (aON == true)
                    {
                        TempItem.Appearance.Normal.BorderColor = myDefaultColor;
                    }
                    else
                    {
                        TempItem.Appearance.Normal.BorderColor = Color.Transparent;
                    }
                }
            }
            // The bound 9 is exclusive, so i runs from 1 to 8, one step per connector-2 input.
            for (int i = 1; i < 9; i++)
            {
                SvgImageItem TempItem = svgImageBoxIn.FindItemByTag("In" + i.ToString());
                if (TempItem != null)
                {
                    if (aON == true)
                    {
                        TempItem.Appearance.Normal.BorderColor = myDefaultColor;
                    }
                    else
                    {
                        TempItem.Appearance.Normal.BorderColor = Color.Transparent;
                    }
                }
            }
        }

        /// <summary>
        /// Status-bar Reset button. The range check guards the list index before the inspection
        /// time of the selected connector is reset. This path passes false; the key sequence in
        /// DlgConnectorInfo_KeyDown passes true.
        /// </summary>
        private void barButtonItemReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if ((myConnectors != null) && (myConnectors.Count > myConnectorId))
            {
                myConnectors[myConnectorId].Get().RESET_INSPECTION_TIME(false); // RESETC
            }
        }

        /// <summary>
        /// The Enabled check drops any tick handled after the timer was stopped, for example while
        /// the slave menu is rebuilt or the form is closing.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (timer.Enabled)
            {
                UpdateTime();
            }
        }

        /// <summary>
        /// Selects the module-0 view. Setting the other check items to false raises their
        /// CheckedChanged handlers, which return at once because they act only when checked. The
        /// handlers are detached while the diagrams are redrawn and attached again afterwards.
        /// Con2ON(true) restores the connector-2 parts.
        /// </summary>
        private void barCheckItemSMC5dM0_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItemSMC5dM0.Checked == true)
            {
                myModule = Basics.Module.SMC5DMod0InOut;
                myConnectors[myConnectorId].InputChanged -= this.InputChanged;
                myConnectors[myConnectorId].OutputChanged -= this.OutputChanged;
                barCheckItemMod1.Checked = false;
                barCheckItemMod2.Checked = false;
                barCheckItemMod3.Checked = false;
                barCheckItemMod4.Checked = false;
                barCheckItemMod5.Checked = false;
                // Redraws the outputs, then the inputs, for the newly chosen module before events
                // can arrive again.
                OutputChanged(null);
                InputChanged(null);
                myConnectors[myConnectorId].InputChanged += this.InputChanged;
                myConnectors[myConnectorId].OutputChanged += this.OutputChanged;
                Con2ON(true);
                // The submenu's caption shows the selected module.
                barSubItemMod.Caption = barCheckItemSMC5dM0.Caption;
            }
        }

        /// <summary>
        /// Selects the module-1 view. It follows the same order as the module-0 handler: detach,
        /// clear the other items, redraw, attach again. It then hides the connector-2 parts, which
        /// module views do not drive.
        /// </summary>
        private void barCheckItemMod1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItemMod1.Checked == true)
            {
                myModule = Basics.Module.Mod1InOut;
                myConnectors[myConnectorId].InputChanged -= this.InputChanged;
                myConnectors[myConnectorId].OutputChanged -= this.OutputChanged;
                barCheckItemSMC5dM0.Checked = false;
                barCheckItemMod2.Checked = false;
                barCheckItemMod3.Checked = false;
                barCheckItemMod4.Checked = false;
                barCheckItemMod5.Checked = false;
                OutputChanged(null);
                InputChanged(null);
                myConnectors[myConnectorId].InputChanged += this.InputChanged;
                myConnectors[myConnectorId].OutputChanged += this.OutputChanged;
                Con2ON(false);
                barSubItemMod.Caption = barCheckItemMod1.Caption;
            }
        }

        /// <summary>
        /// Selects the module-2 view. The steps are the same as for module 1, with module 2 stored
        /// in myModule.
        /// </summary>
        private void barCheckItemMod2_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItemMod2.Checked == true)
            {
                myModule = Basics.Module.Mod2InOut;
                myConnectors[myConnectorId].InputChanged -= this.InputChanged;
                myConnectors[myConnectorId].OutputChanged -= this.OutputChanged;
                barCheckItemSMC5dM0.Checked = false;
                barCheckItemMod1.Checked = false;
                barCheckItemMod3.Checked = false;
                barCheckItemMod4.Checked = false;
                barCheckItemMod5.Checked = false;
                OutputChanged(null);
                InputChanged(null);
                myConnectors[myConnectorId].InputChanged += this.InputChanged;
                myConnectors[myConnectorId].OutputChanged += this.OutputChanged;
                Con2ON(false);
                barSubItemMod.Caption = barCheckItemMod2.Caption;
            }
        }

        /// <summary>
        /// Selects the module-3 view. The steps are the same as for module 1, with module 3 stored
        /// in myModule.
        /// </summary>
        private void barCheckItemMod3_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItemMod3.Checked == true)
            {
                myModule = Basics.Module.Mod3InOut;
                myConnectors[myConnectorId].InputChanged -= this.InputChanged;
                myConnectors[myConnectorId].OutputChanged -= this.OutputChanged;
                barCheckItemSMC5dM0.Checked = false;
                barCheckItemMod1.Checked = false;
                barCheckItemMod2.Checked = false;
                barCheckItemMod4.Checked = false;
                barCheckItemMod5.Checked = false;
                OutputChanged(null);
                InputChanged(null);
                myConnectors[myConnectorId].InputChanged += this.InputChanged;
                myConnectors[myConnectorId].OutputChanged += this.OutputChanged;
                Con2ON(false);
                barSubItemMod.Caption = barCheckItemMod3.Caption;
            }
        }

        /// <summary>
        /// Selects the module-4 view. The steps are the same as for module 1, with module 4 stored
        /// in myModule.
        /// </summary>
        private void barCheckItemMod4_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItemMod4.Checked == true)
            {
                myModule = Basics.Module.Mod4InOut;
                myConnectors[myConnectorId].InputChanged -= this.InputChanged;
                myConnectors[myConnectorId].OutputChanged -= this.OutputChanged;
                barCheckItemSMC5dM0.Checked = false;
                barCheckItemMod1.Checked = false;
                barCheckItemMod2.Checked = false;
                barCheckItemMod3.Checked = false;
                barCheckItemMod5.Checked = false;
                OutputChanged(null);
                InputChanged(null);
                myConnectors[myConnectorId].InputChanged += this.InputChanged;
                myConnectors[myConnectorId].OutputChanged += this.OutputChanged;
                Con2ON(false);
                barSubItemMod.Caption = barCheckItemMod4.Caption;
            }
        }

        /// <summary>
        /// Selects the module-5 view. The steps are the same as for module 1, with module 5 stored
        /// in myModule.
        /// </summary>
        private void barCheckItemMod5_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItemMod5.Checked == true)
            {
                myModule = Basics.Module.Mod5InOut;
                myConnectors[myConnectorId].InputChanged -= this.InputChanged;
                myConnectors[myConnectorId].OutputChanged -= this.OutputChanged;
                barCheckItemSMC5dM0.Checked = false;
                barCheckItemMod1.Checked = false;
                barCheckItemMod2.Checked = false;
                barCheckItemMod3.Checked = false;
                barCheckItemMod4.Checked = false;
                OutputChanged(null);
                InputChanged(null);
                myConnectors[myConnectorId].InputChanged += this.InputChanged;
                myConnectors[myConnectorId].OutputChanged += this.OutputChanged;
                Con2ON(false);
                barSubItemMod.Caption = barCheckItemMod5.Caption;
            }
        }

        /// <summary>
        /// Watches the keys typed while the form has focus; KeyPreview is enabled in the designer.
        /// When the last six keys are R, E, S, E, T, C, their KeyCode names join to "RESETC". The
        /// lowercase form then matches, and the inspection time of the selected connector is reset.
        /// </summary>
        private void DlgConnectorInfo_KeyDown(object sender, KeyEventArgs e)
        {
            string TempStr = "resetc";
            // Each key appends its whole KeyCode name. A key such as Shift adds "ShiftKey", so the
            // buffer can jump past six characters in one step.
            myStr += e.KeyCode.ToString();
            // The text is compared only when its length is exactly six. A wrong six-letter run
            // such as "RESETX" stays in the buffer until the next key makes it seven characters
            // long. The buffer is then cleared, so that seventh key is lost as well.
            if (myStr.Length == TempStr.Length)
            {
                if (myStr.ToLower() == TempStr)
                {
                    myConnectors[myConnectorId].Get().RESET_INSPECTION_TIME(true); // RESETC
                    myStr = "";
                }
            }
            // Any text longer than six characters is thrown away and matching starts again from
            // the next key.
            if (myStr.Length  > TempStr.Length)
            {
                myStr = "";
            }
        }

        /// <summary>
        /// Sets the tooltip of an output part as the pointer enters it. Only tags starting with 'O'
        /// get a tooltip; the "S", "S.2" and bare-number parts are skipped. For "O3" the number is
        /// 3, which is below 5, so the name comes from GetOutName(3). For "O7" it is entry 6 of
        /// GetOutNames(myModule).
        /// </summary>
        private void svgImageBox_ItemEnter(object sender, DevExpress.XtraEditors.SvgImageItemEventArgs e)
        {
            string TempTag = (string)e.Item.Tag;
            if (TempTag != null)
            {
                if (TempTag[0] == 'O')
                {
                    // Everything after the 'O' is parsed as the output number, so "O12" gives 12.
                    int TempNo = int.Parse(TempTag.Substring(1));
                    if (TempNo < 5)
                    {
                        e.Item.ToolTip = mySMC5dSettings.GetOutName(TempNo);
                    }
                    else
                    {
                        // The list is indexed from zero, hence TempNo - 1. The list used depends
                        // on the module shown.
                        e.Item.ToolTip = mySMC5dSettings.GetOutNames(myModule)[TempNo - 1];
                    }
                }
            }
        }
        /// <summary>
        /// Sets the tooltip of an input part. Tags starting with 'I' lose their first two
        /// characters: "In5" gives 5, which is below 9, so the name comes from GetInName(5). "In12"
        /// gives entry 11 of GetInNames(myModule).
        /// </summary>
        private void svgImageBoxIn_ItemEnter(object sender, DevExpress.XtraEditors.SvgImageItemEventArgs e)
        {
            string TempTag = (string)e.Item.Tag;
            if (TempTag != null)
            {
                if (TempTag[0] == 'I')
                {
                    // The part after "In" is taken as the input number. The designer gives every
                    // input part a tag of this form.
                    int TempNo = int.Parse(TempTag.Substring(2));
                    if (TempNo < 9)
                    {
                        e.Item.ToolTip = mySMC5dSettings.GetInName(TempNo);
                    }
                    else
                    {
                        e.Item.ToolTip = mySMC5dSettings.GetInNames(myModule)[TempNo - 1];
                    }
                }
            }
        }
    }
}
