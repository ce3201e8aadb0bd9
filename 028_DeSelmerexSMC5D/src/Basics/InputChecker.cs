/*
 * Checks hood, emergency and Z reference inputs against the Connector's SMCSettings, and throws an
 * SMCException carrying the matching settings when a monitored input is active. Each hood and
 * emergency entry has an ExternStartCounter that debounces it: with aDelay set, the input must
 * stay active across several checks, and an inactive reading re-arms the counter.
 * CheckCheckerSettings keeps the counter lists aligned with the settings lists before each
 * counter-based check. Emergency entries flagged ReduceJobSpeed set ReduceJobSpeed and JobSpeed
 * instead of throwing. The hood, emergency and reference checks return early in the emulator.
 */
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;

namespace De.Selmerex.SMC5D.Basics
{
	public class InputChecker
	{
		private Connector myConnector;
		private Settings.SMCSettings mySettings;
		/// <summary>
		/// Debounces the Z reference switch. The constructor fixes its threshold at 3, so with
		/// aDelay it fires on the fourth consecutive active check.
		/// </summary>
		private ExternStartCounter myHoodInputZRefCounter = new ExternStartCounter();
		/// <summary>
		/// One counter per hood, and in the next list one per emergency entry, matched by index to
		/// HoodControl.Hoods and Emergency.
		/// </summary>
		private List<ExternStartCounter> myHoodExternStartCounter;
		private List<ExternStartCounter> myEmergencyExternStartCounter;
		private bool myReduceSpeed;
		private byte mySpeed;

		/// <summary>
		/// Rebuilt by each CheckInputEmergency call from the nonzero OutPuts values of the entries
		/// that fired.
		/// </summary>
		public List<int> Outputs
		{
			get;
			protected set;
		} = new List<int>();

		public InputChecker( Connector aConnector )
		{
			this.myConnector = aConnector;
			this.mySettings = this.myConnector.SMCSettings;
			myHoodExternStartCounter = new List<ExternStartCounter>();
			myEmergencyExternStartCounter = new List<ExternStartCounter>();
			CheckCheckerSettings();
			myHoodInputZRefCounter.CheckInputCounter = 3;
		}

		/// <summary>
		/// Grows the counter lists to match the settings lists and re-arms any counter whose
		/// InputDelay changed; the lists never shrink. New or changed emergency entries also
		/// restart their start time, which the DelOn delay in CheckInput measures from.
		/// </summary>
		private void CheckCheckerSettings()
		{
			for( int i = 0; i < myConnector.SMCSettings.HoodControl.Hoods.Count; i++ )
			{
				if( myHoodExternStartCounter.Count <= i )
				{
					ExternStartCounter xCounter = new ExternStartCounter();
					xCounter.CheckInputCounter = myConnector.SMCSettings.HoodControl.Hoods[i].InputDelay;
					myHoodExternStartCounter.Add( xCounter );
				}
				else
				{
					if( myHoodExternStartCounter[i].CheckInputCounter != myConnector.SMCSettings.HoodControl.Hoods[i].InputDelay )
					{
						myHoodExternStartCounter[i].CheckInputCounter = myConnector.SMCSettings.HoodControl.Hoods[i].InputDelay;
						myHoodExternStartCounter[i].Reset();
					}
				}
			}

			for( int i = 0; i < myConnector.SMCSettings.Emergency.Count; i++ )
			{
				if( myEmergencyExternStartCounter.Count <= i )
				{
					ExternStartCounter xCounter = new ExternStartCounter();
					xCounter.CheckInputCounter = myConnector.SMCSettings.Emergency[i].InputDelay;
					myEmergencyExternStartCounter.Add( xCounter );
					myConnector.SMCSettings.Emergency[i].ResetStartDateTime();
				}
				else
				{
					if( myEmergencyExternStartCounter[i].CheckInputCounter != myConnector.SMCSettings.Emergency[i].InputDelay )
					{
						myEmergencyExternStartCounter[i].CheckInputCounter = myConnector.SMCSettings.Emergency[i].InputDelay;
						myEmergencyExternStartCounter[i].Reset();
						myConnector.SMCSettings.Emergency[i].ResetStartDateTime();
					}
				}
			}
		}
		/// <summary>
		/// Throws one HoodIsOpen exception that lists every open hood passing its conditions, with
		/// their messages concatenated.
		/// </summary>
		public void CheckInputHood( bool aDelay, bool aIsManualMove )
		{
			if( myConnector.IsEmulator() == true )
			{
				return;
			}
			var xText = "";
			Dictionary<string, object> xSoftInputs = new Dictionary<string, object>();
			List<HoodSettings> xHoods = new List<HoodSettings>();

			CheckCheckerSettings();
			for( int i = 0; i < mySettings.HoodControl.Hoods.Count; i++ )
			{
				if( mySettings.HoodControl.Hoods[i].On == true )
				{
					if( this.myConnector.IsInputModOn( mySettings.HoodControl.Hoods[i].Input, mySettings.HoodControl.Hoods[i].Invert, mySettings.HoodControl.Hoods[i].Module ) == true )
					{
						// During a manual move, a hood with ReduceSpeedIfHoodOpen set is skipped
						// unless AllowMoveInputNumber is set and its move input reads off. Outside
						// manual moves, every open hood counts.
						if( aIsManualMove == false
							|| ( aIsManualMove == true && aIsManualMove.Equals( mySettings.HoodControl.Hoods[i].ReduceSpeedIfHoodOpen ) == false )
							|| ( aIsManualMove == true && aIsManualMove.Equals( mySettings.HoodControl.Hoods[i].ReduceSpeedIfHoodOpen ) == true && mySettings.HoodControl.Hoods[i].AllowMoveInputNumber == true && this.myConnector.IsInputModOn( mySettings.HoodControl.Hoods[i].InputMove, mySettings.HoodControl.Hoods[i].InvertMove, mySettings.HoodControl.Hoods[i].Module ) == false ) )
						{
							// The counter is reset once it fires, so with aDelay a hood that stays
							// open fires every InputDelay + 1 checks; InputDelay 2 fires on every
							// third check.
							if( aDelay == false || myHoodExternStartCounter[i].IsCounter() == true )
							{
								myHoodExternStartCounter[i].Reset();
								// An open hood with DisableIfM00 set is ignored while the
								// controller reports a halt.
								if( mySettings.HoodControl.Hoods[i].DisableIfM00 == true && IsHalt() == true )
								{
								}
								else
								{
									xHoods.Add( this.mySettings.HoodControl.Hoods[i] );
									xText += mySettings.HoodControl.Hoods[i].HoodMessage;
								}
							}
						}
					}
					else
					{
						myHoodExternStartCounter[i].Reset();
					}
				}
			}
			if( xHoods.Count > 0 )
			{
				xSoftInputs.Add( SMCStatus.HoodIsOpen.ToString(), xHoods );
				throw new SMCException( xText, xSoftInputs, SMCStatus.HoodIsOpen );
			}
		}

