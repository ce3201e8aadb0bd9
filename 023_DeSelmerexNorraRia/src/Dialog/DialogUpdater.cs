/*
 * Copies values in both directions between the settings held by a document and the dialogs and
 * drawing controls that edit them. Each pair of methods works the same way: the "To" method loads
 * a dialog's controls from the stored settings before it is shown, and the "From" (or
 * "UpdateToSettings") method writes the edited values back afterwards. Most pairs convert numeric
 * types on the way, for example between the settings' double or float values and the dialogs'
 * decimal values. A few write-back methods also enforce rules, such as a tool-put-away flag kept
 * in step with the chosen after-end action, forced defaults for laser jobs and no zero scale
 * factors. The last method refreshes the application's recent-files and open-documents lists.
 */
using DevExpress.XtraNavBar;

namespace De.Selmerex.NorraRia.Dialog
{
    using De.Selmerex.NorraRia.Document;
    using De.Selmerex.NorraRia.Dialog.Edit;
    using De.Selmerex.NorraRia.Dialog.File;
    using De.Selmerex.NorraRia.Dialog.Move;
    using De.Selmerex.NorraRia.Dialog.Settings;
    using De.Selmerex.NorraRia.Settings;
    using De.Selmerex.Skalp;
    using System.Drawing;

    /// <summary>
    /// Holds no state besides the document and its settings, so one instance can serve any number
    /// of dialogs. Calls can come in any order, but a dialog shows the stored values only if its
    /// "To" method ran before it opened.
    /// </summary>
    public class DialogUpdater
    {
        /// <summary>
        /// Methods that go through this field read Settings, or CncEditor for the bridge values, on
        /// each call rather than using the cached reference below.
        /// </summary>
        private NorraRiaDoc myDocument;
        /// <summary>
        /// Taken from the document once, in the constructor. If the document's Settings property
        /// later returned a different object, methods using this field would keep working on the
        /// first one.
        /// </summary>
        private GeneralSettings mySettings;

        /// <summary>
        /// The document must already have its Settings available, since they are read here and kept
        /// for the object's lifetime.
        /// </summary>
        public DialogUpdater(NorraRiaDoc aDocument)
        {
            myDocument = aDocument;
            mySettings = myDocument.Settings;
        }

        public void UpdateToDlgInsertFile(DlgInsertFile aDlgInsertFile)
        {
            // Position and position type are loaded every time, while the dialog size is loaded
            // only when one has been stored.
            aDlgInsertFile.X = mySettings.Insert.Position.X;
            aDlgInsertFile.Y = mySettings.Insert.Position.Y;
            // A stored width of -1 marks that no size is kept; the dialog then keeps the size it
            // was created with.
            if (mySettings.Insert.DlgSize.With != -1)
            {
                ((System.Windows.Forms.Form)aDlgInsertFile).Size = mySettings.Insert.DlgSize.Get();
            }
            aDlgInsertFile.PositionType = mySettings.Insert.PositionType;
        }

        public void UpdateFromDlgInsertFile(DlgInsertFile aDlgInsertFile)
        {
            // Only the position and position type are written back; the size read in
            // UpdateToDlgInsertFile is not changed by this method. The dialog's X and Y are cast
            // to float to build the PointF.
            mySettings.Insert.Position = new PointF((float)aDlgInsertFile.X, (float)aDlgInsertFile.Y);
            mySettings.Insert.PositionType = aDlgInsertFile.PositionType;
        }

        public void UpdateToDlgOffset(DlgMaterialOffset aDlgOffset)
        {
            // The double offsets become decimal for the dialog; a NaN or a value outside decimal's
            // range throws OverflowException here.
            aDlgOffset.X = (decimal)mySettings.Editor.MaterialOffset.X;
            aDlgOffset.Y = (decimal)mySettings.Editor.MaterialOffset.Y;
        }

        public void UpdateFromDlgOffset(DlgMaterialOffset aDlgOffset)
        {
            // Converting back from decimal to double may lose digits beyond double precision, so a
            // round trip can change the last digits of a value.
            mySettings.Editor.MaterialOffset.X = (double)aDlgOffset.X;
            mySettings.Editor.MaterialOffset.Y = (double)aDlgOffset.Y;
        }

