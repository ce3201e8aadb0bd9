/*
 * Applies one M number to a polygon by setting or clearing bits in its Commands and Output words.
 * SetMxx first handles the fixed numbers in a switch. It then toggles any enabled relay whose
 * on/off code matches, and finally selects one of three expanded AD bits with a stored spindle
 * speed. The return tells the caller whether the number was handled; relay matches alone do not
 * set it. Per-call state is the halt flag, while the M30 flag lasts until Reset. MxxOutModRemember
 * carries each module's output bits across calls so switching relay modules keeps earlier
 * settings.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Din66025
{
	public class Mxx
	{
		private DinProperties myProperties;
		private const int C_M00 = 00;
		private const int C_M03 =  3;
		private const int C_M04 =  4;
		private const int C_M21 = 21;
		private const int C_M05 =  5;
		private const int C_M30 = 30;
		private const int C_M20 = 20;
		private const int C_M08 =  8;
		private const int C_M09 =  9;
		private const int C_M48 = 48;
		private const int C_M49 = 49;

		private const int C_M995 = 995;
		private const int C_M996 = 996;
		private const int C_M997 = 997;
		private const int C_M998 = 998;

		/// <summary>
		/// Cleared at the start of every SetMxx, so IsM00 only reflects the most recent call.
		/// </summary>
		private bool myIsHalt = false;
		private int myAD0SpindleSpeedSaved = 0;
		private int myAD1SpindleSpeedSaved = 0;
		private int myAD2SpindleSpeedSaved = 0;
		/// <summary>
		/// Unlike myIsHalt, this stays true after M30 until Reset is called.
		/// </summary>
		private bool myM30 = false;
		/// <summary>
		/// Holds per-module output words used by SetRelay; it lives as long as this instance.
		/// </summary>
		private MxxOutModRemember myMxxOutModRemember = new MxxOutModRemember();
		
		public Mxx(DinProperties aProperties)
		{
			myProperties = aProperties;
			myIsHalt = false;
			myM30 = false;
		}

		public bool IsM00
		{
			get
			{
				return myIsHalt;
			}
		}
		
		/// <summary>
		/// Returns false for M48, M49, unknown numbers, and M20/M21 when M2021Plasma is off, unless
		/// an AD entry matches. A relay match still changes the polygon but leaves the return as it
		/// was.
		/// </summary>
		public bool SetMxx(int aMxx,Polygon aPolygon,DinProperties aDinProperties,string aLine,int aIndex)
		{
			bool ret = false;

			myIsHalt = false;
			
			switch(aMxx)
			{
				// Also records any text after the M00 identifier as a pending command.
				case C_M00: 
				{
					aPolygon.Commands = BitNr.Or(4,aPolygon.Commands);
					myIsHalt = true;
					ret = true;
					SetM00Command(aPolygon,aDinProperties,aLine,aIndex);
					break;
				}

				case C_M03: 
				{
					aPolygon.Commands = BitNr.Or(1,aPolygon.Commands);
					ResetM04(aPolygon);
					ret = true;
					break;
				}

				// Clears the module-select bits before setting the M04Input bit, so the bit lands
				// in the base output word.
				case C_M04: 
				{
					aPolygon.Commands = BitNr.Reset(1,aPolygon.Commands);
					SetToSMC5dMod0(aPolygon);
					Output output = OutputConverter.GetOutput(myProperties.M04Input);
					aPolygon.Output   = (Output)BitNr.Or((uint)output,(uint)aPolygon.Output);					
					ret = true;
					break;
				}

				case C_M21: 
				{
					if (myProperties.M2021Plasma == true)
					{
						aPolygon.Commands = BitNr.Or(1,aPolygon.Commands);
						aPolygon.Wait = myProperties.M21PlasmaWait;
						ret = true;					
					}
					break;
				}

				case C_M05: 
				{
					aPolygon.Commands = BitNr.Reset(1,aPolygon.Commands);
					aPolygon.SpindleSpeed = 0;
					ResetM04(aPolygon);					
					ret = true;
					break;
				}

				case C_M30: 
				{
					aPolygon.Commands = BitNr.Reset(1,aPolygon.Commands);
					aPolygon.SpindleSpeed = 0;
					ResetM04(aPolygon);
					myM30 = true;
					ret = true;					
					break;
				}

				case C_M20: 
				{
					if (myProperties.M2021Plasma == true)
					{
						aPolygon.Commands = BitNr.Reset(1,aPolygon.Commands);
						ret = true;						
					}
					break;
				}

				case C_M08: 
				{
					aPolygon.Commands = BitNr.Or(2,aPolygon.Commands);
					ret = true;
					break;
				}

				case C_M09: 
				{
					aPolygon.Commands = BitNr.Reset(2,aPolygon.Commands);
					ret = true;				
					break;
				}

				// M48 and M49 only toggle bit 0x2000 and leave ret false.
				case C_M48: 
				{
					aPolygon.Commands = BitNr.Reset(0x2000,aPolygon.Commands);
					break;
				}

				case C_M49: 
				{
					aPolygon.Commands = BitNr.Or(0x2000,aPolygon.Commands);
					break;
				}

				case C_M995: 
				{
					aPolygon.Commands = BitNr.Or(0x0200,aPolygon.Commands);
					ret = true;
					break;
				}

				case C_M996: 
				{
					aPolygon.Commands = BitNr.Or(0x0400,aPolygon.Commands);
					ret = true;
					break;
				}

				case C_M997: 
				{
					aPolygon.Commands = BitNr.Or(0x0800,aPolygon.Commands);
					ret = true;
					break;
				}

				case C_M998: 
				{
					aPolygon.Commands = BitNr.Or(0x1000,aPolygon.Commands);
					ret = true;
					break;
				}
			}
			
			// int.Parse throws FormatException out of SetMxx when an enabled relay has a
			// non-numeric RComOn or RComOff. If both codes equal aMxx, the relay is switched on
			// and then off, so it ends off.
			for (int i=0;i<myProperties.Relays.Count;i++)
			{
				if (myProperties.Relays[i].On)
				{
					if (int.Parse(myProperties.Relays[i].RComOn) == aMxx)
					{
						SetRelay(aPolygon,myProperties.Relays[i].RelayNumber,myProperties.Relays[i].Module,true);
					}
					if (int.Parse(myProperties.Relays[i].RComOff) == aMxx)
					{
						SetRelay(aPolygon,myProperties.Relays[i].RelayNumber,myProperties.Relays[i].Module,false);
					}
				}
			}
			
			// Each matching AD entry sets its own bit and clears the other two, so at most one of
			// 0x4000, 0x8000 and 0x10000 stays set. It also restores the spindle speed given
			// through the matching AD*SpindleSpeedSaved setter.
			if ((myProperties.ExpandedAD == true) && (myProperties.AD0.On))
			{
				if (myProperties.AD0.AdNumber == aMxx)
				{
					aPolygon.Commands = BitNr.Or(0x4000,aPolygon.Commands);
					aPolygon.Commands = BitNr.Reset(0x8000,aPolygon.Commands);
					aPolygon.Commands = BitNr.Reset(0x10000,aPolygon.Commands);
					aPolygon.SpindleSpeed = myAD0SpindleSpeedSaved;
					ret = true;
				}
			}
			
			if ((myProperties.ExpandedAD == true) && (myProperties.AD1.On))
			{
				if (myProperties.AD1.AdNumber == aMxx)
				{
					aPolygon.Commands = BitNr.Or(0x8000,aPolygon.Commands);
					aPolygon.Commands = BitNr.Reset(0x4000,aPolygon.Commands);
					aPolygon.Commands = BitNr.Reset(0x10000,aPolygon.Commands);
					aPolygon.SpindleSpeed = myAD1SpindleSpeedSaved;
					ret = true;
				}
			}
			
			if ((myProperties.ExpandedAD == true) && (myProperties.AD2.On))
			{
				if (myProperties.AD2.AdNumber == aMxx)
				{
					aPolygon.Commands = BitNr.Or(0x10000,aPolygon.Commands);
					aPolygon.Commands = BitNr.Reset(0x4000,aPolygon.Commands);
					aPolygon.Commands = BitNr.Reset(0x8000,aPolygon.Commands);
					aPolygon.SpindleSpeed = myAD2SpindleSpeedSaved;
					ret = true;
				}
			}
			
			return ret;
		}
		
		/// <summary>
		/// Given the identifier "MSG" and the line M00 MSG ("Load part"), the text after the
		/// identifier is ("Load part"). The quote-and-paren wrapper is stripped, leaving Load part,
		/// which is queued for the polygon after this one (ID+1). An empty remainder adds nothing.
		/// </summary>
		private void SetM00Command(Polygon aPolygon,DinProperties aDinProperties,string aLine,int aIndex)
		{
			int pos = aLine.IndexOf(aDinProperties.M00Identifier,aIndex);
			if (pos != -1)
			{
				string info = aLine.Substring(pos+aDinProperties.M00Identifier.Length).Trim();
				if (info.StartsWith("(\"") && info.EndsWith("\")"))
				{
					info = info.Substring(2,info.Length-4).Trim();
				}

				if ((info != null) && (info.Length > 0))
				{
					aDinProperties.M00Commands.Add(new M00Command() {Command = info, Index = aPolygon.ID+1});
				}
			}
		}

		/// <summary>
		/// The order matters. Get may swap in the stored word for aModule; then the relay bit is
		/// changed and the result is saved under that module. After that, all module-select bits
		/// are cleared and only the bit for aModule is set. SMC5DMod0InOut sets no select bit.
		/// </summary>
		private void SetRelay(Polygon aPolygon, byte aRelay, Module aModule, bool aOn)
		{
			aPolygon.Output = myMxxOutModRemember.Get(aPolygon.Output,aModule);
			Output output = OutputConverter.GetOutput(aRelay);
			if (aOn)
			{
				aPolygon.Output = (Output)BitNr.Or((uint)output,(uint)aPolygon.Output);
			}
			else
			{
				aPolygon.Output = (Output)BitNr.Reset((uint)output,(uint)aPolygon.Output);
			}
			myMxxOutModRemember.Set(aPolygon.Output);
			SetToSMC5dMod0(aPolygon);
			switch(aModule)
			{
				case Module.Mod1InOut: 
				{
					aPolygon.Output = (Output)BitNr.Or(0x02000000,(uint)aPolygon.Output);
					break;
				}

				case Module.Mod2InOut: 
				{
					aPolygon.Output = (Output)BitNr.Or(0x04000000,(uint)aPolygon.Output);
					break;
				}

				case Module.Mod3InOut: 
				{
					aPolygon.Output = (Output)BitNr.Or(0x08000000,(uint)aPolygon.Output);
					break;
				}

				case Module.Mod4InOut: 
				{
					aPolygon.Output = (Output)BitNr.Or(0x10000000,(uint)aPolygon.Output);
					break;
				}

				case Module.Mod5InOut: 
				{
					aPolygon.Output = (Output)BitNr.Or(0x20000000,(uint)aPolygon.Output);
					break;
				}
			}
		}

		/// <summary>
		/// Clears the five module-select bits 0x02000000 to 0x20000000, which leaves the output
		/// addressed as SMC5DMod0InOut in SetRelay's terms.
		/// </summary>
		private void SetToSMC5dMod0(Polygon aPolygon)
		{
			aPolygon.Output = (Output)BitNr.Reset(0x02000000,(uint)aPolygon.Output);
			aPolygon.Output = (Output)BitNr.Reset(0x04000000,(uint)aPolygon.Output);
			aPolygon.Output = (Output)BitNr.Reset(0x08000000,(uint)aPolygon.Output);
			aPolygon.Output = (Output)BitNr.Reset(0x10000000,(uint)aPolygon.Output);
			aPolygon.Output = (Output)BitNr.Reset(0x20000000,(uint)aPolygon.Output);
		}

		/// <summary>
		/// Does nothing unless the M04 property is enabled.
		/// </summary>
		private void ResetM04(Polygon aPolygon)
		{
			if (myProperties.M04)
			{
				Output output = OutputConverter.GetOutput(myProperties.M04Input);
				aPolygon.Output   = (Output)BitNr.Reset((uint)output,(uint)aPolygon.Output);
				SetToSMC5dMod0(aPolygon);
			}
		}

		public void Reset()
		{
			myM30 = false;
			myIsHalt = false;
		}
	
		/// <summary>
		/// These write-only speeds are the values restored when the matching AD number is applied.
		/// </summary>
		public int AD0SpindleSpeedSaved
		{
			set
			{
				myAD0SpindleSpeedSaved = value;
			}
		}
		
		public int AD1SpindleSpeedSaved
		{
			set
			{
				myAD1SpindleSpeedSaved = value;
			}
		}

		public int AD2SpindleSpeedSaved
		{
			set
			{
				myAD2SpindleSpeedSaved = value;
			}
		}
		
		public bool IsM30
		{
			get
			{
				return myM30;
			}
		}
	}
}
