/*
 * Holds three public character constants, X, Y and T, for shared use.
 */
namespace De.Selmerex.SiebMaier
{
  public class C_SiebMaier
  {
    
    //---------------------------
    // defines
    //---------------------------
    public const char X = 'X';
    public const char Y = 'Y';
    public const char T = 'T';
 
  }
}