        public void UpdateFromDlgJob(DlgJobGCodes aDlgJobGCodes)
        {
            // The dialog's WerkzeugMessen and WerkzeugWechseln map to MeasureTools and
            // ChangeTools, so the names differ on each side.
            mySettings.Job.MeasureTools = aDlgJobGCodes.WerkzeugMessen;
            mySettings.Job.ChangeTools = aDlgJobGCodes.WerkzeugWechseln;
            mySettings.HeightCorrection = aDlgJobGCodes.ScanCorrection;
            mySettings.ScanAreaForJob = aDlgJobGCodes.ScanAreaForJob;


            // The put-away flag is first cleared so that it reflects only the choice made now.
            // Without this step, a flag set by an earlier save would survive after another
            // after-end action was chosen. The whole step is skipped when no automatic tool
            // changer settings exist.
            if (mySettings.SMC.AutoToolChangeSettings != null)
            {
                mySettings.SMC.AutoToolChangeSettings.SetAfterEndPutOff(false);
            }

            // The dialog's integer is cast to the enum without a range check, so any number the
            // dialog returns is stored as it is.
            mySettings.Job.AfterE = (JobSettings.After)aDlgJobGCodes.AfterEnd;
            // The flag is set again only when the new action is JobPutToolAway and tool changer
            // settings exist. For any other action it stays cleared by the step above.
            if (mySettings.Job.AfterE == JobSettings.After.JobPutToolAway && mySettings.SMC.AutoToolChangeSettings != null)
            {
                mySettings.SMC.AutoToolChangeSettings.SetAfterEndPutOff(true);
            }

            mySettings.Job.AfterP = (JobSettings.After)aDlgJobGCodes.AfterPause;
            mySettings.Job.ForBeginMoveToZero = aDlgJobGCodes.ForBeginMoveToZero;
            // The explicit int cast drops any fractional part, so 2.7 becomes 2.
            mySettings.SMC.HeightSensor.Hill = (int)aDlgJobGCodes.Hill;
            mySettings.SMC.HeightSensor.HillDin = aDlgJobGCodes.HillDin;
            mySettings.Job.GCodeRepetition = (int)aDlgJobGCodes.GCodeRepetition;
            mySettings.Job.AutoReference = aDlgJobGCodes.AutoReference;
            mySettings.Job.AutoReferenceAfter = aDlgJobGCodes.AutoReferenceAfter;
        }

        public void UpdateToDlgJob(DlgJobGCodes aDlgJobGCodes)
        {
            aDlgJobGCodes.WerkzeugWechseln = mySettings.Job.ChangeTools;
            aDlgJobGCodes.WerkzeugMessen = mySettings.Job.MeasureTools;
            aDlgJobGCodes.ScanCorrection = mySettings.HeightCorrection;
            aDlgJobGCodes.ScanAreaForJob = mySettings.ScanAreaForJob;
            // The enum's integer value is loaded first and then replaced by 5 when the tool
            // changer reports the put-away flag. The dialog therefore shows index 5 for as long as
            // that flag is set, whatever AfterE holds.
            aDlgJobGCodes.AfterEnd = (int)mySettings.Job.AfterE;
            if (mySettings.SMC.AutoToolChangeSettings != null && mySettings.SMC.AutoToolChangeSettings.GetAfterEndPutOff())
            {
                aDlgJobGCodes.AfterEnd = 5;
            }

            aDlgJobGCodes.AfterPause = (int)mySettings.Job.AfterP;
            aDlgJobGCodes.ForBeginMoveToZero = mySettings.Job.ForBeginMoveToZero;
            aDlgJobGCodes.Hill = mySettings.SMC.HeightSensor.Hill;
            aDlgJobGCodes.HillDin = mySettings.SMC.HeightSensor.HillDin;
            aDlgJobGCodes.GCodeRepetition = mySettings.Job.GCodeRepetition;
            aDlgJobGCodes.AutoReference = mySettings.Job.AutoReference;
            aDlgJobGCodes.AutoReferenceAfter = mySettings.Job.AutoReferenceAfter;
        }

        /// <summary>
        /// Laser jobs take only the after-end and after-pause actions, the move-to-zero choice and
        /// the group from the dialog. Tool measuring, height correction, object sequencing and
        /// repetition are forced off. Tool change is forced on, and the hill value and immersion
        /// correction are forced to zero.
        /// </summary>
        public void UpdateFromDlgJob(DlgJobLaser aDlgJobLaser)
        {
            mySettings.Job.MeasureTools = false;
            mySettings.Job.ChangeTools = true;
            mySettings.SMC.HeightSensor.Hill = 0;
            mySettings.HeightCorrection = false;
            mySettings.Job.ObjectSequencing = false;
            // The put-away flag is cleared and never set again in this method, so it stays off
            // after any laser job save, whatever after-end action is chosen.
            if (mySettings.SMC.AutoToolChangeSettings != null)
            {
                mySettings.SMC.AutoToolChangeSettings.SetAfterEndPutOff(false);
            }

            mySettings.Job.AfterE = (JobSettings.After)aDlgJobLaser.AfterEnd;
            mySettings.Job.AfterP = (JobSettings.After)aDlgJobLaser.AfterPause;
            mySettings.Job.ForBeginMoveToZero = aDlgJobLaser.ForBeginMoveToZero;
            mySettings.Job.Group.Type = aDlgJobLaser.SelectedGroup;
            mySettings.Job.Repetition = false;
            mySettings.Job.RepetitionCounter = 0;
            mySettings.Job.CorrectionOfImmersion = 0m;
        }

