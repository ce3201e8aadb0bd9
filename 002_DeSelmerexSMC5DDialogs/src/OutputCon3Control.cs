/*
 * Shows ten output pins of connector 3, pins 5 to 14, for one module as rows of label, toggle
 * button and free text box, and lets the user flip each pin. Start stores a Switch built from the
 * caller's Connector together with a module, then reads every pin once and writes "H" or "L" onto
 * the matching button. Each click handler passes its pin and button to SetOutput, which reads the
 * pin's current state, writes the opposite through the Switch and flips the caption. Init with
 * settings only binds the layout to stored settings and is independent of Start; the OutNText
 * properties just carry text into and out of the text boxes.
 */
using System;
using System.Windows.Forms;

using De.Selmerex.Layout;

namespace De.Selmerex.SMC5D.Dialogs
{
	public partial class OutputCon3Control : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Builds the controls only. No Switch exists yet, so the buttons show their designer
		/// captions, the pin numbers, until Start reads the hardware state.
		/// </summary>
		public OutputCon3Control()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Binds the arrangement of layoutControl to the LayoutSettings of the given settings under
		/// the fixed key "DlgInterface-OutputCon3Control", through the helper from
		/// De.Selmerex.Layout. It touches no pin state and is not the private parameterless Init,
		/// which needs mySwitch. aSMC5dSettings is dereferenced directly, so it must not be null.
		/// </summary>
		public void Init(global::De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
		{
			var LayoutAdmin = new LayoutAdminHelper().Get(layoutControl, null, "DlgInterface-OutputCon3Control", aSMC5dSettings.LayoutSettings);
			LayoutAdmin.Init();
		}

		/// <summary>
		/// These properties are numbered by row, not by pin: textEditOut1 sits in the row labelled
		/// [5] beside the pin 5 button, so Out1Text is the text for pin 5, Out2Text for pin 6, and
		/// so on. They read and write the editor's Text straight through with no checks or
		/// conversion.
		/// </summary>
		public string Out1Text
		{
			set
			{
				textEditOut1.Text = value;
			}
			get
			{
				return textEditOut1.Text;
			}
		}
		public string Out2Text
		{
			set
			{
				textEditOut2.Text = value;
			}
			get
			{
				return textEditOut2.Text;
			}
		}
		public string Out3Text
		{
			set
			{
				textEditOut3.Text = value;
			}
			get
			{
				return textEditOut3.Text;
			}
		}
		public string Out4Text
		{
			set
			{
				textEditOut4.Text = value;
			}
			get
			{
				return textEditOut4.Text;
			}
		}
		public string Out5Text
		{
			set
			{
				textEditOut5.Text = value;
			}
			get
			{
				return textEditOut5.Text;
			}
		}
		public string Out6Text
		{
			set
			{
				textEditOut6.Text = value;
			}
			get
			{
				return textEditOut6.Text;
			}
		}
		public string Out7Text
		{
			set
			{
				textEditOut7.Text = value;
			}
			get
			{
				return textEditOut7.Text;
			}
		}
		public string Out8Text
		{
			set
			{
				textEditOut8.Text = value;
			}
			get
			{
				return textEditOut8.Text;
			}
		}
		public string Out9Text
		{
			set
			{
				textEditOut9.Text = value;
			}
			get
			{
				return textEditOut9.Text;
			}
		}
		/// <summary>
		/// Belongs to the last row, labelled [ 14 ], next to the pin 14 button.
		/// </summary>
		public string Out10Text
		{
			set
			{
				textEditOut10.Text = value;
			}
			get
			{
				return textEditOut10.Text;
			}
		}

		#region Public Include

		/// <summary>
		/// This must run before any button click, because the click handlers use mySwitch, and it
		/// is null until Start assigns it. This overload always targets the main board through
		/// Module.SMC5DMod0InOut.
		/// </summary>
		public void Start(De.Selmerex.SMC5D.Basics.Connector aConnector)
		{
			// Each call replaces mySwitch with a new Switch over aConnector, so calling Start
			// again rebinds the control to another connector.
			mySwitch = new De.Selmerex.SMC5D.Basics.Switch(aConnector);
			// Every later click goes through SetOutput with this module, so this overload always
			// toggles pins on this module.
			myModule = De.Selmerex.SMC5D.Basics.Module.SMC5DMod0InOut;

			// Refreshes all ten captions from the current hardware state so they match before the
			// first click.
			Init();
		}

		/// <summary>
		/// Like the other overload, but the caller chooses the module, which is stored in myModule
		/// for every later click. A module value matching none of the cases is still stored, but no
		/// refresh runs, so the buttons keep whatever captions they had, the pin numbers on a first
		/// call.
		/// </summary>
		public void Start(De.Selmerex.SMC5D.Basics.Connector aConnector, De.Selmerex.SMC5D.Basics.Module aMod)
		{
			mySwitch = new De.Selmerex.SMC5D.Basics.Switch(aConnector);
			// Assigned before the refresh because the parameterless Init and SetOutput both read
			// myModule.
			myModule = aMod;

			// Each case reads the state through a separate query method for that module.
			// Module.SMC5DMod0InOut reuses Init, which passes myModule to IsOutputOn.
			switch (aMod)
			{
				case Basics.Module.SMC5DMod0InOut:
					Init();
					break;
				case Basics.Module.Mod1InOut:
					InitMod1();
					break;
				case Basics.Module.Mod2InOut:
					InitMod2();
					break;
				case Basics.Module.Mod3InOut:
					InitMod3();
					break;
				case Basics.Module.Mod4InOut:
					InitMod4();
					break;
				case Basics.Module.Mod5InOut:
					InitMod5();
					break;
			}
		}

		#endregion
		#region Private Methods

		/// <summary>
		/// Reads each of the ten pins through IsOutputOn with myModule and writes "H" when it
		/// returns true, otherwise "L". The rows are independent; queries run in pin order 5 to 14,
		/// and each result only sets its own button.
		/// </summary>
		private void Init()
		{
			if (mySwitch.IsOutputOn(De.Selmerex.SMC5D.Basics.Output.Con3Pin5, myModule) == true)
			{ simpleButton5.Text = "H"; }
			else
			{ simpleButton5.Text = "L"; }

			if (mySwitch.IsOutputOn(De.Selmerex.SMC5D.Basics.Output.Con3Pin6, myModule) == true)
			{ simpleButton6.Text = "H"; }
			else
			{ simpleButton6.Text = "L"; }

			if (mySwitch.IsOutputOn(De.Selmerex.SMC5D.Basics.Output.Con3Pin7, myModule) == true)
			{ simpleButton7.Text = "H"; }
			else
			{ simpleButton7.Text = "L"; }

			if (mySwitch.IsOutputOn(De.Selmerex.SMC5D.Basics.Output.Con3Pin8, myModule) == true)
			{ simpleButton8.Text = "H"; }
			else
			{ simpleButton8.Text = "L"; }

			if (mySwitch.IsOutputOn(De.Selmerex.SMC5D.Basics.Output.Con3Pin9, myModule) == true)
			{ simpleButton9.Text = "H"; }
			else
			{ simpleButton9.Text = "L"; }

			if (mySwitch.IsOutputOn(De.Selmerex.SMC5D.Basics.Output.Con3Pin10, myModule) == true)
			{ simpleButton10.Text = "H"; }
			else
			{ simpleButton10.Text = "L"; }

			if (mySwitch.IsOutputOn(De.Selmerex.SMC5D.Basics.Output.Con3Pin11, myModule) == true)
			{ simpleButton11.Text = "H"; }
			else
			{ simpleButton11.Text = "L"; }

			if (mySwitch.IsOutputOn(De.Selmerex.SMC5D.Basics.Output.Con3Pin12, myModule) == true)
			{ simpleButton12.Text = "H"; }
			else
			{ simpleButton12.Text = "L"; }

			if (mySwitch.IsOutputOn(De.Selmerex.SMC5D.Basics.Output.Con3Pin13, myModule) == true)
			{ simpleButton13.Text = "H"; }
			else
			{ simpleButton13.Text = "L"; }

			if (mySwitch.IsOutputOn(De.Selmerex.SMC5D.Basics.Output.Con3Pin14, myModule) == true)
			{ simpleButton14.Text = "H"; }
			else
			{ simpleButton14.Text = "L"; }

		}

		/// <summary>
		/// Same mapping as Init, but asks IsOutputAtMod1On, which takes only the pin and no module
		/// argument. True gives "H", false gives "L".
		/// </summary>
		private void InitMod1()
		{
			if (mySwitch.IsOutputAtMod1On(De.Selmerex.SMC5D.Basics.Output.Con3Pin5) == true)
			{ simpleButton5.Text = "H"; }
			else
			{ simpleButton5.Text = "L"; }

			if (mySwitch.IsOutputAtMod1On(De.Selmerex.SMC5D.Basics.Output.Con3Pin6) == true)
			{ simpleButton6.Text = "H"; }
			else
			{ simpleButton6.Text = "L"; }

			if (mySwitch.IsOutputAtMod1On(De.Selmerex.SMC5D.Basics.Output.Con3Pin7) == true)
			{ simpleButton7.Text = "H"; }
			else
			{ simpleButton7.Text = "L"; }

			if (mySwitch.IsOutputAtMod1On(De.Selmerex.SMC5D.Basics.Output.Con3Pin8) == true)
			{ simpleButton8.Text = "H"; }
			else
			{ simpleButton8.Text = "L"; }

			if (mySwitch.IsOutputAtMod1On(De.Selmerex.SMC5D.Basics.Output.Con3Pin9) == true)
			{ simpleButton9.Text = "H"; }
			else
			{ simpleButton9.Text = "L"; }

			if (mySwitch.IsOutputAtMod1On(De.Selmerex.SMC5D.Basics.Output.Con3Pin10) == true)
			{ simpleButton10.Text = "H"; }
			else
			{ simpleButton10.Text = "L"; }

			if (mySwitch.IsOutputAtMod1On(De.Selmerex.SMC5D.Basics.Output.Con3Pin11) == true)
			{ simpleButton11.Text = "H"; }
			else
			{ simpleButton11.Text = "L"; }

			if (mySwitch.IsOutputAtMod1On(De.Selmerex.SMC5D.Basics.Output.Con3Pin12) == true)
			{ simpleButton12.Text = "H"; }
			else
			{ simpleButton12.Text = "L"; }

			if (mySwitch.IsOutputAtMod1On(De.Selmerex.SMC5D.Basics.Output.Con3Pin13) == true)
			{ simpleButton13.Text = "H"; }
			else
			{ simpleButton13.Text = "L"; }

			if (mySwitch.IsOutputAtMod1On(De.Selmerex.SMC5D.Basics.Output.Con3Pin14) == true)
			{ simpleButton14.Text = "H"; }
			else
			{ simpleButton14.Text = "L"; }

		}

		/// <summary>
		/// Same mapping as InitMod1, with IsOutputAtMod2On as the query for each pin.
		/// </summary>
		private void InitMod2()
		{
			if (mySwitch.IsOutputAtMod2On(De.Selmerex.SMC5D.Basics.Output.Con3Pin5) == true)
			{ simpleButton5.Text = "H"; }
			else
			{ simpleButton5.Text = "L"; }

			if (mySwitch.IsOutputAtMod2On(De.Selmerex.SMC5D.Basics.Output.Con3Pin6) == true)
			{ simpleButton6.Text = "H"; }
			else
			{ simpleButton6.Text = "L"; }

			if (mySwitch.IsOutputAtMod2On(De.Selmerex.SMC5D.Basics.Output.Con3Pin7) == true)
			{ simpleButton7.Text = "H"; }
			else
			{ simpleButton7.Text = "L"; }

			if (mySwitch.IsOutputAtMod2On(De.Selmerex.SMC5D.Basics.Output.Con3Pin8) == true)
			{ simpleButton8.Text = "H"; }
			else
			{ simpleButton8.Text = "L"; }

			if (mySwitch.IsOutputAtMod2On(De.Selmerex.SMC5D.Basics.Output.Con3Pin9) == true)
			{ simpleButton9.Text = "H"; }
			else
			{ simpleButton9.Text = "L"; }

			if (mySwitch.IsOutputAtMod2On(De.Selmerex.SMC5D.Basics.Output.Con3Pin10) == true)
			{ simpleButton10.Text = "H"; }
			else
			{ simpleButton10.Text = "L"; }

			if (mySwitch.IsOutputAtMod2On(De.Selmerex.SMC5D.Basics.Output.Con3Pin11) == true)
			{ simpleButton11.Text = "H"; }
			else
			{ simpleButton11.Text = "L"; }

			if (mySwitch.IsOutputAtMod2On(De.Selmerex.SMC5D.Basics.Output.Con3Pin12) == true)
			{ simpleButton12.Text = "H"; }
			else
			{ simpleButton12.Text = "L"; }

			if (mySwitch.IsOutputAtMod2On(De.Selmerex.SMC5D.Basics.Output.Con3Pin13) == true)
			{ simpleButton13.Text = "H"; }
			else
			{ simpleButton13.Text = "L"; }

			if (mySwitch.IsOutputAtMod2On(De.Selmerex.SMC5D.Basics.Output.Con3Pin14) == true)
			{ simpleButton14.Text = "H"; }
			else
			{ simpleButton14.Text = "L"; }

		}

		/// <summary>
		/// Same mapping as InitMod1, with IsOutputAtMod3On as the query for each pin.
		/// </summary>
		private void InitMod3()
		{
			if (mySwitch.IsOutputAtMod3On(De.Selmerex.SMC5D.Basics.Output.Con3Pin5) == true)
			{ simpleButton5.Text = "H"; }
			else
			{ simpleButton5.Text = "L"; }

			if (mySwitch.IsOutputAtMod3On(De.Selmerex.SMC5D.Basics.Output.Con3Pin6) == true)
			{ simpleButton6.Text = "H"; }
			else
			{ simpleButton6.Text = "L"; }

			if (mySwitch.IsOutputAtMod3On(De.Selmerex.SMC5D.Basics.Output.Con3Pin7) == true)
			{ simpleButton7.Text = "H"; }
			else
			{ simpleButton7.Text = "L"; }

			if (mySwitch.IsOutputAtMod3On(De.Selmerex.SMC5D.Basics.Output.Con3Pin8) == true)
			{ simpleButton8.Text = "H"; }
			else
			{ simpleButton8.Text = "L"; }

			if (mySwitch.IsOutputAtMod3On(De.Selmerex.SMC5D.Basics.Output.Con3Pin9) == true)
			{ simpleButton9.Text = "H"; }
			else
			{ simpleButton9.Text = "L"; }

			if (mySwitch.IsOutputAtMod3On(De.Selmerex.SMC5D.Basics.Output.Con3Pin10) == true)
			{ simpleButton10.Text = "H"; }
			else
			{ simpleButton10.Text = "L"; }

			if (mySwitch.IsOutputAtMod3On(De.Selmerex.SMC5D.Basics.Output.Con3Pin11) == true)
			{ simpleButton11.Text = "H"; }
			else
			{ simpleButton11.Text = "L"; }

			if (mySwitch.IsOutputAtMod3On(De.Selmerex.SMC5D.Basics.Output.Con3Pin12) == true)
			{ simpleButton12.Text = "H"; }
			else
			{ simpleButton12.Text = "L"; }

			if (mySwitch.IsOutputAtMod3On(De.Selmerex.SMC5D.Basics.Output.Con3Pin13) == true)
			{ simpleButton13.Text = "H"; }
			else
			{ simpleButton13.Text = "L"; }

			if (mySwitch.IsOutputAtMod3On(De.Selmerex.SMC5D.Basics.Output.Con3Pin14) == true)
			{ simpleButton14.Text = "H"; }
			else
			{ simpleButton14.Text = "L"; }

		}

		/// <summary>
		/// Same mapping as InitMod1, with IsOutputAtMod4On as the query for each pin.
		/// </summary>
		private void InitMod4()
		{
			if (mySwitch.IsOutputAtMod4On(De.Selmerex.SMC5D.Basics.Output.Con3Pin5) == true)
			{ simpleButton5.Text = "H"; }
			else
			{ simpleButton5.Text = "L"; }

			if (mySwitch.IsOutputAtMod4On(De.Selmerex.SMC5D.Basics.Output.Con3Pin6) == true)
			{ simpleButton6.Text = "H"; }
			else
			{ simpleButton6.Text = "L"; }

			if (mySwitch.IsOutputAtMod4On(De.Selmerex.SMC5D.Basics.Output.Con3Pin7) == true)
			{ simpleButton7.Text = "H"; }
			else
			{ simpleButton7.Text = "L"; }

			if (mySwitch.IsOutputAtMod4On(De.Selmerex.SMC5D.Basics.Output.Con3Pin8) == true)
			{ simpleButton8.Text = "H"; }
			else
			{ simpleButton8.Text = "L"; }

			if (mySwitch.IsOutputAtMod4On(De.Selmerex.SMC5D.Basics.Output.Con3Pin9) == true)
			{ simpleButton9.Text = "H"; }
			else
			{ simpleButton9.Text = "L"; }

			if (mySwitch.IsOutputAtMod4On(De.Selmerex.SMC5D.Basics.Output.Con3Pin10) == true)
			{ simpleButton10.Text = "H"; }
			else
			{ simpleButton10.Text = "L"; }

			if (mySwitch.IsOutputAtMod4On(De.Selmerex.SMC5D.Basics.Output.Con3Pin11) == true)
			{ simpleButton11.Text = "H"; }
			else
			{ simpleButton11.Text = "L"; }

			if (mySwitch.IsOutputAtMod4On(De.Selmerex.SMC5D.Basics.Output.Con3Pin12) == true)
			{ simpleButton12.Text = "H"; }
			else
			{ simpleButton12.Text = "L"; }

			if (mySwitch.IsOutputAtMod4On(De.Selmerex.SMC5D.Basics.Output.Con3Pin13) == true)
			{ simpleButton13.Text = "H"; }
			else
			{ simpleButton13.Text = "L"; }

			if (mySwitch.IsOutputAtMod4On(De.Selmerex.SMC5D.Basics.Output.Con3Pin14) == true)
			{ simpleButton14.Text = "H"; }
			else
			{ simpleButton14.Text = "L"; }

		}

		/// <summary>
		/// Same mapping as InitMod1, with IsOutputAtMod5On as the query for each pin.
		/// </summary>
		private void InitMod5()
		{
			if (mySwitch.IsOutputAtMod5On(De.Selmerex.SMC5D.Basics.Output.Con3Pin5) == true)
			{ simpleButton5.Text = "H"; }
			else
			{ simpleButton5.Text = "L"; }

			if (mySwitch.IsOutputAtMod5On(De.Selmerex.SMC5D.Basics.Output.Con3Pin6) == true)
			{ simpleButton6.Text = "H"; }
			else
			{ simpleButton6.Text = "L"; }

			if (mySwitch.IsOutputAtMod5On(De.Selmerex.SMC5D.Basics.Output.Con3Pin7) == true)
			{ simpleButton7.Text = "H"; }
			else
			{ simpleButton7.Text = "L"; }

			if (mySwitch.IsOutputAtMod5On(De.Selmerex.SMC5D.Basics.Output.Con3Pin8) == true)
			{ simpleButton8.Text = "H"; }
			else
			{ simpleButton8.Text = "L"; }

			if (mySwitch.IsOutputAtMod5On(De.Selmerex.SMC5D.Basics.Output.Con3Pin9) == true)
			{ simpleButton9.Text = "H"; }
			else
			{ simpleButton9.Text = "L"; }

			if (mySwitch.IsOutputAtMod5On(De.Selmerex.SMC5D.Basics.Output.Con3Pin10) == true)
			{ simpleButton10.Text = "H"; }
			else
			{ simpleButton10.Text = "L"; }

			if (mySwitch.IsOutputAtMod5On(De.Selmerex.SMC5D.Basics.Output.Con3Pin11) == true)
			{ simpleButton11.Text = "H"; }
			else
			{ simpleButton11.Text = "L"; }

			if (mySwitch.IsOutputAtMod5On(De.Selmerex.SMC5D.Basics.Output.Con3Pin12) == true)
			{ simpleButton12.Text = "H"; }
			else
			{ simpleButton12.Text = "L"; }

			if (mySwitch.IsOutputAtMod5On(De.Selmerex.SMC5D.Basics.Output.Con3Pin13) == true)
			{ simpleButton13.Text = "H"; }
			else
			{ simpleButton13.Text = "L"; }

			if (mySwitch.IsOutputAtMod5On(De.Selmerex.SMC5D.Basics.Output.Con3Pin14) == true)
			{ simpleButton14.Text = "H"; }
			else
			{ simpleButton14.Text = "L"; }

		}

		/// <summary>
		/// Toggles one pin and its caption. The new state is the negation of what IsOutputOn
		/// reports for this pin and myModule at click time, so it does not depend on the caption;
		/// for example a pin reported on is sent false. The caption is then flipped locally instead
		/// of being read back from the hardware.
		/// </summary>
		private void SetOutput(De.Selmerex.SMC5D.Basics.Output aOutput, DevExpress.XtraEditors.SimpleButton aSimpleButton)
		{
			// Needs mySwitch, and therefore a prior Start; the read and the write both use the
			// same pin and module.
			mySwitch.SetPin(aOutput, myModule, !mySwitch.IsOutputOn(aOutput, myModule));

			// Exact, case-sensitive comparison: "H" becomes "L", while "L" or any other text, such
			// as the designer's pin number before any refresh, becomes "H".
			if (aSimpleButton.Text == "H")
			{ aSimpleButton.Text = "L"; }
			else
			{ aSimpleButton.Text = "H"; }
		}

		#endregion

		#region Private Event Handling

		/// <summary>
		/// Each handler is attached in the designer to its button's Click and only names its pin
		/// and button; all logic is in SetOutput. The buttons have AllowFocus false, so clicking
		/// them leaves keyboard focus where it was.
		/// </summary>
		private void simpleButton5_Click(object sender, EventArgs e)
		{
			SetOutput(De.Selmerex.SMC5D.Basics.Output.Con3Pin5, simpleButton5);
		}

		private void simpleButton6_Click(object sender, EventArgs e)
		{
			SetOutput(De.Selmerex.SMC5D.Basics.Output.Con3Pin6, simpleButton6);
		}

		private void simpleButton7_Click(object sender, EventArgs e)
		{
			SetOutput(De.Selmerex.SMC5D.Basics.Output.Con3Pin7, simpleButton7);
		}

		private void simpleButton8_Click(object sender, EventArgs e)
		{
			SetOutput(De.Selmerex.SMC5D.Basics.Output.Con3Pin8, simpleButton8);
		}

		private void simpleButton9_Click(object sender, EventArgs e)
		{
			SetOutput(De.Selmerex.SMC5D.Basics.Output.Con3Pin9, simpleButton9);
		}

		private void simpleButton10_Click(object sender, EventArgs e)
		{
			SetOutput(De.Selmerex.SMC5D.Basics.Output.Con3Pin10, simpleButton10);
		}

		private void simpleButton11_Click(object sender, EventArgs e)
		{
			SetOutput(De.Selmerex.SMC5D.Basics.Output.Con3Pin11, simpleButton11);
		}

		private void simpleButton12_Click(object sender, EventArgs e)
		{
			SetOutput(De.Selmerex.SMC5D.Basics.Output.Con3Pin12, simpleButton12);
		}

		private void simpleButton13_Click(object sender, EventArgs e)
		{
			SetOutput(De.Selmerex.SMC5D.Basics.Output.Con3Pin13, simpleButton13);
		}

		private void simpleButton14_Click(object sender, EventArgs e)
		{
			// Last row: pin 14, the button beside the label [ 14 ] and the text box read by
			// Out10Text.
			SetOutput(De.Selmerex.SMC5D.Basics.Output.Con3Pin14, simpleButton14);
		}

		#endregion
	}
}
