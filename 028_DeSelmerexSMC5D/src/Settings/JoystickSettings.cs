using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Settings
{
	public class JoystickSettings
	{
		private bool myOn;
		private decimal myMaxSpeedXY = 10;
		private decimal myMaxSpeedZ = 10;
		/// <summary>
		/// 0x80 sets only bit 7, so by default only the Z direction is inverted.
		/// </summary>
		private byte myOptions = 0x80;
    /// <summary>
    /// Unsigned, so a negative value cannot be stored.
    /// </summary>
    private uint myXYDiagonal = 15;

    /// <summary>
    /// Feineinstellung der Geschwindigkeitskurve bei nicht mehr linearem Joystick.
    /// </summary>
    public bool On
		{
			get { return myOn; }
			set { myOn = value; }
		}

		/// <summary>
		/// Maximal mögliche Geschwindigkeit. Muss &lt; alle anderen MaxSpeed-Werte sein.
		/// </summary>
		public decimal MaxSpeedXY
		{
			get
			{
				// Zero or negative values read back as 1, so callers never get a non-positive
				// limit, though the stored value is kept and serialized as set.
				if (myMaxSpeedXY <= 0)
					return 1;
				else
					return myMaxSpeedXY;
			}

			set
			{
				myMaxSpeedXY = value;
			}
		}

		/// <summary>
		/// Maximal mögliche Geschwindigkeit. Muss &lt; alle anderen MaxSpeed-Werte sein.
		/// </summary>
		public decimal MaxSpeedZ
		{
			get
			{
				// Same clamp as MaxSpeedXY: a stored 0 or negative value is reported as 1.
				if (myMaxSpeedZ <= 0)
					return 1;
				else
					return myMaxSpeedZ;
			}

			set
			{
				myMaxSpeedZ = value;
			}
		}

		/// <summary>
		/// Bitfeld mit Optionen.
		/// Bit 7: Z-Richtung invertieren.
		/// Bit 6: VXY-Richtung invertieren.
		/// Bit 5: Udiff-Richtung invertieren.
		/// </summary>
		public byte Options
		{
			get { return myOptions; }
			set { myOptions = value; }
		}

    /// <summary>
    /// XY-Diagonal
    /// </summary>
    public uint XYDiagonal
    {
      get { return myXYDiagonal; }
      set { myXYDiagonal = value; }
    }
  }
}