        public void UpdateToDlgJob(DlgJobLaser aDlgJobLaser)
        {
            // Only three values are loaded, matching the fields the laser dialog edits; the forced
            // values above are not shown to it.
            aDlgJobLaser.AfterEnd = (int)mySettings.Job.AfterE;
            aDlgJobLaser.AfterPause = (int)mySettings.Job.AfterP;
            aDlgJobLaser.ForBeginMoveToZero = mySettings.Job.ForBeginMoveToZero;
        }

        /// <summary>
        /// Follows the same order as the G-code job save: plain values first, then the put-away
        /// flag is cleared and set again from the after-end action. It also stores the hill
        /// distance length, object sequencing, the selected group and the per-file repetition and
        /// immersion settings.
        /// </summary>
        public void UpdateFromDlgJob(DlgJob aDlgJob)
        {
            mySettings.Job.MeasureTools = aDlgJob.WerkzeugMessen;
            mySettings.Job.ChangeTools = aDlgJob.WerkzeugWechseln;
            mySettings.SMC.HeightSensor.Hill = (int)aDlgJob.Hill;
            mySettings.SMC.HeightSensor.HillDistanceLength = aDlgJob.HillDistanceLength;
            mySettings.HeightCorrection = aDlgJob.ScanCorrection;
            mySettings.ScanAreaForJob = aDlgJob.ScanAreaForJob;
            mySettings.Job.ObjectSequencing = aDlgJob.ObjectSequencing;
            mySettings.Job.ObjectSequencingUp = aDlgJob.ObjectSequencingUp;
            mySettings.Job.FileSequenceNoToolchange = aDlgJob.FileSequenceNoToolchange;

            if (mySettings.SMC.AutoToolChangeSettings != null)
            {
                mySettings.SMC.AutoToolChangeSettings.SetAfterEndPutOff(false);
            }

            mySettings.Job.AfterE = (JobSettings.After)aDlgJob.AfterEnd;
            if (mySettings.Job.AfterE == JobSettings.After.JobPutToolAway && mySettings.SMC.AutoToolChangeSettings != null)
            {
                mySettings.SMC.AutoToolChangeSettings.SetAfterEndPutOff(true);
            }

            mySettings.Job.AfterP = (JobSettings.After)aDlgJob.AfterPause;
            mySettings.Job.ForBeginMoveToZero = aDlgJob.ForBeginMoveToZero;
            mySettings.Job.Group.Type = aDlgJob.SelectedGroup;
            mySettings.Job.Repetition = aDlgJob.RepetitionFile;
            // The counter is truncated to int, so 3.9 repetitions are stored as 3.
            mySettings.Job.RepetitionCounter = (int)aDlgJob.RepetitionCounterFile;
            mySettings.Job.CorrectionOfImmersion = aDlgJob.CorrectionOfImmersionFile;
            mySettings.Job.AutoReference = aDlgJob.AutoReference;
            mySettings.Job.AutoReferenceAfter = aDlgJob.AutoReferenceAfter;
        }

        public void UpdateToDlgJob(DlgJob aDlgJob)
        {
            aDlgJob.WerkzeugWechseln = mySettings.Job.ChangeTools;
            aDlgJob.WerkzeugMessen = mySettings.Job.MeasureTools;
            aDlgJob.Hill = mySettings.SMC.HeightSensor.Hill;
            aDlgJob.HillDistanceLength = mySettings.SMC.HeightSensor.HillDistanceLength;
            aDlgJob.ScanCorrection = mySettings.HeightCorrection;
            aDlgJob.ScanAreaForJob = mySettings.ScanAreaForJob;
            aDlgJob.ObjectSequencing = mySettings.Job.ObjectSequencing;
            aDlgJob.ObjectSequencingUp = mySettings.Job.ObjectSequencingUp;
            aDlgJob.FileSequenceNoToolchange = mySettings.Job.FileSequenceNoToolchange;
            // As in the G-code dialog, index 5 overrides the stored action whenever the tool
            // changer's put-away flag is set.
            aDlgJob.AfterEnd = (int)mySettings.Job.AfterE;
            if (mySettings.SMC.AutoToolChangeSettings != null && mySettings.SMC.AutoToolChangeSettings.GetAfterEndPutOff())
            {
                aDlgJob.AfterEnd = 5;
            }

            aDlgJob.AfterPause = (int)mySettings.Job.AfterP;
            aDlgJob.ForBeginMoveToZero = mySettings.Job.ForBeginMoveToZero;
            aDlgJob.RepetitionFile = mySettings.Job.Repetition;
            aDlgJob.RepetitionCounterFile = mySettings.Job.RepetitionCounter;
            aDlgJob.CorrectionOfImmersionFile = mySettings.Job.CorrectionOfImmersion;
            aDlgJob.AutoReference = mySettings.Job.AutoReference;
            aDlgJob.AutoReferenceAfter = mySettings.Job.AutoReferenceAfter;
        }

