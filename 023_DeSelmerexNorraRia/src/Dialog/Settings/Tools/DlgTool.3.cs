/*
 * Edits the tool table in the tool settings dialog. When a tool node in the tree gets focus, the
 * tool edited before is saved, the matching type mask is shown and every editor is filled from the
 * tool's ToolProperty. The relay buttons change a comma-separated list of output numbers and save
 * the focused tool again. The place combo links a tool number to an automatic tool change slot in
 * two settings objects and then refreshes the tree symbols. The state shared between handlers is
 * myLastSelectedTool (-1 means nothing to save), myType (set by SetMask) and mySelectedToolList.
 * The two bar buttons set a public flag before running the normal OK path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;

using De.Selmerex.Utility;
using De.Selmerex.Utility.CNC;

using De.Selmerex.NorraRia.Document;

using De.Selmerex.NorraRia.Dialog.Settings.Tools.Types;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;

using De.Selmerex.SMC5D.Basics;
using NLog;
using ISLib.Math;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools
{
    /// <summary>
    /// Zusammenfassung für DlgTool.
    /// </summary>
    public partial class DlgTool : ToolbarForm
    {
        /// <summary>
        /// Event wenn ein neuer Node ausgewählt wird.
        /// </summary>
        /// <param name="sender">Ignoriert</param>
        /// <param name="e">Ignoriert</param>
        private void TreeListToolsFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Paired with SetEventsOn at the end; this method has no early return, so every path
            // turns the events back on.
            SetEventsOff();

            // FocusedNode is null when no node has focus, for example after the filter handler
            // rebuilds the list and calls this method with null arguments; the dialog is then
            // disabled in the else branch.
            if (treeListTools.FocusedNode != null)
            {
                // An unboxing cast: the "Number" cell must hold a boxed byte, otherwise it throws
                // InvalidCastException.
                byte number = (byte)treeListTools.FocusedNode.GetValue("Number");
                // Number is used as an index into mySelectedToolList, so it must be below the list
                // count; if it is not, nothing is loaded but events are still turned back on.
                if (number >= 0 && number < mySelectedToolList.List.Count)
                {
                    // If GetTool returns null, the editors keep their old contents and the dialog
                    // stays enabled as before.
                    ToolProperty tool = mySelectedToolList.GetTool(number);
                    
                    if (tool != null)
                    {
                        // The previous tool is written back before any editor is overwritten,
                        // using the table selection that is current now.
                        if (myLastSelectedTool != -1)
                        {
                            // Das bereits editierte Werkzeug muss gespeichert werden, sonst gehen geänderete Angaben (Offset, Tiefe...) verloren
                            SaveTool(myLastSelectedTool, radioGroupTableSelect.SelectedIndex);
                        }

                        // Den Typ setzen.
                        SetMask(tool.Type);

                        // Und nun die Daten einsetzen.

                        // Die Werkzeugnummer
                        textBoxNummer.Text = tool.T.ToString();

                        // Den Platz setzen
                        if (!myDocument.Settings.SMC.AutoToolChangeSettings.On || myDocument.Settings.SMC.AutoToolChangeSettings.AutoToolOffset.Count == 0)
                        {
                            // The place stays blank when automatic tool change is off or has no
                            // slots.
                            comboBoxEditPlace.Text = "";
                        }
                        else
                        {
                            // GetPlaceNumber returns -1 for a tool with no slot; that value is
                            // shown as "-" below.
                            int number1 = myDocument.Settings.SMC.AutoToolChangeSettings.GetPlaceNumber((int)tool.T);

                            // The combo is disabled when the settings have no places (see
                            // UpdatePlaces), and then the tool number stands in for the place.
                            if (!comboBoxEditPlace.Enabled)
                            {
                                if (number1 == -1)
                                {
                                    comboBoxEditPlace.Text = "-";
                                }
                                else
                                {
                                    // Example: T5 with a slot assigned shows "5" here, whatever
                                    // slot number GetPlaceNumber returned.
                                    comboBoxEditPlace.Text = textBoxNummer.Text;
                                }
                            }
                            else
                            {
                                if (number1 == -1)
                                {
                                    comboBoxEditPlace.Text = "-";
                                }
                                else
                                {
                                    // With places enabled, the slot number itself is shown.
                                    comboBoxEditPlace.Text = number1.ToString();
                                }
                            }
                        }

                        // Den Namen setzen
                        if (myType == 0)
                        {
                            // myType was just set by SetMask, so only the control now in the panel
                            // is filled.
                            myEndMillControl.ToolName.Text = tool.Name;
                            myEndMillControl.Diameter.EditValue = tool.Diameter;
                            myEndMillControl.BodyLength.EditValue = tool.BodyLength;
                        }

                        if (myType == 1)
                        {
                            myBallNoseControl.ToolName.Text = tool.Name;
                            myBallNoseControl.Diameter.EditValue = tool.Diameter;
                            myBallNoseControl.BodyLength.EditValue = tool.BodyLength;
                        }

                        if (myType == 2)
                        {
                            myEngraveControl.ToolName.Text = tool.Name;
                            myEngraveControl.Diameter.EditValue = tool.Diameter;
                            myEngraveControl.FlatDiameter.EditValue = tool.FlatDiameter;
                            myEngraveControl.SideAngle.EditValue = tool.SideAngle;
                            myEngraveControl.BodyLength.EditValue = tool.BodyLength;
                            // Only the engraver control gets the depth; the shared depth editor is
                            // set further down for every type.
                            myEngraveControl.Depth = tool.Depth;
                        }

                        // Nun den Arbeitsvorschub mit diesem Werkzeug
                        if (radioGroupTableSelect.SelectedIndex == 0)
                        {
                            // XY speed is written only for table index 0; for other tables the
                            // editor keeps its current value.
                            spinEditVorschubXY.EditValue = tool.WorkingSpeedXY;
                        }
                        
                        spinEditVorschubZ.EditValue = tool.WorkingSpeedZ;
                        
                        // Entfernvorschub setzen.
                        spinEditHubgeschwindigkeit.EditValue = tool.SpeedOfPullingOutTheTool;

                        spinEditSpeedA.EditValue = tool.WorkingSpeedA;
                        
                        // Die Verschiebung nach dem Messen der Werkzeuglänge.
                        spinEditMeasureOffsetX.EditValue = tool.MeasureOffsetX;
                        spinEditMeasureOffsetY.EditValue = tool.MeasureOffsetY;

                        // Die Tiefe setzen.
                        spinEditTiefe.EditValue = tool.Depth;

                        // Die Farbe setzen
                        colorEditToolColor.Color = Color.FromArgb(tool.Argb);

                        // Wie oft Bearbeiten
                        spinEditRepetitionOfProcessing.EditValue = tool.RepetitionOfProcessing;

                        // Wie Werkzeug tiefer ziehen.
                        spinEditOfImmersionDepth.EditValue = tool.CorrectionOfImmersionDepth;
                        
                        // Die Höhe setzen
                        spinEditHeightTotal.EditValue = (decimal)Math.Round(tool.Depth + tool.RepetitionOfProcessing * tool.CorrectionOfImmersionDepth + tool.OffsetZ, 3);

                        // Noch die Länge des Werkzeuges setzen.
                        if (!spinEditToollength.Properties.ReadOnly || tool.ToolLength == 0)
                        {
                            // The raw length is shown when the editor is editable or no length is
                            // stored yet.
                            spinEditToollength.EditValue = tool.ToolLength;
                        }
                        else
                        {
                            // Read-only case: the clamping device offset is subtracted, so
                            // ToolLength 80 with offset 12 shows 68. The offset editor must hold a
                            // decimal for this unboxing to work.
                            spinEditToollength.EditValue = tool.ToolLength - (double)(decimal)spinEditClampingDeviceOffset.EditValue;
                        }

                        // Und nun Z2
                        if (tool.Z2 == true)
                        {
                            // Z2 true maps to combo index 0 and false to index 1.
                            comboBoxEditZ2.SelectedIndex = 0;
                        }
                        else
                        {
                            comboBoxEditZ2.SelectedIndex = 1;
                        }

                        // Anzahl der Umdrehungen/Stufen
                        if (tool.NumberOfRevolutionsRmin == -1)
                        {
                            // Im Fall von HWH-Dateien, muss erst der richtige Wert gesetzt werden, nun sofort und danach "ins" Werkzeug übernehmen.
                            spinEditNumberOfRevolutions.EditValue = (decimal)myParent.Document.Settings.MotorLevel.GetFile((byte)tool.NumberOfRevolutions);
                            // -1 marks a tool whose speed is still a level number. It is looked up
                            // once through MotorLevel.GetFile, and the r/min value is written into
                            // the tool and into the list, so later loads take the direct branch.
                            tool.NumberOfRevolutionsRmin = (int)(decimal)spinEditNumberOfRevolutions.EditValue;
                            // This changes the list while the tool is only being displayed.
                            mySelectedToolList.UpdateTool(tool);
                        }
                        else
                        {
                            // Normal case: the stored r/min value is shown directly.
                            spinEditNumberOfRevolutions.EditValue = (decimal)tool.NumberOfRevolutionsRmin;
                        }

                        // Relais
                        SetRelaysToText(tool.Relay);
                        // PU Relais im Eilgang mit einschalten
                        checkBoxRelayOnForPU.Checked = tool.RelaysOnForPU;
                        // Zeit die gewartet wird, nachdem das Relais geschaltet wird bis eine neue Aktion bewirkt wird.
                        spinEditWaitingPeriod.EditValue = (decimal)tool.RelaysOnWaitAfterSwitch;
                        // Relay bei Werkzeugmessung einschalten
                        checkBoxRelayOnForMeasure.Checked = tool.RelayOnForMeasure;

                        // Offsets setzen
                        spinEditOffsetX.EditValue = (decimal)tool.OffsetX;
                        // Offsets are stored as numbers and converted to decimal for the spin
                        // editors.
                        spinEditOffsetY.EditValue = (decimal)tool.OffsetY;
                        spinEditOffsetZ.EditValue = (decimal)tool.OffsetZ;
                        spinEditOffsetA.EditValue = (decimal)tool.OffsetA;
                        spinEditOffsetB.EditValue = (decimal)tool.OffsetB;

                        // Tangentialbehandlung
                        radioGroupTangential.SelectedIndex = 0;
                        
                        // Tangential mode starts at index 0. Flag 1 selects index 1 and flag 2
                        // selects index 2; if both flags are set, index 2 wins because it is
                        // checked last.
                        if (ControlByte.IsOne(1, tool.Commands))
                        {
                            radioGroupTangential.SelectedIndex = 1;
                        }
                        if (ControlByte.IsOne(2, tool.Commands))
                        {
                            radioGroupTangential.SelectedIndex = 2;
                        }

                        // Flag 4 of Commands drives this checkbox on its own, apart from the
                        // tangential choice.
                        checkEditNotFlightAltitude.Checked = ControlByte.IsOne(4, tool.Commands);

                        // Fehler überprüfen und ggf anzeigen
                        CheckErorrs();

                        // Hinzufügen aktivieren
                        EnabledDialog(true);
                    }
                }
            }
            else
            {
                // Hinzufügen aktivieren
                EnabledDialog(false);
            }

            // Turns the events back on, matching SetEventsOff at the start.
            SetEventsOn();
        }

        /// <summary>
        /// Editiert die TextBox wenn eine Änderung ermittelt wurde.
        /// </summary>
        private void SetRelaysToText(int aRelays)
        {
            // Converts the relay bit mask into a list of outputs; each output is shown by its
            // number.
            List<Output> list = OutputConverter.GetOutputs((uint)aRelays);
            // The text is rebuilt from scratch, so an empty output list leaves the box empty.
            textEditRelays.Text = "";

            for (int i = 0; i < list.Count; i++)
            {
                textEditRelays.Text += OutputConverter.GetOutputNumber(list[i]).ToString();

                // Commas go only between entries, never after the last one; for example, outputs
                // with numbers 2 and 5 give "2,5".
                if (i + 1 < list.Count)
                {
                    textEditRelays.Text += ",";
                }
            }
        }

        /// <summary>
        /// Zeigt an, ob Fehler (oder auch Warnungen) angezeigt werden sollen.
        /// </summary>
        private void CheckErorrs()
        {
            // Clears all markers first, so a warning whose condition is no longer true disappears.
            dxErrorProvider.ClearErrors();

            if (checkEditToollength.Checked)
            {
                // A warning stays on the tool length checkbox as long as it is checked.
                dxErrorProvider.SetError(checkEditToollength, myDocument.GetResourceString("norraRia_224"), ErrorType.Warning);
            }

            // Information is shown on the length editor only when automatic tool measuring is off
            // and the editor is enabled.
            if (!myDocument.Settings.Editor.AutoTool.On && spinEditToollength.Enabled)
            {
                dxErrorProvider.SetError(spinEditToollength, myDocument.GetResourceString("norraRia_225"), ErrorType.Information);
            }

            if (checkEditNotFlightAltitude.Checked)
            {
                // A warning is shown whenever the NotFlightAltitude option is checked.
                dxErrorProvider.SetError(checkEditNotFlightAltitude, myDocument.GetResourceString("norraRia_358"), ErrorType.Warning);
            }
        }

        /// <summary>
        /// Fügt ein neues Relay ein.
        /// </summary>
        private void simpleButtonPlus_Click(object sender, System.EventArgs e)
        {
            // The current list is read back from the text box, not from the tool.
            string[] number = textEditRelays.Text.Split(new char[] { ',' });
            // Combo index 0 maps to output number 1.
            Output output = OutputConverter.GetOutput(comboBoxEditRelay.SelectedIndex + 1);

            for (int i = 0; i < number.Length; i++)
            {
                // Empty pieces, for example from an empty text box, are skipped.
                if (number[i].Length > 0)
                {
                    // Entries longer than two characters are cut to their first two, so "123" is
                    // compared as 12.
                    if (number[i].Length > 2)
                    {
                        // Bei doppelten Einträgen fängt es immer so an "26,2". Hinter der 2 steht dann aber kein Komma
                        // das muss abgeschnitten werden.
                        number[i] = number[i].Substring(0, 2);
                    }
                    // int.Parse throws on a non-numeric entry. If the output is already listed,
                    // the method returns without saving.
                    if (OutputConverter.GetOutput(int.Parse(number[i].Trim())) == output)
                    {
                        // Das Relay gibt es schon.
                        return;
                    }
                }
            }

            // Relay soll hinzugefügt werden
            int newRelay = GetRelays();
            // The output's value is added to the mask from GetRelays; the duplicate check above
            // keeps the same value from being added twice.
            newRelay += (int)output;
            SetRelaysToText(newRelay);

            // The change is saved at once under the focused node's Id.
            if (treeListTools.FocusedNode != null)
            {
                SaveTool(treeListTools.FocusedNode.Id, radioGroupTableSelect.SelectedIndex);
            }
        }

        /// <summary>
        /// Entfernt ein Relay.
        /// </summary>
        private void simpleButtonMinus_Click(object sender, EventArgs e)
        {
            // Only the last entry is removed: "2,5,7" becomes "2,5" and "2" becomes "". An empty
            // box stays empty because Split returns one element and the loop does not run.
            string[] number = textEditRelays.Text.Split(new char[] { ',' });

            // Das letzte abschneiden.
            string newText = "";
            for (int i = 0; i < number.Length - 1; i++)
            {
                // The kept entries are trimmed, so spaces around them are dropped from the new
                // text.
                newText += number[i].Trim();

                // A comma is added after every kept entry except the last.
                if (i < number.Length - 2)
                {
                    newText += ",";
                }
            }
            textEditRelays.Text = newText;
            if (treeListTools.FocusedNode != null)
            {
                // As with adding, the focused tool is saved right after the text changes.
                SaveTool(treeListTools.FocusedNode.Id, radioGroupTableSelect.SelectedIndex);
            }
        }

        /// <summary>
        /// Setzt die Eingabe der Maske entsprechend
        /// </summary>
        /// <param name="aType">Endmühler = 0, Kugelfrässer = 1, Gravierer = 2</param>
        private void SetMask(byte aType)
        {
            // Types other than 0, 1 or 2 match no case, so myType and the panel stay as they were.
            switch (aType)
            {
                case 0:
                    myType = 0;
                    // The handler is unhooked while SelectedIndex is set in code, so that
                    // TypeChange_SelectedIndexChanged does not react to this change; it is hooked
                    // again right after.
                    myEndMillControl.TypeChange.SelectedIndexChanged -= new System.EventHandler(this.TypeChange_SelectedIndexChanged);
                    myEndMillControl.TypeChange.SelectedIndex = 0;
                    myEndMillControl.TypeChange.SelectedIndexChanged += new System.EventHandler(this.TypeChange_SelectedIndexChanged);
                    // The panel always holds exactly one type control; the old one is removed
                    // first.
                    panelControlTool.Controls.Clear();
                    panelControlTool.Controls.Add(myEndMillControl);

                    break;

                case 1:
                    myType = 1;

                    myBallNoseControl.TypeChange.SelectedIndexChanged -= new System.EventHandler(this.TypeChange_SelectedIndexChanged);
                    // Same unhook, set and rehook pattern as for the end mill, with index 1.
                    myBallNoseControl.TypeChange.SelectedIndex = 1;
                    myBallNoseControl.TypeChange.SelectedIndexChanged += new System.EventHandler(this.TypeChange_SelectedIndexChanged);
                    panelControlTool.Controls.Clear();
                    panelControlTool.Controls.Add(myBallNoseControl);
                    break;

                case 2:
                    myType = 2;

                    myEngraveControl.TypeChange.SelectedIndexChanged -= new System.EventHandler(this.TypeChange_SelectedIndexChanged);
                    // Same pattern with index 2 for the engraver control.
                    myEngraveControl.TypeChange.SelectedIndex = 2;
                    myEngraveControl.TypeChange.SelectedIndexChanged += new System.EventHandler(this.TypeChange_SelectedIndexChanged);
                    panelControlTool.Controls.Clear();
                    panelControlTool.Controls.Add(myEngraveControl);
                    break;
            }
        }

        /// <summary>
        /// Event wenn Checkbox für BodyLength geändert wurde
        /// </summary>
        /// <param name="sender">Ignoriert</param>
        /// <param name="e">Ignoriert</param>
        private void checkEditBodyLength_CheckedChanged(object sender, EventArgs e)
        {
            // Writes to the settings directly; the tools combo is usable only while body length is
            // in use.
            myDocument.Settings.UseBodyLength = checkEditBodyLength.Checked;
            comboBoxEditTools.Enabled = myDocument.Settings.UseBodyLength;
        }

        /// <summary>
        /// Bestimmt die Ansichtsweise auf mm/sek oder mm/minute.
        /// </summary>
        /// <param name="sender">Ignoriert</param>
        /// <param name="e">Ignoriert</param>
        private void checkEditMMMinute_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the unit choice, then relabels the speed fields through UpdateDlg.
            this.myParent.Document.Settings.Toolbox.SpeedUnitMMMinute = checkEditMMMinute.Checked;
            UpdateDlg();
        }

        /// <summary>
        /// Chooses one resource key by speed unit and uses the same text for all four speed labels.
        /// </summary>
        private void UpdateDlg()
        {
            string title = "norraRia_171";

            if (this.myParent.Document.Settings.Toolbox.SpeedUnitMMMinute)
            {
                title = "norraRia_274";
            }

            labelMMSEKvorschubXY.Text = myDocument.GetResourceString(title);
            labelMMSEKvorschubZ.Text = myDocument.GetResourceString(title);
            labelmmsekHubgeschwindigkeitZ.Text = myDocument.GetResourceString(title);
            labelControlSpeedA.Text = myDocument.GetResourceString(title);
            
        }

        /// <summary>
        /// Jeweils bei der Anzeige des Dialogfensters und beim EIn- und Ausschalten des automatischen Werkzeugwechsel,
        /// wird geprüft ob die beiden ComboBoxen für die Platzangabe überhaupt aktiv ist.
        /// </summary>
        private void UpdatePlaces()
        {
            // The place combo and its layout item are enabled only when automatic change is on, at
            // least one slot exists and AutoToolChangeHavePlaces is true.
            if (myDocument.Settings.SMC.AutoToolChangeSettings.On
                && myDocument.Settings.SMC.AutoToolChangeSettings.AutoToolOffset.Count > 0)
            {

                comboBoxEditPlace.Enabled = this.myParent.Document.Settings.SMC.AutoToolChangeSettings.AutoToolChangeHavePlaces;
                layoutControlItemPlaceholder.Enabled = this.myParent.Document.Settings.SMC.AutoToolChangeSettings.AutoToolChangeHavePlaces;
            }
            else
            {
                comboBoxEditPlace.Enabled = false;
                layoutControlItemPlaceholder.Enabled = false;
            }
        }

        /// <summary>
        /// Item 0 is always "-", followed by one item per slot, numbered from 0 when UseT0 is set
        /// and from 1 otherwise. For example, three slots without T0 give "-", "1", "2", "3". Combo
        /// index minus 1 is therefore the slot index, which comboBoxEditPlace_SelectedIndexChanged
        /// relies on. When automatic change is off, the list stays empty.
        /// </summary>
        private void InitPlaces()
        {
            comboBoxEditPlace.Properties.Items.Clear();

            if (myDocument.Settings.SMC.AutoToolChangeSettings.On)
            {
                int number = 1;
                if (myDocument.Settings.SMC.AutoToolChangeSettings.UseT0)
                {
                    number = 0;
                }

                comboBoxEditPlace.Properties.Items.Add("-");

                foreach (De.Selmerex.SMC5D.Settings.AutoToolOffset aol in myDocument.Settings.SMC.AutoToolChangeSettings.AutoToolOffset)
                {
                    comboBoxEditPlace.Properties.Items.Add(number.ToString());
                    number++;
                }
            }
        }

        /// <summary>
        /// Recomputes the Symbol column of every root node from its number through Get. BeginUpdate
        /// and EndUpdate group the changes into one refresh.
        /// </summary>
        private void UpdateSymbol()
        {
            treeListTools.BeginUpdate();

            for (int i = 0; i < treeListTools.Nodes.Count; i++)
            {
                byte number = (byte)treeListTools.Nodes[i].GetValue("Number");
                treeListTools.Nodes[i].SetValue("Symbol", Get(number));
            }
            treeListTools.EndUpdate();
        }

        /// <summary>
        /// Event für das Ändern des Platzes
        /// </summary>
        /// <param name="sender">Ignoriert</param>
        /// <param name="e">Ignoriert</param>
        private void comboBoxEditPlace_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Alle Plätze für diese Nummer Löschen
            // Enstpricht T5

            if (comboBoxEditPlace.SelectedIndex <= myDocument.Settings.SMC.AutoToolChangeSettings.AutoToolOffset.Count
                && comboBoxEditPlace.SelectedIndex != -1)
            {
                // The tool number is read from textBoxNummer; int.Parse throws if it is not an
                // integer.
                int txx = int.Parse(textBoxNummer.Text);
                // The tool is first removed from every slot in both settings objects, so it never
                // stays in two slots.
                myDocument.Settings.SMC.AutoToolChangeSettings.ClearAutoToolOffset(txx);
                this.myParent.Document.Settings.Editor.AutoTool.ClearAutoToolOffset(txx);

                
                
                    // Sonst nach Txx suchen (Enstpricht G43.2 D5)
                    if (comboBoxEditPlace.SelectedIndex != 0)
                    {
                        // Index 0 ("-") leaves the tool with no slot. Otherwise slot SelectedIndex
                        // - 1 gets the tool; for example, index 2 writes slot 1. The bound on
                        // Count above keeps this index inside the list.
                        myDocument.Settings.SMC.AutoToolChangeSettings.AutoToolOffset[comboBoxEditPlace.SelectedIndex - 1].Txx = txx;
                        this.myParent.Document.Settings.Editor.AutoTool.AutoToolOffset[comboBoxEditPlace.SelectedIndex - 1].Txx = txx;
                    }
                
                // The tree symbols are refreshed so the new place shows up.
                UpdateSymbol();
            }
        }

        /// <summary>
        /// Event wenn im Filter eine Änderung vorgenommen wird.
        /// </summary>
        /// <param name="sender">Ignoriert</param>
        /// <param name="e">Ignoriert</param>
        private void radioGroupFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The radio index is cast straight to the filter enum, so the radio order must match
            // the enum values.
            myDocument.Settings.Toolbox.ShowFilter = (NorraRia.Settings.ToolboxSettings.ToolboxFilter)radioGroupFilter.SelectedIndex;

            // Resetting this keeps the focus handler from saving a tool from the old list into the
            // rebuilt one.
            myLastSelectedTool = -1;
            CreateToolList();
            // The arguments are not used by the handler, so null is passed to load whatever node
            // now has focus.
            TreeListToolsFocusedNodeChanged(null, null);
        }

        /// <summary>
        /// Alle Registerkarten deaktivieren.
        /// </summary>
        /// <param name="sender">Ignoriert</param>
        /// <param name="e">Ignoriert</param>
        private void simpleButtonDeselectAll_Click(object sender, EventArgs e)
        {
            // TreeList.Nodes holds only the root-level nodes, so only those are set inactive.
            for (int i = 0; i < treeListTools.Nodes.Count; i++)
            {
                treeListTools.Nodes[i].SetValue("Active", false);
            }
        }

        /// <summary>
        /// Event wenn die Checkbox zum reset der Registerkatentabellenansicht geändert wurde.
        /// </summary>
        /// <param name="sender">Ignoriert</param>
        /// <param name="e">Ignoriert</param>
        private void checkEditResetToolStatusToDefaultAfterReboot_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the checkbox state straight into the toolbox settings.
            myParent.Document.Settings.Toolbox.ResetToolStatusToDefaultAfterReboot = checkEditResetToolStatusToDefaultAfterReboot.Checked;
        }

        /// <summary>
        /// Details
        /// </summary>
        public bool ShowAdminitrationOfToolboxes
        {
            // Set only by the administration button; its public getter exposes the flag after the
            // OK path has run.
            get;
            protected set;
        }

        /// <summary>
        /// Event wenn der Button gedrückte wird.
        /// </summary>
        /// <param name="sender">Ignoriert</param>
        /// <param name="e">Ignoriert</param>
        private void barButtonItemAdministrationOfToolboxes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The flag is set before the OK path runs, so the flag is already true when that path
            // executes.
            ShowAdminitrationOfToolboxes = true;
            ButtonOKClick(null, null);
        }
        
        /// <summary>
        /// Set only by the Save As button, in the same way as ShowAdminitrationOfToolboxes.
        /// </summary>
        public bool SaveAs
        {
            get;
            protected set;
        }

        private void barButtonItemSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The flag comes first, then the normal OK handling runs.
            SaveAs = true;
            ButtonOKClick(null, null);
        }
    }
}
