/*
 * Shows ten relay outputs, 15 to 24, each with a toggle button and a free text field, and switches
 * them through a Switch built from a Connector. Init(SMC5dSettings) only hands layoutControl to
 * the layout helper. Start then creates the Switch, stores the module and fills each button with
 * "H" or "L" from the current output state. The query used depends on the module: the base module
 * goes through IsOutputOn with myModule, and modules 1 to 5 each have their own query. A click
 * calls SetOutput, which writes the inverted pin state and flips that button's label.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using DevExpress.XtraEditors;
using De.Selmerex.Layout;

namespace De.Selmerex.SMC5D.Dialogs
{
	/// <summary>
	/// Dieses Usercontrol ist für die Verarbeitung der Relais-Outputs 15 bis 24 zuständig.
	/// </summary>
	public partial class OutputCon4Control : XtraUserControl
	{
		/// <summary>
		/// Created anew by each Start call from the given connector, and used for every state query
		/// and pin write. It stays null until Start has run, so the private Init overloads,
		/// SetOutput and the click handlers all need Start to have run first.
		/// </summary>
		private De.Selmerex.SMC5D.Basics.Switch mySwitch;
		/// <summary>
		/// Set only by the two-argument Start and passed to IsOutputOn and SetPin. The one-argument
		/// Start leaves it unchanged, so it keeps its last value, or the enum default if
		/// Start(Connector, Module) never ran.
		/// </summary>
		private Module myModule;

		/// <summary>
		/// Der Konstruktor
		/// </summary>
		public OutputCon4Control()
		{
			// Builds ten rows of label, button and text field. The buttons carry the captions "15"
			// to "24" until a Start call overwrites them with "H" or "L".
			InitializeComponent();
		}

		/// <summary>
		/// Übergibt den aufzurufenden LayoutAdmin-Namen und übergibt die aktuellen SMC5DSettings
		/// </summary>
		public void Init( SMC5dSettings aSMC5dSettings)
		{
			// Layout setup only; it needs neither Start nor mySwitch, but aSMC5dSettings must not
			// be null because its LayoutSettings is read.
			LayoutAdminHelper h = new LayoutAdminHelper();
			// The key string identifies this control's layout within the given layout settings; no
			// owning form is passed, only the cast null.
			var laHelper = h.Get(  layoutControl, (XtraForm)null, "DlgInterface-OutputCon4Control", aSMC5dSettings.LayoutSettings);
			laHelper.Init();
		}

		/// <summary>
		/// Getter/Setter für den Text des TextEdit 1
		/// </summary>
		public string Out1Text
		{
			// textEditOut1 sits in the row of output 15 (layoutControlItemOut15), so OutNText
			// belongs to output N + 14; for example, Out4Text is the field next to button 18.
			get
			{
				return textEditOut1.Text;
			}
			set
			{
				textEditOut1.Text = value;
			}
		}

		/// <summary>
		/// Getter/Setter für den Text des TextEdit 2
		/// </summary>
		public string Out2Text
		{
			get
			{
				return textEditOut2.Text;
			}
			set
			{
				textEditOut2.Text = value;
			}
		}

		/// <summary>
		/// Getter/Setter für den Text des TextEdit 3
		/// </summary>
		public string Out3Text
		{
			get
			{
				return textEditOut3.Text;
			}
			set
			{
				textEditOut3.Text = value;
			}
		}

		/// <summary>
		/// Getter/Setter für den Text des TextEdit 4
		/// </summary>
		public string Out4Text
		{
			get
			{
				return textEditOut4.Text;
			}
			set
			{
				textEditOut4.Text = value;
			}
		}

		/// <summary>
		/// Getter/Setter für den Text des TextEdit 5
		/// </summary>
		public string Out5Text
		{
			get
			{
				return textEditOut5.Text;
			}
			set
			{
				textEditOut5.Text = value;
			}
		}

		/// <summary>
		/// Getter/Setter für den Text des TextEdit 6
		/// </summary>
		public string Out6Text
		{
			get
			{
				return textEditOut6.Text;
			}
			set
			{
				textEditOut6.Text = value;
			}
		}

		/// <summary>
		/// Getter/Setter für den Text des TextEdit 7
		/// </summary>
		public string Out7Text
		{
			get
			{
				return textEditOut7.Text;
			}
			set
			{
				textEditOut7.Text = value;
			}
		}

		/// <summary>
		/// Getter/Setter für den Text des TextEdit 8
		/// </summary>
		public string Out8Text
		{
			get
			{
				return textEditOut8.Text;
			}
			set
			{
				textEditOut8.Text = value;
			}
		}

		/// <summary>
		/// Getter/Setter für den Text des TextEdit 9
		/// </summary>
		public string Out9Text
		{
			get
			{
				return textEditOut9.Text;
			}
			set
			{
				textEditOut9.Text = value;
			}
		}

        /// <summary>
        /// Getter/Setter für den Text des TextEdit 10
        /// </summary>
        public string Out10Text
        {
            // textEditOut10 is the bottom row, output 24 (10 + 14).
            get
            {
                return textEditOut10.Text;
            }
            set
            {
                textEditOut10.Text = value;
            }
        }
		
		/// <summary>
		/// Refreshes the buttons with the base-module query, Init(), using whatever myModule
		/// already holds.
		/// </summary>
		public void Start(Connector aConnector)
		{
			mySwitch = new De.Selmerex.SMC5D.Basics.Switch( aConnector );
			Init();
		}
		/// <summary>
		/// Stores the module first, then refreshes the buttons with the query that matches the
		/// module.
		/// </summary>
		public void Start(Connector aConnector, Module aMod)
		{
			mySwitch = new De.Selmerex.SMC5D.Basics.Switch( aConnector );
			// Must come before the switch below, because the SMC5DMod0InOut case calls Init(),
			// which passes myModule to IsOutputOn. SetOutput reads it later for every module.
			myModule = aMod;
			// A Module value without a case gets no refresh; the buttons keep their previous
			// captions, but mySwitch and myModule are still replaced.
			switch( aMod )
			{
				// Only this case uses the generic query with the module argument. The cases for
				// modules 1 to 5 call their own query methods, which take no module.
				case Module.SMC5DMod0InOut:
					Init();
					break;
				case Module.Mod1InOut:
					InitMod1();
					break;
				case Module.Mod2InOut:
					InitMod2();
					break;
				case Module.Mod3InOut:
					InitMod3();
					break;
				case Module.Mod4InOut:
					InitMod4();
					break;
				case Module.Mod5InOut:
					InitMod5();
					break;
			}
		}

		#region "Private Funktionen"
		/// <summary>
		/// Die Buttons zu den Ausgängen 15..24 werden entsprechend dem 
		/// aktuellen Zustand der Ausgänge 15..24 initialisiert.
		/// </summary>
		private void Init( )
		{		
			// Each of the ten pins is checked on its own, and the order does not matter: true
			// gives "H", false gives "L". For example, if only pin 20 is on, button 20 shows "H"
			// and the other nine show "L".
			if ( mySwitch.IsOutputOn( Output.Con4Pin15, myModule ) )
			{ 
				simpleButton15.Text = "H";
			}
			else 
			{
				simpleButton15.Text = "L";
			}

			if ( mySwitch.IsOutputOn( Output.Con4Pin16, myModule ) ) 
			{
				simpleButton16.Text = "H";
			}
			else
			{
				simpleButton16.Text = "L";
			}

			if ( mySwitch.IsOutputOn( Output.Con4Pin17, myModule ) )
			{
				simpleButton17.Text = "H";
			}
			else
			{
				simpleButton17.Text = "L";
			}

			if ( mySwitch.IsOutputOn( Output.Con4Pin18, myModule ) )
			{
				simpleButton18.Text = "H";
			}
			else
			{
				simpleButton18.Text = "L";
			}

			if ( mySwitch.IsOutputOn( Output.Con4Pin19, myModule ) )
			{
				simpleButton19.Text = "H";
			}
			else
			{
				simpleButton19.Text = "L";
			}

			if ( mySwitch.IsOutputOn( Output.Con4Pin20, myModule ) )
			{
				simpleButton20.Text = "H";
			}
			else
			{
				simpleButton20.Text = "L";
			}

			if ( mySwitch.IsOutputOn( Output.Con4Pin21, myModule ) )
			{
				simpleButton21.Text = "H";
			}
			else
			{
				simpleButton21.Text = "L";
			}

			if ( mySwitch.IsOutputOn( Output.Con4Pin22, myModule ) )
			{
				simpleButton22.Text = "H";
			}
			else
			{
				simpleButton22.Text = "L";
			}

			if ( mySwitch.IsOutputOn( Output.Con4Pin23, myModule ) )
			{
				simpleButton23.Text = "H";
			}
			else
			{
				simpleButton23.Text = "L";
			}

			if ( mySwitch.IsOutputOn( Output.Con4Pin24, myModule ) )
			{
				simpleButton24.Text = "H";
			}
			else
			{
				simpleButton24.Text = "L";
			}
		}

		/// <summary>
		/// Die Buttons zu den Ausgängen 15..24 werden entsprechend dem 
		/// aktuellen Zustand der Ausgänge 15..24 Module 1 initialisiert.
		/// </summary>
		private void InitMod1( )
		{
			// Same pin-to-button mapping as Init(), but the state comes from IsOutputAtMod1On;
			// myModule is not read here.
			if ( mySwitch.IsOutputAtMod1On( Output.Con4Pin15 ) )
			{ 
				simpleButton15.Text = "H";
			}
			else 
			{
				simpleButton15.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod1On( Output.Con4Pin16 ) ) 
			{
				simpleButton16.Text = "H";
			}
			else
			{
				simpleButton16.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod1On( Output.Con4Pin17 ) )
			{
				simpleButton17.Text = "H";
			}
			else
			{
				simpleButton17.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod1On( Output.Con4Pin18 ) )
			{
				simpleButton18.Text = "H";
			}
			else
			{
				simpleButton18.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod1On( Output.Con4Pin19 ) )
			{
				simpleButton19.Text = "H";
			}
			else
			{
				simpleButton19.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod1On( Output.Con4Pin20 ) )
			{
				simpleButton20.Text = "H";
			}
			else
			{
				simpleButton20.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod1On( Output.Con4Pin21 ) )
			{
				simpleButton21.Text = "H";
			}
			else
			{
				simpleButton21.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod1On( Output.Con4Pin22 ) )
			{
				simpleButton22.Text = "H";
			}
			else
			{
				simpleButton22.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod1On( Output.Con4Pin23 ) )
			{
				simpleButton23.Text = "H";
			}
			else
			{
				simpleButton23.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod1On( Output.Con4Pin24 ) )
			{
				simpleButton24.Text = "H";
			}
			else
			{
				simpleButton24.Text = "L";
			}
		}

		/// <summary>
		/// Die Buttons zu den Ausgängen 15..24 werden entsprechend dem 
		/// aktuellen Zustand der Ausgänge 15..24 Module 2 initialisiert.
		/// </summary>
		private void InitMod2( )
		{
			// Same mapping as Init(), with the state taken from IsOutputAtMod2On.
			if ( mySwitch.IsOutputAtMod2On( Output.Con4Pin15 ) )
			{ 
				simpleButton15.Text = "H";
			}
			else 
			{
				simpleButton15.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod2On( Output.Con4Pin16 ) ) 
			{
				simpleButton16.Text = "H";
			}
			else
			{
				simpleButton16.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod2On( Output.Con4Pin17 ) )
			{
				simpleButton17.Text = "H";
			}
			else
			{
				simpleButton17.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod2On( Output.Con4Pin18 ) )
			{
				simpleButton18.Text = "H";
			}
			else
			{
				simpleButton18.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod2On( Output.Con4Pin19 ) )
			{
				simpleButton19.Text = "H";
			}
			else
			{
				simpleButton19.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod2On( Output.Con4Pin20 ) )
			{
				simpleButton20.Text = "H";
			}
			else
			{
				simpleButton20.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod2On( Output.Con4Pin21 ) )
			{
				simpleButton21.Text = "H";
			}
			else
			{
				simpleButton21.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod2On( Output.Con4Pin22 ) )
			{
				simpleButton22.Text = "H";
			}
			else
			{
				simpleButton22.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod2On( Output.Con4Pin23 ) )
			{
				simpleButton23.Text = "H";
			}
			else
			{
				simpleButton23.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod2On( Output.Con4Pin24 ) )
			{
				simpleButton24.Text = "H";
			}
			else
			{
				simpleButton24.Text = "L";
			}
		}

		/// <summary>
		/// Die Buttons zu den Ausgängen 15..24 werden entsprechend dem 
		/// aktuellen Zustand der Ausgänge 15..24 Module 3 initialisiert.
		/// </summary>
		private void InitMod3( )
		{
			// Same mapping as Init(), with the state taken from IsOutputAtMod3On.
			if ( mySwitch.IsOutputAtMod3On( Output.Con4Pin15 ) )
			{ 
				simpleButton15.Text = "H";
			}
			else 
			{
				simpleButton15.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod3On( Output.Con4Pin16 ) ) 
			{
				simpleButton16.Text = "H";
			}
			else
			{
				simpleButton16.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod3On( Output.Con4Pin17 ) )
			{
				simpleButton17.Text = "H";
			}
			else
			{
				simpleButton17.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod3On( Output.Con4Pin18 ) )
			{
				simpleButton18.Text = "H";
			}
			else
			{
				simpleButton18.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod3On( Output.Con4Pin19 ) )
			{
				simpleButton19.Text = "H";
			}
			else
			{
				simpleButton19.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod3On( Output.Con4Pin20 ) )
			{
				simpleButton20.Text = "H";
			}
			else
			{
				simpleButton20.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod3On( Output.Con4Pin21 ) )
			{
				simpleButton21.Text = "H";
			}
			else
			{
				simpleButton21.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod3On( Output.Con4Pin22 ) )
			{
				simpleButton22.Text = "H";
			}
			else
			{
				simpleButton22.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod3On( Output.Con4Pin23 ) )
			{
				simpleButton23.Text = "H";
			}
			else
			{
				simpleButton23.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod3On( Output.Con4Pin24 ) )
			{
				simpleButton24.Text = "H";
			}
			else
			{
				simpleButton24.Text = "L";
			}
		}

		/// <summary>
		/// Die Buttons zu den Ausgängen 15..24 werden entsprechend dem 
		/// aktuellen Zustand der Ausgänge 15..24 Module 4 initialisiert.
		/// </summary>
		private void InitMod4( )
		{
			// Same mapping as Init(), with the state taken from IsOutputAtMod4On.
			if ( mySwitch.IsOutputAtMod4On( Output.Con4Pin15 ) )
			{ 
				simpleButton15.Text = "H";
			}
			else 
			{
				simpleButton15.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod4On( Output.Con4Pin16 ) ) 
			{
				simpleButton16.Text = "H";
			}
			else
			{
				simpleButton16.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod4On( Output.Con4Pin17 ) )
			{
				simpleButton17.Text = "H";
			}
			else
			{
				simpleButton17.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod4On( Output.Con4Pin18 ) )
			{
				simpleButton18.Text = "H";
			}
			else
			{
				simpleButton18.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod4On( Output.Con4Pin19 ) )
			{
				simpleButton19.Text = "H";
			}
			else
			{
				simpleButton19.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod4On( Output.Con4Pin20 ) )
			{
				simpleButton20.Text = "H";
			}
			else
			{
				simpleButton20.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod4On( Output.Con4Pin21 ) )
			{
				simpleButton21.Text = "H";
			}
			else
			{
				simpleButton21.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod4On( Output.Con4Pin22 ) )
			{
				simpleButton22.Text = "H";
			}
			else
			{
				simpleButton22.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod4On( Output.Con4Pin23 ) )
			{
				simpleButton23.Text = "H";
			}
			else
			{
				simpleButton23.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod4On( Output.Con4Pin24 ) )
			{
				simpleButton24.Text = "H";
			}
			else
			{
				simpleButton24.Text = "L";
			}
		}

		/// <summary>
		/// Die Buttons zu den Ausgängen 15..24 werden entsprechend dem 
		/// aktuellen Zustand der Ausgänge 15..24 Module 5 initialisiert.
		/// </summary>
		private void InitMod5( )
		{
			// Same mapping as Init(), with the state taken from IsOutputAtMod5On.
			if ( mySwitch.IsOutputAtMod5On( Output.Con4Pin15 ) )
			{ 
				simpleButton15.Text = "H";
			}
			else 
			{
				simpleButton15.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod5On( Output.Con4Pin16 ) ) 
			{
				simpleButton16.Text = "H";
			}
			else
			{
				simpleButton16.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod5On( Output.Con4Pin17 ) )
			{
				simpleButton17.Text = "H";
			}
			else
			{
				simpleButton17.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod5On( Output.Con4Pin18 ) )
			{
				simpleButton18.Text = "H";
			}
			else
			{
				simpleButton18.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod5On( Output.Con4Pin19 ) )
			{
				simpleButton19.Text = "H";
			}
			else
			{
				simpleButton19.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod5On( Output.Con4Pin20 ) )
			{
				simpleButton20.Text = "H";
			}
			else
			{
				simpleButton20.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod5On( Output.Con4Pin21 ) )
			{
				simpleButton21.Text = "H";
			}
			else
			{
				simpleButton21.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod5On( Output.Con4Pin22 ) )
			{
				simpleButton22.Text = "H";
			}
			else
			{
				simpleButton22.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod5On( Output.Con4Pin23 ) )
			{
				simpleButton23.Text = "H";
			}
			else
			{
				simpleButton23.Text = "L";
			}

			if ( mySwitch.IsOutputAtMod5On( Output.Con4Pin24 ) )
			{
				simpleButton24.Text = "H";
			}
			else
			{
				simpleButton24.Text = "L";
			}
		}


		/// <summary>
		/// Setzt den jeweilige SMC5D Ausgänge entsprechend den Status 
		/// des zugehörigen Buttons.
		/// </summary>
		/// <param name="aOutput">Welcher Relaisausgang mit 15..24 soll gesteuert werden</param>
		/// <param name="aSimpleButton">Button 15..24</param>
		private void SetOutput( Output aOutput, SimpleButton aSimpleButton )
		{
			// Reads the pin's current state through IsOutputOn with myModule and writes its
			// inverse. For example, if Con4Pin18 reads true, SetPin gets false. For modules 1 to
			// 5, this reads through the generic query rather than the per-module one that filled
			// the buttons.
			mySwitch.SetPin( aOutput, myModule, !mySwitch.IsOutputOn( aOutput, myModule ) );

			// The new caption comes from the button's own text, not from the state read above. So
			// "H" becomes "L", and any other text, including an unrefreshed caption such as "15",
			// becomes "H".
			if ( aSimpleButton.Text == "H" ) 
			{
				aSimpleButton.Text = "L";
			}
			else
			{
				aSimpleButton.Text = "H";
			}
		}

		#endregion "Private Methoden"

		/// <summary>
		/// Each handler is hooked up to its button's Click event in InitializeComponent and passes
		/// its own fixed pin and button pair to SetOutput. The buttons have AllowFocus set to
		/// false, so a click does not take focus away from a text field.
		/// </summary>
		private void simpleButton15_Click(object sender, EventArgs e)
		{
			SetOutput( Output.Con4Pin15, simpleButton15 );
		}

		private void simpleButton16_Click(object sender, EventArgs e)
		{
			SetOutput( Output.Con4Pin16, simpleButton16 );
		}

		private void simpleButton17_Click(object sender, EventArgs e)
		{
			SetOutput( Output.Con4Pin17, simpleButton17 );
		}

		private void simpleButton18_Click(object sender, EventArgs e)
		{
			SetOutput( Output.Con4Pin18, simpleButton18 );
		}

		private void simpleButton19_Click(object sender, EventArgs e)
		{
			SetOutput( Output.Con4Pin19, simpleButton19 );
		}

		private void simpleButton20_Click(object sender, EventArgs e)
		{
			SetOutput( Output.Con4Pin20, simpleButton20 );
		}

		private void simpleButton21_Click(object sender, EventArgs e)
		{
			SetOutput( Output.Con4Pin21, simpleButton21 );
		}

		private void simpleButton22_Click(object sender, EventArgs e)
		{
			SetOutput( Output.Con4Pin22, simpleButton22 );
		}

		private void simpleButton23_Click(object sender, EventArgs e)
		{
			SetOutput( Output.Con4Pin23, simpleButton23 );
		}

		private void simpleButton24_Click(object sender, EventArgs e)
		{
			// Last row: pin Con4Pin24 with button 24, whose text field is textEditOut10
			// (Out10Text).
			SetOutput( Output.Con4Pin24, simpleButton24 );
		}
	}
}