        public void UpdateToDlgScan(DlgScan aDlgScan)
        {
            // The float scan values become decimal for the dialog controls. DivX and DivY are
            // loaded without a cast and stored back with an explicit int cast.
            aDlgScan.BorderX = (decimal)mySettings.Editor.ScanSettings.BorderX;
            aDlgScan.BorderY = (decimal)mySettings.Editor.ScanSettings.BorderY;
            aDlgScan.BorderIndividual = mySettings.Editor.ScanSettings.BorderIndividual;
            aDlgScan.BorderTop = (decimal)mySettings.Editor.ScanSettings.BorderTop;
            aDlgScan.BorderBottom = (decimal)mySettings.Editor.ScanSettings.BorderBottom;
            aDlgScan.BorderLeft = (decimal)mySettings.Editor.ScanSettings.BorderLeft;
            aDlgScan.BorderRight = (decimal)mySettings.Editor.ScanSettings.BorderRight;
            aDlgScan.DivX = mySettings.Editor.ScanSettings.DivX;
            aDlgScan.DivY = mySettings.Editor.ScanSettings.DivY;
            aDlgScan.AreaX = (decimal)mySettings.Editor.ScanSettings.AreaX;
            aDlgScan.AreaY = (decimal)mySettings.Editor.ScanSettings.AreaY;
            aDlgScan.ScanLift = mySettings.Editor.ScanSettings.ScanLift;
            aDlgScan.ToleranceHeight = mySettings.Editor.ScanSettings.ToleranceHeight;
            aDlgScan.ToleranceHeightOn = mySettings.Editor.ScanSettings.ToleranceHeightOn;
            aDlgScan.MeasureZHeightOn = mySettings.Editor.ScanSettings.MeasureZHeightOn;
            aDlgScan.FixTheScanAreaAtZeroPointXY = mySettings.Editor.ScanSettings.FixTheScanAreaAtZeroPointXY;
            aDlgScan.ScanShow = mySettings.Editor.ScanSettings.ScanShow;
        }

        public void UpdateFromDlgScan(DlgScan aDlgScan)
        {
            // Decimal values from the dialog become float, keeping about seven significant digits,
            // so a value such as 12.3456789 is stored rounded.
            mySettings.Editor.ScanSettings.BorderX = (float)aDlgScan.BorderX;
            mySettings.Editor.ScanSettings.BorderY = (float)aDlgScan.BorderY;
            mySettings.Editor.ScanSettings.BorderIndividual = aDlgScan.BorderIndividual;
            mySettings.Editor.ScanSettings.BorderTop = (float)aDlgScan.BorderTop;
            mySettings.Editor.ScanSettings.BorderBottom = (float)aDlgScan.BorderBottom;
            mySettings.Editor.ScanSettings.BorderLeft = (float)aDlgScan.BorderLeft;
            mySettings.Editor.ScanSettings.BorderRight = (float)aDlgScan.BorderRight;
            // The int cast drops any fraction the dialog value may hold.
            mySettings.Editor.ScanSettings.DivX = (int)aDlgScan.DivX;
            mySettings.Editor.ScanSettings.DivY = (int)aDlgScan.DivY;
            mySettings.Editor.ScanSettings.AreaX = (float)aDlgScan.AreaX;
            mySettings.Editor.ScanSettings.AreaY = (float)aDlgScan.AreaY;
            mySettings.Editor.ScanSettings.ScanLift = aDlgScan.ScanLift;
            mySettings.Editor.ScanSettings.ToleranceHeight = aDlgScan.ToleranceHeight;
            mySettings.Editor.ScanSettings.ToleranceHeightOn = aDlgScan.ToleranceHeightOn;
            mySettings.Editor.ScanSettings.MeasureZHeightOn = aDlgScan.MeasureZHeightOn;
            mySettings.Editor.ScanSettings.FixTheScanAreaAtZeroPointXY = aDlgScan.FixTheScanAreaAtZeroPointXY;
            mySettings.Editor.ScanSettings.ScanShow = aDlgScan.ScanShow;
        }

        /// <summary>
        /// X, Y, Area and Material are the same Drawing fields that the centre control uses, so
        /// values saved from one control appear in the other.
        /// </summary>
        public void UpdateToDlgStretch(UserControlDrawStretch aDlgStretch)
        {
            aDlgStretch.X = mySettings.Drawing.X;
            aDlgStretch.Y = mySettings.Drawing.Y;
            aDlgStretch.Area = mySettings.Drawing.Area;
            aDlgStretch.Material = mySettings.Drawing.Material;
        }

        public void UpdateFromDlgStretch(UserControlDrawStretch aDlgStretch)
        {
            mySettings.Drawing.X = aDlgStretch.X;
            mySettings.Drawing.Y = aDlgStretch.Y;
            mySettings.Drawing.Area = aDlgStretch.Area;
            mySettings.Drawing.Material = aDlgStretch.Material;
        }

