/*
 * Holds one snapshot of machine state: signed step counts for axes X, Y, Z, Z2, A, A2, B and C,
 * the base and five module Input and Output bitfields, and bytes for spindle speed, wait and
 * backlash flags. Set and Clone copy the position, I/O, spindle, wait and backlash values between
 * instances, while the controller status fields stay with their own instance. The internal
 * converters turn millimetres into steps and back with the steps-per-millimetre factors from
 * SMCSettings, so the same settings should be passed both ways.
 */
using De.Selmerex.SMC5D.Settings;
using System;

namespace De.Selmerex.SMC5D.Basics
{
	public class GlobPosition
	{
		/// <summary>
		/// The base In/Out and InMod1..5/OutMod1..5 hold one bitfield each; callers test single
		/// bits with ControlByte.IsOne.
		/// </summary>
		Input	myIn;
		Input	myInMod1;
		Input	myInMod2;
		Input	myInMod3;
		Input	myInMod4;
		Input	myInMod5;
		Output	myOut;
		Output	myOutMod1;
		Output	myOutMod2;
		Output	myOutMod3;
		Output	myOutMod4;
		Output	myOutMod5;
		/// <summary>
		/// Speed, HardwareKey, Version, JoystickVersion, ErrorAdress and PWMNumber are not copied
		/// by Set or Clone and are not cleared by Reset.
		/// </summary>
		uint	mySpeed;
		byte	myHardwareKey;
		uint	myVersion;
		byte	myJoystickVersion;
		uint	myErrorAdress;
		byte	mySpindleSpeed;
		byte	myWait;
		byte	myPWMNumber;
		byte	myBacklash;

		/// <summary>
		/// Copies into this existing instance, so every holder of this reference sees the new
		/// values; the status fields listed above keep their own values.
		/// </summary>
		public void Set( GlobPosition aGlobPosition )
		{
			this.LineIndex = aGlobPosition.LineIndex;
			this.X = aGlobPosition.X;
			this.Y = aGlobPosition.Y;
			this.Z = aGlobPosition.Z;
			this.Z2 = aGlobPosition.Z2;
			this.A = aGlobPosition.A;
			this.A2 = aGlobPosition.A2;
			this.B = aGlobPosition.B;
			this.C = aGlobPosition.C;
			this.myOut = aGlobPosition.Out;
			this.myOutMod1 = aGlobPosition.OutMod1;
			this.myOutMod2 = aGlobPosition.OutMod2;
			this.myOutMod3 = aGlobPosition.OutMod3;
			this.myOutMod4 = aGlobPosition.OutMod4;
			this.myOutMod5 = aGlobPosition.OutMod5;
			this.myIn = aGlobPosition.In;
			this.myInMod1 = aGlobPosition.InMod1;
			this.myInMod2 = aGlobPosition.InMod2;
			this.myInMod3 = aGlobPosition.InMod3;
			this.myInMod4 = aGlobPosition.InMod4;
			this.myInMod5 = aGlobPosition.InMod5;
			this.mySpindleSpeed = aGlobPosition.SpindleSpeed;
			this.myWait = aGlobPosition.Wait;
			this.myBacklash = aGlobPosition.Backlash;
		}

		/// <summary>
		/// Returns a new instance with the same fields Set copies; the status fields start at their
		/// defaults in the copy.
		/// </summary>
		public GlobPosition Clone()
		{
			return new GlobPosition
			{
				LineIndex = LineIndex,
				X = this.X,
				Y = this.Y,
				Z = this.Z,
				Z2 = this.Z2,
				A = this.A,
				A2 = this.A2,
				B = this.B,
				C = this.C,
				Out = this.myOut,
				OutMod1 = this.myOutMod1,
				OutMod2 = this.myOutMod2,
				OutMod3 = this.myOutMod3,
				OutMod4 = this.myOutMod4,
				OutMod5 = this.myOutMod5,
				In = this.myIn,
				InMod1 = this.myInMod1,
				InMod2 = this.myInMod2,
				InMod3 = this.myInMod3,
				InMod4 = this.myInMod4,
				InMod5 = this.myInMod5,
				SpindleSpeed = this.mySpindleSpeed,
				Wait = this.myWait,
				Backlash = this.Backlash
			};
		}

