/*
 * Shows the polygon entries of one tool before and after their X and Z values are recalculated, in
 * two numbered lists. The constructor keeps the polygon list, the zero position and the settings,
 * and shows the zero point. SetLastNewZ fills the old and new tool lengths. Each click on Berechne
 * clears both lists and runs Create.
 */
using System;
using System.Windows.Forms;

using De.Selmerex.Utility.CNC;
using De.Selmerex.NorraRia.SMC5D.Steps;
using De.Selmerex.Utility.Customers;

namespace De.Selmerex.NorraRia.Dialog.Lanlador
{
	public partial class DlgLanlaDorTestWindow : DevExpress.XtraEditors.XtraForm {

		#region member globals
		private int myInCounter;
		private int myOutCounter;

		private PolygonList myList;
		private Position myZero;
	    private LanladorSettings myLanladorSettings;

		private String myString;
		#endregion

		#region
		public DlgLanlaDorTestWindow(PolygonList aList, Position aZero, LanladorSettings aLanladorSettings) {
			myList = aList;
			myZero = aZero;
		    myLanladorSettings = aLanladorSettings;
			InitializeComponent();

		    labelControlZeroPoint.Text = "Nullpunkt: " + myZero.GetString();

			spinEditTool.EditValue = 3;
		}

        public void SetLastNewZ(double aNewToolLength) {
		    spinEditLastZValue.EditValue = myLanladorSettings.ToolLength;
			spinEditNewZValue.EditValue  = aNewToolLength;
		}

		public void AddToInList(String aStr) {
			// The counter is padded with spaces and cut to seven characters, so 12 becomes "12
			// " and the entry texts start in the same column.
			myString = ++myInCounter + "           ";
			myString = myString.Substring(0, 7);

			listBoxControlInList.Items.Add(myString + aStr);
		}
		
		public void AddToOutList(String aStr) {
			myString = ++myOutCounter + "          "; myString = myString.Substring(0, 7);
			listBoxControlOutList.Items.Add(myString + aStr);
		}

		#endregion

		#region Events
		void SimpleButtonCalculateClick(object sender, EventArgs e)
		{
			listBoxControlInList.Items.Clear();
			listBoxControlOutList.Items.Clear();
			Create(myList);
		}
		
		void SimpleButtonContinueClick(object sender, EventArgs e)
		{
			this.Close();
		}

		#endregion Events
		
		#region Methods
		public void Create(PolygonList aList) {
			// DeltaL is the new length minus the old one. For example, 105.5 − 100.0 gives 5.5,
			// which is shown in the read-only field.
			float L = (float)((decimal)spinEditNewZValue.EditValue - (decimal)spinEditLastZValue.EditValue);
			spinEditDeltaL.EditValue = L;
			
			// Resetting the counters here makes each run's numbering start again at 1.
			myOutCounter = 0;
			myInCounter  = 0;

			for (int i = 0; i < SMC5D.Steps.General.Access.GetSize(myList); i++) {
				 Polygon aPoly  = SMC5D.Steps.General.Access.GetPolygon(myList, i);

				// Only polygons whose tool number equals the spin edit value (3 by default) are
				// listed and recalculated.
				if (aPoly.T == (byte)(decimal)spinEditTool.EditValue) {
					AddToInList(aPoly.ToString());
					aPoly.X = myLanladorSettings.GetX(aPoly, myZero);
					aPoly.Z = myLanladorSettings.GetZ(aPoly, myZero);
					AddToOutList(aPoly.ToString());
				}
			}
		}
		#endregion
		
	}
}
