/*
 * Holds settings for one stepping driver: a frequency that defaults to 150, a step-direction time,
 * a name that starts empty and a TactInvert flag.
 */
namespace De.Selmerex.SMC5D.Settings {
 public class SteppingDriverSettings {
  private ushort myFrequence=150;

  public ushort Frequence {
   get { return myFrequence; }
   set { myFrequence=value; }
  }
  private ushort myStepDirectionTime;

  public ushort StepDirectionTime {
   get { return myStepDirectionTime; }
   set { myStepDirectionTime=value; }
  }
  private string myName="";

  public string Name {
   get { return myName; }
   set { myName=value; }
  }
  private bool myTactInvert;

  public bool TactInvert {
   get { return myTactInvert; }
   set { myTactInvert=value; }
  }

 }
}
