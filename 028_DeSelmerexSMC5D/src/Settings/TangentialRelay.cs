/*
 * Holds one relay option: an On flag, the Output it uses, which defaults to Con3Pin10, and a short
 * Wait value.
 */
namespace De.Selmerex.SMC5D.Settings {
 public class TangentialRelay {
  private bool myOn;

  public bool On {
   get { return myOn; }
   set { myOn=value; }
  }
  private Basics.Output myOutput = Basics.Output.Con3Pin10;

  public Basics.Output Output {
   get { return myOutput; }
   set { myOutput=value; }
  }
  private short myWait;

  public short Wait {
   get { return myWait; }
   set { myWait=value; }
  }
 }
}
