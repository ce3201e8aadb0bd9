/*
 * Describes a rectangle by its start and end X and Y, together with an Output that defaults to
 * Con4Pin24. Nothing here requires the start to be below the end.
 */
namespace De.Selmerex.SMC5D.Settings
{
 public class VacuumArea
 {
  private decimal myXStart;

  public decimal XStart {
   get { return myXStart; }
   set { myXStart=value; }
  }
  private decimal myYStart;

  public decimal YStart {
   get { return myYStart; }
   set { myYStart=value; }
  }
  private decimal myXEnd;

  public decimal XEnd {
   get { return myXEnd; }
   set { myXEnd=value; }
  }
  private decimal myYEnd;

  public decimal YEnd {
   get { return myYEnd; }
   set { myYEnd=value; }
  }

  Basics.Output myOutput = Basics.Output.Con4Pin24;
  public Basics.Output Output {
   get { return myOutput; }
   set { myOutput=value; }
  }
 }
}