		/// <summary>
		/// Zeroes the line index, all axes, spindle speed and wait, and sets base In and Out to
		/// Default; the module bitfields and Backlash keep their values.
		/// </summary>
		public void  Reset()
		{
			LineIndex = 0;
			X = 0;
			Y = 0;
			Z = 0;
			Z2 = 0;
			A = 0;
			A2 = 0;
			B = 0;
			C = 0;
			this.myOut = Output.Default;
			this.myIn = Input.Default;
			this.mySpindleSpeed = 0;
			this.myWait = 0;
		}

		#region Converter

		/// <summary>
		/// The cast truncates toward zero after scaling. For example, 1.2345 mm at 800 steps/mm is
		/// 987.6, stored as 987, so GetMMX then returns 1.23375 mm.
		/// </summary>
		internal void SetMMX( SMCSettings aSettings, double aX )
		{
			this.X = ( int )( aX * aSettings.GetXStepsMM() );
		}

		internal void SetMMY( SMCSettings aSettings, double aY )
		{
			this.Y = ( int )( aY * aSettings.GetYStepsMM() );
		}

		internal void SetMMZ( SMCSettings aSettings, double aZ )
		{
			this.Z = ( int )( aZ * aSettings.GetZStepsMM() );
		}

		/// <summary>
		/// Z2 uses the Z axis scale, and SetMMA2 uses the A axis scale.
		/// </summary>
		internal void SetMMZ2( SMCSettings aSettings, double aZ )
		{
			this.Z2 = ( int )( aZ * aSettings.GetZStepsMM() );
		}

		internal void SetMMA( SMCSettings aSettings, double aA )
		{
			this.A = ( int )( aA * aSettings.GetAStepsMM() );
		}

		internal void SetMMB( SMCSettings aSettings, double aB )
		{
			this.B = ( int )( aB * aSettings.GetBStepsMM() );
		}

		internal void SetMMC( SMCSettings aSettings, double aC )
		{
			this.C = ( int )( aC * aSettings.GetCStepsMM() );
		}

		internal void SetMMA2( SMCSettings aSettings, double aA )
		{
			this.A2 = ( int )( aA * aSettings.GetAStepsMM() );
		}


		/// <summary>
		/// The cast forces floating-point division whatever type GetXStepsMM returns, so 987 steps
		/// at 800 steps/mm give 1.23375.
		/// </summary>
		internal double GetMMX( SMCSettings aSettings )
		{
			return ( double )this.X / aSettings.GetXStepsMM();
		}

		internal double GetMMY( SMCSettings aSettings )
		{
			return ( double )this.Y / aSettings.GetYStepsMM();
		}

		internal double GetMMZ( SMCSettings aSettings )
		{
			return ( double )this.Z / aSettings.GetZStepsMM();
		}

		internal double GetMMZ2( SMCSettings aSettings )
		{
			return ( double )this.Z2 / aSettings.GetZStepsMM();
		}

		/// <summary>
		/// Returns 0 while axis A is switched off in the settings, whatever A holds; GetMMB and
		/// GetMMC follow the same rule for their axes.
		/// </summary>
		internal double GetMMA( SMCSettings aSettings )
		{
			if( aSettings.AxisA.On == true )
			{
				return ( double )this.A / aSettings.GetAStepsMM();
			}
			return 0;
		}

		internal double GetMMB( SMCSettings aSettings )
		{
			if( aSettings.AxisB.On == true )
			{
				return ( double )this.B / aSettings.GetBStepsMM();
			}
			return 0;
		}

		internal double GetMMC( SMCSettings aSettings )
		{
			if( aSettings.AxisC.On == true )
			{
				return ( double )this.C / aSettings.GetCStepsMM();
			}
			return 0;
		}

		/// <summary>
		/// Unlike GetMMA, this does not check whether axis A is on.
		/// </summary>
		internal double GetMMA2( SMCSettings aSettings )
		{
			return ( double )this.A2 / aSettings.GetAStepsMM();
		}
		#endregion

		public int LineIndex { get; set; }
		public Int32 X { get; set; }
		public Int32 Y { get; set; }
		public Int32 Z { get; set; }
		public Int32 Z2 { get; set; }
		public Int32 A { get; set; }
		public Int32 A2 { get; set; }
		public Int32 B { get; set; }
		public Int32 C { get; set; }

		public Input In
		{
			get
			{
				return this.myIn;
			}
			set
			{
				this.myIn = value;
			}
		}

		public Input InMod1
		{
			get
			{
				return this.myInMod1;
			}
			set
			{
				this.myInMod1 = value;
			}
		}