        public void UpdateToDlgCentre(UserControlDrawCentre aDlgCentre)
        {
            // The radio group's selected index comes from a settings value separate from the
            // Drawing values loaded next.
            aDlgCentre.Group.SelectedIndex = mySettings.CentreGroup;
            aDlgCentre.Centre = mySettings.Drawing.DrawingCentre;
            aDlgCentre.Border = mySettings.Drawing.Border;
            aDlgCentre.X = mySettings.Drawing.X;
            aDlgCentre.Y = mySettings.Drawing.Y;
            aDlgCentre.Area = mySettings.Drawing.Area;
            aDlgCentre.Material = mySettings.Drawing.Material;
        }

        public void UpdateFromDlgCentre(UserControlDrawCentre aDlgCentre)
        {
            // The selected index is stored as it is, so it must still be valid for the group when
            // UpdateToDlgCentre loads it back.
            mySettings.CentreGroup = aDlgCentre.Group.SelectedIndex;
            mySettings.Drawing.DrawingCentre = aDlgCentre.Centre;
            mySettings.Drawing.Border = aDlgCentre.Border;
            mySettings.Drawing.X = aDlgCentre.X;
            mySettings.Drawing.Y = aDlgCentre.Y;
            mySettings.Drawing.Area = aDlgCentre.Area;
            mySettings.Drawing.Material = aDlgCentre.Material;
        }

        public void UpdateToDlgRotate(UserControlDrawRotate aDlgRotate)
        {
            // The angle and the two rotation-direction values are stored separately, and the group
            // index comes from RotateGroup.
            aDlgRotate.Winkel = mySettings.Drawing.DrehWinkel;
            aDlgRotate.UhrZeigerSinn = mySettings.Drawing.UhrZeigerSinn;
            aDlgRotate.GegenUhrZeigerSinn = mySettings.Drawing.GegenUhrZeigerSinn;
            aDlgRotate.ZeroPoint = mySettings.Drawing.RotateAroundZeroPoint;
            aDlgRotate.Group.SelectedIndex = mySettings.RotateGroup;
        }

        public void UpdateFromDlgRotate(UserControlDrawRotate aDlgRotate)
        {
            mySettings.Drawing.DrehWinkel = aDlgRotate.Winkel;
            mySettings.Drawing.UhrZeigerSinn = aDlgRotate.UhrZeigerSinn;
            mySettings.Drawing.GegenUhrZeigerSinn = aDlgRotate.GegenUhrZeigerSinn;
            mySettings.Drawing.RotateAroundZeroPoint = aDlgRotate.ZeroPoint;
            mySettings.RotateGroup = aDlgRotate.Group.SelectedIndex;
        }

        public void UpdateToDlgMirror(UserControlDrawMirror aDlgMirror)
        {
            // The X and Y axis choices are independent values, so both, one or neither can be set.
            aDlgMirror.XAchse = mySettings.Drawing.XAchseSpiegeln;
            aDlgMirror.YAchse = mySettings.Drawing.YAchseSpiegeln;
            aDlgMirror.Group.SelectedIndex = mySettings.MirrorGroup;
            // Reads through the document's Settings property rather than the cached field; the
            // write-back below goes through the cached field.
            aDlgMirror.ZeroPoint = myDocument.Settings.Drawing.MirrorAroundZeroPoint;
        }

        public void UpdateFromDlgMirror(UserControlDrawMirror aDlgMirror)
        {
            mySettings.Drawing.XAchseSpiegeln = aDlgMirror.XAchse;
            mySettings.Drawing.YAchseSpiegeln = aDlgMirror.YAchse;
            mySettings.MirrorGroup = aDlgMirror.Group.SelectedIndex;
            mySettings.Drawing.MirrorAroundZeroPoint = aDlgMirror.ZeroPoint;
        }

        public void UpdateToDialog(UserControlDrawDrillConverter aDlgDrillConverter)
        {
            // Only the one value for deleting input drills is exchanged with the drill converter
            // control.
            aDlgDrillConverter.DelInputDrills = mySettings.Drawing.DrillConverter.DelInputDrills;
        }

        public void UpdateFromDialog(UserControlDrawDrillConverter aDlgDrillConverter)
        {
            mySettings.Drawing.DrillConverter.DelInputDrills = aDlgDrillConverter.DelInputDrills;
        }

        public void UpdateToDlgSkalp(DlgSkalp aDlgSkalp)
        {
            // The dialog's Angle and Scal map to StartAngle and Scale in the settings; the other
            // four names match.
            SkalpSettings myNewSettings = mySettings.Skalp;
            aDlgSkalp.Offset = myNewSettings.Offset;
            aDlgSkalp.Align = myNewSettings.Align;
            aDlgSkalp.Angle = myNewSettings.StartAngle;
            aDlgSkalp.Distance = myNewSettings.Distance;
            aDlgSkalp.Scal = myNewSettings.Scale;
            aDlgSkalp.Length = myNewSettings.Length;
        }

