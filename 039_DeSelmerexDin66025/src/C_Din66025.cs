/*
 * Holds the character, integer and string constants for line addresses, G-code numbers and the
 * $-prefixed conditional keywords of DIN 66025 program lines, so other code compares against one
 * shared spelling.
 */
namespace De.Selmerex.Din66025
{
	/// <summary>
	/// Summary description for C_Din66025.
	/// </summary>
	public class C_Din66025
	{
		public const char Nxx = 'N';
		public const char Mxx = 'M';
		public const char Txx = 'T';
		public const char Dxx = 'D';
		public const char Sxx = 'S';
		public const char Gxx = 'G';
	  public const char G9x = '9';
		public const char X = 'X';
		public const char Y = 'Y';
		public const char Z = 'Z';
		public const char I = 'I';
		public const char J = 'J';
    public const char K = 'K';
    /// <summary>
    /// The R constant is the '=' sign, not the letter R.
    /// </summary>
    public const char R = '=';

		/// <summary>
		/// Each integer G constant equals the number written after G in the program.
		/// </summary>
		public const int G0 = 0;
		public const int G1 = 1;

    public const int G40 = 40;
		public const int G41 = 41;
    public const int G42 = 42;

		public const int G25 = 25;
		public const int G26 = 26;

    public const int G53 = 53;
    public const int G54 = 54;
    public const int G55 = 55;
    public const int G56 = 56;
    public const int G57 = 57;
    public const int G58 = 58;
    public const int G59 = 59;
    public const int G60 = 60;
    /// <summary>
    /// The value 101 is not taken by any other G constant here, so it cannot be mistaken for a real
    /// code.
    /// </summary>
    public const int G54_60 = 101; // Konstruierter Code, weil 54/60 gemeinsam verrechnet werden.

    public const int G4 = 4;
    public const int G28 = 28;

    public const int G90 = 90;
    public const int G91 = 91;

    public const int G70 = 70;
    public const int G71 = 71;

    public const int G73 = 73;

    public const int G87 = 87;
    public const int G86 = 86;

    public const int G81 = 81;
    public const int G82 = 82;
    public const int G83 = 83;
    public const int G84 = 84;
    public const int G80 = 80;
    public const int G98 = 98;
    public const int G99 = 99;

    public const int G111 = 111;

    public const char F = 'F';

    /// <summary>
    /// These keywords are matched as whole strings including the leading '$'.
    /// </summary>
    public const string IF = "$IF";
    public const string ENDIF = "$ENDIF";
    public const string ELSE = "$ELSE";
    public const string ELSEIF = "$ELSEIF";
  }
}
