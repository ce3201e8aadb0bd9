/*
 * Shows the DIN 66025 import settings dialog and moves values between a DinProperties object and
 * that dialog. Show builds the dialog, copies every stored value into it and runs it modally over
 * the given owner. Only when the user confirms with OK are the dialog's values written back into
 * the same DinProperties, so cancelling leaves the properties as they were. The two copy methods
 * mirror each other, so a new setting must be added to both to make the round trip.
 */
using System.Windows.Forms;
using De.Selmerex.Utility.CNC;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Help;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Din66025
{
    public class ImportDIN66025
    {
        /// <summary>
        /// Shared settings object. UpdateFromDlgFiles changes it in place, so other holders of the
        /// same object see the new values.
        /// </summary>
        private DinProperties myDinProperties;
		private HelpSettings myHelpSettings;
		
		/// <summary>
		/// Both objects are kept by reference for later calls to Show.
		/// </summary>
		public ImportDIN66025(DinProperties aDinProperties, HelpSettings aHelpSettings)
        {
            myDinProperties = aDinProperties;
			myHelpSettings = aHelpSettings;
        }

        /// <summary>
        /// aFormObject is cast to IWin32Window to serve as the dialog's owner, so a non-null object
        /// that is not a window makes the cast throw.
        /// </summary>
        public void Show(object aFormObject, SMC5dSettings aSMC5dSettings )
        {
            // The dialog also receives the properties and help settings through its constructor.
            DlgImportDIN66025 aImportDIN66025 = new DlgImportDIN66025(myDinProperties, aSMC5dSettings, myHelpSettings);
            aImportDIN66025.StartPosition = FormStartPosition.CenterParent;

            // The dialog is filled before ShowDialog so that it opens with the current values.
            UpdateToDlgFiles(aImportDIN66025);

            // ShowDialog blocks until the dialog closes.
            System.Windows.Forms.DialogResult aDiaReturn = (System.Windows.Forms.DialogResult)aImportDIN66025.ShowDialog( (IWin32Window)aFormObject);
            // Any other result, such as Cancel, skips the write-back.
            if (aDiaReturn == DialogResult.OK)
            {
                UpdateFromDlgFiles(aImportDIN66025);
            }
        }

        /// <summary>
        /// Copies each stored setting into the matching field of the dialog's DIN66025 object.
        /// </summary>
        private void UpdateToDlgFiles(DlgImportDIN66025 aDlgImportDIN66025)
        {
            // ArcSolution is stored as an ArcDetail value and passed to the dialog as a byte;
            // UpdateFromDlgFiles casts it back.
            aDlgImportDIN66025.DIN66025.ArcSolution = (byte)myDinProperties.ArcSolution;
            aDlgImportDIN66025.DIN66025.ArcCircleVectorLength = myDinProperties.UseVectorLength;
            aDlgImportDIN66025.DIN66025.VectorLength = myDinProperties.VectorLength;
            aDlgImportDIN66025.DIN66025.DecimalPlaces = myDinProperties.DecimalPlaces;
            aDlgImportDIN66025.DIN66025.VectorTool = myDinProperties.UseVectorTool;
            aDlgImportDIN66025.DIN66025.G0203Relativ = myDinProperties.G0203Relativ;
            aDlgImportDIN66025.DIN66025.ZPresageChange = myDinProperties.ZPresageChange;
            aDlgImportDIN66025.DIN66025.SpeedFactor = myDinProperties.SpeedFactor;
            aDlgImportDIN66025.DIN66025.Character4Axis = myDinProperties.CharacterFor4Axis;
            aDlgImportDIN66025.DIN66025.Axis4InGrad = myDinProperties.Axis4InGrad;
            aDlgImportDIN66025.DIN66025.Character5Axis = myDinProperties.CharacterFor5Axis;
            aDlgImportDIN66025.DIN66025.Character6Axis = myDinProperties.CharacterFor6Axis;
            // Some names differ between the two sides, for example SpindleAccelerationTime here
            // and DinSpindleAccelerationTime in the dialog, so pairing by name alone is not
            // enough.
            aDlgImportDIN66025.DIN66025.DinSpindleAccelerationTime = myDinProperties.SpindleAccelerationTime;
            aDlgImportDIN66025.DIN66025.SpindleAccelerationOnlyOnResume = myDinProperties.SpindleAccelerationTimeOnlyIfContinue;
            aDlgImportDIN66025.DIN66025.SpindleSpeed = myDinProperties.SpindleSpeed;
            aDlgImportDIN66025.DIN66025.DinM21Time = myDinProperties.M21PlasmaWait;
            aDlgImportDIN66025.DIN66025.M2021Plasma = myDinProperties.M2021Plasma;
            aDlgImportDIN66025.DIN66025.ViewPointsAsCrosses = myDinProperties.ViewPointsAsCrosses;
            aDlgImportDIN66025.DIN66025.ViewProperties = myDinProperties.ViewPropertiesDialog;
            aDlgImportDIN66025.DIN66025.M04 = myDinProperties.M04;
            aDlgImportDIN66025.DIN66025.M04Input = myDinProperties.M04Input;
            aDlgImportDIN66025.DIN66025.G84v6 = myDinProperties.UseG84v6;
            aDlgImportDIN66025.DIN66025.LiftingDistance = myDinProperties.LiftingDistance;
            aDlgImportDIN66025.DIN66025.ADExpandedType = myDinProperties.ExpandedAD;
            // Each of the three AD entries is copied as an on flag and a number.
            aDlgImportDIN66025.DIN66025.AD0On = myDinProperties.AD0.On;
            aDlgImportDIN66025.DIN66025.AD0Number = myDinProperties.AD0.AdNumber;
            aDlgImportDIN66025.DIN66025.AD1On = myDinProperties.AD1.On;
            aDlgImportDIN66025.DIN66025.AD1Number = myDinProperties.AD1.AdNumber;
            aDlgImportDIN66025.DIN66025.AD2On = myDinProperties.AD2.On;
            aDlgImportDIN66025.DIN66025.AD2Number = myDinProperties.AD2.AdNumber;
            aDlgImportDIN66025.DIN66025.WhenCopyingDelWaitTime = myDinProperties.WhenCopyingDelWaitTime;
            aDlgImportDIN66025.DIN66025.WhenCopingDelSpindleOff = myDinProperties.WhenCopingDelSpindleOff;
            aDlgImportDIN66025.DIN66025.WhenCopingAddZ = myDinProperties.WhenCopingAddZ;
            aDlgImportDIN66025.DIN66025.WhenCopingAddZHeight = myDinProperties.WhenCopingAddZHeight;
            aDlgImportDIN66025.DIN66025.ShowMessage = myDinProperties.ShowMessage;
            aDlgImportDIN66025.DIN66025.MessageCommand = myDinProperties.MessageCommand;
            aDlgImportDIN66025.DIN66025.Message = myDinProperties.Message;
        }

        /// <summary>
        /// Copies the dialog's values back after OK. The relay list comes only from the dialog's
        /// GetRelays and is not among the values sent to the dialog in UpdateToDlgFiles.
        /// </summary>
        private void UpdateFromDlgFiles( DlgImportDIN66025 aDlgImportDIN66025 )
        {
            // Clear is called on the list the Relays property currently returns, and then the
            // property is set to the list from GetRelays.
            myDinProperties.Relays.Clear();
            myDinProperties.Relays = aDlgImportDIN66025.DIN66025.GetRelays();
            myDinProperties.ArcSolution = (ArcDetail)aDlgImportDIN66025.DIN66025.ArcSolution;
            myDinProperties.UseVectorLength = aDlgImportDIN66025.DIN66025.ArcCircleVectorLength;
            myDinProperties.VectorLength = aDlgImportDIN66025.DIN66025.VectorLength;
            myDinProperties.DecimalPlaces = aDlgImportDIN66025.DIN66025.DecimalPlaces;
            myDinProperties.UseVectorTool = aDlgImportDIN66025.DIN66025.VectorTool;
            myDinProperties.G0203Relativ = aDlgImportDIN66025.DIN66025.G0203Relativ;
            myDinProperties.ZPresageChange = aDlgImportDIN66025.DIN66025.ZPresageChange;
            myDinProperties.SpeedFactor = aDlgImportDIN66025.DIN66025.SpeedFactor;
            myDinProperties.CharacterFor4Axis = aDlgImportDIN66025.DIN66025.Character4Axis;
            myDinProperties.Axis4InGrad = aDlgImportDIN66025.DIN66025.Axis4InGrad;
            myDinProperties.CharacterFor5Axis = aDlgImportDIN66025.DIN66025.Character5Axis;
            myDinProperties.CharacterFor6Axis = aDlgImportDIN66025.DIN66025.Character6Axis;
            // The property takes a short, so the dialog value is cast down.
            myDinProperties.SpindleAccelerationTime = (short)aDlgImportDIN66025.DIN66025.DinSpindleAccelerationTime;
            myDinProperties.SpindleAccelerationTimeOnlyIfContinue = aDlgImportDIN66025.DIN66025.SpindleAccelerationOnlyOnResume;
            myDinProperties.SpindleSpeed = aDlgImportDIN66025.DIN66025.SpindleSpeed;
            // M21PlasmaWait is stored as a uint, so the dialog value is cast to that type.
            myDinProperties.M21PlasmaWait = (uint)aDlgImportDIN66025.DIN66025.DinM21Time;
            myDinProperties.M2021Plasma = aDlgImportDIN66025.DIN66025.M2021Plasma;
            myDinProperties.ViewPointsAsCrosses = aDlgImportDIN66025.DIN66025.ViewPointsAsCrosses;
            myDinProperties.ViewPropertiesDialog = aDlgImportDIN66025.DIN66025.ViewProperties;
            myDinProperties.M04 = aDlgImportDIN66025.DIN66025.M04;
            myDinProperties.M04Input = aDlgImportDIN66025.DIN66025.M04Input;
            myDinProperties.UseG84v6 = aDlgImportDIN66025.DIN66025.G84v6;
            myDinProperties.LiftingDistance = aDlgImportDIN66025.DIN66025.LiftingDistance;
            myDinProperties.ExpandedAD = aDlgImportDIN66025.DIN66025.ADExpandedType;
            myDinProperties.AD0.On = aDlgImportDIN66025.DIN66025.AD0On;
            myDinProperties.AD0.AdNumber = aDlgImportDIN66025.DIN66025.AD0Number;
            myDinProperties.AD1.On = aDlgImportDIN66025.DIN66025.AD1On;
            myDinProperties.AD1.AdNumber = aDlgImportDIN66025.DIN66025.AD1Number;
            myDinProperties.AD2.On = aDlgImportDIN66025.DIN66025.AD2On;
            myDinProperties.AD2.AdNumber = aDlgImportDIN66025.DIN66025.AD2Number;
            myDinProperties.ExpandedAD = aDlgImportDIN66025.DIN66025.ADExpandedType;
            myDinProperties.AD0.On = aDlgImportDIN66025.DIN66025.AD0On;
            myDinProperties.AD0.AdNumber = aDlgImportDIN66025.DIN66025.AD0Number;
            myDinProperties.AD1.On = aDlgImportDIN66025.DIN66025.AD1On;
            myDinProperties.AD1.AdNumber = aDlgImportDIN66025.DIN66025.AD1Number;
            myDinProperties.AD2.On = aDlgImportDIN66025.DIN66025.AD2On;
            myDinProperties.AD2.AdNumber = aDlgImportDIN66025.DIN66025.AD2Number;
            // The copying options, namely the wait time, spindle off, added Z and its height, come
            // back at the end, followed by the message settings.
            myDinProperties.WhenCopyingDelWaitTime = aDlgImportDIN66025.DIN66025.WhenCopyingDelWaitTime;
            myDinProperties.WhenCopingDelSpindleOff = aDlgImportDIN66025.DIN66025.WhenCopingDelSpindleOff;
            myDinProperties.WhenCopingAddZ = aDlgImportDIN66025.DIN66025.WhenCopingAddZ;
            myDinProperties.WhenCopingAddZHeight = aDlgImportDIN66025.DIN66025.WhenCopingAddZHeight;
            myDinProperties.ShowMessage = aDlgImportDIN66025.DIN66025.ShowMessage;
            myDinProperties.MessageCommand = aDlgImportDIN66025.DIN66025.MessageCommand;
            myDinProperties.Message = aDlgImportDIN66025.DIN66025.Message;
		}

    }
}