        public void UpdateFromDlgSkalp(DlgSkalp aDlgSkalp)
        {
            // The values are written through a local variable that holds the settings' Skalp
            // object, using the same name mapping as the loading method.
            SkalpSettings myNewSettings = mySettings.Skalp;
            myNewSettings.Offset = aDlgSkalp.Offset;
            myNewSettings.Align = aDlgSkalp.Align;
            myNewSettings.StartAngle = aDlgSkalp.Angle;
            myNewSettings.Distance = aDlgSkalp.Distance;
            myNewSettings.Scale = aDlgSkalp.Scal;
            myNewSettings.Length = aDlgSkalp.Length;
        }

        public void UpdateToDialog(UserControlDrawBridge aDlgBridge)
        {
            // These values come from the CNC editor's own bridge settings, not from the general
            // settings. BridgeIsToolDiameter pairs with BridgeDiameterPlus1mm and BridgeIsMM pairs
            // with BridgeDiameterPlus.
            aDlgBridge.BridgeIsToolDiameter = myDocument.CncEditor.Settings.BridgeSettings.BridgeDiameterPlus1mm;
            aDlgBridge.BridgeIsMM = myDocument.CncEditor.Settings.BridgeSettings.BridgeDiameterPlus;
        }

        public void UpdateFromDialog(UserControlDrawBridge aDlgBridge)
        {
            // Writes back with the same cross-pairing used when loading, so a round trip keeps
            // each value in place.
            myDocument.CncEditor.Settings.BridgeSettings.BridgeDiameterPlus1mm = aDlgBridge.BridgeIsToolDiameter;
            myDocument.CncEditor.Settings.BridgeSettings.BridgeDiameterPlus = aDlgBridge.BridgeIsMM;
        }

        public void UpdateToDialog(UserControlDrawPocket aDlgRadius)
        {
            // The pocket control shares the Route Coverage value with DlgRadius, so a change saved
            // from either one is what the other loads.
            aDlgRadius.Coverage = mySettings.Route.Coverage;
        }

        public void UpdateToSettings(UserControlDrawPocket aDlgRadius)
        {
            mySettings.Route.Coverage = aDlgRadius.Coverage;
        }

        public void UpdateToDialog(UserControlDrawRadiusSelected aDlgRadius)
        {
            // Loads the intersect values and the direction, all read through the document's
            // Settings property on each line.
            aDlgRadius.Intersect = myDocument.Settings.Route.Intersect;
            aDlgRadius.IntersectType = myDocument.Settings.Route.IntersectType;
            aDlgRadius.IntersectValue = myDocument.Settings.Route.IntersectValue;
            aDlgRadius.Direction = myDocument.Settings.Route.Direction;
        }

        public void UpdateFromDialog(UserControlDrawRadiusSelected aDlgRadius)
        {
            // Stores the same four route values that UpdateToDialog loaded, using the same names
            // on both sides.
            myDocument.Settings.Route.Intersect = aDlgRadius.Intersect;
            myDocument.Settings.Route.IntersectType = aDlgRadius.IntersectType;
            myDocument.Settings.Route.IntersectValue = aDlgRadius.IntersectValue;
            myDocument.Settings.Route.Direction = aDlgRadius.Direction;
        }

        public void UpdateToDialog(DlgRadius aDlgRadius)
        {
            aDlgRadius.Coverage = myDocument.Settings.Route.Coverage;
            // The double resolution becomes decimal for the dialog and becomes double again when
            // saved in UpdateToSettings.
            aDlgRadius.CalculationResolution = (decimal)myDocument.Settings.Route.CalculationResolution;
            aDlgRadius.Intersect = myDocument.Settings.Route.Intersect;
            aDlgRadius.IntersectType = myDocument.Settings.Route.IntersectType;
            aDlgRadius.IntersectValue = myDocument.Settings.Route.IntersectValue;
        }

        public void UpdateToSettings(DlgRadius aDlgRadius)
        {
            // Besides the five values loaded by UpdateToDialog, this also stores
            // SynchronizeWithDirection from the dialog.
            myDocument.Settings.Route.Coverage = aDlgRadius.Coverage;
            myDocument.Settings.Route.CalculationResolution = (double)aDlgRadius.CalculationResolution;
            myDocument.Settings.Route.Intersect = aDlgRadius.Intersect;
            myDocument.Settings.Route.IntersectType = aDlgRadius.IntersectType;
            myDocument.Settings.Route.IntersectValue = aDlgRadius.IntersectValue;
            myDocument.Settings.Route.SynchronizeWithDirection = aDlgRadius.SynchronizeWithDirection;
        }

