/*
 * Serializable store of drill-converter options with their defaults, copied into and out of
 * DlgDrillConverter. UpdateToDialog writes five flags to the dialog. CopyTools and Tool are not
 * among them.
 */
using De.Selmerex.Editor.Dialogs;
using De.Selmerex.SMC5D.Basics;
using System;
namespace De.Selmerex.Editor.Settings
{
    [Serializable]
    public class DrillConverterSettings
    {
        /// <summary>
        /// Defaults: delete the input drills and draw points. Crosses, tool copying, single-tool
        /// mode and M00 are off. The tool number is 1.
        /// </summary>
        private bool myDelInputDrills = true;
		private bool myPoints = true;
		private bool myCopyTools = false;
		private bool myCrosses = false;
		private bool myOnlyTool = false;
		private bool myM00=false;
		private byte myTool =1;

#region Properties
		public bool DelInputDrills {
			get {
				return myDelInputDrills;
			}
			set {
				myDelInputDrills = value;
			}
		}

		public bool Points {
			get {
				return myPoints;
			}
			set {
				myPoints = value;
			}
		}


		public bool CopyTools {
			get {
				return myCopyTools;
			}
			set {
				myCopyTools = value;
			}
		}

		public bool Crosses {
			get {
				return myCrosses;
			}
			set {
				myCrosses = value;
			}
		}

		public bool OnlyTool {
			get {
				return myOnlyTool;
			}
			set {
				myOnlyTool = value;
			}
		}

		public bool M00 {
			get {
				return myM00;
			}
			set {
				myM00 = value;
			}
		}

		public byte Tool {
			get{
				return myTool;
			}
			set {
				myTool = value;
			}
		}
#endregion

		public void UpdateToDialog(DlgDrillConverter aDlgDrillConverter)
		{
			aDlgDrillConverter.DelInputDrills=myDelInputDrills;
			aDlgDrillConverter.Crosses=myCrosses;
			aDlgDrillConverter.Points=myPoints;
			aDlgDrillConverter.OnlyTool=myOnlyTool;
			aDlgDrillConverter.M00=myM00;
		}

		public void UpdateToSettings(DlgDrillConverter aDlgDrillConverter)
		{
			myDelInputDrills=aDlgDrillConverter.DelInputDrills;
			myCrosses=aDlgDrillConverter.Crosses;
			myPoints=aDlgDrillConverter.Points;
			myOnlyTool=aDlgDrillConverter.OnlyTool;
			myM00=aDlgDrillConverter.M00;
			// Tool is taken from the dialog only in single-tool mode. Otherwise it keeps its
			// previous value.
			if (myOnlyTool) {
				myTool = aDlgDrillConverter.Tool;
			}
		}
	}



}