		/// <summary>
		/// A halt is bit value 2 of the Options field in the Connector's ODCZYTAJ_DANE snapshot.
		/// </summary>
		private bool IsHalt()
		{
			if( ControlByte.IsOne( 2, myConnector.ODCZYTAJ_DANE.Options ) == true )
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// An index out of range, a hood that is off or an inactive input gives false, and so does
		/// DisableIfM00 during a halt.
		/// </summary>
		public bool IsHoodOn( int aIndex, bool aDelay )
		{
			if( myConnector.IsEmulator() == true )
			{
				return false;
			}
			if( aIndex < mySettings.HoodControl.Hoods.Count
				&& mySettings.HoodControl.Hoods[aIndex].On == true
				&& this.myConnector.IsInputModOn( mySettings.HoodControl.Hoods[aIndex].Input, mySettings.HoodControl.Hoods[aIndex].Invert, mySettings.HoodControl.Hoods[aIndex].Module ) == true )
			{
				if( mySettings.HoodControl.Hoods[aIndex].DisableIfM00 == true && IsHalt() == true )
				{
					return false;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Applies the same per-hood test as IsHoodOn to every hood, for callers that have no
		/// InputChecker; the emulator gives an empty list.
		/// </summary>
		public static List<HoodSettings> IsHoodOpen( Connector aConnector )
		{
			List<HoodSettings> xHoods = new List<HoodSettings>();
			if( aConnector.IsEmulator() == true )
			{
				return xHoods;
			}
			for( int i = 0; i < aConnector.SMCSettings.HoodControl.Hoods.Count; i++ )
			{
				if( aConnector.SMCSettings.HoodControl.Hoods[i].On == true &&
					aConnector.IsInputModOn( aConnector.SMCSettings.HoodControl.Hoods[i].Input, aConnector.SMCSettings.HoodControl.Hoods[i].Invert, aConnector.SMCSettings.HoodControl.Hoods[i].Module ) == true )
				{
					if( aConnector.SMCSettings.HoodControl.Hoods[i].DisableIfM00 == true && ControlByte.IsOne( 2, aConnector.ODCZYTAJ_DANE.Options ) == true )
					{
					}
					else
					{
						xHoods.Add( aConnector.SMCSettings.HoodControl.Hoods[i] );
					}
				}
			}
			return xHoods;
		}

		/// <summary>
		/// Changes the settings: an Automatically entry whose input reads active now gets Invert
		/// flipped, so its current level becomes the inactive state. For example, Invert false with
		/// the input on becomes Invert true.
		/// </summary>
		public void SetAutomaticallyInputDefaultStatus()
		{
			for( int i = 0; i < mySettings.Emergency.Count; i++ )
			{
				UpdateInputDefaultStatus( mySettings.Emergency[i] );
			}
		}

		private void UpdateInputDefaultStatus( EmergencySettings aEmergencySettings )
		{
			if( aEmergencySettings.On == true && aEmergencySettings.Automatically == true && this.myConnector.IsInputModOn( aEmergencySettings.Input, aEmergencySettings.Invert, aEmergencySettings.Module ) == true )
			{
				aEmergencySettings.Invert = !aEmergencySettings.Invert;
			}
		}

		/// <summary>
		/// Checks every enabled emergency input directly, without debounce, delay, milling or
		/// ignore conditions.
		/// </summary>
		public static List<EmergencySettings> IsInputEmergency( Connector aConnector )
		{
			List<EmergencySettings> xInputs = new List<EmergencySettings>();
			if( aConnector.IsEmulator() == true )
			{
				return xInputs;
			}
			for( int i = 0; i < aConnector.SMCSettings.Emergency.Count; i++ )
			{
				if( aConnector.SMCSettings.Emergency[i].On == true &&
					aConnector.IsInputModOn( aConnector.SMCSettings.Emergency[i].Input, aConnector.SMCSettings.Emergency[i].Invert, aConnector.SMCSettings.Emergency[i].Module ) == true )
				{
					xInputs.Add( aConnector.SMCSettings.Emergency[i] );
				}
			}
			return xInputs;
		}

		/// <summary>
		/// aTxx is the tool passed to IsMillingTs, and aIgnoreConditions lists strings that
		/// suppress matching entries; every firing entry is gathered into one EmergencyStop
		/// exception.
		/// </summary>
		public void CheckInputEmergency( bool aDelay, int aTxx, bool aIsMilling, string[] aIgnoreConditions )
		{
			if( myConnector.IsEmulator() == true )
			{
				return;
			}
			var xText = "";
			List<EmergencySettings> xInputs = new List<EmergencySettings>();
			Dictionary<string, object> xSoftInputs = new Dictionary<string, object>();
			Outputs.Clear();

			CheckCheckerSettings();
			for( int i = 0; i < mySettings.Emergency.Count; i++ )
			{
				// A non-null result means this entry fires; entries that only reduce job speed
				// return null and are not listed.
				if( CheckInput( myEmergencyExternStartCounter[i], SMCStatus.EmergencyStop, mySettings.Emergency[i], aDelay, aTxx, aIsMilling, aIgnoreConditions ) != null )
				{
					if( mySettings.Emergency[i].OutPuts != 0 )
					{
						Outputs.Add( mySettings.Emergency[i].OutPuts );
					}
					xInputs.Add( mySettings.Emergency[i] );
					xText += mySettings.Emergency[i].Text;
				}
			}
			if( xInputs.Count > 0 )
			{
				xSoftInputs.Add( SMCStatus.EmergencyStop.ToString(), xInputs );
				throw new SMCException( xText, xSoftInputs, SMCStatus.EmergencyStop );
			}
		}
		/// <summary>
		/// Checks one entry with no tool, not milling and no ignore conditions, so an entry with
		/// IfMilling set always gives false here.
		/// </summary>
		public bool IsInputEmergency( int aIndex, bool aDelay )
		{
			if( myConnector.IsEmulator() == true )
			{
				return false;
			}

			CheckCheckerSettings();
			if( aIndex < myEmergencyExternStartCounter.Count
				&& aIndex < mySettings.Emergency.Count
				&& mySettings.Emergency[aIndex].On == true )
			{
				if( CheckInput( myEmergencyExternStartCounter[aIndex], SMCStatus.EmergencyStop, mySettings.Emergency[aIndex], aDelay, -1, false, null ) != null )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the exception instead of throwing it, so callers can collect every firing entry
		/// before raising one.
		/// </summary>
		private SMCException CheckInput( ExternStartCounter aExternStartCounter, SMCStatus aSMCStatus, EmergencySettings aEmergencySettings, bool aDelay, int aTxx, bool aIsMilling, string[] aIgnoreConditions )
		{
			if( myConnector.IsEmulator() == true )
			{
				return null;
			}
			// Automatically entries are checked only when aDelay is set.
			if( aEmergencySettings.On == false
				|| aDelay == false && aEmergencySettings.Automatically == true )
			{
				return null;
			}
			if( this.myConnector.IsInputModOn( aEmergencySettings.Input, aEmergencySettings.Invert, aEmergencySettings.Module ) == true )
			{
				// tool or S-Word or Outputs
				if( aEmergencySettings.IfMilling == true )
				{
					// Skips the entry when tool monitoring is on and aTxx is not one of its
					// milling tools, when Wait is nonzero without MonitoringWhileWaitingG04H, or
					// when not milling; && binds tighter than ||.
					if( ( aEmergencySettings.Tool == true && aEmergencySettings.IsMillingTs( aTxx ) == false )
						|| ( myConnector.GlobPosition.Wait != 0 && aEmergencySettings.MonitoringWhileWaitingG04H == false || aIsMilling == false ) )
					{
						return null;
					}
					// Also skips it when OutputOn is set and its Output bit is off in the current
					// GlobPosition.Out.
					if( ( aEmergencySettings.OutputOn == true && ControlByte.IsOne( aEmergencySettings.Output, myConnector.GlobPosition.Out ) == false )
						|| ( myConnector.GlobPosition.Wait != 0 && aEmergencySettings.MonitoringWhileWaitingG04H == false || aIsMilling == false ) )
					{
						return null;
					}
				}

				// j60 cross-out inputs or HError2
				if( aIgnoreConditions != null )
				{
					// Any passed condition equal to the entry's IgnoreConditionString, or to one
					// of its additional strings, suppresses the entry.
					for( int i = 0; i < aIgnoreConditions.Length; i++ )
					{
						if( aEmergencySettings.IgnoreConditionString == aIgnoreConditions[i] )
						{
							return null;
						}
						if( aEmergencySettings.IgnoreConditionAdditionalStrings != null )
						{
							for( int k = 0; k < aEmergencySettings.IgnoreConditionAdditionalStrings.Count; k++ )
							{
								if( aEmergencySettings.IgnoreConditionAdditionalStrings[k] == aIgnoreConditions[i] )
								{
									return null;
								}
							}
						}
					}
				}
				// delay 
				if( aEmergencySettings.DelOn == true )
				{
					// The seconds since the entry's start time must reach Del. For example, with
					// Del 5 and a start 3 s ago, the entry stays quiet.
					var xDifference = DateTime.Now.Ticks - aEmergencySettings.GetStartDateTime().Ticks;
					TimeSpan xSpanOfTime = new TimeSpan( xDifference );
					if( xSpanOfTime.TotalSeconds < aEmergencySettings.Del )
					{
						return null;
					}
				}
				if( aDelay == false || aExternStartCounter.IsCounter() == true )
				{
					// Speed-reducing entries set the flag and the speed and never throw. Their
					// counter is not reset, so with aDelay they keep passing on later checks while
					// the input stays active.
					if( aEmergencySettings.ReduceJobSpeed == true )
					{
						this.ReduceJobSpeed = true;
						this.JobSpeed = aEmergencySettings.JobSpeed;
					}
					else
					{
						return new SMCException( aEmergencySettings.Text, aSMCStatus );
					}
				}
			}
			else
			{
				// An inactive input re-arms its counter, and a speed-reducing entry also clears
				// ReduceJobSpeed.
				if( aEmergencySettings.ReduceJobSpeed == true )
				{
					ReduceJobSpeed = false;
				}
				aExternStartCounter.Reset();
			}
			return null;
		}

		/// <summary>
		/// CheckInput sets this and callers read it; only this class and its subclasses can change
		/// it.
		/// </summary>
		public bool ReduceJobSpeed
		{
			get
			{
				return myReduceSpeed;
			}
			protected set
			{
				myReduceSpeed = value;
			}
		}

		public byte JobSpeed
		{
			get
			{
				return mySpeed;
			}
			protected set
			{
				mySpeed = value;
			}
		}

		/// <summary>
		/// Throws AbortRefSwitchZOn when Z monitoring is on and the Z reference switch, looked up
		/// by its 1-based pin number, reads active. With aDelay, the fourth consecutive active
		/// check throws.
		/// </summary>
		public void CheckInputRefZ( bool aDelay )
		{
			if( myConnector.IsEmulator() == true )
			{
				return;
			}
			if( this.myConnector.SMCSettings.AxisZ.Monitoring.On == true )
			{
				if( this.myConnector.IsInputOn( InputConverter.GetInput( this.myConnector.SMCSettings.AxisZ.ReferencePinNumber ), myConnector.SMCSettings.AxisZ.ReferenceSwitchInvert ) == true )
				{
					if( aDelay == false || myHoodInputZRefCounter.IsCounter() == true )
					{
						myHoodInputZRefCounter.Reset();
						throw new SMCException( SMCStatus.AbortRefSwitchZOn );
					}
				}
				else
				{
					myHoodInputZRefCounter.Reset();
				}
			}
		}
	}
}