        public void UpdateToDialog(DlgRoute aDlgRoute)
        {
            aDlgRoute.SmoothOn = myDocument.Settings.Route.SmoothOn;
            aDlgRoute.SmoothFactor = myDocument.Settings.Route.SmoothFactor;
            aDlgRoute.MakeRound = myDocument.Settings.Route.MakeRound;
            // The dialog's RouteConnect pairs with RouteConnectOn in the settings; the other names
            // match.
            aDlgRoute.RouteConnect = myDocument.Settings.Route.RouteConnectOn;
            aDlgRoute.RouteConnectValue = myDocument.Settings.Route.RouteConnectValue;
            aDlgRoute.RouteOn = myDocument.Settings.Route.RouteOn;
        }

        public void UpdateFromDialog(DlgRoute aDlgRoute)
        {
            myDocument.Settings.Route.SmoothOn = aDlgRoute.SmoothOn;
            myDocument.Settings.Route.SmoothFactor = aDlgRoute.SmoothFactor;
            myDocument.Settings.Route.MakeRound = aDlgRoute.MakeRound;
            myDocument.Settings.Route.RouteConnectOn = aDlgRoute.RouteConnect;
            myDocument.Settings.Route.RouteConnectValue = aDlgRoute.RouteConnectValue;
            myDocument.Settings.Route.RouteOn = aDlgRoute.RouteOn;
        }

        public void UpdateToDialog(UserControlTeachIn aTeachIn)
        {
            // HpglSpline and DINSpline are the only teach-in values exchanged.
            aTeachIn.HpglSpline = myDocument.Settings.TeachIn.HpglSpline;
            aTeachIn.DINSpline = myDocument.Settings.TeachIn.DINSpline;
        }

        public void UpdateFromDialog(UserControlTeachIn aTeachIn)
        {
            myDocument.Settings.TeachIn.HpglSpline = aTeachIn.HpglSpline;
            myDocument.Settings.TeachIn.DINSpline = aTeachIn.DINSpline;
        }

        public void UpdateToDlgKeypad(DlgKeyExt aDlgKeypad)
        {
            aDlgKeypad.KeypadOn = mySettings.Keypad.KeypadOn;
            // ExtControlOn pairs with ExternalControlOn, JoystickOn with GamePadOn and
            // GamepadInterval with GamePadTimer. RequestCount comes from the SMC input request
            // settings, not from the keypad settings.
            aDlgKeypad.ExtControlOn = mySettings.Keypad.ExternalControlOn;
            aDlgKeypad.JoystickOn = mySettings.Keypad.GamePadOn;
            aDlgKeypad.AllowDiagonalMove = mySettings.Keypad.GamePadAllowDiagonalMove;
            aDlgKeypad.GamepadInterval = mySettings.Keypad.GamePadTimer;
            aDlgKeypad.RequestCount = myDocument.Settings.SMC.InputRequestSettings.RequestCount;
        }

        public void UpdateFromDlgKeypad(DlgKeyExt aDlgKeypad, NorraRiaApp aParent)
        {
            mySettings.Keypad.KeypadOn = aDlgKeypad.KeypadOn;
            mySettings.Keypad.ExternalControlOn = aDlgKeypad.ExtControlOn;
            mySettings.Keypad.GamePadOn = aDlgKeypad.JoystickOn;
            mySettings.Keypad.GamePadAllowDiagonalMove = aDlgKeypad.AllowDiagonalMove;
            mySettings.Keypad.GamePadTimer = aDlgKeypad.GamepadInterval;
            myDocument.Settings.SMC.InputRequestSettings.RequestCount = aDlgKeypad.RequestCount;

            // When the gamepad is enabled, the parent's timer takes the new interval and is
            // started, so a changed interval applies at once. When it is disabled, this method
            // leaves the timer as it is.
            if (mySettings.Keypad.GamePadOn)
            {
                aParent.TimerGamePad.Interval = myDocument.Settings.Keypad.GamePadTimer;
                aParent.TimerGamePad.Start();
            }
        }

        public void UpdateToDlgDin66025Skal(DlgDin66025Scal aDlgDin66025Scal)
        {
            // X and Y are read from GetSelectedFactorXY() and Z and A from GetSelectedFactor().
            // Each value calls its getter again, and XYZ and the factor type are read directly.
            aDlgDin66025Scal.FactorX = mySettings.Editor.Factor.GetSelectedFactorXY().X;
            aDlgDin66025Scal.FactorY = mySettings.Editor.Factor.GetSelectedFactorXY().Y;
            aDlgDin66025Scal.FactorZ = mySettings.Editor.Factor.GetSelectedFactor().Z;
            aDlgDin66025Scal.FactorA = mySettings.Editor.Factor.GetSelectedFactor().A;
            aDlgDin66025Scal.FactorXYZ = mySettings.Editor.Factor.XYZ;
            aDlgDin66025Scal.FaktorType = mySettings.Editor.Factor.Type;
        }

