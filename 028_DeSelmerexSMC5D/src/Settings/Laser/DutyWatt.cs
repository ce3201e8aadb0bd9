/*
 * Holds one pair of a watt value and a duty value, and the parameterless constructor leaves both
 * at zero.
 */
namespace De.Selmerex.SMC5D.Settings.Laser
{
 public class DutyWatt
 {
  public DutyWatt()
  { }
  public DutyWatt(decimal aWatt,decimal aDuty) {
   myWatt=aWatt;
   myDuty=aDuty;
  }
  private decimal myWatt;

  public decimal Watt
  {
   get { return myWatt; }
   set { myWatt = value; }
  }
  private decimal myDuty;

  public decimal Duty
  {
   get { return myDuty; }
   set { myDuty = value; }
  }
 }
}