		public Input InMod2
		{
			get
			{
				return this.myInMod2;
			}
			set
			{
				this.myInMod2 = value;
			}
		}

		public Input InMod3
		{
			get
			{
				return this.myInMod3;
			}
			set
			{
				this.myInMod3 = value;
			}
		}

		public Input InMod4
		{
			get
			{
				return this.myInMod4;
			}
			set
			{
				this.myInMod4 = value;
			}
		}

		public Input InMod5
		{
			get
			{
				return this.myInMod5;
			}
			set
			{
				this.myInMod5 = value;
			}
		}

		public Output Out
		{
			get
			{
				return this.myOut;
			}
			set
			{
				this.myOut = value;
			}
		}

		public Output OutMod1
		{
			get
			{
				return this.myOutMod1;
			}
			set
			{
				this.myOutMod1 = value;
			}
		}

		public Output OutMod2
		{
			get
			{
				return this.myOutMod2;
			}
			set
			{
				this.myOutMod2 = value;
			}
		}

		public Output OutMod3
		{
			get
			{
				return this.myOutMod3;
			}
			set
			{
				this.myOutMod3 = value;
			}
		}

		public Output OutMod4
		{
			get
			{
				return this.myOutMod4;
			}
			set
			{
				this.myOutMod4 = value;
			}
		}

		public Output OutMod5
		{
			get
			{
				return this.myOutMod5;
			}
			set
			{
				this.myOutMod5 = value;
			}
		}
		public uint Speed
		{
			get
			{
				return mySpeed;
			}
			set
			{
				mySpeed = value;
			}
		}
		public byte HardwareKey
		{
			get
			{
				return myHardwareKey;
			}
			set
			{
				myHardwareKey = value;
			}
		}
		public uint Version
		{
			get
			{
				return myVersion;
			}
			set
			{
				myVersion = value;
			}
		}
		public byte JoystickVersion
		{
			get
			{
				return myJoystickVersion;
			}
			set
			{
				myJoystickVersion = value;
			}
		}
		public uint ErrorAdress
		{
			get
			{
				return myErrorAdress;
			}
			set
			{
				myErrorAdress = value;
			}
		}
		public byte SpindleSpeed
		{
			get
			{
				return this.mySpindleSpeed;
			}
			set
			{
				this.mySpindleSpeed = value;
			}
		}
		public byte Wait
		{
			get
			{
				return this.myWait;
			}
			set
			{
				this.myWait = value;
			}
		}

		public byte PWMNumber
		{
			get
			{
				return this.myPWMNumber;
			}
			set
			{
				this.myPWMNumber = value;
			}
		}

		/// <summary>
		/// Bitfield read by the properties below: bit value 1 is for X, 2 for Y, 4 for Z, 8 for A,
		/// 16 for B and 32 for C.
		/// </summary>
		internal byte Backlash
		{
			get
			{
				return myBacklash;
			}
			set
			{
				myBacklash = value;
			}
		}

		/// <summary>
		/// True when bit value 1 is set. For example, Backlash 5 (1 + 4) makes BacklashXPlus and
		/// BacklashZPlus true and the others false.
		/// </summary>
		internal bool BacklashXPlus
		{
			get
			{
				if( ControlByte.IsOne( ( byte )1, this.Backlash ) == true )
				{
					return true;
				}
				return false;
			}
		}

		internal bool BacklashYPlus
		{
			get
			{
				if( ControlByte.IsOne( ( byte )2, this.Backlash ) == true )
				{
					return true;
				}
				return false;
			}
		}

		internal bool BacklashZPlus
		{
			get
			{
				if( ControlByte.IsOne( ( byte )4, this.Backlash ) == true )
				{
					return true;
				}
				return false;
			}
		}

		internal bool BacklashAPlus
		{
			get
			{
				if( ControlByte.IsOne( ( byte )8, this.Backlash ) == true )
				{
					return true;
				}
				return false;
			}
		}

		internal bool BacklashBPlus
		{
			get
			{
				if( ControlByte.IsOne( ( byte )16, this.Backlash ) == true )
				{
					return true;
				}
				return false;
			}
		}

		internal bool BacklashCPlus
		{
			get
			{
				if( ControlByte.IsOne( ( byte )32, this.Backlash ) == true )
				{
					return true;
				}
				return false;
			}
		}
	}
}