        public void UpdateFromDlgDin66025Skal(DlgDin66025Scal aDlgDin66025Scal)
        {
            // Saving from this dialog resets the unit to 1.0 before the factors are stored. It
            // writes X, Y, Z, XYZ and the type, but not A.
            mySettings.Editor.Unit = 1.0;
            mySettings.Editor.Factor.X = aDlgDin66025Scal.FactorX;
            mySettings.Editor.Factor.Y = aDlgDin66025Scal.FactorY;
            mySettings.Editor.Factor.Z = aDlgDin66025Scal.FactorZ;
            mySettings.Editor.Factor.XYZ = aDlgDin66025Scal.FactorXYZ;
            mySettings.Editor.Factor.Type = aDlgDin66025Scal.FaktorType;
            // Runs last so that any zero factor the dialog returned is replaced before other code
            // reads the settings.
            CheckFactor();
        }

        /// <summary>
        /// Replaces each zero among X, Y, Z and XYZ with 1.0, so a factor of 0 becomes 1.0 and
        /// leaves coordinates unscaled. A is not checked, and negative or other nonzero values pass
        /// through unchanged.
        /// </summary>
        private void CheckFactor()
        {
            if (mySettings.Editor.Factor.X == 0.0)
            {
                mySettings.Editor.Factor.X = 1.0;
            }

            if (mySettings.Editor.Factor.Y == 0.0)
            {
                mySettings.Editor.Factor.Y = 1.0;
            }

            if (mySettings.Editor.Factor.Z == 0.0)
            {
                mySettings.Editor.Factor.Z = 1.0;
            }

            if (mySettings.Editor.Factor.XYZ == 0.0)
            {
                mySettings.Editor.Factor.XYZ = 1.0;
            }
        }

        public void UpdateToDlgUnit(DlgUnit aDialogUnit)
        {
            // Unlike the DIN dialog, this loads the plain X and Y factors and the unit itself.
            aDialogUnit.Unit = mySettings.Editor.Unit;
            aDialogUnit.FactorX = mySettings.Editor.Factor.X;
            aDialogUnit.FactorY = mySettings.Editor.Factor.Y;
            aDialogUnit.FactorZ = mySettings.Editor.Factor.Z;
            aDialogUnit.FactorA = mySettings.Editor.Factor.A;
            aDialogUnit.FactorXYZ = mySettings.Editor.Factor.XYZ;
            aDialogUnit.FaktorType = mySettings.Editor.Factor.Type;
        }

        public void UpdateFromDlgUnit(DlgUnit aDialogUnit)
        {
            // Stores the unit and all five factors including A, then applies the same zero check
            // as the DIN dialog.
            mySettings.Editor.Unit = aDialogUnit.Unit;
            mySettings.Editor.Factor.X = aDialogUnit.FactorX;
            mySettings.Editor.Factor.Y = aDialogUnit.FactorY;
            mySettings.Editor.Factor.Z = aDialogUnit.FactorZ;
            mySettings.Editor.Factor.A = aDialogUnit.FactorA;
            mySettings.Editor.Factor.XYZ = aDialogUnit.FactorXYZ;
            mySettings.Editor.Factor.Type = aDialogUnit.FaktorType;
            CheckFactor();
        }

        public void UpdateToDlgCopy(UserControlDrawCopy aDlgCopy)
        {
            CopySettings myCopySettings = mySettings.Copy;
            // The group index comes from CopyGroup in the general settings, while the distances,
            // counts and from-zero choice come from the Copy settings.
            aDlgCopy.Group.SelectedIndex = mySettings.CopyGroup;
            aDlgCopy.DistanceX = myCopySettings.DistanceX;
            aDlgCopy.DistanceY = myCopySettings.DistanceY;
            aDlgCopy.NumberX = myCopySettings.Number.X;
            aDlgCopy.NumberY = myCopySettings.Number.Y;
            aDlgCopy.FromZero = myCopySettings.FromZero;
        }

        public void UpdateFromDlgCopy(UserControlDrawCopy aDlgCopy)
        {
            CopySettings myCopySettings = mySettings.Copy;
            mySettings.CopyGroup = aDlgCopy.Group.SelectedIndex;
            myCopySettings.DistanceX = aDlgCopy.DistanceX;
            myCopySettings.DistanceY = aDlgCopy.DistanceY;
            // The counts are truncated to int and stored as a new Point, so NumberX 4.8 and
            // NumberY 2 give Point(4, 2).
            myCopySettings.Number = new Point((int)aDlgCopy.NumberX, (int)aDlgCopy.NumberY);
            myCopySettings.FromZero = aDlgCopy.FromZero;
        }

        /// <summary>
        /// Builds a new LastFileUpdater on each call and updates the recent-files list from the
        /// parent. The open-documents list is refreshed only when the parent has one, so a null
        /// list is skipped.
        /// </summary>
        public void UpdateLastFiles(NorraRiaApp aParent)
        {
            LastFileUpdater myLastFileUpdater = new LastFileUpdater(aParent);
            myLastFileUpdater.Update();
            if (aParent.DocumentList != null)
            {
                aParent.DocumentList.UpdateDocumentList(aParent);
            }
        }
    }
}
